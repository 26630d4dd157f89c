/*
 * Holds one spot order as plain fields and moves it through the HSUCF.Communication packer
 * interfaces by overriding three LSParamBase methods. PackRowHeader declares fifteen columns with
 * their types and string widths. PackRow appends this object's values in the same order. UnpackRow
 * fills the fields back from a reply by field name. The property setters for the two string fields
 * pass each value through CheckString with the width the header declares, while the constructor
 * and UnpackRow assign fields directly. Values are matched to columns only by position, so the
 * header must be declared before any row is appended.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// One Shanghai/Shenzhen spot order: account, stock, direction, price type, price and amount.
    /// </summary>
    public class jy_oexchangebizspotentrust : LSParamBase
    {
        /// <summary>
        /// Numeric fields start at 0 by the language default. The constructor sets every string and
        /// char field.
        /// </summary>
        private int _fund_id;
        private int _asset_id;
        private int _combi_id;
        private int _market_no;
        /// <summary>
        /// Written through ReportCode with a limit of 32, which is the width PackRowHeader declares
        /// for report_code.
        /// </summary>
        private string _report_code;
        private char _entrust_price_type;
        private int _entrust_direction;
        private double _entrust_amount;
        private double _entrust_price;
        private char _invest_type;
        private int _ins_id;
        private string _inner_remark;
        private int _external_ordid;
        private char _entrust_launch_type;
        private char _risk_warning_interactive;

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
            // The ref lets CheckString replace the value before it is stored. The 32 here must
            // stay equal to the report_code width in PackRowHeader.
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
        /// 属性：内部备注
        /// </summary>
        public string InnerRemark
        {
            get { return _inner_remark; }
            // The 512 matches the inner_remark width in PackRowHeader, so a change to one must be
            // made to the other.
            set { CheckString(ref value, "inner_remark", 512); _inner_remark = value; }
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
        /// 属性：委托发起方式
        /// </summary>
        public char EntrustLaunchType
        {
            get { return _entrust_launch_type; }
            set { _entrust_launch_type = value; }
        }

        /// <summary>
        /// 属性：风控交互标志
        /// </summary>
        public char RiskWarningInteractive
        {
            get { return _risk_warning_interactive; }
            set { _risk_warning_interactive = value; }
        }

        /// <summary>
        /// Declares one column per field, in the order PackRow appends values. A new field needs a
        /// line here and one in PackRow at the same position, plus a read in UnpackRow under the
        /// same name.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("combi_id");
            pack.AddFieldInt("market_no");
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldChar("entrust_price_type");
            pack.AddFieldInt("entrust_direction");
            // Amount and price both pass 20 as the first number but take 4 and 12 as the second,
            // so settings chosen for one do not carry over to the other.
            pack.AddFieldDouble("entrust_amount", 20, 4);
            pack.AddFieldDouble("entrust_price", 20, 12);
            pack.AddFieldChar("invest_type");
            pack.AddFieldInt("ins_id");
            pack.AddFieldStr("inner_remark", 512);
            pack.AddFieldInt("external_ordid");
            pack.AddFieldChar("entrust_launch_type");
            pack.AddFieldChar("risk_warning_interactive");
        }

        /// <summary>
        /// AddValue takes no field name, so the nth value lands in the nth column PackRowHeader
        /// declared. Swapping two lines here would send a value under another field's name or with
        /// the wrong type.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_market_no);
            pack.AddValue(_report_code);
            pack.AddValue(_entrust_price_type);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_entrust_amount);
            pack.AddValue(_entrust_price);
            pack.AddValue(_invest_type);
            pack.AddValue(_ins_id);
            pack.AddValue(_inner_remark);
            pack.AddValue(_external_ordid);
            pack.AddValue(_entrust_launch_type);
            pack.AddValue(_risk_warning_interactive);
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, an empty string or a space.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Every field is overwritten, so anything set earlier through the properties is lost.
            // Strings read here skip the CheckString call the setters make.
            _fund_id = unpack.GetInt("fund_id", 0);
            _asset_id = unpack.GetInt("asset_id", 0);
            _combi_id = unpack.GetInt("combi_id", 0);
            _market_no = unpack.GetInt("market_no", 0);
            _report_code = unpack.GetStr("report_code", "");
            _entrust_price_type = unpack.GetChar("entrust_price_type", ' ');
            _entrust_direction = unpack.GetInt("entrust_direction", 0);
            _entrust_amount = unpack.GetDouble("entrust_amount", 0);
            _entrust_price = unpack.GetDouble("entrust_price", 0);
            _invest_type = unpack.GetChar("invest_type", ' ');
            _ins_id = unpack.GetInt("ins_id", 0);
            _inner_remark = unpack.GetStr("inner_remark", "");
            _external_ordid = unpack.GetInt("external_ordid", 0);
            _entrust_launch_type = unpack.GetChar("entrust_launch_type", ' ');
            _risk_warning_interactive = unpack.GetChar("risk_warning_interactive", ' ');
        }

        /// <summary>
        /// Strings get empty and chars a space, the same values UnpackRow uses for missing fields.
        /// A new order and one read from an empty reply therefore hold the same values, and PackRow
        /// never receives a null string or a zero char.
        /// </summary>
        public jy_oexchangebizspotentrust()
        {
            _report_code = "";
            _entrust_price_type = ' ';
            _invest_type = ' ';
            _inner_remark = "";
            _entrust_launch_type = ' ';
            _risk_warning_interactive = ' ';
        }
    }
}
