/*
 * Wraps the capital check query, function 1832000. The service class registers its id, name,
 * subsystem, single-row modes and 60-second timeout, and Call sends one input row and returns the
 * first output. The input packs a single fund_id_list string, header first and then the value. The
 * output unpacks an error number, error text, error path and a list of
 * jy_datacheck_capitalcheckqry_out items from the raw "ocapitalcheckqry_out" field.
 */
using System.Collections.Generic;

namespace O.Common.LogicServiceOP
{   
  
    public class LS_数据核对_资金核对查询 : LogicServiceBase<LSINPUT_数据核对_资金核对查询, LSOUTPUT_数据核对_资金核对查询>
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LS_数据核对_资金核对查询 ()
		{
           
            // Set in the constructor, so every Call on this instance uses function 1832000 with a
            // 60-second timeout. Both param modes are single-row, matching the one row the input
            // packs and the single result Call keeps.
            Info.FunctionId = 1832000;
            Info.Name = "数据核对_资金核对查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LSOUTPUT_数据核对_资金核对查询 Call(LSINPUT_数据核对_资金核对查询 input, int companyId = -1)
        {
            // Only element 0 of the service result is returned. companyId is passed through
            // unchanged and defaults to -1 when the caller gives none.
            return CallService(input, companyId)[0];
        }
    }
    
       public class LSINPUT_数据核对_资金核对查询 : LSParamBase
    {
         
         string _fund_id_list;
        
        public string FundIdList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return _fund_id_list; }
            // The 4000 limit here matches the width declared for fund_id_list in PackRowHeader.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { CheckString(ref value,  "fund_id_list", 4000);  _fund_id_list = value; }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            // The header declares one string field of width 4000. PackRow must add values in the
            // same order and count as the fields declared here.
            pack.AddFieldStr("fund_id_list",4000);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddValue(_fund_id_list);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LSINPUT_数据核对_资金核对查询 ()
        {
            
            // Starts empty rather than null, so packing a fresh object sends an empty list string.
            _fund_id_list = "";
        }
    }
    
    public class LSOUTPUT_数据核对_资金核对查询 : LSParamBase
    {
         
         int _error_no;
         string _error_info;
         string _error_pathinfo;
         /// <summary>
         /// Created in the constructor, never replaced, and filled in place by UnpackRow. The
         /// property returns this same instance.
         /// </summary>
         readonly List<jy_datacheck_capitalcheckqry_out> _ocapitalcheckqry_out;
        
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
        
        public List<jy_datacheck_capitalcheckqry_out> OcapitalcheckqryOut { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return _ocapitalcheckqry_out;}}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // Unpacked text is stored directly, bypassing the CheckString limits of 1024 and 4000
            // used by the setters.
            _error_no = unpack.GetInt( "error_no");
            _error_info = unpack.GetStr( "error_info");
            _error_pathinfo = unpack.GetStr( "error_pathinfo");
            UnpackBizObjectList(unpack.GetRaw("ocapitalcheckqry_out"), _ocapitalcheckqry_out);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LSOUTPUT_数据核对_资金核对查询 ()
        {
            
            _error_info = "";
            _error_pathinfo = "";
            _ocapitalcheckqry_out = new List<jy_datacheck_capitalcheckqry_out>();
        }
    }
}
