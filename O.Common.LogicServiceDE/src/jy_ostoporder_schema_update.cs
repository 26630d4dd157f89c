/*
 * Carries one row of eight values for a scheme update: two integers (a serial number and an
 * interval), three doubles (an amount, a trigger price and a float value) and three one-char type
 * codes. PackRowHeader declares the columns on a T2 packer, PackRow writes the values in that same
 * order, and UnpackRow reads them back by field name with a default for each. There are no string
 * fields, so every setter stores its value as given, with no checks.
 */
using HSUCF; 
using HSUCF.Communication; 
using O.Common.LogicService; 
using O.Common.T2; 
namespace O.Common.LogicServiceDE
{ 
	/// <summary>
	///jy_ostoporder_schema_update
	///</summary>
	public class jy_ostoporder_schema_update : LSParamBase
	{	
		/// <summary>
		/// The three char fields start as a space, matching the ' ' default in UnpackRow. The int
		/// and double fields stay at 0 and 0.0, which also match its defaults.
		/// </summary>
		public jy_ostoporder_schema_update():base()
		{
			_quote_price_type = ' ';
			_algo_entrust_price_type = ' ';
			_stop_order_type = ' ';
		}		
		private int _adv_serial_no;
		private double _entrust_amount;
		private char _quote_price_type;
		private double _trigger_price;
		private char _algo_entrust_price_type;
		private int _algo_entrust_price_interval;
		private double _stop_order_float_value;
		private char _stop_order_type;
		
		///<summary>
		///AdvSerialNo
		///</summary>
		public int AdvSerialNo
		{
			get{return _adv_serial_no;}
			set{
				_adv_serial_no=value;
			}
		}
		
		///<summary>
		///EntrustAmount
		///</summary>
		public double EntrustAmount
		{
			get{return _entrust_amount;}
			set{
				_entrust_amount=value;
			}
		}
		
		///<summary>
		///QuotePriceType
		///</summary>
		public char QuotePriceType
		{
			get{return _quote_price_type;}
			set{
				_quote_price_type=value;
			}
		}
		
		///<summary>
		///TriggerPrice
		///</summary>
		public double TriggerPrice
		{
			get{return _trigger_price;}
			set{
				_trigger_price=value;
			}
		}
		
		///<summary>
		///AlgoEntrustPriceType
		///</summary>
		public char AlgoEntrustPriceType
		{
			get{return _algo_entrust_price_type;}
			set{
				_algo_entrust_price_type=value;
			}
		}
		
		///<summary>
		///AlgoEntrustPriceInterval
		///</summary>
		public int AlgoEntrustPriceInterval
		{
			get{return _algo_entrust_price_interval;}
			set{
				_algo_entrust_price_interval=value;
			}
		}
		
		///<summary>
		///StopOrderFloatValue
		///</summary>
		public double StopOrderFloatValue
		{
			get{return _stop_order_float_value;}
			set{
				_stop_order_float_value=value;
			}
		}
		
		///<summary>
		///StopOrderType
		///</summary>
		public char StopOrderType
		{
			get{return _stop_order_type;}
			set{
				_stop_order_type=value;
			}
		}
		
		/// <summary>
		/// 打包数据表头
		/// </summary>
		/// <param name="pack">IT2Pack类</param>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(T2FieldDefine.FIELD_ADV_SERIAL_NO);
			// Doubles are declared through ExtendPackMethod with a width argument of 20. The last
			// argument is 4 for the amount but 12 for the trigger price and the float value, so
			// the columns are not declared alike.
			ExtendPackMethod.AddFieldDouble(pack,T2FieldDefine.FIELD_ENTRUST_AMOUNT,20,4);
			pack.AddFieldChar(T2FieldDefine.FIELD_QUOTE_PRICE_TYPE);
			ExtendPackMethod.AddFieldDouble(pack,T2FieldDefine.FIELD_TRIGGER_PRICE,20,12);
			pack.AddFieldChar(T2FieldDefine.FIELD_ALGO_ENTRUST_PRICE_TYPE);
			pack.AddFieldInt(T2FieldDefine.FIELD_ALGO_ENTRUST_PRICE_INTERVAL);
			ExtendPackMethod.AddFieldDouble(pack,T2FieldDefine.FIELD_STOP_ORDER_FLOAT_VALUE,20,12);
			pack.AddFieldChar(T2FieldDefine.FIELD_STOP_ORDER_TYPE);
		}

		/// <summary>
		/// 打包数据,与PackRowHeader配对使用
		/// </summary>
		/// <param name="pack">IT2Pack类</param>
		public override void PackRow(IT2Packer pack)
		{
			// Values must follow the PackRowHeader order one for one: serial number, amount, quote
			// type, trigger price, algo price type, interval, float value, stop type. A swap would
			// place a double under a char column or the reverse.
			pack.AddValue(_adv_serial_no);
			pack.AddValue(_entrust_amount);
			pack.AddValue(_quote_price_type);
			pack.AddValue(_trigger_price);
			pack.AddValue(_algo_entrust_price_type);
			pack.AddValue(_algo_entrust_price_interval);
			pack.AddValue(_stop_order_float_value);
			pack.AddValue(_stop_order_type);
		}


		/// <summary>
		/// 解包数据,与PackRowHeader配对
		/// </summary>
		/// <param name="unpack">IT2UnPacker类</param>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Reads by field name, so order is free. A field missing from the row becomes 0, 0.0
			// or a space, which cannot be told apart from a value that was sent as that default.
			_adv_serial_no=unpack.GetInt(T2FieldDefine.FIELD_ADV_SERIAL_NO,0);
			_entrust_amount=unpack.GetDouble(T2FieldDefine.FIELD_ENTRUST_AMOUNT,0.0);
			_quote_price_type=unpack.GetChar(T2FieldDefine.FIELD_QUOTE_PRICE_TYPE,' ');
			_trigger_price=unpack.GetDouble(T2FieldDefine.FIELD_TRIGGER_PRICE,0.0);
			_algo_entrust_price_type=unpack.GetChar(T2FieldDefine.FIELD_ALGO_ENTRUST_PRICE_TYPE,' ');
			_algo_entrust_price_interval=unpack.GetInt(T2FieldDefine.FIELD_ALGO_ENTRUST_PRICE_INTERVAL,0);
			_stop_order_float_value=unpack.GetDouble(T2FieldDefine.FIELD_STOP_ORDER_FLOAT_VALUE,0.0);
			_stop_order_type=unpack.GetChar(T2FieldDefine.FIELD_STOP_ORDER_TYPE,' ');
		}
	}
}
