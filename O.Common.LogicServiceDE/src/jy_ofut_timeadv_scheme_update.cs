/*
 * Carries one row of update parameters that adds an int trigger time to the six columns of the
 * other update classes. PackRowHeader declares seven columns, PackRow writes the private fields
 * into them in the same order, and UnpackRow fills the fields back by column id. The properties
 * are plain accessors with no checks. The two char fields start as a space, matching the value
 * UnpackRow passes for them.
 */
using System.Data;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.GlobalContext;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
	public class jy_ofut_timeadv_scheme_update : LSParamBase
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
		//触发时间
		private int _trigger_time;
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
		/// 设置或获取触发时间(1736, 整形)
		/// </summary>
		public int TriggerTime
		{
			get
			{
				return _trigger_time;
			}
			set
			{
				_trigger_time = value;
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
		/// Seven columns by id and type. The trigger time 1736 is a plain int column placed after
		/// the amount.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("330");
			pack.AddFieldDouble("2172",20,12);
			pack.AddFieldChar("878");
			pack.AddFieldDouble("614",20,4);
			// Because PackRow is positional, the trigger time must also be the fifth value written
			// there.
			pack.AddFieldInt("1736");
			pack.AddFieldChar("6232");
			pack.AddFieldInt("928");
		}
		/// <summary>
		/// Positional writes: each value must line up with the column of the same place in
		/// PackRowHeader. Moving the trigger time here alone would put its int into the char column
		/// 6232.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_adv_serial_no);
			pack.AddValue(_entrust_price);
			pack.AddValue(_algo_entrust_price_type);
			pack.AddValue(_entrust_amount);
			pack.AddValue(_trigger_time);
			pack.AddValue(_reentrust_amount_type);
			pack.AddValue(_algo_entrust_price_interval);
		}
		
		/// <summary>
		/// Lookups by id, so order does not matter here. Numbers pass 0 and chars pass a space as
		/// the second argument, the same values a new object starts with.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_adv_serial_no = (int)unpack.GetInt("330", 0);
			_entrust_price = (double)unpack.GetDouble("2172", 0);
			_algo_entrust_price_type = (char)unpack.GetChar("878", ' ');
			_entrust_amount = (double)unpack.GetDouble("614", 0);
			_trigger_time = (int)unpack.GetInt("1736", 0);
			_reentrust_amount_type = (char)unpack.GetChar("6232", ' ');
			_algo_entrust_price_interval = (int)unpack.GetInt("928", 0);
		}
		#endregion
		
		/// <summary>
		/// Sets the char fields to a space. The int and double fields keep the language default of
		/// 0, which also matches the numbers UnpackRow passes.
		/// </summary>
		public jy_ofut_timeadv_scheme_update():base()
		{
			
			_algo_entrust_price_type = ' ';
			
			_reentrust_amount_type = ' ';
			
		}
	}
}
