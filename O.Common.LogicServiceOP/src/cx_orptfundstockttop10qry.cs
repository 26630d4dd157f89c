/*
 * Represents one row of a securities fund's top-ten holdings result (function 6800656, version 3).
 * The row holds fund id and name, stock code and name, holding quantity, asset value, period
 * profit, net value, yield and reward ratio. PackRowHeader declares ten columns, PackRow writes
 * the ten fields in that order, and UnpackRow reads them back by the same column keys. A new
 * column must be added in all three places and, for a string, in a checking setter as well. The
 * constructor sets the function number and version and seeds the three string fields with empty
 * strings.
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
    /// cx_orptfundstockttop10qry 的参数对象。
    /// </summary>
    /// <remarks>
    /// 功能号：6800656
    /// 版本号：3
    /// 内容：证券类基金持仓前十
    /// </remarks>
    public class cx_orptfundstockttop10qry : LSParamBase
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
                // The width 256 passed to CheckString repeats the width declared for this column
                // in PackRowHeader. The value goes by ref, so the field receives whatever
                // CheckString leaves in it.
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
                // The code width of 32 is the same as in the header column and must change with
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
                // This uses the 证券名称 key and the width 128, the pair that the header and UnpackRow
                // use for this column.
                CheckString(ref value, /*证券名称*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182), 128);
                _stock_name = value;
            }
        }

        /// <summary>
        /// 股票持仓数 属性。
        /// </summary>
        
        private double _stock_amount;
        /// <summary>
        /// The double properties have plain accessors with no check, so any value is stored and
        /// packed as given.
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
        /// 净值 属性。
        /// </summary>
        
        private double _net_value;
        /// <summary>
        /// Net value is declared with 18 and 2, like the asset and profit columns. Its key, 366,
        /// has no inline label, and it sits between profit and yield in all three methods.
        /// </summary>
        public double NetValue
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _net_value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _net_value = value; }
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
        /// 奖励金额% 属性。
        /// </summary>
        
        private double _reward_ratio;
        public double RewardRatio
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _reward_ratio; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _reward_ratio = value; }
        }
        #endregion

        #region IValueable 成员
        
        /// <summary>
        /// 应用内容的数据头。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            // The first seven columns use the same keys and widths as cx_orptfundstockqry. Here
            // the eighth slot holds net value under key 366, whereas in that class the eighth slot
            // holds the position ratio.
            pack.AddFieldInt(/*基金代码*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78));
            pack.AddFieldStr(/*基金名称*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(160), 256);
            pack.AddFieldStr(/*证券代码*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(206), 32);
            pack.AddFieldStr(/*证券名称*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182), 128);
            // The quantity column takes 20 and 4, the asset, profit and net value columns take 18
            // and 2, and the yield and reward columns (keys 1514 and 978) take 15 and 8.
            ExtendPackMethod.AddFieldDouble(pack, /*证券数量*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4122), 20, 4);
            ExtendPackMethod.AddFieldDouble(pack, /*证券类资产*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2904), 18, 2);
            ExtendPackMethod.AddFieldDouble(pack, /*期间盈亏*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(426), 18, 2);
            ExtendPackMethod.AddFieldDouble(pack, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(366), 18, 2);
            ExtendPackMethod.AddFieldDouble(pack, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1514), 15, 8);
            ExtendPackMethod.AddFieldDouble(pack, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(978), 15, 8);
        }

        /// <summary>
        /// 应用内容的数据。
        /// 注意：赋值顺序需与 PackRowHeader 保持一致。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            // Values are written by position: the eighth AddValue, _net_value, fills the eighth
            // column, declared with key 366 and the pair 18, 2. A missing or swapped line shifts
            // all following values. Fields are written directly, without CheckString.
            pack.AddValue(_fund_id);
            pack.AddValue(_fund_name);
            pack.AddValue(_report_code);
            pack.AddValue(_stock_name);
            pack.AddValue(_stock_amount);
            pack.AddValue(_security_asset);
            pack.AddValue(_total_profit);
            pack.AddValue(_net_value);
            pack.AddValue(_yield_rate);
            pack.AddValue(_reward_ratio);
        }

        /// <summary>
        /// 对返回结果集的数据赋值。
        /// 注意：赋值顺序需与 PackRowHeader 保持一致。
        /// </summary>
        /// <param name="unpack">结果</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // Each field is read by the key PackRowHeader declares and assigned without going
            // through the setters, so CheckString does not run on received strings.
            _fund_id = unpack.GetInt(/*基金代码*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78), 0);
            _fund_name = unpack.GetStr(/*基金名称*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(160), "");
            _report_code = unpack.GetStr(/*证券代码*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(206), "");
            _stock_name = unpack.GetStr(/*证券名称*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182), "");
            _stock_amount = unpack.GetDouble(/*证券数量*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4122), 0);
            _security_asset = unpack.GetDouble(/*证券类资产*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2904), 0);
            _total_profit = unpack.GetDouble(/*期间盈亏*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(426), 0);
            // Keys 366, 1514 and 978 carry no inline label. This is where they are bound to
            // _net_value, _yield_rate and _reward_ratio.
            _net_value = unpack.GetDouble(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(366), 0);
            _yield_rate = unpack.GetDouble(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1514), 0);
            _reward_ratio = unpack.GetDouble(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(978), 0);
        }
        #endregion

        /// <summary>
        /// 构造函数。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public cx_orptfundstockttop10qry()
        {
            // These are assigned once at construction, so every instance carries function 6800656
            // and version 3 before any field is set.
            this.FunctionNo = 6800656;
            this.FunctionVersion = 3;

            // Only the string fields are seeded. The ints and doubles default to 0, which matches
            // the 0 passed for them in UnpackRow.
            _fund_name = "";
            _report_code = "";
            _stock_name = "";
        }
    }
}
