/*
 * Defines two parameter records for futures orders that carry the same thirteen fields and the
 * same wire layout. Each record moves its values to and from a T2 message through three overrides
 * of LSParamBase: PackRowHeader declares field names and types, PackRow appends the values, and
 * UnpackRow reads them back by name. PackRow adds values by position only, so its order has to
 * match PackRowHeader's declaration order field for field. The two classes share no state and
 * duplicate each other, so a layout change made in one must be repeated in the other.
 */
using O.Common.LogicService;
using O.Common.T2;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
  /*
  * 期货套利下单
  */
  public class jy_ofutures_adv_scheme_new_arbitrage : LSParamBase
  {
    private int _fund_id;        //组合ID
    private int _asset_id;       //单元ID
    private int _combi_id;       //套利ID
    private int _entrust_direction;     //委托方向
    private char _invest_type;       //投机套保交易标志：投机1，套保2
    private double _entrust_amount;     //委托数量
    private string _firstleg_reportcode;     //第一腿申报股票代码
    private int _firstleg_marketno;      //第一腿交易市场号
    private string _secondleg_reportcode;      //第二腿申报股票代码
    private int _secondleg_marketno;     //第二腿交易市场号
    private char _firstleg_entrust_price_type;      //第一腿委托价格类型
    private char _secondleg_entrust_price_type;      //第二腿委托价格类型
    /// <summary>
    /// Carried as a single char under close_direction; it holds a space until set or unpacked.
    /// </summary>
    private char _close_direction;

    public int FundId { get { return _fund_id; } set { _fund_id = value; } }
    public int AssetId { get { return _asset_id; } set { _asset_id = value; } }
    public int CombiId { get { return _combi_id; } set { _combi_id = value; } }
    public int EntrustDirection { get { return _entrust_direction; } set { _entrust_direction = value; } }
    public char InvestType { get { return _invest_type; } set { _invest_type = value; } }
    public double EntrustAmount { get { return _entrust_amount; } set { _entrust_amount = value; } }
    /// <summary>
    /// The setter passes the value to CheckString with the field name and the same 32 width that
    /// PackRowHeader declares for this string, and the second-leg code setter does the same, so a
    /// change to either width must be made in both places.
    /// </summary>
    public string FirstlegReportcode { get { return _firstleg_reportcode; } set { CheckString(ref value, "firstleg_reportcode", 32); _firstleg_reportcode = value; } }
    public int FirstlegMarketno { get { return _firstleg_marketno; } set { _firstleg_marketno = value; } }
    public string SecondlegReportcode { get { return _secondleg_reportcode; } set { CheckString(ref value, "secondleg_reportcode", 32); _secondleg_reportcode = value; } }
    public int SecondlegMarketno { get { return _secondleg_marketno; } set { _secondleg_marketno = value; } }
    public char FirstlegEntrustPriceType { get { return _firstleg_entrust_price_type; } set { _firstleg_entrust_price_type = value; } }
    public char SecondlegEntrustPriceType { get { return _secondleg_entrust_price_type; } set { _secondleg_entrust_price_type = value; } }
    public char CloseDirection { get { return _close_direction; } set { _close_direction = value; } }


    /// <summary>
    /// Declares the row layout: each field's name, its type and, for the string and double fields,
    /// extra width arguments. PackRow depends on this exact order.
    /// </summary>
    public override void PackRowHeader(IT2Packer pack)
    {
      pack.AddFieldInt("fund_id");
      pack.AddFieldInt("asset_id");
      pack.AddFieldInt("combi_id");
      pack.AddFieldInt("entrust_direction");
      pack.AddFieldChar("invest_type");
      // The double is declared with the extra arguments 20 and 4, unlike the int and char fields,
      // which take only a name.
      pack.AddFieldDouble("entrust_amount", 20, 4);
      pack.AddFieldStr("firstleg_reportcode", 32);
      pack.AddFieldInt("firstleg_marketno");
      pack.AddFieldStr("secondleg_reportcode", 32);
      pack.AddFieldInt("secondleg_marketno");
      pack.AddFieldChar("firstleg_entrust_price_type");
      pack.AddFieldChar("secondleg_entrust_price_type");
      pack.AddFieldChar("close_direction");
    }

    /// <summary>
    /// Appends the current field values with no names attached, so the message is only correct if
    /// the thirteen values follow the header's order. Swapping two int values here would still pack
    /// without a type clash but put, for example, asset_id under fund_id.
    /// </summary>
    public override void PackRow(IT2Packer pack)
    {
      pack.AddValue(_fund_id);
      pack.AddValue(_asset_id);
      pack.AddValue(_combi_id);
      pack.AddValue(_entrust_direction);
      // The char fields go out as whatever char is stored, including the space the constructor
      // sets when no value was assigned.
      pack.AddValue(_invest_type);
      pack.AddValue(_entrust_amount);
      pack.AddValue(_firstleg_reportcode);
      pack.AddValue(_firstleg_marketno);
      pack.AddValue(_secondleg_reportcode);
      pack.AddValue(_secondleg_marketno);
      pack.AddValue(_firstleg_entrust_price_type);
      pack.AddValue(_secondleg_entrust_price_type);
      pack.AddValue(_close_direction);
    }

    /// <summary>
    /// Reads each field by name, so order here does not matter. A field absent from the message
    /// takes the default given in the call: 0 for ints, 0.0 for the amount, a space for chars and
    /// an empty string for report codes.
    /// </summary>
    public override void UnpackRow(IT2UnPacker unpack)
    {
      _fund_id = unpack.GetInt("fund_id", 0);
      _asset_id = unpack.GetInt("asset_id", 0);
      _combi_id = unpack.GetInt("combi_id", 0);
      _entrust_direction = unpack.GetInt("entrust_direction", 0);
      _invest_type = unpack.GetChar("invest_type", ' ');
      _entrust_amount = unpack.GetDouble("entrust_amount", 0.0);
      // These assignments write the fields directly and so bypass the property setters and their
      // CheckString call.
      _firstleg_reportcode = unpack.GetStr("firstleg_reportcode", "");
      _firstleg_marketno = unpack.GetInt("firstleg_marketno", 0);
      _secondleg_reportcode = unpack.GetStr("secondleg_reportcode", "");
      _secondleg_marketno = unpack.GetInt("secondleg_marketno", 0);
      _firstleg_entrust_price_type = unpack.GetChar("firstleg_entrust_price_type", ' ');
      _secondleg_entrust_price_type = unpack.GetChar("secondleg_entrust_price_type", ' ');
      _close_direction = unpack.GetChar("close_direction", ' ');
    }

    /// <summary>
    /// Sets the char fields to a space and the strings to empty, matching UnpackRow's defaults, so
    /// a freshly built record packs the same values as one unpacked from a message that lacks those
    /// fields. The int and double fields keep the language default of zero.
    /// </summary>
    public jy_ofutures_adv_scheme_new_arbitrage() : base()
    {
      _invest_type = ' ';
      _firstleg_reportcode = "";
      _secondleg_reportcode = "";
      _firstleg_entrust_price_type = ' ';
      _secondleg_entrust_price_type = ' ';
      _close_direction = ' ';
    }
  }

  /// <summary>
  /// Same fields, property setters, header, pack order and defaults as the arbitrage class above;
  /// only the class name differs.
  /// </summary>
  public class jy_ofutures_adv_scheme_new_exchange : LSParamBase
  {
    private int _fund_id;        //组合ID
    private int _asset_id;       //单元ID
    private int _combi_id;       //套利ID
    private int _entrust_direction;     //委托方向
    private char _invest_type;       //投机套保交易标志：投机1，套保2
    private double _entrust_amount;     //委托数量
    private string _firstleg_reportcode;     //第一腿申报股票代码
    private int _firstleg_marketno;      //第一腿交易市场号
    private string _secondleg_reportcode;      //第二腿申报股票代码
    private int _secondleg_marketno;     //第二腿交易市场号
    private char _firstleg_entrust_price_type;      //第一腿委托价格类型
    private char _secondleg_entrust_price_type;      //第二腿委托价格类型
    private char _close_direction;

    public int FundId { get { return _fund_id; } set { _fund_id = value; } }
    public int AssetId { get { return _asset_id; } set { _asset_id = value; } }
    public int CombiId { get { return _combi_id; } set { _combi_id = value; } }
    public int EntrustDirection { get { return _entrust_direction; } set { _entrust_direction = value; } }
    public char InvestType { get { return _invest_type; } set { _invest_type = value; } }
    public double EntrustAmount { get { return _entrust_amount; } set { _entrust_amount = value; } }
    /// <summary>
    /// Uses the same CheckString call and 32 width as the header for this field, as the second-leg
    /// code setter does.
    /// </summary>
    public string FirstlegReportcode { get { return _firstleg_reportcode; } set { CheckString(ref value, "firstleg_reportcode", 32); _firstleg_reportcode = value; } }
    public int FirstlegMarketno { get { return _firstleg_marketno; } set { _firstleg_marketno = value; } }
    public string SecondlegReportcode { get { return _secondleg_reportcode; } set { CheckString(ref value, "secondleg_reportcode", 32); _secondleg_reportcode = value; } }
    public int SecondlegMarketno { get { return _secondleg_marketno; } set { _secondleg_marketno = value; } }
    public char FirstlegEntrustPriceType { get { return _firstleg_entrust_price_type; } set { _firstleg_entrust_price_type = value; } }
    public char SecondlegEntrustPriceType { get { return _secondleg_entrust_price_type; } set { _secondleg_entrust_price_type = value; } }
    public char CloseDirection { get { return _close_direction; } set { _close_direction = value; } }


    /// <summary>
    /// Field order and types must stay identical to PackRow below for the values to land under the
    /// right names.
    /// </summary>
    public override void PackRowHeader(IT2Packer pack)
    {
      pack.AddFieldInt("fund_id");
      pack.AddFieldInt("asset_id");
      pack.AddFieldInt("combi_id");
      pack.AddFieldInt("entrust_direction");
      pack.AddFieldChar("invest_type");
      pack.AddFieldDouble("entrust_amount", 20, 4);
      pack.AddFieldStr("firstleg_reportcode", 32);
      pack.AddFieldInt("firstleg_marketno");
      pack.AddFieldStr("secondleg_reportcode", 32);
      pack.AddFieldInt("secondleg_marketno");
      pack.AddFieldChar("firstleg_entrust_price_type");
      pack.AddFieldChar("secondleg_entrust_price_type");
      pack.AddFieldChar("close_direction");
    }

    /// <summary>
    /// Positional values; the order must match PackRowHeader.
    /// </summary>
    public override void PackRow(IT2Packer pack)
    {
      pack.AddValue(_fund_id);
      pack.AddValue(_asset_id);
      pack.AddValue(_combi_id);
      pack.AddValue(_entrust_direction);
      pack.AddValue(_invest_type);
      pack.AddValue(_entrust_amount);
      pack.AddValue(_firstleg_reportcode);
      pack.AddValue(_firstleg_marketno);
      pack.AddValue(_secondleg_reportcode);
      pack.AddValue(_secondleg_marketno);
      pack.AddValue(_firstleg_entrust_price_type);
      pack.AddValue(_secondleg_entrust_price_type);
      pack.AddValue(_close_direction);
    }

    /// <summary>
    /// Name-based reads with the same fallback defaults as the arbitrage class: zeros, spaces and
    /// empty strings.
    /// </summary>
    public override void UnpackRow(IT2UnPacker unpack)
    {
      _fund_id = unpack.GetInt("fund_id", 0);
      _asset_id = unpack.GetInt("asset_id", 0);
      _combi_id = unpack.GetInt("combi_id", 0);
      _entrust_direction = unpack.GetInt("entrust_direction", 0);
      _invest_type = unpack.GetChar("invest_type", ' ');
      _entrust_amount = unpack.GetDouble("entrust_amount", 0.0);
      _firstleg_reportcode = unpack.GetStr("firstleg_reportcode", "");
      _firstleg_marketno = unpack.GetInt("firstleg_marketno", 0);
      _secondleg_reportcode = unpack.GetStr("secondleg_reportcode", "");
      _secondleg_marketno = unpack.GetInt("secondleg_marketno", 0);
      _firstleg_entrust_price_type = unpack.GetChar("firstleg_entrust_price_type", ' ');
      _secondleg_entrust_price_type = unpack.GetChar("secondleg_entrust_price_type", ' ');
      _close_direction = unpack.GetChar("close_direction", ' ');
    }

    /// <summary>
    /// Defaults match UnpackRow's fallbacks, so an unset record packs spaces and empty strings
    /// rather than null strings or zero chars.
    /// </summary>
    public jy_ofutures_adv_scheme_new_exchange() : base()
    {
      _invest_type = ' ';
      _firstleg_reportcode = "";
      _secondleg_reportcode = "";
      _firstleg_entrust_price_type = ' ';
      _secondleg_entrust_price_type = ' ';
      _close_direction = ' ';
    }
  }
}
