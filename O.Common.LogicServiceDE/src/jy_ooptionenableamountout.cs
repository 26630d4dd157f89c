/*
 * Carries one result row through the T2 packer: the same four int identifiers and 32-limited
 * report code as the request row, a one-character position type, and two double amounts at the
 * end. PackRowHeader declares eight columns, and PackRow appends eight values in the same order
 * without names. UnpackRow fills the private fields by looking each column up by name. The
 * properties read and write those same fields, so values set through them are what PackRow sends.
 * Unlike the request row, there is no invest type column.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// O.Common.LogicService.jy_ooptionenableamountout 的参数类定义
    /// </summary>
    public class jy_ooptionenableamountout : LSParamBase
    {
        #region 参数属性定义
        private int _fund_id;
        /// <summary>
        /// fund_id,int
        /// </summary>
        public int FundId
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _fund_id; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _fund_id = value; }
        }
        private int _asset_id;
        /// <summary>
        /// asset_id,int
        /// </summary>
        public int AssetId
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _asset_id; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _asset_id = value; }
        }
        private int _combi_id;
        /// <summary>
        /// combi_id,int
        /// </summary>
        public int CombiId
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _combi_id; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _combi_id = value; }
        }
        private int _market_no;
        /// <summary>
        /// market_no,int
        /// </summary>
        public int MarketNo
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _market_no; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _market_no = value; }
        }
        private string _report_code;
        /// <summary>
        /// report_code,string(32)
        /// </summary>
        public string ReportCode
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _report_code; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            {
                // CheckString receives value by ref, so the field stores whatever value holds
                // after the call, checked under the name report_code against the limit 32 also
                // declared in PackRowHeader.
                this.CheckString(ref value, "report_code", 32);
                _report_code = value;
            }
        }
        }
        private char _position_type;
        /// <summary>
        /// position_type,char(1)
        /// </summary>
        public char PositionType
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _position_type; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _position_type = value; }
        }
        private double _stock_enable_amount;
        /// <summary>
        /// stock_enable_amount,double
        /// </summary>
        public double StockEnableAmount
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _stock_enable_amount; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _stock_enable_amount = value; }
        }
        private double _lastday_enable_amount;
        /// <summary>
        /// lastday_enable_amount,double
        /// </summary>
        public double LastdayEnableAmount
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _lastday_enable_amount; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _lastday_enable_amount = value; }
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // PackRow matches this list by position only: eight columns here and eight values
            // there, in the same order and with the same types.
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("combi_id");
            pack.AddFieldInt("market_no");
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldChar("position_type");
            // Both amount columns are declared with the same pair of numeric arguments, 20 and 4,
            // which is also the pair used for entrust_amount in the result-detail and revise rows.
            pack.AddFieldDouble("stock_enable_amount", 20, 4);
            pack.AddFieldDouble("lastday_enable_amount", 20, 4);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The two doubles go last, mirroring the header. Since both amounts are doubles,
            // swapping their lines would leave every type in the row unchanged and would only be
            // visible in the values themselves.
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_market_no);
            pack.AddValue(_report_code);
            pack.AddValue(_position_type);
            pack.AddValue(_stock_enable_amount);
            pack.AddValue(_lastday_enable_amount);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _fund_id = unpack.GetInt("fund_id", 0);
            _asset_id = unpack.GetInt("asset_id", 0);
            _combi_id = unpack.GetInt("combi_id", 0);
            _market_no = unpack.GetInt("market_no", 0);
            // Columns are read by name, so the order of these lines need not follow the header. A
            // missing amount column leaves 0 through the fallback argument. report_code is
            // assigned directly, bypassing the setter's CheckString.
            _report_code = unpack.GetStr("report_code", "");
            _position_type = unpack.GetChar("position_type", ' ');
            _stock_enable_amount = unpack.GetDouble("stock_enable_amount", 0);
            _lastday_enable_amount = unpack.GetDouble("lastday_enable_amount", 0);
        }

        /// <summary>
        /// 构造参数对象实例
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_ooptionenableamountout()
        {
            // The string and char start as "" and a space, the same fallbacks UnpackRow uses; the
            // ints and both amounts are 0 by language default.
            _report_code = "";
            _position_type = ' ';
        }
    }
}
