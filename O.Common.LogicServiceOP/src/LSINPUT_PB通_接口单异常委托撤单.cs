/*
 * Carries the input of the abnormal-order cancel call as one packed row of two columns. The first
 * is a raw rows column holding the jy_ovirentrustinfo list serialized by PackBizObjectList, and
 * the second is the id_no string. It has the same shape as the update-to-reported input minus
 * update_time.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.T2;


namespace O.Common.LogicServiceOP
{
  public class LSINPUT_PB通_接口单异常委托撤单 : LSParamBase
  {  

    /// <summary> 
    /// 委托
    /// </summary>  
    private readonly List<jy_ovirentrustinfo> _rows;

    private string _id_no;

    #region 属性 


    /// <summary> 
    /// 委托
    /// </summary>  
    public List<jy_ovirentrustinfo> Rows
    {
      // This is a read-only property over a readonly list, so entries are added in place rather
      // than by replacing the list.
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

    #endregion


    #region 方法 

          
    /// <summary> 
    /// 写字段格式
    /// </summary>  
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void PackRowHeader(IT2Packer pack)
    {
      // The raw width is 16*1000*1000 = 16,000,000. Because rows comes first, PackRow must add the
      // list before id_no.
      pack.AddFieldRaw("rows", 16*1000*1000);
      pack.AddFieldStr("id_no", 128);
    }

    /// <summary> 
    /// 写行
    /// </summary>  
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void PackRow(IT2Packer pack)
    {
      pack.AddValue(PackBizObjectList(_rows));
      pack.AddValue(_id_no); 
    }
    

    /// <summary> 
    /// 输入参数构造函数
    /// </summary>  
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LSINPUT_PB通_接口单异常委托撤单()
    {
      _rows = new List<jy_ovirentrustinfo>();
      _id_no = "";
    }

    #endregion

  }

}
