/*
 * Holds one result row of a branch import as typed fields and converts it to and from a T2 packet
 * through three LSParamBase overrides. PackRowHeader declares eight columns, PackRow appends the
 * values by position in the same order, and UnpackRow reads them back by name with defaults for
 * absent columns. Only ErrorInfo goes through CheckString on assignment; the other setters store
 * their value directly.
 */
using System.Data;
using System.Runtime.CompilerServices;
using HSUCF.Core;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Each instance describes how one imported record was handled: its identifying numbers, a
    /// status char, and an error code and text.
    /// </summary>
    public class obatoplusbranchimport_out : LSParamBase
    {
        private int _business_date;
        /// <summary>
        /// 业务日期
        /// </summary>
        public int BusinessDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _business_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _business_date = value; }
        }
        private int _row_position;
        /// <summary>
        /// 记录号
        /// </summary>
        public int RowPosition
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _row_position; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _row_position = value; }
        }
        private int _company_id;
        /// <summary>
        /// 公司代码
        /// </summary>
        public int CompanyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _company_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _company_id = value; }
        }
        private int _fund_id;
        /// <summary>
        /// 基金代码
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
        /// 组合代码
        /// </summary>
        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _asset_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _asset_id = value; }
        }
        /// <summary>
        /// Defaults to a space both in the constructor and when UnpackRow finds no process_status
        /// column, so a row with no status set packs as ' '.
        /// </summary>
        private char _process_status;
        /// <summary>
        /// 处理标志
        /// </summary>
        public char ProcessStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _process_status; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _process_status = value; }
        }
        private int _error_no;
        /// <summary>
        /// 处理错误代码
        /// </summary>
        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value; }
        }
        private string _error_info;
        /// <summary>
        /// 处理错误信息
        /// </summary>
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The 1024 limit matches the width declared for error_info in PackRowHeader, and
                // the by-ref value is stored as CheckString leaves it.
                CheckString(ref value, "ErrorInfo", 1024);
                _error_info = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("business_date");
            pack.AddFieldInt("row_position");
            pack.AddFieldInt("company_id");
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldChar("process_status");
            pack.AddFieldInt("error_no");
            pack.AddFieldStr("error_info", 1024);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_business_date);
            pack.AddValue(_row_position);
            pack.AddValue(_company_id);
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_process_status);
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _business_date = unpack.GetInt("business_date",0);
            _row_position = unpack.GetInt("row_position",0);
            _company_id = unpack.GetInt("company_id",0);
            _fund_id = unpack.GetInt("fund_id",0);
            _asset_id = unpack.GetInt("asset_id",0);
            _process_status = unpack.GetChar("process_status",' ');
            _error_no = unpack.GetInt("error_no",0);
            _error_info = unpack.GetStr("error_info","");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public obatoplusbranchimport_out()
        {
            _process_status=' ';
            _error_info="";
        }
    }
}
