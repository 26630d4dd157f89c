/*
 * Carries one row of a securities fund's per-stock statistics (function 6800655, version 3). The
 * row holds fund and stock identifiers, holding quantity, asset value, period profit, three ratio
 * figures, two share totals, a position-type code with its name, and a trade currency.
 * PackRowHeader declares fifteen columns and PackRow emits the fifteen fields in that exact order.
 * UnpackRow pulls each field back by its column key, so the header, the packing order, the unpack
 * keys and the setter widths must stay in step. Five string setters route values through the
 * inherited CheckString before storing them. The constructor sets the function number and version
 * and seeds the string and char fields.
 */
using System.Data;

namespace O.Common.LogicServiceOP
{
    using HSUCF.Communication;
    using HSUCF.Serialization;
    using O.Common.ResourceContract;
    using O.Common.LogicServiceContract;
    using O.Common.T2;

    /// <summary>
    /// cx_orptfundstockqry 的参数对象。
    /// </summary>
    /// <remarks>
    /// 功能号：6800655
    /// 版本号：3
    /// 内容：证券类基金股票统计查询
    /// </remarks>
    public class cx_orptfundstockqry : LSParamBase
    {
        #region 属性定义
        /// <summary>
        /// 基金代码 属性。
        /// </summary>
        
        private int _fund_id;
        public int FundId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _fund_id = value; }
        }

        /// <summary>
        /// 基金名称 属性。
        /// </summary>
        
        private string _fund_name;
        public string FundName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _fund_name; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // As in every string setter here, the width given to CheckString (256) is the
                // width declared for this column in PackRowHeader. The value is passed by ref, so
                // the stored string is whatever CheckString leaves in it.
                CheckString(ref value, /*基金名称*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(160), 256);
                _fund_name = value;
            }
        }

        /// <summary>
        /// 证券代码 属性。
        /// </summary>
        
        private string _report_code;
        public string ReportCode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _report_code; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Width 32 matches the 证券代码 column declared in PackRowHeader and must change with
                // it.
                CheckString(ref value, /*证券代码*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(206), 32);
                _report_code = value;
            }
        }

        /// <summary>
        /// 股票名称 属性。
        /// </summary>
        
        private string _stock_name;
        public string StockName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _stock_name; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The key checked here is the 证券名称 column's key with its width 128, the same pair
                // that PackRowHeader and UnpackRow use. That key is what ties this property to
                // that column.
                CheckString(ref value, /*证券名称*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182), 128);
                _stock_name = value;
            }
        }

        /// <summary>
        /// 股票持仓数 属性。
        /// </summary>
        
        private double _stock_amount;
        /// <summary>
        /// This and the other double properties store any value unchecked; only string properties
        /// pass through CheckString.
        /// </summary>
        public double StockAmount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _stock_amount; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _stock_amount = value; }
        }

        /// <summary>
        /// 证券类资产 属性。
        /// </summary>
        
        private double _security_asset;
        public double SecurityAsset
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _security_asset; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _security_asset = value; }
        }

        /// <summary>
        /// 期间盈亏 属性。
        /// </summary>
        
        private double _total_profit;
        public double TotalProfit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _total_profit; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _total_profit = value; }
        }

        /// <summary>
        /// 股票持仓占比（预计衰减） 属性。
        /// </summary>
        
        private double _stock_position_ratio;
        public double StockPositionRatio
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _stock_position_ratio; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _stock_position_ratio = value; }
        }

        /// <summary>
        /// 收益率% 属性。
        /// </summary>
        
        private double _yield_rate;
        public double YieldRate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _yield_rate; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _yield_rate = value; }
        }

        /// <summary>
        /// 奖励金额占比（预计衰减） 属性。
        /// </summary>
        
        private double _reward_ratio;
        public double RewardRatio
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _reward_ratio; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _reward_ratio = value; }
        }

        /// <summary>
        /// 当前总份额 属性。
        /// </summary>
        
        private double _outstanding_share;
        public double OutstandingShare
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _outstanding_share; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _outstanding_share = value; }
        }

        /// <summary>
        /// 计算总份额 属性。
        /// </summary>
        
        private double _total_share;
        public double TotalShare
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _total_share; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _total_share = value; }
        }

        /// <summary>
        /// 持仓方式 属性。
        /// </summary>
        private char _position_type;
        /// <summary>
        /// This single character has no setter check. The constructor and UnpackRow both supply a
        /// space, not the char default '\0'.
        /// </summary>
        public char PositionType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _position_type; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _position_type = value; }
        }

        /// <summary>
        /// 交易币种 属性。
        /// </summary>
        private string _trade_currency_no;
        public string TradeCurrencyNo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _trade_currency_no; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Width 3 is the narrowest string column in this row and must equal the 3 declared
                // for the currency column in PackRowHeader.
                CheckString(ref value, /*交易币种*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4150), 3);
                _trade_currency_no = value;
            }
        }

        /// <summary>
        /// 持仓方式名称 属性。
        /// </summary>
        
        private string _position_type_name;
        public string PositionTypeName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _position_type_name; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Width 32 matches the position-type-name column. The name is stored independently
                // of the PositionType code, and nothing in this class keeps the two consistent.
                CheckString(ref value, /*持仓方式名称*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2180), 32);
                _position_type_name = value;
            }
        }
        #endregion

        #region IValueable 成员
        
        /// <summary>
        /// 应用内容的数据头。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            // Column order here defines the slot each PackRow value fills. There are fifteen
            // columns: fund id and name, stock code and name, the eight numeric columns, then the
            // position-type code, currency and position-type name.
            pack.AddFieldInt(/*基金代码*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78));
            pack.AddFieldStr(/*基金名称*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(160), 256);
            pack.AddFieldStr(/*证券代码*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(206), 32);
            pack.AddFieldStr(/*证券名称*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182), 128);
            // The numeric columns fall into three groups by their trailing pair. Quantity and the
            // two share totals use 20 and 4, asset and profit use 18 and 2, and the three
            // unlabelled columns use 15 and 8.
            ExtendPackMethod.AddFieldDouble(pack, /*证券数量*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4122), 20, 4);
            ExtendPackMethod.AddFieldDouble(pack, /*证券类资产*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2904), 18, 2);
            ExtendPackMethod.AddFieldDouble(pack, /*期间盈亏*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(426), 18, 2);
            // Keys 1030, 1514 and 978 carry no inline label. UnpackRow binds them to
            // _stock_position_ratio, _yield_rate and _reward_ratio respectively, so a key changed
            // here must change there too.
            ExtendPackMethod.AddFieldDouble(pack, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1030), 15, 8);
            ExtendPackMethod.AddFieldDouble(pack, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1514), 15, 8);
            ExtendPackMethod.AddFieldDouble(pack, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(978), 15, 8);
            ExtendPackMethod.AddFieldDouble(pack, /*当前总份额*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1212), 20, 4);
            ExtendPackMethod.AddFieldDouble(pack, /*计算总份额*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1250), 20, 4);
            // This is the only char column, matching the char field and the GetChar read in
            // UnpackRow.
            pack.AddFieldChar(/*持仓方式*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4422));
            pack.AddFieldStr(/*交易币种*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4150), 3);
            pack.AddFieldStr(/*持仓方式名称*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2180), 32);
        }

        /// <summary>
        /// 应用内容的数据。
        /// 注意：赋值顺序需与 PackRowHeader 保持一致。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            // Values go out by position: the 13th AddValue, _position_type, fills the 13th
            // declared column, the char column. Dropping or reordering a line would shift every
            // later value into the wrong column. The fields are written directly, so CheckString
            // is not applied again.
            pack.AddValue(_fund_id);
            pack.AddValue(_fund_name);
            pack.AddValue(_report_code);
            pack.AddValue(_stock_name);
            pack.AddValue(_stock_amount);
            pack.AddValue(_security_asset);
            pack.AddValue(_total_profit);
            pack.AddValue(_stock_position_ratio);
            pack.AddValue(_yield_rate);
            pack.AddValue(_reward_ratio);
            pack.AddValue(_outstanding_share);
            pack.AddValue(_total_share);
            pack.AddValue(_position_type);
            pack.AddValue(_trade_currency_no);
            pack.AddValue(_position_type_name);
        }

        /// <summary>
        /// 对返回结果集的数据赋值。
        /// 注意：赋值顺序需与 PackRowHeader 保持一致。
        /// </summary>
        /// <param name="unpack">结果</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // Each read names the same key that PackRowHeader declares, so the pairing of column
            // to field does not rest on the order of these lines. Assignments go straight to the
            // fields, bypassing the setters' checks.
            _fund_id = unpack.GetInt(/*基金代码*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78), 0);
            _fund_name = unpack.GetStr(/*基金名称*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(160), "");
            _report_code = unpack.GetStr(/*证券代码*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(206), "");
            _stock_name = unpack.GetStr(/*证券名称*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182), "");
            _stock_amount = unpack.GetDouble(/*证券数量*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4122), 0);
            _security_asset = unpack.GetDouble(/*证券类资产*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2904), 0);
            _total_profit = unpack.GetDouble(/*期间盈亏*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(426), 0);
            // The three unlabelled keys are read with the same arguments the header declared: 1030
            // into the position ratio, 1514 into the yield and 978 into the reward ratio.
            _stock_position_ratio = unpack.GetDouble(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1030), 0);
            _yield_rate = unpack.GetDouble(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1514), 0);
            _reward_ratio = unpack.GetDouble(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(978), 0);
            _outstanding_share = unpack.GetDouble(/*当前总份额*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1212), 0);
            _total_share = unpack.GetDouble(/*计算总份额*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1250), 0);
            // The second argument is a space, the same value the constructor seeds into
            // _position_type.
            _position_type = unpack.GetChar(/*持仓方式*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4422), ' ');
            _trade_currency_no = unpack.GetStr(/*交易币种*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4150), "");
            _position_type_name = unpack.GetStr(/*持仓方式名称*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2180), "");
        }
        #endregion

        /// <summary>
        /// 构造函数。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public cx_orptfundstockqry()
        {
            // Function 6800655 and version 3 are stored on inherited members at construction, so
            // callers only fill fields.
            this.FunctionNo = 6800655;
            this.FunctionVersion = 3;

            // Every string field and the char field get explicit starting values. Without them,
            // PackRow on an unset row would send null strings and the char '\0'. The numeric
            // fields stay at their default of 0.
            _fund_name = "";
            _report_code = "";
            _stock_name = "";
            _position_type = ' ';
            _trade_currency_no = "";
            _position_type_name = "";
        }
    }
}
