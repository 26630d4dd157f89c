/*
 * Holds the reply of the capital-change check query. UnpackRow copies the error number, error text
 * and error path from named fields of one unpacked row. It then fills a list of
 * jy_datacheck_capitalchangecheckqry_out items from the raw "ocapitalchangecheckqry_out" field.
 * The constructor sets the strings to empty and creates the list, so the list exists before
 * UnpackRow adds to it.
 */
using System.Collections.Generic;

namespace O.Common.LogicServiceOP
{   
    public class LSOUTPUT_数据核对_资金变动核对查询 : LSParamBase
    {
         
         int _error_no;
         string _error_info;
         string _error_pathinfo;
         /// <summary>
         /// Created once in the constructor and never replaced. The getter hands out this same
         /// instance, so callers see the unpacked items and can change them in place.
         /// </summary>
         readonly List<jy_datacheck_capitalchangecheckqry_out> _ocapitalchangecheckqry_out;
        
        public int ErrorNo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return _error_no; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {  _error_no = value; }
        }
        
        public string ErrorInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return _error_info; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { CheckString(ref value,  "error_info", 1024);  _error_info = value; }
        }
        
        public string ErrorPathinfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return _error_pathinfo; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { CheckString(ref value,  "error_pathinfo", 4000);  _error_pathinfo = value; }
        }
        
        public List<jy_datacheck_capitalchangecheckqry_out> OcapitalchangecheckqryOut { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return _ocapitalchangecheckqry_out;}}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // Values read here go straight into the fields, so the 1024 and 4000 length checks in
            // the setters are not applied to unpacked text.
            _error_no = unpack.GetInt( "error_no");
            _error_info = unpack.GetStr( "error_info");
            _error_pathinfo = unpack.GetStr( "error_pathinfo");
            UnpackBizObjectList(unpack.GetRaw("ocapitalchangecheckqry_out"), _ocapitalchangecheckqry_out);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LSOUTPUT_数据核对_资金变动核对查询 ()
        {
            
            _error_info = "";
            _error_pathinfo = "";
            _ocapitalchangecheckqry_out = new List<jy_datacheck_capitalchangecheckqry_out>();
        }
    }
}
