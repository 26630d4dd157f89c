/*
 * Describes one row of a securities fund's stock statistics by industry (function 6800659, version
 * 3) as six typed fields, and moves those fields to and from the T2 packer. PackRowHeader declares
 * the six columns and PackRow writes the field values in that same column order. UnpackRow reads
 * each field back by column key. The header, the packing order, the unpack keys and the widths
 * checked in the string setters must therefore all stay in step. The constructor stamps the
 * function number and version and sets both string fields to empty.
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
    /// cx_orptfundstockdimqry 的参数对象。
    /// </summary>
    /// <remarks>
    /// 功能号：6800659
    /// 版本号：3
    /// 内容：证券类基金股票行业统计查询
    /// </remarks>
    public class cx_orptfundstockdimqry : LSParamBase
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
                // The setter passes the value by ref to the inherited CheckString, together with
                // this column's key and the width 256 declared for the same column in
                // PackRowHeader. It then stores whatever CheckString leaves in the value, so the
                // width must change in both places together.
                CheckString(ref value, /*基金名称*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(160), 256);
                _fund_name = value;
            }
        }

        /// <summary>
        /// 行业代码 属性。
        /// </summary>
        
        private int _dim_id;
        public int DimId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _dim_id; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _dim_id = value; }
        }

        /// <summary>
        /// 行业名称 属性。
        /// </summary>
        
        private string _dim_name;
        public string DimName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _dim_name; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Same check as FundName, but with the width 128 that PackRowHeader declares for
                // the 行业名称 column.
                CheckString(ref value, /*行业名称*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1192), 128);
                _dim_name = value;
            }
        }

        /// <summary>
        /// 证券类资产 属性。
        /// </summary>
        
        private double _security_asset;
        /// <summary>
        /// The double properties have plain accessors with no check, so any value, including a
        /// negative one, is stored and later packed as is.
        /// </summary>
        public double SecurityAsset
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _security_asset; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _security_asset = value; }
        }

        /// <summary>
        /// 股票持仓占比 属性。
        /// </summary>
        
        private double _stock_position_ratio;
        public double StockPositionRatio
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _stock_position_ratio; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _stock_position_ratio = value; }
        }
        #endregion

        #region IValueable 成员
        
        /// <summary>
        /// 应用内容的数据头。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            // Column order here fixes the slot that each PackRow value fills: fund id, fund name,
            // industry id, industry name, asset, then ratio. Inserting a column needs a matching
            // AddValue at the same position in PackRow and a read in UnpackRow.
            pack.AddFieldInt(/*基金代码*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78));
            pack.AddFieldStr(/*基金名称*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(160), 256);
            pack.AddFieldInt(/*行业代码*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1302));
            pack.AddFieldStr(/*行业名称*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1192), 128);
            // The asset column takes the trailing pair 18 and 2 and the ratio column takes 15 and
            // 8; both are declared through ExtendPackMethod rather than on the packer directly.
            ExtendPackMethod.AddFieldDouble(pack, /*证券类资产*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2904), 18, 2);
            // This key has no inline label. It is the key UnpackRow reads into
            // _stock_position_ratio, so the two calls must keep the same argument, 1030.
            ExtendPackMethod.AddFieldDouble(pack, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1030), 15, 8);
        }

        /// <summary>
        /// 应用内容的数据。
        /// 注意：赋值顺序需与 PackRowHeader 保持一致。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            // Values go out by position: the fifth AddValue, _security_asset, fills the fifth
            // declared column (18, 2). The backing fields are written directly, so CheckString
            // does not run at packing time.
            pack.AddValue(_fund_id);
            pack.AddValue(_fund_name);
            pack.AddValue(_dim_id);
            pack.AddValue(_dim_name);
            pack.AddValue(_security_asset);
            pack.AddValue(_stock_position_ratio);
        }

        /// <summary>
        /// 对返回结果集的数据赋值。
        /// 注意：赋值顺序需与 PackRowHeader 保持一致。
        /// </summary>
        /// <param name="unpack">结果</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // Each column is looked up by the key that PackRowHeader declares, so pairing does not
            // rest on the order of these lines. Fields are assigned directly, skipping the
            // setters' CheckString, with 0 or an empty string as the second argument.
            _fund_id = unpack.GetInt(/*基金代码*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78), 0);
            _fund_name = unpack.GetStr(/*基金名称*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(160), "");
            _dim_id = unpack.GetInt(/*行业代码*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1302), 0);
            _dim_name = unpack.GetStr(/*行业名称*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1192), "");
            _security_asset = unpack.GetDouble(/*证券类资产*/btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2904), 0);
            _stock_position_ratio = unpack.GetDouble(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1030), 0);
        }
        #endregion

        /// <summary>
        /// 构造函数。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public cx_orptfundstockdimqry()
        {
            // The function number and version are set on inherited members when the object is
            // built, so every instance carries 6800659 and 3 before any field is filled.
            this.FunctionNo = 6800659;
            this.FunctionVersion = 3;

            // Only the strings need seeding, because the ints and doubles already default to 0.
            // Without this step, PackRow on an unset row would send null for both names.
            _fund_name = "";
            _dim_name = "";
        }
    }
}
