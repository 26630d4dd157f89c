/*
 * Output object for the sync call. It carries only status fields and no row list. UnpackRow reads
 * error_no, error_info and error_pathinfo straight into the backing fields. The public setters
 * apply CheckString limits of 1024 and 4000 when code outside the unpacking path assigns these
 * values.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP {
    public class LSOUTPUT_期现投资_出入金同步 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
    
        /// <summary>
        /// 返回值 >0 成功 <=0 失败
        /// </summary>
        public   int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value; }
        }
        /// <summary>
        /// 可自定义，多条信息建议2~3 行，每行以回车符 替换
        /// </summary>
        public   string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // CheckString gets the value by reference with the property name and a limit of
                // 1024, and the possibly changed value is what gets stored.
                CheckString(ref value, ("ErrorInfo"), 1024);
                _error_info = value; 
            }
        }
        /// <summary>
        /// 文件路径
        /// </summary>
        public string ErrorPathinfo 
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_pathinfo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, ("ErrorPathinfo"), 4000);
                _error_pathinfo = value;
            } 
        }
        /// <summary>
        /// 该方法系统自动生成，请勿修改
        /// </summary>
        /// <param name="unpack">解码器</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
			// These assignments bypass the property setters, so the CheckString limits do not
			// apply to values read from the reply.
			_error_no= unpack.GetInt("error_no");
			_error_info= unpack.GetStr("error_info");
			_error_pathinfo= unpack.GetStr("error_pathinfo");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期现投资_出入金同步()
        {
            // Both strings default to empty so the getters return non-null text even if UnpackRow
            // never runs.
            _error_info = "";
             _error_pathinfo = "";
        }
    }
}
