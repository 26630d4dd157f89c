/*
 * Carries one row of update parameters that adds a quote price type, a trigger price and a compare
 * direction to the six columns of the other update classes. The fields cross a T2 packet in three
 * steps. PackRowHeader declares nine columns, PackRow writes the values in that order, and
 * UnpackRow reads them back by id. The properties are plain accessors over the private fields. The
 * three char fields start as a space in the constructor and are read with a space as the second
 * argument.
 */
using System.Data;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.GlobalContext;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
	public class jy_ofut_priceadv_scheme_update : LSParamBase
	{
		#region 字段定义
		
		//数据编号
		private int _adv_serial_no;
		//委托价格
		private double _entrust_price;
		//算法委托价格方向
		private char _algo_entrust_price_type;
		//委托数量
		private double _entrust_amount;
		//报价价格类型
		private char _quote_price_type;
		//触发价格
		private double _trigger_price;
		//比较方向
		private int _compare_direction;
		//余量数量标识
		private char _reentrust_amount_type;
		//算法委托价格间隔
		private int _algo_entrust_price_interval;

		#endregion

		#region 属性设置
		/// <summary>
		/// 设置或获取数据编号(330, 整形)
		/// </summary>
		public int AdvSerialNo
		{
			get
			{
				return _adv_serial_no;
			}
			set
			{
				_adv_serial_no = value;
			}
		}
		/// <summary>
		/// 设置或获取委托价格(2172, 浮点)
		/// </summary>
		public double EntrustPrice
		{
			get
			{
				return _entrust_price;
			}
			set
			{
				_entrust_price = value;
			}
		}
		/// <summary>
		/// 设置或获取算法委托价格方向(878, 无符号整形)
		/// </summary>
		public char AlgoEntrustPriceType
		{
			get
			{
				return _algo_entrust_price_type;
			}
			set
			{
				_algo_entrust_price_type = value;
			}
		}
		/// <summary>
		/// 设置或获取委托数量(614, 浮点)
		/// </summary>
		public double EntrustAmount
		{
			get
			{
				return _entrust_amount;
			}
			set
			{
				_entrust_amount = value;
			}
		}
		/// <summary>
		/// 设置或获取报价价格类型(1584, 无符号整形)
		/// </summary>
		public char QuotePriceType
		{
			get
			{
				return _quote_price_type;
			}
			set
			{
				_quote_price_type = value;
			}
		}
		/// <summary>
		/// 设置或获取触发价格(724, 浮点)
		/// </summary>
		public double TriggerPrice
		{
			get
			{
				return _trigger_price;
			}
			set
			{
				_trigger_price = value;
			}
		}
		/// <summary>
		/// 设置或获取比较方向(646, 整形)
		/// </summary>
		public int CompareDirection
		{
			get
			{
				return _compare_direction;
			}
			set
			{
				_compare_direction = value;
			}
		}
		/// <summary>
		/// 设置或获取余量数量标识(6232, 无符号整形)
		/// </summary>
		public char ReentrustAmountType
		{
			get
			{
				return _reentrust_amount_type;
			}
			set
			{
				_reentrust_amount_type = value;
			}
		}
		/// <summary>
		/// 设置或获取算法委托价格间隔(928, 整形)
		/// </summary>
		public int AlgoEntrustPriceInterval
		{
			get
			{
				return _algo_entrust_price_interval;
			}
			set
			{
				_algo_entrust_price_interval = value;
			}
		}
	
		
		#endregion
		#region 方法重载
		/// <summary>
		/// Nine columns. Trigger price 724 gets the same trailing arguments, 20 and 12, as entrust
		/// price 2172, while amount 614 gets 20 and 4. The quote price type is a char column, and
		/// the compare direction is an int.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("330");
			pack.AddFieldDouble("2172",20,12);
			pack.AddFieldChar("878");
			pack.AddFieldDouble("614",20,4);
			// The quote price type sits between the amount and the trigger price, so PackRow must
			// write it fifth.
			pack.AddFieldChar("1584");
			pack.AddFieldDouble("724",20,12);
			pack.AddFieldInt("646");
			pack.AddFieldChar("6232");
			pack.AddFieldInt("928");
		}
		/// <summary>
		/// Values go in by position, so this list must match PackRowHeader line for line. For
		/// example, the compare direction is the seventh value and fills column 646, the seventh
		/// column declared.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_adv_serial_no);
			pack.AddValue(_entrust_price);
			pack.AddValue(_algo_entrust_price_type);
			pack.AddValue(_entrust_amount);
			pack.AddValue(_quote_price_type);
			pack.AddValue(_trigger_price);
			pack.AddValue(_compare_direction);
			pack.AddValue(_reentrust_amount_type);
			pack.AddValue(_algo_entrust_price_interval);
		}
		
		/// <summary>
		/// Each value is found by id, so this order is free. Numbers get 0 and chars get a space as
		/// the second argument.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_adv_serial_no = (int)unpack.GetInt("330", 0);
			_entrust_price = (double)unpack.GetDouble("2172", 0);
			_algo_entrust_price_type = (char)unpack.GetChar("878", ' ');
			_entrust_amount = (double)unpack.GetDouble("614", 0);
			_quote_price_type = (char)unpack.GetChar("1584", ' ');
			// The trigger price is read as a double like the entrust price, with 0 as the second
			// argument.
			_trigger_price = (double)unpack.GetDouble("724", 0);
			_compare_direction = (int)unpack.GetInt("646", 0);
			_reentrust_amount_type = (char)unpack.GetChar("6232", ' ');
			_algo_entrust_price_interval = (int)unpack.GetInt("928", 0);
		}
		#endregion
		
		/// <summary>
		/// All three char fields are set to a space here. Otherwise a new object would pack null
		/// characters, which differ from the space UnpackRow passes for these ids.
		/// </summary>
		public jy_ofut_priceadv_scheme_update():base()
		{
			
			_algo_entrust_price_type = ' ';
			
			_quote_price_type = ' ';
			
			_reentrust_amount_type = ' ';
			
		}
	}
}
