/*
 * Holds one row of parameters for a futures advise scheme and moves it through the T2 packer
 * interfaces. Fund, asset, combination, trigger, stop-profit and stop-loss settings sit beside two
 * sets of leg fields. A caller sending the row calls PackRowHeader once to declare the 37 columns,
 * then PackRow to write the values in that same order. UnpackRow fills the fields back by column
 * name, using the same defaults the constructor sets. The three string setters pass their value
 * through the inherited CheckString with a limit of 32, the same width the header declares.
 */
using System.Runtime.CompilerServices;

using HSUCF.Communication;

using O.Common.T2;
using O.Common.GlobalContext;
using O.Common.LogicService;


// 命名空间
namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// Summary description for jy_oadvise_futadvschemeparam.
    /// </summary>
    /// 自T2模板子系统生成的代码，请勿修改 

    public class jy_oadvise_futadvschemeparam : LSParamBase
    {
    	/// <summary>
    	/// Every int field starts at 0, from the constructor or from UnpackRow when the column is
    	/// absent. A stored 0 therefore cannot tell an unset id apart from a real id of 0.
    	/// </summary>
    	private int _fund_id;	/// 整数 基金Id// 不支持查询
    	private int _asset_id;	/// 整数 资产单元// 不支持查询
    	private int _combi_id;	/// 整数 设置策略下标的组合ID// 不支持查询
    	/// <summary>
    	/// Char fields default to a space, not '\0', in both the constructor and UnpackRow. A space
    	/// is the value that marks "not set" for every code-style field below.
    	/// </summary>
    	private char _adv_type;	/// 字符 减仓类型:'0'-个数增加 '1'-比例增加
    	private char _invest_type;	/// 字符 投资类型:'0'-套利类 '1'-自由类
    	/// <summary>
    	/// Stored and packed as a plain int with no range check, so any value set through
    	/// EntrustDirection reaches the packet unchanged.
    	/// </summary>
    	private int _entrust_direction;	/// 整数 操作标志:
    	private int _market_no;	/// 整数 市场代码// 不支持查询
    	/// <summary>
    	/// Capped at 32 by the ReportCode setter through CheckString, and declared as a string
    	/// column of width 32 in PackRowHeader. Assigning the field directly, as UnpackRow does,
    	/// skips that setter check.
    	/// </summary>
    	private string _report_code;	/// 字符串[32] 合约代号
    	/// <summary>
    	/// Declared in the header with the arguments 20 and 4, unlike the price fields below, which
    	/// use 20 and 12.
    	/// </summary>
    	private double _entrust_amount;	/// 双精度浮点数 委托数量
    	/// <summary>
    	/// The documented codes run from 1 to 4, but the default is 0, outside that range. A row
    	/// built without setting it carries 0.
    	/// </summary>
    	private int _compare_direction;	/// 整数 价格比较指引:1-大于等于 2-大于 3-小于等于 4-小于
    	/// <summary>
    	/// Several code characters are listed in the field comment. Nothing in this class checks
    	/// the value, so any char set here is packed as given.
    	/// </summary>
    	private char _trigger_price_type;	/// 字符 触发价类型: '0'-最新价 '1'-买价委卖 '2'卖价委买 '3'买卖价修正类 '4'对价 '5'挂价 '6'市价
    	private double _trigger_price;	/// 双精度浮点数 触发价
    	private char _trigger_mode;	/// 字符 止损单触发方式: '0'-倒退点数模式 '1'-唯我特色保护模式 '2'-块盘序列触发模式 '3'-动态保护模式
    	/// <summary>
    	/// Packed with the same 20 and 12 arguments as trigger_price. Other code decides whether
    	/// this interval is used; no member here reads it.
    	/// </summary>
    	private double _trigger_price_interval;	/// 双精度浮点数 保护价格区间
    	private double _stop_order_float_value;	/// 双精度浮点数 止损单价格浮动值
    	private char _algo_entrust_price_type;	/// 字符 报价类型: '0'-最新价 '1'-买价委卖 '2'卖价委买
    	/// <summary>
    	/// An int point count, while the matching leg intervals below are also ints. The price-like
    	/// fields of this class are doubles.
    	/// </summary>
    	private int _algo_entrust_price_interval;	/// 整数 启动报价点数
    	private double _stop_profit_price;	/// 双精度浮点数 止盈价
    	private double _stop_loss_price;	/// 双精度浮点数 止损价
    	/// <summary>
    	/// The field comment gives different meanings for the same characters depending on order
    	/// kind. This class stores one char and does not check it against cmborder_type or any
    	/// other field.
    	/// </summary>
    	private char _valid_time_type;	/// 字符 有效期类型://「普通单」'0'-当日 '1'-一周内 '2'-一月内 '3'-撤由客户 '4'-长期 '5'-至指定日期止//「止损单、本地单」'0'-当日 '1'-一周内 '3'-撤由客户 '5'-指定时间内
    	/// <summary>
    	/// The two legs each hold five fields: code, market, ratio, ratio base and quote type, plus
    	/// a point count. The leg code setters apply the same 32-character CheckString as
    	/// ReportCode.
    	/// </summary>
    	private string _firstleg_reportcode;	/// 字符串[32] 第1腿合约代号
    	private int _firstleg_marketno;	/// 整数 第1腿市场代码// 不支持查询
    	/// <summary>
    	/// Leg ratios and their bases are packed with the arguments 20 and 4, the same as
    	/// entrust_amount.
    	/// </summary>
    	private double _firstleg_ratio;	/// 双精度浮点数 第1腿比例
    	private double _firstleg_ratio_monitor;	/// 双精度浮点数 第1腿比例基准
    	private char _firstleg_entrust_price_type;	/// 字符 第1腿报价类型: '0'-最新价 '1'-买价委卖 '2'卖价委买
    	private int _firstleg_price_interval;	/// 整数 第1腿启动报价点数
    	private string _secondleg_reportcode;	/// 字符串[32] 第2腿合约代号
    	private int _secondleg_marketno;	/// 整数 第2腿市场代码// 不支持查询
    	private double _secondleg_ratio;	/// 双精度浮点数 第2腿比例
    	private double _secondleg_ratio_monitor;	/// 双精度浮点数 第2腿比例基准
    	private char _secondleg_entrust_price_type;	/// 字符 第2腿报价类型: '0'-最新价 '1'-买价委卖 '2'卖价委买
    	private int _secondleg_price_interval;	/// 整数 第2腿启动报价点数// 支持查询
    	private char _cmborder_type;	/// 字符 组合类型
    	private char _quote_price_type;	/// 字符 报价类型:'0'-对价 '1'-挂价 '2'-市价
    	private char _stop_profit_quote_price_type;	/// 字符 止盈报价类型:'0'-对价 '1'-挂价 '2'-市价
    	private char _stop_loss_quote_price_type;	/// 字符 止损报价类型:'0'-对价 '1'-挂价 '2'-市价
        /// <summary>
        /// This is the last column in the field list, the header, PackRow, UnpackRow and the
        /// constructor. Keeping it last in both PackRowHeader and PackRow keeps every earlier
        /// column at the same position.
        /// </summary>
        private int _trigger_time;	/// 整数 指定时间
        
        /// <summary>
        /// Each property is a direct get/set over its field. NoInlining on every accessor keeps it
        /// a real method call that the JIT will not inline into callers.
        /// </summary>
        public int FundId
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _fund_id;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _fund_id = value;}
        } 
        
        public int AssetId
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _asset_id;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _asset_id = value;}
        } 
        
        public int CombiId
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _combi_id;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _combi_id = value;}
        } 
        
        public char AdvType
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _adv_type;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _adv_type = value;}
        } 
        
        public char InvestType
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _invest_type;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _invest_type = value;}
        } 
        
        public int EntrustDirection
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _entrust_direction;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _entrust_direction = value;}
        } 
        
        public int MarketNo
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _market_no;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _market_no = value;}
        } 
        
        public string ReportCode
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _report_code;}
            // CheckString receives the value by ref, so it may replace it before the assignment
            // stores it. The field therefore holds whatever CheckString leaves, under the column
            // name "report_code" and limit 32.
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { CheckString( ref value, "report_code", 32 ); _report_code = value;}
        } 
        
        public double EntrustAmount
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _entrust_amount;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _entrust_amount = value;}
        } 
        
        public int CompareDirection
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _compare_direction;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _compare_direction = value;}
        } 
        
        public char TriggerPriceType
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _trigger_price_type;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _trigger_price_type = value;}
        } 
        
        public double TriggerPrice
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _trigger_price;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _trigger_price = value;}
        } 
        
        public char TriggerMode
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _trigger_mode;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _trigger_mode = value;}
        } 
        
        public double TriggerPriceInterval
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _trigger_price_interval;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _trigger_price_interval = value;}
        } 
        
        public double StopOrderFloatValue
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _stop_order_float_value;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _stop_order_float_value = value;}
        } 
        
        public char AlgoEntrustPriceType
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _algo_entrust_price_type;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _algo_entrust_price_type = value;}
        } 
        
        public int AlgoEntrustPriceInterval
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _algo_entrust_price_interval;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _algo_entrust_price_interval = value;}
        } 
        
        public double StopProfitPrice
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _stop_profit_price;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _stop_profit_price = value;}
        } 
        
        public double StopLossPrice
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _stop_loss_price;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _stop_loss_price = value;}
        } 
        
        public char ValidTimeType
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _valid_time_type;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _valid_time_type = value;}
        } 
        
        public string FirstlegReportcode
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _firstleg_reportcode;}
            // Same check as ReportCode, with the name "firstleg_reportcode" and the same limit of
            // 32 as the header width.
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { CheckString( ref value, "firstleg_reportcode", 32 ); _firstleg_reportcode = value;}
        } 
        
        public int FirstlegMarketno
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _firstleg_marketno;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _firstleg_marketno = value;}
        } 
        
        public double FirstlegRatio
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _firstleg_ratio;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _firstleg_ratio = value;}
        } 
        
        public double FirstlegRatioMonitor
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _firstleg_ratio_monitor;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _firstleg_ratio_monitor = value;}
        } 
        
        public char FirstlegEntrustPriceType
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _firstleg_entrust_price_type;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _firstleg_entrust_price_type = value;}
        } 
        
        public int FirstlegPriceInterval
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _firstleg_price_interval;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _firstleg_price_interval = value;}
        } 
        
        public string SecondlegReportcode
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _secondleg_reportcode;}
            // Same check as the other code setters, with the name "secondleg_reportcode" and limit
            // 32.
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { CheckString( ref value, "secondleg_reportcode", 32 ); _secondleg_reportcode = value;}
        } 
        
        public int SecondlegMarketno
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _secondleg_marketno;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _secondleg_marketno = value;}
        } 
        
        public double SecondlegRatio
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _secondleg_ratio;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _secondleg_ratio = value;}
        } 
        
        public double SecondlegRatioMonitor
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _secondleg_ratio_monitor;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _secondleg_ratio_monitor = value;}
        } 
        
        public char SecondlegEntrustPriceType
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _secondleg_entrust_price_type;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _secondleg_entrust_price_type = value;}
        } 
        
        public int SecondlegPriceInterval
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _secondleg_price_interval;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _secondleg_price_interval = value;}
        } 
        
        public char CmborderType
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _cmborder_type;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _cmborder_type = value;}
        } 
        
        public char QuotePriceType
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _quote_price_type;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _quote_price_type = value;}
        } 
        
        public char StopProfitQuotePriceType
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _stop_profit_quote_price_type;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _stop_profit_quote_price_type = value;}
        } 
        
        public char StopLossQuotePriceType
        {
        	[ MethodImpl( MethodImplOptions.NoInlining ) ]
            get { return _stop_loss_quote_price_type;}
            [ MethodImpl( MethodImplOptions.NoInlining ) ]
            set { _stop_loss_quote_price_type = value;}
        }

        /// <summary>
        /// Plain int with no check. Its default of 0 is also the value UnpackRow gives when the
        /// column is missing.
        /// </summary>
        public int TriggerTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _trigger_time; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _trigger_time = value; }
        } 
        
        /// <summary>
        /// Declares the column names, types and sizes in a fixed order. PackRow must add exactly
        /// one value per column in this order, so inserting, removing or moving a line here needs
        /// the same change in PackRow. Otherwise each later value lands under the wrong column.
        /// </summary>
        [ MethodImpl( MethodImplOptions.NoInlining ) ]
        	public override void PackRowHeader(IT2Packer pack)
		{
			// Ids and market numbers are int columns; their values come from the int fields in
			// PackRow.
			pack.AddFieldInt( "fund_id" );
			pack.AddFieldInt( "asset_id" );
			pack.AddFieldInt( "combi_id" );
			// Code fields are single char columns. PackRow passes the char fields, so the AddValue
			// char overload must match these declarations.
			pack.AddFieldChar( "adv_type" );
			pack.AddFieldChar( "invest_type" );
			pack.AddFieldInt( "entrust_direction" );
			pack.AddFieldInt( "market_no" );
			// Width 32 matches the limit the ReportCode setter passes to CheckString.
			pack.AddFieldStr( "report_code", 32);
			// Declared with 20 and 4. This is the amount column, distinct from the price columns
			// that follow with 20 and 12.
			pack.AddFieldDouble( "entrust_amount", 20, 4 );
			pack.AddFieldInt( "compare_direction" );
			pack.AddFieldChar( "trigger_price_type" );
			// Price columns use the arguments 20 and 12. The same pair is used for
			// trigger_price_interval, stop_order_float_value, stop_profit_price and
			// stop_loss_price.
			pack.AddFieldDouble( "trigger_price", 20, 12 );
			pack.AddFieldChar( "trigger_mode" );
			pack.AddFieldDouble( "trigger_price_interval", 20, 12 );
			pack.AddFieldDouble( "stop_order_float_value", 20, 12 );
			pack.AddFieldChar( "algo_entrust_price_type" );
			pack.AddFieldInt( "algo_entrust_price_interval" );
			pack.AddFieldDouble( "stop_profit_price", 20, 12 );
			pack.AddFieldDouble( "stop_loss_price", 20, 12 );
			pack.AddFieldChar( "valid_time_type" );
			// Both leg code columns use width 32, matching their setter limits.
			pack.AddFieldStr( "firstleg_reportcode", 32);
			pack.AddFieldInt( "firstleg_marketno" );
			// Leg ratio and ratio-base columns use 20 and 4, like entrust_amount, not the price
			// pair.
			pack.AddFieldDouble( "firstleg_ratio", 20, 4 );
			pack.AddFieldDouble( "firstleg_ratio_monitor", 20, 4 );
			pack.AddFieldChar( "firstleg_entrust_price_type" );
			pack.AddFieldInt( "firstleg_price_interval" );
			pack.AddFieldStr( "secondleg_reportcode", 32);
			pack.AddFieldInt( "secondleg_marketno" );
			pack.AddFieldDouble( "secondleg_ratio", 20, 4 );
			pack.AddFieldDouble( "secondleg_ratio_monitor", 20, 4 );
			pack.AddFieldChar( "secondleg_entrust_price_type" );
			pack.AddFieldInt( "secondleg_price_interval" );
			pack.AddFieldChar( "cmborder_type" );
			pack.AddFieldChar( "quote_price_type" );
			pack.AddFieldChar( "stop_profit_quote_price_type" );
			pack.AddFieldChar( "stop_loss_quote_price_type" );
            // Last of the 37 declared columns, matching the last AddValue in PackRow.
            pack.AddFieldInt("trigger_time");
		}
		
        /// <summary>
        /// Writes the current field values in the header's column order, one AddValue per column.
        /// The values are matched by position, not by name, so this list must mirror PackRowHeader
        /// line for line. For example, swapping lines for market_no and report_code here would put
        /// an int under a string column.
        /// </summary>
        [ MethodImpl( MethodImplOptions.NoInlining ) ]
        	public override void PackRow(IT2Packer pack)
		{
			// Values are read from the fields directly rather than through the properties, so no
			// CheckString runs at pack time.
			pack.AddValue( _fund_id );
			pack.AddValue( _asset_id );
			pack.AddValue( _combi_id );
			pack.AddValue( _adv_type );
			pack.AddValue( _invest_type );
			pack.AddValue( _entrust_direction );
			pack.AddValue( _market_no );
			// The string values reach the packer exactly as stored by the constructor, the setter
			// or UnpackRow.
			pack.AddValue( _report_code );
			pack.AddValue( _entrust_amount );
			pack.AddValue( _compare_direction );
			pack.AddValue( _trigger_price_type );
			// Doubles are passed whole; any rounding to the declared scale of 12 happens inside
			// the packer, not here.
			pack.AddValue( _trigger_price );
			pack.AddValue( _trigger_mode );
			pack.AddValue( _trigger_price_interval );
			pack.AddValue( _stop_order_float_value );
			pack.AddValue( _algo_entrust_price_type );
			pack.AddValue( _algo_entrust_price_interval );
			pack.AddValue( _stop_profit_price );
			pack.AddValue( _stop_loss_price );
			pack.AddValue( _valid_time_type );
			pack.AddValue( _firstleg_reportcode );
			pack.AddValue( _firstleg_marketno );
			pack.AddValue( _firstleg_ratio );
			pack.AddValue( _firstleg_ratio_monitor );
			pack.AddValue( _firstleg_entrust_price_type );
			pack.AddValue( _firstleg_price_interval );
			pack.AddValue( _secondleg_reportcode );
			pack.AddValue( _secondleg_marketno );
			pack.AddValue( _secondleg_ratio );
			pack.AddValue( _secondleg_ratio_monitor );
			pack.AddValue( _secondleg_entrust_price_type );
			pack.AddValue( _secondleg_price_interval );
			pack.AddValue( _cmborder_type );
			pack.AddValue( _quote_price_type );
			pack.AddValue( _stop_profit_quote_price_type );
			pack.AddValue( _stop_loss_quote_price_type );
            // Final value, pairing with the final header column "trigger_time".
            pack.AddValue(_trigger_time);
		}
		
        /// <summary>
        /// Reads each field by column name, so, unlike PackRow, the order of these lines does not
        /// affect the result. Each read passes a default that equals the constructor's value, so a
        /// packet without a column leaves that field as a fresh instance would have it. A packet
        /// with no trigger_time column, for example, yields _trigger_time = 0.
        /// </summary>
        [ MethodImpl( MethodImplOptions.NoInlining ) ]
        public override void UnpackRow(IT2UnPacker unpack)
		{
			// Fields are assigned directly, bypassing the property setters. String columns are
			// therefore not passed through CheckString on the way in.
			_fund_id = unpack.GetInt( "fund_id", 0 );
			_asset_id = unpack.GetInt( "asset_id", 0 );
			_combi_id = unpack.GetInt( "combi_id", 0 );
			// Char columns fall back to a space, the same unset marker the constructor uses.
			_adv_type = unpack.GetChar( "adv_type", ' ' );
			_invest_type = unpack.GetChar( "invest_type", ' ' );
			_entrust_direction = unpack.GetInt( "entrust_direction", 0 );
			_market_no = unpack.GetInt( "market_no", 0 );
			// String columns fall back to "", matching the constructor, so these fields start from
			// the same values whether built fresh or unpacked.
			_report_code = unpack.GetStr( "report_code", "" );
			// Double columns fall back to 0.
			_entrust_amount = unpack.GetDouble( "entrust_amount", 0 );
			_compare_direction = unpack.GetInt( "compare_direction", 0 );
			_trigger_price_type = unpack.GetChar( "trigger_price_type", ' ' );
			_trigger_price = unpack.GetDouble( "trigger_price", 0 );
			_trigger_mode = unpack.GetChar( "trigger_mode", ' ' );
			_trigger_price_interval = unpack.GetDouble( "trigger_price_interval", 0 );
			_stop_order_float_value = unpack.GetDouble( "stop_order_float_value", 0 );
			_algo_entrust_price_type = unpack.GetChar( "algo_entrust_price_type", ' ' );
			_algo_entrust_price_interval = unpack.GetInt( "algo_entrust_price_interval", 0 );
			_stop_profit_price = unpack.GetDouble( "stop_profit_price", 0 );
			_stop_loss_price = unpack.GetDouble( "stop_loss_price", 0 );
			_valid_time_type = unpack.GetChar( "valid_time_type", ' ' );
			_firstleg_reportcode = unpack.GetStr( "firstleg_reportcode", "" );
			_firstleg_marketno = unpack.GetInt( "firstleg_marketno", 0 );
			_firstleg_ratio = unpack.GetDouble( "firstleg_ratio", 0 );
			_firstleg_ratio_monitor = unpack.GetDouble( "firstleg_ratio_monitor", 0 );
			_firstleg_entrust_price_type = unpack.GetChar( "firstleg_entrust_price_type", ' ' );
			_firstleg_price_interval = unpack.GetInt( "firstleg_price_interval", 0 );
			_secondleg_reportcode = unpack.GetStr( "secondleg_reportcode", "" );
			_secondleg_marketno = unpack.GetInt( "secondleg_marketno", 0 );
			_secondleg_ratio = unpack.GetDouble( "secondleg_ratio", 0 );
			_secondleg_ratio_monitor = unpack.GetDouble( "secondleg_ratio_monitor", 0 );
			_secondleg_entrust_price_type = unpack.GetChar( "secondleg_entrust_price_type", ' ' );
			_secondleg_price_interval = unpack.GetInt( "secondleg_price_interval", 0 );
			_cmborder_type = unpack.GetChar( "cmborder_type", ' ' );
			_quote_price_type = unpack.GetChar( "quote_price_type", ' ' );
			_stop_profit_quote_price_type = unpack.GetChar( "stop_profit_quote_price_type", ' ' );
			_stop_loss_quote_price_type = unpack.GetChar( "stop_loss_quote_price_type", ' ' );
            // Read last here for symmetry only; reading by name means it could sit anywhere in
            // this method.
            _trigger_time = unpack.GetInt("trigger_time", 0);
		}

        //构造
        [ MethodImpl( MethodImplOptions.NoInlining ) ]
        	public	        	jy_oadvise_futadvschemeparam( )
		{
			// Sets every field to the same default that UnpackRow uses for a missing column: 0 for
			// numbers, a space for chars and "" for strings. A freshly built instance therefore
			// packs the same values as a row unpacked from a packet carrying none of these
			// columns.
			_fund_id = 0;
			_asset_id = 0;
			_combi_id = 0;
			_adv_type = ' ';
			_invest_type = ' ';
			_entrust_direction = 0;
			_market_no = 0;
			// The string fields start as "" rather than null, so PackRow always has a string to
			// add even when no setter has run.
			_report_code = "";
			_entrust_amount = 0;
			_compare_direction = 0;
			_trigger_price_type = ' ';
			_trigger_price = 0;
			_trigger_mode = ' ';
			_trigger_price_interval = 0;
			_stop_order_float_value = 0;
			_algo_entrust_price_type = ' ';
			_algo_entrust_price_interval = 0;
			_stop_profit_price = 0;
			_stop_loss_price = 0;
			_valid_time_type = ' ';
			_firstleg_reportcode = "";
			_firstleg_marketno = 0;
			_firstleg_ratio = 0;
			_firstleg_ratio_monitor = 0;
			_firstleg_entrust_price_type = ' ';
			_firstleg_price_interval = 0;
			_secondleg_reportcode = "";
			_secondleg_marketno = 0;
			_secondleg_ratio = 0;
			_secondleg_ratio_monitor = 0;
			_secondleg_entrust_price_type = ' ';
			_secondleg_price_interval = 0;
			_cmborder_type = ' ';
			_quote_price_type = ' ';
			_stop_profit_quote_price_type = ' ';
			_stop_loss_quote_price_type = ' ';
			// Last default, matching the order of the field list and the pack methods.
			_trigger_time = 0;
		}
    }
}
