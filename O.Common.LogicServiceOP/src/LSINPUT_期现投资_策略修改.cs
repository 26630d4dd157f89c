/*
 * Collects the thirteen inputs of the strategy-modify service and serialises them as one row: five
 * integer ids and eight strings. Each string setter passes the incoming value to CheckString,
 * together with a key and a length limit, before storing it. PackRowHeader declares the columns
 * with matching widths, and PackRow emits the values in the same order. The constructor starts
 * every string field as an empty string, so a row packed before those setters are called carries
 * empty strings rather than null.
 */
using HSUCF;
using HSUCF.Communication;
using System.Runtime.CompilerServices;
using HSUCF.Configuration;
using HSUCF.Service;


namespace O.Common.LogicServiceOP
{
	#pragma warning disable 1591
	/// <summary>
	/// 逻辑服务【策略修改】输入
	/// </summary>
	public class LSINPUT_期现投资_策略修改 : LSParamBase
	{
		
		#region 自动引入的代码片段
		/// <summary>
		/// 策略代码，域名：策略代码
		/// </summary>
		private int _strategy_id;
		/// <summary>
		/// 组合策略代码，域名：策略代码
		/// </summary>
		private string _combistrategy_code;
		/// <summary>
		/// 策略名称，域名：策略名称
		/// </summary>
		private string _strategy_name;
		/// <summary>
		/// 交易品种列表，域名：品种代码列表
		/// </summary>
		private string _future_kind_id_list;
		/// <summary>
		/// 在线操作员列表，域名：操作员编码列表
		/// </summary>
		private string _online_operator_list;
		/// <summary>
		/// 操作员列表，域名：操作员编码列表
		/// </summary>
		private string _operator_list;
		/// <summary>
		/// 部门代码，域名：部门代码
		/// </summary>
		private int _dept_id;
		/// <summary>
		/// 组合代码，域名：基金代码
		/// </summary>
		private int _fund_id;
		/// <summary>
		/// 资产单元代码，域名：资产单元代码
		/// </summary>
		private int _asset_id;
		/// <summary>
		/// 投资组合代码，域名：投资组合代码
		/// </summary>
		private int _combi_id;
		/// <summary>
		/// 备注，域名：描述
		/// </summary>
		private string _remark;
		/// <summary>
		/// 外部机构代码，域名：机构编码
		/// </summary>
		private string _out_org_code;
		/// <summary>
		/// 所属交易组名称，域名：名称
		/// </summary>
		private string _belong_group_name;
		/// <summary>
		/// 策略代码，域名：策略代码
		/// </summary>
		public int StrategyId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _strategy_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				_strategy_id = value;
			}
		}
		/// <summary>
		/// 组合策略代码，域名：策略代码
		/// </summary>
		public string CombistrategyCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _combistrategy_code;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				// The value is passed by ref, so whatever CheckString leaves in it is what gets
				// stored. The limit of 32 is the same width that PackRowHeader declares for this
				// column.
				CheckString(ref value, Decode("r8nduP7WgQ=="), 32);
				_combistrategy_code = value;
			}
		}
		/// <summary>
		/// 策略名称，域名：策略名称
		/// </summary>
		public string StrategyName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _strategy_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				// The limit of 128 matches the width of the third column in PackRowHeader.
				CheckString(ref value, Decode("ukmW38K0ictzDp3XYg=="), 128);
				_strategy_name = value;
			}
		}
		/// <summary>
		/// 交易品种列表，域名：品种代码列表
		/// </summary>
		public string FutureKindIdList
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _future_kind_id_list;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				// The limit of 256 is the width declared for the fourth column. Raising one
				// without the other lets the setter accept text wider than the declared field.
				CheckString(ref value, Decode("JsrUia7SjrpRDgVUia7SjObEqto="), 256);
				_future_kind_id_list = value;
			}
		}
		/// <summary>
		/// 在线操作员列表，域名：操作员编码列表
		/// </summary>
		public string OnlineOperatorList
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _online_operator_list;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				// This online-operator list is capped at 1024. The operator list below uses 4000,
				// and each limit matches its own column in the header.
				CheckString(ref value, Decode("ucm2kO2y1bRRyP799cOM"), 1024);
				_online_operator_list = value;
			}
		}
		/// <summary>
		/// 操作员列表，域名：操作员编码列表
		/// </summary>
		public string OperatorList
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _operator_list;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				// The limit of 4000 equals the width of the sixth column, which is the widest
				// string in the row.
				CheckString(ref value, Decode("ucm2kO2y1bRRyP799cOM"), 4000);
				_operator_list = value;
			}
		}
		/// <summary>
		/// 部门代码，域名：部门代码
		/// </summary>
		public int DeptId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _dept_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				_dept_id = value;
			}
		}
		/// <summary>
		/// 组合代码，域名：基金代码
		/// </summary>
		public int FundId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _fund_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				_fund_id = value;
			}
		}
		/// <summary>
		/// 资产单元代码，域名：资产单元代码
		/// </summary>
		public int AssetId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _asset_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				_asset_id = value;
			}
		}
		/// <summary>
		/// 投资组合代码，域名：投资组合代码
		/// </summary>
		public int CombiId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _combi_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				_combi_id = value;
			}
		}
		/// <summary>
		/// 备注，域名：描述
		/// </summary>
		public string Remark
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _remark;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				// The limit of 256 corresponds to the eleventh column, declared with the same
				// width.
				CheckString(ref value, Decode("v8Z5yON1o8/zhQ=="), 256);
				_remark = value;
			}
		}
		/// <summary>
		/// 外部机构代码，域名：机构编码
		/// </summary>
		public string OutOrgCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _out_org_code;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				// The limit of 64 corresponds to the twelfth column.
				CheckString(ref value, Decode("ukmW38K0icas1pETtg=="), 64);
				_out_org_code = value;
			}
		}
		/// <summary>
		/// 所属交易组名称，域名：名称
		/// </summary>
		public string BelongGroupName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _belong_group_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				// The limit of 128 corresponds to the last column in the header.
				CheckString(ref value, Decode("ukmW38K0ictzDp3XYg=="), 128);
				_belong_group_name = value;
			}
		}
		
		/// <summary>
		/// 打包包头
		/// </summary>
		/// <param name="pack">打包器</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// Thirteen columns are declared by position. The types run int, six strings up to the
			// operator list, four ints, then three strings, and each string width equals the limit
			// its setter uses. PackRow must write values in exactly this sequence.
			pack.AddFieldInt(Decode("r8nduNrK8w/6ivHS"));
			pack.AddFieldStr(Decode("r8nduP7WgQ=="), 32);
			pack.AddFieldStr(Decode("ukmW38K0ictzDp3XYg=="), 128);
			pack.AddFieldStr(Decode("JsrUia7SjrpRDgVUia7SjObEqto="), 256);
			pack.AddFieldStr(Decode("ucm2kO2y1bRRyP799cOM"), 1024);
			pack.AddFieldStr(Decode("ucm2kO2y1bRRyP799cOM"), 4000);
			pack.AddFieldInt(Decode("r8nduNrK+97q2g=="));
			pack.AddFieldInt(Decode("r8nduNrK8w=="));
			pack.AddFieldInt(Decode("r8nduNrK99vi"));
			pack.AddFieldInt(Decode("r8nduNrK9vPXyX8="));
			pack.AddFieldStr(Decode("v8Z5yON1o8/zhQ=="), 256);
			pack.AddFieldStr(Decode("ukmW38K0icas1pETtg=="), 64);
			pack.AddFieldStr(Decode("ukmW38K0ictzDp3XYg=="), 128);
		}
		
		/// <summary>
		/// 参数列表
		/// </summary>
		/// <param name="pack">打包器</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Values go out in header order. For example, the seventh value, _dept_id, fills the
			// seventh column, which is the first of the four integer columns that follow the
			// operator list.
			pack.AddValue(_strategy_id);
			pack.AddValue(_combistrategy_code);
			pack.AddValue(_strategy_name);
			pack.AddValue(_future_kind_id_list);
			pack.AddValue(_online_operator_list);
			pack.AddValue(_operator_list);
			// These four integers are never set in the constructor, so each is sent as 0 if its
			// setter was not called.
			pack.AddValue(_dept_id);
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_combi_id);
			pack.AddValue(_remark);
			pack.AddValue(_out_org_code);
			pack.AddValue(_belong_group_name);
		}
		#endregion
		
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期现投资_策略修改() 
		{
			// Only the string fields are initialised here; the integer fields already default to
			// 0. Without these lines, PackRow would pass null for every string the caller left
			// unset.
			_combistrategy_code = "";
			_strategy_name = "";
			_future_kind_id_list = "";
			_online_operator_list = "";
			_operator_list = "";
			_remark = "";
			_out_org_code = "";
			_belong_group_name = "";
		}
		#endregion
	}
}
