/*
 * Sends a capital check adjustment based on a change amount, function 1832005. The service class
 * fixes the id, name, subsystem, single-row modes and 60-second timeout, and Call packs one input
 * row and returns the first reply. The input carries a fund id, an asset id and two double
 * amounts, occur_balance and branch_occur_balance. The output carries only an error number, error
 * text and error path, with no result list.
 */
using O.Common.T2;

namespace O.Common.LogicServiceOP
{   
  
    public class LS_数据核对_资金核对调整_按变动流水 : LogicServiceBase<LSINPUT_数据核对_资金核对调整_按变动流水, LSOUTPUT_数据核对_资金核对调整_按变动流水>
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LS_数据核对_资金核对调整_按变动流水 ()
		{
           
            // Set before any Call. 1832005 separates this adjustment from the balance-based one at
            // 1832004 and the query at 1832000.
            Info.FunctionId = 1832005;
            Info.Name = "数据核对_资金核对调整_按变动流水";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LSOUTPUT_数据核对_资金核对调整_按变动流水 Call(LSINPUT_数据核对_资金核对调整_按变动流水 input, int companyId = -1)
        {
            // Returns element 0 of the service result, so one reply row is expected. companyId
            // defaults to -1 and is passed through as given.
            return CallService(input, companyId)[0];
        }
    }
    
       public class LSINPUT_数据核对_资金核对调整_按变动流水 : LSParamBase
    {
         
         /// <summary>
         /// None of these fields is set in the constructor, so any the caller leaves unset are
         /// packed as 0 or 0.0.
         /// </summary>
         int _fund_id;
         int _asset_id;
         double _occur_balance;
         double _branch_occur_balance;
        
        public int FundId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return _fund_id; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {  _fund_id = value; }
        }
        
        public int AssetId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return _asset_id; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {  _asset_id = value; }
        }
        
        public double OccurBalance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return _occur_balance; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {  _occur_balance = value; }
        }
        
        public double BranchOccurBalance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return _branch_occur_balance; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {  _branch_occur_balance = value; }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            // Declares four fields: two ints, then two doubles with the arguments 18 and 2.
            // PackRow adds values without names, so it must add the four values in exactly this
            // order.
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldDouble("occur_balance",18,2);
            pack.AddFieldDouble("branch_occur_balance",18,2);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            // For example, FundId 5, AssetId 7, OccurBalance 100.5 and BranchOccurBalance 80 are
            // added as 5, 7, 100.5, 80, following the order of the header.
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_occur_balance);
            pack.AddValue(_branch_occur_balance);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LSINPUT_数据核对_资金核对调整_按变动流水 ()
        {
            
        }
    }
    
    public class LSOUTPUT_数据核对_资金核对调整_按变动流水 : LSParamBase
    {
         
         /// <summary>
         /// The output has no list field, so UnpackRow reads just these three values.
         /// </summary>
         int _error_no;
         string _error_info;
         string _error_pathinfo;
        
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
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // Values from the unpacker are stored directly, so the setters' CheckString limits of
            // 1024 and 4000 are not applied here.
            _error_no = unpack.GetInt( "error_no");
            _error_info = unpack.GetStr( "error_info");
            _error_pathinfo = unpack.GetStr( "error_pathinfo");
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LSOUTPUT_数据核对_资金核对调整_按变动流水 ()
        {
            
            // Strings start empty, so ErrorInfo and ErrorPathinfo are not null before UnpackRow
            // runs.
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}
