/*
 * Carries the input of the update-to-reported call as one packed row: an int update_time, a list
 * of jy_ovirentrustinfo entries and an id_no string. PackRowHeader declares rows as a raw field of
 * width 16*1000*1000, that is 16,000,000. PackRow fills that field with what PackBizObjectList
 * produces from the whole list.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.T2;


namespace O.Common.LogicServiceOP
{
  public class LSINPUT_PB通_接口单委托状态更新已报 : LSParamBase
  {
    private int _update_time;
    /// <summary>
    /// 委托
    /// </summary>
    private readonly List<jy_ovirentrustinfo> _rows;
    private string _id_no;

    /// <summary>
    ///  update_time:操作时间
    /// </summary>
    public int UpdateTime
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _update_time;}
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _update_time = value;}	
    }	

    /// <summary>
    /// 委托
    /// </summary>
    public List<jy_ovirentrustinfo> Rows
    {
      // There is no setter, so callers add entries to the list created in the constructor, which
      // stays the same instance for the object's life.
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _rows; }
    }

    /// <summary>
    /// id_no:次券商主动限制业务类型
    /// </summary>
    public string IdNo
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _id_no;}
      [MethodImpl(MethodImplOptions.NoInlining)]
      set 
      {
        CheckString(ref value, "id_no", 128);
        _id_no = value;
      }	
    }	

    /// <summary>
    /// 写字段格式
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void PackRowHeader(IT2Packer pack)
    {
      pack.AddFieldInt("update_time");
      pack.AddFieldRaw("rows", 16*1000*1000);
      pack.AddFieldStr("id_no", 128);
    }

    /// <summary>
    /// 写行
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void PackRow(IT2Packer pack)
    {
      pack.AddValue(_update_time); 
      // The whole list becomes this single raw value, second in the row as the header declares.
      pack.AddValue(PackBizObjectList(_rows));
      pack.AddValue(_id_no); 
    }
    
    /// <summary>
    /// 输入参数构造函数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LSINPUT_PB通_接口单委托状态更新已报()
    {
      _rows = new List<jy_ovirentrustinfo>();
      _id_no = "";
    }
  }
}
