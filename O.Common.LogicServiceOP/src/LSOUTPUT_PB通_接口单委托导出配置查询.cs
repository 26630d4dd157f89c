/*
 * Receives the export-configuration query result: three error fields read by name, plus a raw rows
 * column that UnpackBizObjectList turns into jy_oexpconfinfo objects inside the list the
 * constructor created. Rows has no setter and the field is readonly, so the list a caller holds is
 * the one UnpackRow fills.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.T2;


namespace O.Common.LogicServiceOP
{
  public class LSOUTPUT_PB通_接口单委托导出配置查询 : LSParamBase
  {
    private int _error_no;
    private string _error_info;
    private string _error_pathinfo;
    /// <summary>
    /// 委托导出配置
    /// </summary>
    private readonly List<jy_oexpconfinfo> _rows;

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
    /// 委托导出配置
    /// </summary>
    public List<jy_oexpconfinfo> Rows
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _rows; }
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

      // The raw bytes under rows are passed together with the existing list. Because the
      // constructor creates _rows, a non-null list reaches this call even on a fresh object.
      UnpackBizObjectList(unpack.GetRaw("rows"),  _rows);
    }

    /// <summary>
    /// 输出构造函数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LSOUTPUT_PB通_接口单委托导出配置查询()
    {
      // Strings start empty so that ErrorInfo and ErrorPathinfo read as empty, not null, before
      // UnpackRow runs.
      _error_info = "";
      _error_pathinfo = "";
      _rows = new List<jy_oexpconfinfo>();
    }
    
  } 
}
