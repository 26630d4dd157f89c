/*
 * Carries one holding's identifiers as a single packed row: asset unit, combination, fund, market
 * and security code. PackRowHeader declares the five fields, PackRow appends their values by
 * position in the same order, and UnpackRow reads them back by name.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// One holding whose off-exchange sellable quantity is asked for.
    /// </summary>
    public class zl_oinsbankoutavailable_in : LSParamBase
    {
        private int _asset_id;
        private int _combi_id;
        private int _fund_id;
        private int _market_no;
        private string _report_code;

        /// <summary>
        /// 属性：资产单元序号
        /// </summary>
        public int AssetId
        {
            get { return _asset_id; }
            set { _asset_id = value; }
        }

        /// <summary>
        /// 属性：组合序号
        /// </summary>
        public int CombiId
        {
            get { return _combi_id; }
            set { _combi_id = value; }
        }

        /// <summary>
        /// 属性：基金序号
        /// </summary>
        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }

        /// <summary>
        /// 属性：交易市场
        /// </summary>
        public int MarketNo
        {
            get { return _market_no; }
            set { _market_no = value; }
        }

        /// <summary>
        /// 属性：证券代码
        /// </summary>
        public string ReportCode
        {
            get { return _report_code; }
            // Checked against 32, the same width PackRowHeader declares for report_code.
            set { CheckString(ref value, "report_code", 32); _report_code = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("combi_id");
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("market_no");
            pack.AddFieldStr("report_code", 32);
        }

        /// <summary>
        /// AddValue takes no field name, so the values must stay in PackRowHeader's order: asset,
        /// combination, fund, market, code.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_fund_id);
            pack.AddValue(_market_no);
            pack.AddValue(_report_code);
        }

        /// <summary>
        /// Assigns the fields directly, so a received code skips the ReportCode setter's
        /// CheckString call.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _asset_id = unpack.GetInt("asset_id");
            _combi_id = unpack.GetInt("combi_id");
            _fund_id = unpack.GetInt("fund_id");
            _market_no = unpack.GetInt("market_no");
            _report_code = unpack.GetStr("report_code");
        }

        /// <summary>
        /// The empty start value means an unset code is packed as an empty string. The int fields
        /// default to zero.
        /// </summary>
        public zl_oinsbankoutavailable_in()
        {
            _report_code = "";
        }
    }
}
