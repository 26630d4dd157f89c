/*
 * Holds one row of the jy_ojyprecontractinfo interface as typed fields and moves it to and from an
 * IT2Packer or IT2UnPacker through the LSParamBase overrides. PackRowHeader declares 21 columns,
 * each with a name and type, plus a width for strings. PackRow then appends one value per column
 * in the same order, so the two lists must stay aligned. UnpackRow fills every field by column
 * name. String setters pass the value through the base CheckString with the column name and the
 * width used in the header, while the pack and unpack paths read and write the backing fields
 * directly.
 */
using System;
using HSUCF.Communication;
using System.Runtime.CompilerServices;
using O.Common.Public;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 对应数据交换平台接口：jy_ojyprecontractinfo
	/// </summary>
	public class jy_ojyprecontractinfo :LSParamBase
	{
		/// <summary>
		/// Int fields like this one are not set in the constructor and start at the language
		/// default 0, the same value UnpackRow passes as the second argument for int columns.
		/// </summary>
		private Int32 _precontract_id;
		public Int32 PrecontractId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _precontract_id;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{_precontract_id = value;}
		}
		/// <summary>
		/// The setter hands value to CheckString by reference with the column name and width 32,
		/// the same width PackRowHeader declares, and stores whatever value holds afterwards. When
		/// changing a width, change it in both places.
		/// </summary>
		private string _precontract_code;
		public string PrecontractCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _precontract_code;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{CheckString(ref value,"precontract_code", 32);_precontract_code = value;}
		}
		private Int32 _business_date;
		public Int32 BusinessDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _business_date;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{_business_date = value;}
		}
		private string _out_org_code;
		public string OutOrgCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _out_org_code;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{CheckString(ref value,"out_org_code", 64);_out_org_code = value;}
		}
		private Int32 _dept_id;
		public Int32 DeptId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _dept_id;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{_dept_id = value;}
		}
		private Int32 _strategy_id;
		public Int32 StrategyId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _strategy_id;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{_strategy_id = value;}
		}
		private string _strategy_name;
		public string StrategyName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _strategy_name;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{CheckString(ref value,"strategy_name", 128);_strategy_name = value;}
		}
		private Int32 _create_operator;
		public Int32 CreateOperator
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _create_operator;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{_create_operator = value;}
		}
		private string _customer_shortname;
		public string CustomerShortname
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _customer_shortname;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{CheckString(ref value,"customer_shortname", 256);_customer_shortname = value;}
		}
		/// <summary>
		/// Kept as a single string of the declared width 256; nothing in this class splits or
		/// parses it.
		/// </summary>
		private string _future_kind_id_list;
		public string FutureKindIdList
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _future_kind_id_list;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{CheckString(ref value,"future_kind_id_list", 256);_future_kind_id_list = value;}
		}
		/// <summary>
		/// Char fields start as a space in the constructor rather than '\0', matching the ' ' that
		/// UnpackRow passes as the second argument for char columns.
		/// </summary>
		private Char _spot_direction;
		public Char SpotDirection
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _spot_direction;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{_spot_direction = value;}
		}
		private string _transaction_mode;
		public string TransactionMode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _transaction_mode;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{CheckString(ref value,"transaction_mode", 128);_transaction_mode = value;}
		}
		private string _deliver_mode;
		public string DeliverMode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _deliver_mode;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{CheckString(ref value,"deliver_mode", 128);_deliver_mode = value;}
		}
		private string _warehouse_name;
		public string WarehouseName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _warehouse_name;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{CheckString(ref value,"warehouse_name", 128);_warehouse_name = value;}
		}
		private string _deliver_time;
		public string DeliverTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _deliver_time;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{CheckString(ref value,"deliver_time", 128);_deliver_time = value;}
		}
		private string _remark;
		public string Remark
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _remark;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{CheckString(ref value,"remark", 256);_remark = value;}
		}
		/// <summary>
		/// Like the other Char fields, this is stored and packed as given; the setter applies no
		/// check, unlike the string setters.
		/// </summary>
		private Char _duration_flag;
		public Char DurationFlag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _duration_flag;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{_duration_flag = value;}
		}
		private Char _precontract_status;
		public Char PrecontractStatus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _precontract_status;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{_precontract_status = value;}
		}
		private string _cancel_cause;
		public string CancelCause
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _cancel_cause;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{CheckString(ref value,"cancel_cause", 256);_cancel_cause = value;}
		}
		private Char _is_contract_matched;
		public Char IsContractMatched
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _is_contract_matched;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{_is_contract_matched = value;}
		}
		private string _belong_group_name;
		public string BelongGroupName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _belong_group_name;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{CheckString(ref value,"belong_group_name", 128);_belong_group_name = value;}
		}

		/// <summary>
		/// 按接口打包
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// The order here fixes the positions that PackRow's values fill. Each Add call's type
			// matches the field type, and each string width matches the limit in that field's
			// setter. Adding a field means adding it here, adding it to PackRow at the same
			// position, reading it in UnpackRow, and giving it a starting value in the constructor
			// if it is a string or char.
			pack.AddFieldInt("precontract_id");
			pack.AddFieldStr("precontract_code", 32);
			pack.AddFieldInt("business_date");
			pack.AddFieldStr("out_org_code", 64);
			pack.AddFieldInt("dept_id");
			pack.AddFieldInt("strategy_id");
			pack.AddFieldStr("strategy_name", 128);
			pack.AddFieldInt("create_operator");
			pack.AddFieldStr("customer_shortname", 256);
			pack.AddFieldStr("future_kind_id_list", 256);
			pack.AddFieldChar("spot_direction");
			pack.AddFieldStr("transaction_mode", 128);
			pack.AddFieldStr("deliver_mode", 128);
			pack.AddFieldStr("warehouse_name", 128);
			pack.AddFieldStr("deliver_time", 128);
			pack.AddFieldStr("remark", 256);
			pack.AddFieldChar("duration_flag");
			pack.AddFieldChar("precontract_status");
			pack.AddFieldStr("cancel_cause", 256);
			pack.AddFieldChar("is_contract_matched");
			pack.AddFieldStr("belong_group_name", 128);
		}

		/// <summary>
		/// 按接口打包
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Values come from the backing fields, not the properties, in exactly the header
			// order. For example, the eleventh value, _spot_direction, lands in the eleventh
			// column, spot_direction, which is declared with AddFieldChar. Swapping two lines
			// would put a value under the wrong column, or a string under an int column.
			pack.AddValue(_precontract_id);
			pack.AddValue(_precontract_code);
			pack.AddValue(_business_date);
			pack.AddValue(_out_org_code);
			pack.AddValue(_dept_id);
			pack.AddValue(_strategy_id);
			pack.AddValue(_strategy_name);
			pack.AddValue(_create_operator);
			pack.AddValue(_customer_shortname);
			pack.AddValue(_future_kind_id_list);
			pack.AddValue(_spot_direction);
			pack.AddValue(_transaction_mode);
			pack.AddValue(_deliver_mode);
			pack.AddValue(_warehouse_name);
			pack.AddValue(_deliver_time);
			pack.AddValue(_remark);
			pack.AddValue(_duration_flag);
			pack.AddValue(_precontract_status);
			pack.AddValue(_cancel_cause);
			pack.AddValue(_is_contract_matched);
			pack.AddValue(_belong_group_name);

		}

		/// <summary>
		/// 按接口解包
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Each column is looked up by name, so the order here does not have to follow the
			// header. The second arguments (0, empty string, space) mirror the constructor's
			// starting values. Fields are assigned directly, so strings read here do not pass
			// through CheckString.
			_precontract_id = unpack.GetInt("precontract_id", 0);
			_precontract_code = unpack.GetStr("precontract_code", "");
			_business_date = unpack.GetInt("business_date", 0);
			_out_org_code = unpack.GetStr("out_org_code", "");
			_dept_id = unpack.GetInt("dept_id", 0);
			_strategy_id = unpack.GetInt("strategy_id", 0);
			_strategy_name = unpack.GetStr("strategy_name", "");
			_create_operator = unpack.GetInt("create_operator", 0);
			_customer_shortname = unpack.GetStr("customer_shortname", "");
			_future_kind_id_list = unpack.GetStr("future_kind_id_list", "");
			_spot_direction = unpack.GetChar("spot_direction", ' ');
			_transaction_mode = unpack.GetStr("transaction_mode", "");
			_deliver_mode = unpack.GetStr("deliver_mode", "");
			_warehouse_name = unpack.GetStr("warehouse_name", "");
			_deliver_time = unpack.GetStr("deliver_time", "");
			_remark = unpack.GetStr("remark", "");
			_duration_flag = unpack.GetChar("duration_flag", ' ');
			_precontract_status = unpack.GetChar("precontract_status", ' ');
			_cancel_cause = unpack.GetStr("cancel_cause", "");
			_is_contract_matched = unpack.GetChar("is_contract_matched", ' ');
			_belong_group_name = unpack.GetStr("belong_group_name", "");

		}

		/// <summary>
		/// 构造函数
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public jy_ojyprecontractinfo()
		{
			// Strings start empty and chars start as a space, so a field that was never set packs
			// the same value UnpackRow would supply as its default. Ints keep 0.
			_precontract_code = "";
			_out_org_code = "";
			_strategy_name = "";
			_customer_shortname = "";
			_future_kind_id_list = "";
			_spot_direction = ' ';
			_transaction_mode = "";
			_deliver_mode = "";
			_warehouse_name = "";
			_deliver_time = "";
			_remark = "";
			_duration_flag = ' ';
			_precontract_status = ' ';
			_cancel_cause = "";
			_is_contract_matched = ' ';
			_belong_group_name = "";
		}
	}
}
