/*
 * Carries one result row of the zl_oinsmodify operation between object fields and the T2 packet
 * format through the LSParamBase overrides. PackRowHeader declares nine typed columns, PackRow
 * appends this object's values in that same order, and UnpackRow fills the fields back from a
 * received row by column name, taking the second argument of each Get call as the fallback. The
 * constructor seeds the char and string fields with those same fallbacks. The two string setters
 * pass values through CheckString with the lengths the header declares.
 */
using O.Common.T2;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{

    /// <summary>
    /// zl_oinsmodify_outparam
    /// </summary>
    public class zl_oinsmodify_out : LSParamBase
    {
    	/// <summary>
        /// 金融工具id
        /// </summary>
         private int _ins_id;
    	/// <summary>
        /// 金融工具库存id
        /// </summary>
         private int _ins_stock_id;
    	/// <summary>
        /// 日变更序号
        /// </summary>
         private int _index_daily_modify;
    	/// <summary>
        /// 金融工具批次号
        /// </summary>
         private int _ins_batch_serial_no;
    	/// <summary>
        /// 金融工具状态
        /// </summary>
         private char _ins_status;
    	/// <summary>
        /// 风险警示标志
        /// </summary>
         private char _risk_warning_flag;
    	/// <summary>
        /// 返回值
        /// </summary>
         private int _error_no;
    	/// <summary>
        /// 错误信息
        /// </summary>
         private string _error_info;
    	/// <summary>
        /// 错误路径
        /// </summary>
         private string _error_pathinfo;

    	/// <summary>
        /// 金融工具id
        /// </summary>
        public int InsId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _ins_id; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _ins_id=value; }
        }
    	/// <summary>
        /// 金融工具库存id
        /// </summary>
        public int InsStockId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _ins_stock_id; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _ins_stock_id=value; }
        }
    	/// <summary>
        /// 日变更序号
        /// </summary>
        public int IndexDailyModify
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _index_daily_modify; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _index_daily_modify=value; }
        }
    	/// <summary>
        /// 金融工具批次号
        /// </summary>
        public int InsBatchSerialNo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _ins_batch_serial_no; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _ins_batch_serial_no=value; }
        }
    	/// <summary>
        /// 金融工具状态
        /// </summary>
        public char InsStatus
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _ins_status; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _ins_status=value; }
        }
    	/// <summary>
        /// 风险警示标志
        /// </summary>
        public char RiskWarningFlag
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _risk_warning_flag; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _risk_warning_flag=value; }
        }
    	/// <summary>
        /// 返回值
        /// </summary>
        public int ErrorNo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _error_no=value; }
        }
    	/// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _error_info; }
            // CheckString receives the value by ref, so whatever it leaves in value is what gets
            // stored. The limit 1024 matches the width given for error_info in PackRowHeader, and
            // the two must be changed together.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { CheckString(ref value,"error_info", 1024); _error_info=value; }
        }
    	/// <summary>
        /// 错误路径
        /// </summary>
        public string ErrorPathinfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _error_pathinfo; }
            // Same pattern as ErrorInfo, with 4000 matching the error_pathinfo width in
            // PackRowHeader.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { CheckString(ref value,"error_pathinfo", 4000); _error_pathinfo=value; }
        }


        /// <summary>
        /// Declares the column layout that PackRow must follow, one name and type per AddField
        /// call. Adding a field means adding a matching entry here, in PackRow and in UnpackRow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("ins_id");
            pack.AddFieldInt("ins_stock_id");
            pack.AddFieldInt("index_daily_modify");
            pack.AddFieldInt("ins_batch_serial_no");
            // ins_status and risk_warning_flag are declared as single-character columns to match
            // their char fields.
            pack.AddFieldChar("ins_status");
            pack.AddFieldChar("risk_warning_flag");
            pack.AddFieldInt("error_no");
            pack.AddFieldStr("error_info",1024);
            pack.AddFieldStr("error_pathinfo",4000);
        }

        /// <summary>
        /// Appends values by position, so the order here must match PackRowHeader exactly. Swapping
        /// two of the int lines would put, for example, the stock id under the ins_id column
        /// without any type mismatch to expose it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_ins_id);
            pack.AddValue(_ins_stock_id);
            pack.AddValue(_index_daily_modify);
            pack.AddValue(_ins_batch_serial_no);
            pack.AddValue(_ins_status);
            pack.AddValue(_risk_warning_flag);
            pack.AddValue(_error_no);
            // The strings are added as stored. After the constructor or UnpackRow they are empty
            // rather than null; after a setter they hold whatever CheckString left.
            pack.AddValue(_error_info);
            pack.AddValue(_error_pathinfo);
        }

        /// <summary>
        /// Reads each column by name, so unlike PackRow the order of these lines does not matter. A
        /// row without risk_warning_flag leaves that field as ' ', and one without error_no leaves
        /// 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _ins_id= unpack.GetInt("ins_id",0);
            _ins_stock_id= unpack.GetInt("ins_stock_id",0);
            _index_daily_modify= unpack.GetInt("index_daily_modify",0);
            _ins_batch_serial_no= unpack.GetInt("ins_batch_serial_no",0);
            _ins_status= unpack.GetChar("ins_status",' ');
            _risk_warning_flag= unpack.GetChar("risk_warning_flag",' ');
            _error_no= unpack.GetInt("error_no",0);
            // Assigns the fields directly rather than through the ErrorInfo and ErrorPathinfo
            // setters, so CheckString is not called on unpacked text.
            _error_info= unpack.GetStr("error_info","");
            _error_pathinfo= unpack.GetStr("error_pathinfo","");
        }

        /// <summary>
        /// 初始化zl_oinsmodify_outparam
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public zl_oinsmodify_out()
        {
            // Starts the char fields at a space and the strings at empty, the same fallbacks
            // UnpackRow uses. Without this they would be '\0' and null, and PackRow would send
            // those values instead.
            _ins_status=' ';
            _risk_warning_flag=' ';
            _error_info="";
            _error_pathinfo="";
        }

    }
}
