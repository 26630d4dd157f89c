/*
 * Receives the single-row result of the export-configuration add call. UnpackRow reads error_no,
 * error_info, error_pathinfo and config_id from the unpacker by name. Because UnpackRow assigns
 * the fields directly, the CheckString limits of 1024 and 4000 in the setters only act when a
 * caller assigns through the properties.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.T2;


namespace O.Common.LogicServiceOP
{
  public class LSOUTPUT_PB通_接口单委托导出配置新增 : LSParamBase
  {
    private int _error_no;
    private string _error_info;
    private string _error_pathinfo;
    private int _config_id;

    /// <summary>
    /// error_no:错误号
    /// </summary>
    public int ErrorNo
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _error_no;}
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _error_no = value;}	
    }	

    /// <summary>
    /// error_info:错误描述
    /// </summary>
    public string ErrorInfo
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _error_info;}
      [MethodImpl(MethodImplOptions.NoInlining)]
      set 
      {
        CheckString(ref value, "error_info", 1024);
        _error_info = value;
      }	
    }	

    /// <summary>
    /// error_pathinfo:错误堆栈
    /// </summary>
    public string ErrorPathinfo
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _error_pathinfo;}
      [MethodImpl(MethodImplOptions.NoInlining)]
      set 
      {
        CheckString(ref value, "error_pathinfo", 4000);
        _error_pathinfo = value;
      }	
    }	

    /// <summary>
    ///  config_id:岗位配置id
    /// </summary>
    public int ConfigId
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _config_id;}
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _config_id = value;}	
    }	

    /// <summary>
    /// 读行
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void UnpackRow(IT2UnPacker unpack)
    {
      // Each column is looked up by its name, matching the names the setters pass to CheckString.
      _error_no = unpack.GetInt("error_no");
      _error_info = unpack.GetStr("error_info");
      _error_pathinfo = unpack.GetStr("error_pathinfo");
      _config_id = unpack.GetInt("config_id");
    }

    /// <summary>
    /// 输出构造函数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LSOUTPUT_PB通_接口单委托导出配置新增()
    {
      // Only the two strings need a start value, since the ints default to 0 until UnpackRow runs.
      _error_info = "";
      _error_pathinfo = "";
    }
    
  } 
}
