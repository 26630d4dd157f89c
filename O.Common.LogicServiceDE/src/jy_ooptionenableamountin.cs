/*
 * Carries one row of parameters through the T2 packer as seven typed fields: four ints, one string
 * with a limit of 32, and two single characters. PackRowHeader declares the columns and PackRow
 * appends the values by position, without names. UnpackRow reads each column back by name into the
 * same private fields that the properties expose. Because PackRow relies only on position, its
 * order and types must match PackRowHeader's, while UnpackRow does not depend on order.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// O.Common.LogicService.jy_ooptionenableamountin 的参数类定义
    /// </summary>
    public class jy_ooptionenableamountin : LSParamBase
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
                // value is passed by ref, so the field stores whatever value holds after
                // CheckString returns; it is checked under the name report_code with the limit 32.
                this.CheckString(ref value, "report_code", 32);
                _report_code = value;
            }
        }
        }
        private char _invest_type;
        /// <summary>
        /// invest_type,char(1)
        /// </summary>
        public char InvestType
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _invest_type; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _invest_type = value; }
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
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // The column order here defines the row layout that PackRow follows value by value, so
            // adding or moving a field means changing both methods together.
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("combi_id");
            pack.AddFieldInt("market_no");
            // The 32 here is the same limit the ReportCode setter passes to CheckString; keep the
            // two in step when changing either.
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldChar("invest_type");
            pack.AddFieldChar("position_type");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Values go in by position, fund_id first and position_type last, matching
            // PackRowHeader; a field added only here would shift every later value into the wrong
            // column.
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_market_no);
            // If ReportCode was never set, this is the "" from the constructor rather than null.
            pack.AddValue(_report_code);
            pack.AddValue(_invest_type);
            pack.AddValue(_position_type);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Each value is looked up by column name, with 0, "" or a space passed as the fallback
            // argument. The fields are assigned directly, so the ReportCode setter's CheckString
            // does not run on unpacked text.
            _fund_id = unpack.GetInt("fund_id", 0);
            _asset_id = unpack.GetInt("asset_id", 0);
            _combi_id = unpack.GetInt("combi_id", 0);
            _market_no = unpack.GetInt("market_no", 0);
            _report_code = unpack.GetStr("report_code", "");
            _invest_type = unpack.GetChar("invest_type", ' ');
            _position_type = unpack.GetChar("position_type", ' ');
        }

        /// <summary>
        /// 构造参数对象实例
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_ooptionenableamountin()
        {
            // These match the fallbacks in UnpackRow, so a new object and one unpacked from a row
            // missing these columns start out the same; the int fields are already 0 by language
            // default.
            _report_code = "";
            _invest_type = ' ';
            _position_type = ' ';
        }
    }
}
