/*
 * Sends a capital check adjustment given as a cash amount, function 1832004. The service class
 * sets the id, name, subsystem, single-row modes and 60-second timeout, and Call packs one input
 * row and returns the first reply. The input holds a fund id, an asset id and one double,
 * branch_cash. The output holds only an error number, error text and error path.
 */
using O.Common.T2;

namespace O.Common.LogicServiceOP
{   
  
    public class LS_数据核对_资金核对调整_按资金余额 : LogicServiceBase<LSINPUT_数据核对_资金核对调整_按资金余额, LSOUTPUT_数据核对_资金核对调整_按资金余额>
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LS_数据核对_资金核对调整_按资金余额 ()
		{
           
            // Fixed per instance before any Call. Both modes are single-row, so one input row goes
            // out and Call keeps one reply.
            Info.FunctionId = 1832004;
            Info.Name = "数据核对_资金核对调整_按资金余额";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LSOUTPUT_数据核对_资金核对调整_按资金余额 Call(LSINPUT_数据核对_资金核对调整_按资金余额 input, int companyId = -1)
        {
            // Element 0 of the service result is the whole answer. companyId defaults to -1 and is
            // forwarded unchanged.
            return CallService(input, companyId)[0];
        }
    }
    
       public class LSINPUT_数据核对_资金核对调整_按资金余额 : LSParamBase
    {
         
         /// <summary>
         /// The empty constructor leaves these at 0, so an unset FundId, AssetId or BranchCash is
         /// packed as 0.
         /// </summary>
         int _fund_id;
         int _asset_id;
         double _branch_cash;
        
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
        
        public double BranchCash
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return _branch_cash; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {  _branch_cash = value; }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            // Declares three fields in this order: fund_id, asset_id, then branch_cash as a double
            // with arguments 18 and 2. PackRow must match this order and count.
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldDouble("branch_cash",18,2);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            // For example, FundId 3, AssetId 9 and BranchCash 2500.75 go out as 3, 9, 2500.75, one
            // value per declared field.
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_branch_cash);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LSINPUT_数据核对_资金核对调整_按资金余额 ()
        {
            
        }
    }
    
    public class LSOUTPUT_数据核对_资金核对调整_按资金余额 : LSParamBase
    {
         
         /// <summary>
         /// ErrorNo stays 0 until UnpackRow fills it from the reply.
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
            // The setter runs CheckString on the value with limit 1024 before storing it. The 4000
            // limit below applies to the path text.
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
            // Read by field name and assigned to the fields directly, skipping the CheckString
            // limits in the setters.
            _error_no = unpack.GetInt( "error_no");
            _error_info = unpack.GetStr( "error_info");
            _error_pathinfo = unpack.GetStr( "error_pathinfo");
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LSOUTPUT_数据核对_资金核对调整_按资金余额 ()
        {
            
            // Empty strings, not null, until a reply is unpacked.
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}
