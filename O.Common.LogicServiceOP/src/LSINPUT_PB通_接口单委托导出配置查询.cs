/*
 * Holds the six input values of the export-configuration query and writes them as one packed row.
 * PackRowHeader declares config_id, broker_id and request_num as ints and three strings of width
 * 128, 512 and 128, and PackRow then adds the values in that same order. The string setters pass
 * each value to CheckString with the field name and the width from PackRowHeader, while the int
 * setters store values as given. The constructor sets the strings to empty, so an unset string
 * packs as empty rather than null.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.T2;


namespace O.Common.LogicServiceOP
{
  public class LSINPUT_PB通_接口单委托导出配置查询 : LSParamBase
  {
    private int _config_id;
    private string _capital_account_no;
    private string _file_path;
    private int _broker_id;
    private int _request_num;
    private string _position_str;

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
    /// capital_account_no:资金账号(上海股东帐户）
    /// </summary>
    public string CapitalAccountNo
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _capital_account_no;}
      [MethodImpl(MethodImplOptions.NoInlining)]
      set 
      {
        // CheckString takes value by ref, so whatever it leaves there is what gets stored. The 128
        // must match the capital_account_no width in PackRowHeader.
        CheckString(ref value, "capital_account_no", 128);
        _capital_account_no = value;
      }	
    }	

    /// <summary>
    /// file_path:导出文件路径
    /// </summary>
    public string FilePath
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _file_path;}
      [MethodImpl(MethodImplOptions.NoInlining)]
      set 
      {
        // 512 mirrors the file_path width declared in PackRowHeader.
        CheckString(ref value, "file_path", 512);
        _file_path = value;
      }	
    }	

    /// <summary>
    /// broker_id:经纪业务id
    /// </summary>
    public int BrokerId
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _broker_id;}
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _broker_id = value;}	
    }	

    /// <summary>
    /// request_num:客户端请求查询次数
    /// </summary>
    public int RequestNum
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _request_num;}
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _request_num = value;}	
    }	

    /// <summary>
    /// position_str:定位串
    /// </summary>
    public string PositionStr
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _position_str;}
      [MethodImpl(MethodImplOptions.NoInlining)]
      set 
      {
        // Same 128 limit as the position_str field in PackRowHeader.
        CheckString(ref value, "position_str", 128);
        _position_str = value;
      }	
    }	

    /// <summary>
    /// 写字段格式
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void PackRowHeader(IT2Packer pack)
    {
      // This sequence fixes the column order, and PackRow has to add its values in exactly this
      // order.
      pack.AddFieldInt("config_id");
      pack.AddFieldStr("capital_account_no", 128);
      pack.AddFieldStr("file_path", 512);
      pack.AddFieldInt("broker_id");
      pack.AddFieldInt("request_num");
      pack.AddFieldStr("position_str", 128);
    }

    /// <summary>
    /// 写行
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void PackRow(IT2Packer pack)
    {
      // One value per declared field, in header order. Inserting a field means changing both
      // methods at the same position.
      pack.AddValue(_config_id); 
      pack.AddValue(_capital_account_no); 
      pack.AddValue(_file_path); 
      pack.AddValue(_broker_id); 
      pack.AddValue(_request_num); 
      pack.AddValue(_position_str); 
    }
    
    /// <summary>
    /// 输入参数构造函数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LSINPUT_PB通_接口单委托导出配置查询()
    {
      _capital_account_no = "";
      _file_path = "";
      _position_str = "";
    }
  }
}
