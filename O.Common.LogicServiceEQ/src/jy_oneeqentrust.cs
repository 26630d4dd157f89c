/*
 * Holds one NEEQ order and moves it through the HSUCF.Communication packer interfaces by
 * overriding three LSParamBase methods. PackRowHeader declares fourteen columns, PackRow appends
 * the values in that order, and UnpackRow reads them back by name. Compared with the spot order,
 * this one adds an engaged number between the price type and the direction, and carries a 256-wide
 * third remark instead of the 512-wide inner remark. It has no launch-type or risk-interactive
 * columns. String setters call CheckString with the widths the header declares, while the
 * constructor and UnpackRow assign fields directly.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// One NEEQ (股转) order: account, stock, direction, price type, engaged number, price and
    /// amount.
    /// </summary>
    public class jy_oneeqentrust : LSParamBase
    {
        /// <summary>
        /// Numeric fields start at 0 by the language default. The constructor sets all three
        /// strings and both chars.
        /// </summary>
        private int _fund_id;
        private int _asset_id;
        private int _combi_id;
        private int _market_no;
        private string _report_code;
        private char _entrust_price_type;
        /// <summary>
        /// Engaged number, limited to 32 in its setter and declared 32 wide in PackRowHeader.
        /// </summary>
        private string _engaged_no;
        private int _entrust_direction;
        private double _entrust_amount;
        private double _entrust_price;
        private char _invest_type;
        private int _ins_id;
        private string _third_remark;
        /// <summary>
        /// Sent in the external_ordid column, the same column name the NEEQ result row carries
        /// back.
        /// </summary>
        private int _external_ordid;

        /// <summary>
        /// 属性：基金序号
        /// </summary>
        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }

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
        /// 属性：交易市场
        /// </summary>
        public int MarketNo
        {
            get { return _market_no; }
            set { _market_no = value; }
        }

        /// <summary>
        /// 属性：申报代码
        /// </summary>
        public string ReportCode
        {
            get { return _report_code; }
            set { CheckString(ref value, "report_code", 32); _report_code = value; }
        }

        /// <summary>
        /// 属性：委托价格类型
        /// </summary>
        public char EntrustPriceType
        {
            get { return _entrust_price_type; }
            set { _entrust_price_type = value; }
        }

        /// <summary>
        /// 属性：约定号
        /// </summary>
        public string EngagedNo
        {
            get { return _engaged_no; }
            // The ref lets CheckString replace the value before it is stored. The 32 must match
            // the engaged_no width in PackRowHeader.
            set { CheckString(ref value, "engaged_no", 32); _engaged_no = value; }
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
        /// 属性：委托数量
        /// </summary>
        public double EntrustAmount
        {
            get { return _entrust_amount; }
            set { _entrust_amount = value; }
        }

        /// <summary>
        /// 属性：委托价格
        /// </summary>
        public double EntrustPrice
        {
            get { return _entrust_price; }
            set { _entrust_price = value; }
        }

        /// <summary>
        /// 属性：投资类型
        /// </summary>
        public char InvestType
        {
            get { return _invest_type; }
            set { _invest_type = value; }
        }

        /// <summary>
        /// 属性：指令序号
        /// </summary>
        public int InsId
        {
            get { return _ins_id; }
            set { _ins_id = value; }
        }

        /// <summary>
        /// 属性：三级备注
        /// </summary>
        public string ThirdRemark
        {
            get { return _third_remark; }
            // The 256 matches the third_remark width in PackRowHeader. Change both together.
            set { CheckString(ref value, "third_remark", 256); _third_remark = value; }
        }

        /// <summary>
        /// 属性：外部委托序号
        /// </summary>
        public int ExternalOrdid
        {
            get { return _external_ordid; }
            set { _external_ordid = value; }
        }

        /// <summary>
        /// Declares the column order PackRow follows. engaged_no sits between entrust_price_type
        /// and entrust_direction, so PackRow must keep _engaged_no in that same place.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("combi_id");
            pack.AddFieldInt("market_no");
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldChar("entrust_price_type");
            pack.AddFieldStr("engaged_no", 32);
            pack.AddFieldInt("entrust_direction");
            pack.AddFieldDouble("entrust_amount", 20, 4);
            // The price takes 12 as its second number against 4 for the amount.
            pack.AddFieldDouble("entrust_price", 20, 12);
            pack.AddFieldChar("invest_type");
            pack.AddFieldInt("ins_id");
            pack.AddFieldStr("third_remark", 256);
            pack.AddFieldInt("external_ordid");
        }

        /// <summary>
        /// Values are appended by position with no field names. The 14 lines here must match the 14
        /// header lines one for one.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_market_no);
            pack.AddValue(_report_code);
            pack.AddValue(_entrust_price_type);
            pack.AddValue(_engaged_no);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_entrust_amount);
            pack.AddValue(_entrust_price);
            pack.AddValue(_invest_type);
            pack.AddValue(_ins_id);
            pack.AddValue(_third_remark);
            pack.AddValue(_external_ordid);
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, an empty string or a space.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Every field is overwritten, so earlier property assignments are lost. The three
            // strings skip the CheckString calls made by their setters.
            _fund_id = unpack.GetInt("fund_id", 0);
            _asset_id = unpack.GetInt("asset_id", 0);
            _combi_id = unpack.GetInt("combi_id", 0);
            _market_no = unpack.GetInt("market_no", 0);
            _report_code = unpack.GetStr("report_code", "");
            _entrust_price_type = unpack.GetChar("entrust_price_type", ' ');
            _engaged_no = unpack.GetStr("engaged_no", "");
            _entrust_direction = unpack.GetInt("entrust_direction", 0);
            _entrust_amount = unpack.GetDouble("entrust_amount", 0);
            _entrust_price = unpack.GetDouble("entrust_price", 0);
            _invest_type = unpack.GetChar("invest_type", ' ');
            _ins_id = unpack.GetInt("ins_id", 0);
            _third_remark = unpack.GetStr("third_remark", "");
            _external_ordid = unpack.GetInt("external_ordid", 0);
        }

        /// <summary>
        /// Empty strings and space chars match UnpackRow's defaults for missing fields. A new order
        /// and one read from an empty reply hold the same values, and PackRow gets no null strings.
        /// </summary>
        public jy_oneeqentrust()
        {
            _report_code = "";
            _entrust_price_type = ' ';
            _engaged_no = "";
            _invest_type = ' ';
            _third_remark = "";
        }
    }
}
