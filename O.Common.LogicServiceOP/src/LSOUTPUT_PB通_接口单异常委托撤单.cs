/*
 * Receives the abnormal-order cancel result in the same shape as the update-to-reported output.
 * The three error fields are read by name, and UnpackBizObjectList decodes the raw rows_out column
 * into jy_opbt_oentstatusupdateout objects. The constructor creates the readonly list, so RowsOut
 * always returns the instance that UnpackRow fills.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.T2;


namespace O.Common.LogicServiceOP
{
  public class LSOUTPUT_PB通_接口单异常委托撤单 : LSParamBase
  {  

    /// <summary> 
    /// error_no:错误号
    /// </summary> 

    private int _error_no;
 

    /// <summary> 
    /// error_info:错误描述
    /// </summary> 

    private string _error_info;
 

    /// <summary> 
    /// error_pathinfo:错误堆栈
    /// </summary> 

    private string _error_pathinfo;
 

    #region 委托

    /// <summary> 
    /// 委托状态更新输出
    /// </summary>  
    private readonly List<jy_opbt_oentstatusupdateout> _rows_out;
    #endregion

    #region 属性 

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
        // error_info is limited to 1024 here and error_pathinfo to 4000 below, and both limits
        // pass to CheckString with the column name.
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
    /// 委托状态更新输出
    /// </summary>  
    public List<jy_opbt_oentstatusupdateout> RowsOut
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _rows_out; }
    }

    #endregion


    #region 方法 

          
    /// <summary> 
    /// 读行
    /// </summary>  
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void UnpackRow(IT2UnPacker unpack)
    {
      // Fields are set straight from the unpacker, bypassing the property setters and their
      // CheckString calls.
      _error_no = unpack.GetInt("error_no");
      _error_info = unpack.GetStr("error_info");
      _error_pathinfo = unpack.GetStr("error_pathinfo");

      // Decodes the raw rows_out column into the existing list held by _rows_out.
      UnpackBizObjectList(unpack.GetRaw("rows_out"), _rows_out);
    }

    #endregion


    /// <summary> 
    /// 输出构造函数
    /// </summary>  
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LSOUTPUT_PB通_接口单异常委托撤单()
    {
      // Strings start empty so that the error properties read as empty rather than null before
      // UnpackRow runs.
      _error_info = "";
      _error_pathinfo="";
      _rows_out = new List<jy_opbt_oentstatusupdateout>();
    }
    

  } 

}
