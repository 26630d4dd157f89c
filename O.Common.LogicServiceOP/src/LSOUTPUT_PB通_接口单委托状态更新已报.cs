/*
 * Receives the update-to-reported result. The fields error_no, error_info and error_pathinfo are
 * read by name, and UnpackBizObjectList turns the raw rows_out column into
 * jy_opbt_oentstatusupdateout objects in the list the constructor made. The column is named
 * rows_out here, while the matching input packs rows. RowsOut exposes that one readonly list.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.T2;


namespace O.Common.LogicServiceOP
{
  public class LSOUTPUT_PB通_接口单委托状态更新已报 : LSParamBase
  {
    private int _error_no;
    private string _error_info;
    private string _error_pathinfo;
    /// <summary>
    /// 委托状态更新输出
    /// </summary>
    private readonly List<jy_opbt_oentstatusupdateout> _rows_out;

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
        // The 1024 limit applies only to assignments through this property, because UnpackRow
        // writes _error_info directly.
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

    /// <summary>
    /// 读行
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void UnpackRow(IT2UnPacker unpack)
    {
      _error_no = unpack.GetInt("error_no");
      _error_info = unpack.GetStr("error_info");
      _error_pathinfo = unpack.GetStr("error_pathinfo");

      // The column name rows_out must match the reply. The decoded entries go into _rows_out,
      // which is the list RowsOut returns.
      UnpackBizObjectList(unpack.GetRaw("rows_out"),  _rows_out);
    }

    /// <summary>
    /// 输出构造函数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LSOUTPUT_PB通_接口单委托状态更新已报()
    {
      _error_info = "";
      _error_pathinfo = "";
      // The list is created here because the field is readonly and UnpackRow needs a list to fill.
      _rows_out = new List<jy_opbt_oentstatusupdateout>();
    }
    
  } 
}
