/*
 * Holds one fee calculation's input and its result in a single fourteen-column row. The inputs are
 * the bond, market, amounts, price, direction, settle and count types and HgDays; the results are
 * three fee amounts. PackRowHeader declares all fourteen columns and PackRow sends all fourteen
 * values, so a request also carries the fee fields at whatever they hold (0 if never set).
 * UnpackRow reads all fourteen back by name, so one type serves both the request and the reply.
 * Only ReportCode is checked when set.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// 统一银行间费用类: the fee request (bond, amounts, settle type, repo days) and the fees computed for it.
    /// </summary>
    public class zl_obankfee : LSParamBase
    {
        private int _asset_id;
        private int _entrust_direction;
        private double _face_balance;
        private int _fund_id;
        private int _hg_days;
        private double _ins_balance;
        private double _ins_price;
        private int _market_no;
        private string _report_code;
        private char _settle_type;
        private char _stock_count_type;
        /// <summary>
        /// The three fee fields come after the input fields, and they keep that place in the
        /// header, the row and the unpacking.
        /// </summary>
        private double _fee_jg;
        private double _fee_jsfw;
        private double _fee_jy;

        /// <summary>
        /// 属性：资产单元序号
        /// </summary>
        public int AssetId
        {
            get { return _asset_id; }
            set { _asset_id = value; }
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
        /// 属性：基金序号
        /// </summary>
        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }

        /// <summary>
        /// 属性：回购天数
        /// </summary>
        public int HgDays
        {
            get { return _hg_days; }
            set { _hg_days = value; }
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
            // The 32 equals the report_code width declared in PackRowHeader, as in the
            // available-amount query row.
            set { CheckString(ref value, "report_code", 32); _report_code = value; }
        }

        /// <summary>
        /// 属性：结算方式
        /// </summary>
        public char SettleType
        {
            get { return _settle_type; }
            set { _settle_type = value; }
        }

        /// <summary>
        /// 属性：券数类型
        /// </summary>
        public char StockCountType
        {
            get { return _stock_count_type; }
            set { _stock_count_type = value; }
        }

        /// <summary>
        /// 属性：结算过户费
        /// </summary>
        public double FeeJg
        {
            get { return _fee_jg; }
            set { _fee_jg = value; }
        }

        /// <summary>
        /// 属性：结算服务费
        /// </summary>
        public double FeeJsfw
        {
            get { return _fee_jsfw; }
            set { _fee_jsfw = value; }
        }

        /// <summary>
        /// 属性：交易手续费
        /// </summary>
        public double FeeJy
        {
            get { return _fee_jy; }
            set { _fee_jy = value; }
        }

        /// <summary>
        /// This order is the contract PackRow follows. With six doubles, five ints, two chars and
        /// one string mixed together, an out-of-order AddValue can still match in type and go
        /// unnoticed.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("entrust_direction");
            pack.AddFieldDouble("face_balance", 18, 4);
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("hg_days");
            pack.AddFieldDouble("ins_balance", 18, 4);
            pack.AddFieldDouble("ins_price", 18, 4);
            pack.AddFieldInt("market_no");
            pack.AddFieldStr("report_code", 32);
            // Two char columns in a row: swapping settle_type and stock_count_type in PackRow
            // would not be caught by type.
            pack.AddFieldChar("settle_type");
            pack.AddFieldChar("stock_count_type");
            // The fee columns are declared for every packed row, inputs included, so a receiver
            // always sees them next to the request fields.
            pack.AddFieldDouble("fee_jg", 18, 4);
            pack.AddFieldDouble("fee_jsfw", 18, 4);
            pack.AddFieldDouble("fee_jy", 18, 4);
        }

        /// <summary>
        /// Adds the fourteen values in the header's order, fees included.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_asset_id);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_face_balance);
            pack.AddValue(_fund_id);
            pack.AddValue(_hg_days);
            pack.AddValue(_ins_balance);
            pack.AddValue(_ins_price);
            pack.AddValue(_market_no);
            pack.AddValue(_report_code);
            pack.AddValue(_settle_type);
            pack.AddValue(_stock_count_type);
            pack.AddValue(_fee_jg);
            pack.AddValue(_fee_jsfw);
            pack.AddValue(_fee_jy);
        }

        /// <summary>
        /// Restores every column, the fees too. The fields are set directly, so report_code skips
        /// CheckString on this path.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _asset_id = unpack.GetInt("asset_id");
            _entrust_direction = unpack.GetInt("entrust_direction");
            _face_balance = unpack.GetDouble("face_balance");
            _fund_id = unpack.GetInt("fund_id");
            _hg_days = unpack.GetInt("hg_days");
            _ins_balance = unpack.GetDouble("ins_balance");
            _ins_price = unpack.GetDouble("ins_price");
            _market_no = unpack.GetInt("market_no");
            _report_code = unpack.GetStr("report_code");
            _settle_type = unpack.GetChar("settle_type");
            _stock_count_type = unpack.GetChar("stock_count_type");
            _fee_jg = unpack.GetDouble("fee_jg");
            _fee_jsfw = unpack.GetDouble("fee_jsfw");
            _fee_jy = unpack.GetDouble("fee_jy");
        }

        /// <summary>
        /// Only the string needs a starting value; the doubles, ints and chars keep the C# defaults
        /// of 0, 0 and '\0'.
        /// </summary>
        public zl_obankfee()
        {
            _report_code = "";
        }
    }
}
