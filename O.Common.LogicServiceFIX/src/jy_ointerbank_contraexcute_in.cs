/*
 * Holds one interest-rate-swap deal to be reversed as five fields and moves it through IT2Packer
 * and IT2UnPacker. PackRowHeader names the columns in name order, PackRow writes the values in
 * that same order, and UnpackRow reads them by name. The three lists must stay in step when a
 * field is added or renamed.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// One IRS deal to reverse (冲销执行): the deal, the notional reversed, the contract, settle date and counterparty.
    /// </summary>
    public class jy_ointerbank_contraexcute_in : LSParamBase
    {
        private string _compact_id;
        private int _irs_contra_rivalid;
        private double _irs_contrabalance;
        private int _realdeal_serial_no;
        /// <summary>
        /// _settle_date is kept as a plain int. Nothing here checks its format or that it is a
        /// valid day.
        /// </summary>
        private int _settle_date;

        /// <summary>
        /// 属性：冲销合约编号
        /// </summary>
        public string CompactId
        {
            get { return _compact_id; }
            // CheckString gets the value by reference, together with the width 64 that the
            // compact_id column declares. The stored string is whatever it leaves in value.
            set { CheckString(ref value, "compact_id", 64); _compact_id = value; }
        }

        /// <summary>
        /// 属性：冲销对手方序号
        /// </summary>
        public int IrsContraRivalid
        {
            get { return _irs_contra_rivalid; }
            set { _irs_contra_rivalid = value; }
        }

        /// <summary>
        /// 属性：冲销名义本金
        /// </summary>
        public double IrsContrabalance
        {
            get { return _irs_contrabalance; }
            set { _irs_contrabalance = value; }
        }

        /// <summary>
        /// 属性：成交序号
        /// </summary>
        public int RealdealSerialNo
        {
            get { return _realdeal_serial_no; }
            set { _realdeal_serial_no = value; }
        }

        /// <summary>
        /// 属性：结算日
        /// </summary>
        public int SettleDate
        {
            get { return _settle_date; }
            set { _settle_date = value; }
        }

        /// <summary>
        /// irs_contrabalance is declared with 18 and 4, like the amount columns of the other rows.
        /// The three int columns take no width argument.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldStr("compact_id", 64);
            pack.AddFieldInt("irs_contra_rivalid");
            pack.AddFieldDouble("irs_contrabalance", 18, 4);
            pack.AddFieldInt("realdeal_serial_no");
            pack.AddFieldInt("settle_date");
        }

        /// <summary>
        /// The order must match PackRowHeader one for one, because values are placed by position,
        /// not by name.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_compact_id);
            pack.AddValue(_irs_contra_rivalid);
            pack.AddValue(_irs_contrabalance);
            pack.AddValue(_realdeal_serial_no);
            pack.AddValue(_settle_date);
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _compact_id = unpack.GetStr("compact_id");
            _irs_contra_rivalid = unpack.GetInt("irs_contra_rivalid");
            _irs_contrabalance = unpack.GetDouble("irs_contrabalance");
            _realdeal_serial_no = unpack.GetInt("realdeal_serial_no");
            _settle_date = unpack.GetInt("settle_date");
        }

        /// <summary>
        /// compact_id is the only string here, so it is the only field given a non-null starting
        /// value.
        /// </summary>
        public jy_ointerbank_contraexcute_in()
        {
            _compact_id = "";
        }
    }
}
