/*
 * Holds one row of six values (five int columns and one string column limited to 256) and moves it
 * through the T2 packer and unpacker using the overrides of LSParamBase. A caller declares the
 * columns with PackRowHeader and then writes this object's values with PackRow. PackRow adds
 * values by position, so both methods must list the fields in the same order. UnpackRow reads the
 * same columns back by name. The constructor sets the string to empty, so a new object packs an
 * empty remark instead of null.
 */
using HSUCF.Communication;
using System;

namespace O.Common.LogicServiceOP {
	/// <summary>
	/// Format definition <br/>0 配置标识（ config_id ）  # Int<br/>1 风控日志持股配置文件生成时间（ stock_file_update_time ）  # Int<br/>2 风控日志资金配置文件生成时间（ cash_file_update_time ）  # Int<br/>3 风控日志成交配置文件生成时间（ deal_file_update_time ）  # Int<br/>4 风控日志委托配置文件生成时间（ entrust_file_update_time ）  # Int<br/>5 备注（ remark ）  # String<br/>
	/// </summary>
	public class ojypbtlogconfmon : LSParamBase {
		/// <summary>
		/// PackRow and UnpackRow read and write these backing fields directly, so values that
		/// UnpackRow fills in never pass through the property setters.
		/// </summary>
		private int _config_id;
		private int _stock_file_update_time;
		private int _cash_file_update_time;
		private int _deal_file_update_time;
		private int _entrust_file_update_time;
		private string _remark;
		#region " property & method for field 配置标识（ config_id ）  # Int " 
		/// <summary>
		/// 字段 配置标识（ config_id ）  # Int 的属性 
		/// </summary>
		public int ConfigId {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _config_id; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_config_id = value;
			}
		}
		#endregion
		#region " property & method for field 风控日志持股配置文件生成时间（ stock_file_update_time ）  # Int " 
		/// <summary>
		/// 字段 风控日志持股配置文件生成时间（ stock_file_update_time ）  # Int 的属性 
		/// </summary>
		public int StockFileUpdateTime {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _stock_file_update_time; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_stock_file_update_time = value;
			}
		}
		#endregion
		#region " property & method for field 风控日志资金配置文件生成时间（ cash_file_update_time ）  # Int " 
		/// <summary>
		/// 字段 风控日志资金配置文件生成时间（ cash_file_update_time ）  # Int 的属性 
		/// </summary>
		public int CashFileUpdateTime {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _cash_file_update_time; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_cash_file_update_time = value;
			}
		}
		#endregion
		#region " property & method for field 风控日志成交配置文件生成时间（ deal_file_update_time ）  # Int " 
		/// <summary>
		/// 字段 风控日志成交配置文件生成时间（ deal_file_update_time ）  # Int 的属性 
		/// </summary>
		public int DealFileUpdateTime {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _deal_file_update_time; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_deal_file_update_time = value;
			}
		}
		#endregion
		#region " property & method for field 风控日志委托配置文件生成时间（ entrust_file_update_time ）  # Int " 
		/// <summary>
		/// 字段 风控日志委托配置文件生成时间（ entrust_file_update_time ）  # Int 的属性 
		/// </summary>
		public int EntrustFileUpdateTime {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _entrust_file_update_time; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				_entrust_file_update_time = value;
			}
		}
		#endregion
		#region " property & method for field 备注（ remark ）  # String " 
		/// <summary>
		/// 字段 备注（ remark ）  # String 的属性 
		/// </summary>
		public string Remark {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _remark; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				// The name and the 256 limit passed to CheckString match the remark column
				// declared in PackRowHeader, so a width change has to be made in both places.
				CheckString(ref value, "remark", 256);
				_remark = value;
			}
		}
		#endregion
		/// <summary>
		/// NoInlining on each member tells the JIT not to inline that call. The header declares six
		/// columns in the same order in which PackRow adds values, and only the string column
		/// carries a width.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack) {
			pack.AddFieldInt("config_id");
			pack.AddFieldInt("stock_file_update_time");
			pack.AddFieldInt("cash_file_update_time");
			pack.AddFieldInt("deal_file_update_time");
			pack.AddFieldInt("entrust_file_update_time");
			pack.AddFieldStr("remark", 256);
		}
		/// <summary>
		/// Values are added without names, so their sequence here must match PackRowHeader exactly.
		/// Swapping two int lines would still pack without error but would put each value under the
		/// other's column.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack) {
			pack.AddValue(_config_id);
			pack.AddValue(_stock_file_update_time);
			pack.AddValue(_cash_file_update_time);
			pack.AddValue(_deal_file_update_time);
			pack.AddValue(_entrust_file_update_time);
			pack.AddValue(_remark);
		}
		/// <summary>
		/// The explicit cast throws InvalidCastException if the unpacker does not also implement
		/// IT2ResultSet. Columns are looked up by name, so the order of these reads is free. The 0
		/// and the empty string passed with each name equal the values a new object starts with.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack) {
			_config_id = ((IT2ResultSet)unpack).GetInt("config_id", 0);
			_stock_file_update_time = ((IT2ResultSet)unpack).GetInt("stock_file_update_time", 0);
			_cash_file_update_time = ((IT2ResultSet)unpack).GetInt("cash_file_update_time", 0);
			_deal_file_update_time = ((IT2ResultSet)unpack).GetInt("deal_file_update_time", 0);
			_entrust_file_update_time = ((IT2ResultSet)unpack).GetInt("entrust_file_update_time", 0);
			_remark = ((IT2ResultSet)unpack).GetStr("remark", "");
		}
		/// <summary>
		/// Int fields already start at 0 by language rule, so only the string needs setting.
		/// PackRow on a fresh object therefore adds an empty remark, not null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ojypbtlogconfmon() {
			#region " initialize all fields to default value "
			_remark = "";
			#endregion
		}
	};
}
