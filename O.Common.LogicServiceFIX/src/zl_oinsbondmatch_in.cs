/*
 * Carries one bond of a match instruction as a single packed row of eleven fields: the bond, its
 * counterparty and contact, direction, face amount, prices, yield, instruction amount, fees and a
 * remark. PackRowHeader declares the fields with their types and widths, PackRow appends the
 * values by position in the same order, and UnpackRow reads them back by name. Both packing
 * methods keep the fields in alphabetical order of their wire names, so a new field has to go in
 * at the same place in each. zl_oinsbondmatchcheck_in has the same fields plus a risk context id.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// One bond of a match (撮合) instruction.
    /// </summary>
    public class zl_oinsbondmatch_in : LSParamBase
    {
        private int _contact_id;
        private int _entrust_direction;
        private double _face_balance;
        private double _full_price;
        private double _ins_balance;
        private double _ins_price;
        private double _mature_yield;
        /// <summary>
        /// _remark and _report_code start as empty strings from the constructor. Their setters
        /// check against 256 and 32, the widths PackRowHeader declares for them.
        /// </summary>
        private string _remark;
        private string _report_code;
        private double _total_fee;
        private int _trade_rival_no;

        /// <summary>
        /// 属性：对手方联系人序号
        /// </summary>
        public int ContactId
        {
            get { return _contact_id; }
            set { _contact_id = value; }
        }

        /// <summary>
        /// 属性：委托方向
        /// </summary>
        public int EntrustDirection
        {
            get { return _entrust_direction; }
            set { _entrust_direction = value; }
        }

        /// <summary>
        /// 属性：券面总额
        /// </summary>
        public double FaceBalance
        {
            get { return _face_balance; }
            set { _face_balance = value; }
        }

        /// <summary>
        /// 属性：全价
        /// </summary>
        public double FullPrice
        {
            get { return _full_price; }
            set { _full_price = value; }
        }

        /// <summary>
        /// 属性：指令金额
        /// </summary>
        public double InsBalance
        {
            get { return _ins_balance; }
            set { _ins_balance = value; }
        }

        /// <summary>
        /// 属性：指令价格
        /// </summary>
        public double InsPrice
        {
            get { return _ins_price; }
            set { _ins_price = value; }
        }

        /// <summary>
        /// 属性：到期收益率
        /// </summary>
        public double MatureYield
        {
            get { return _mature_yield; }
            set { _mature_yield = value; }
        }

        /// <summary>
        /// 属性：备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { CheckString(ref value, "remark", 256); _remark = value; }
        }

        /// <summary>
        /// 属性：证券代码
        /// </summary>
        public string ReportCode
        {
            get { return _report_code; }
            set { CheckString(ref value, "report_code", 32); _report_code = value; }
        }

        /// <summary>
        /// 属性：费用合计
        /// </summary>
        public double TotalFee
        {
            get { return _total_fee; }
            set { _total_fee = value; }
        }

        /// <summary>
        /// 属性：交易对手序号
        /// </summary>
        public int TradeRivalNo
        {
            get { return _trade_rival_no; }
            set { _trade_rival_no = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("contact_id");
            pack.AddFieldInt("entrust_direction");
            // The money and price fields use 4 as the last argument, while mature_yield uses 8.
            pack.AddFieldDouble("face_balance", 18, 4);
            pack.AddFieldDouble("full_price", 18, 4);
            pack.AddFieldDouble("ins_balance", 18, 4);
            pack.AddFieldDouble("ins_price", 18, 4);
            pack.AddFieldDouble("mature_yield", 18, 8);
            pack.AddFieldStr("remark", 256);
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldDouble("total_fee", 18, 4);
            pack.AddFieldInt("trade_rival_no");
        }

        public override void PackRow(IT2Packer pack)
        {
            // Each AddValue lines up with the header entry at the same position. As in the header,
            // the remark and code strings sit between the yield and the fee.
            pack.AddValue(_contact_id);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_face_balance);
            pack.AddValue(_full_price);
            pack.AddValue(_ins_balance);
            pack.AddValue(_ins_price);
            pack.AddValue(_mature_yield);
            pack.AddValue(_remark);
            pack.AddValue(_report_code);
            pack.AddValue(_total_fee);
            pack.AddValue(_trade_rival_no);
        }

        /// <summary>
        /// Reading by name lets the received row list its fields in any order. Values taken here
        /// skip the Remark and ReportCode setters.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _contact_id = unpack.GetInt("contact_id");
            _entrust_direction = unpack.GetInt("entrust_direction");
            _face_balance = unpack.GetDouble("face_balance");
            _full_price = unpack.GetDouble("full_price");
            _ins_balance = unpack.GetDouble("ins_balance");
            _ins_price = unpack.GetDouble("ins_price");
            _mature_yield = unpack.GetDouble("mature_yield");
            _remark = unpack.GetStr("remark");
            _report_code = unpack.GetStr("report_code");
            _total_fee = unpack.GetDouble("total_fee");
            _trade_rival_no = unpack.GetInt("trade_rival_no");
        }

        /// <summary>
        /// Numeric fields default to zero, so an unset direction or counterparty is packed as 0.
        /// </summary>
        public zl_oinsbondmatch_in()
        {
            _remark = "";
            _report_code = "";
        }
    }
}
