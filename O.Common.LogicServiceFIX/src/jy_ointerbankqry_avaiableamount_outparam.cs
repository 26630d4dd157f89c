using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// The available quantity of one holding: its face (current_amount) and what of it is free
    /// (enable_amount), in yuan of face (the client's cache loader reads them).
    /// </summary>
    public class jy_ointerbankqry_avaiableamount_outparam : LSParamBase
    {
        private int _combi_id;
        private int _market_no;
        private string _report_code;
        private double _current_amount;
        private double _enable_amount;

        /// <summary>
        /// 属性：组合序号
        /// </summary>
        public int CombiId
        {
            get { return _combi_id; }
        }

        /// <summary>
        /// 属性：交易市场
        /// </summary>
        public int MarketNo
        {
            get { return _market_no; }
        }

        /// <summary>
        /// 属性：证券代码
        /// </summary>
        public string ReportCode
        {
            get { return _report_code; }
        }

        /// <summary>
        /// 属性：当前数量
        /// </summary>
        public double CurrentAmount
        {
            get { return _current_amount; }
        }

        /// <summary>
        /// 属性：可用数量
        /// </summary>
        public double EnableAmount
        {
            get { return _enable_amount; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _combi_id = unpack.GetInt("combi_id");
            _market_no = unpack.GetInt("market_no");
            _report_code = unpack.GetStr("report_code");
            _current_amount = unpack.GetDouble("current_amount");
            _enable_amount = unpack.GetDouble("enable_amount");
        }

        public jy_ointerbankqry_avaiableamount_outparam()
        {
            _report_code = "";
        }
    }
}
