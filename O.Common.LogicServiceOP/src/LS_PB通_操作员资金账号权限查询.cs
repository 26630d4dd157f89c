/*
 * Builds a one-row request carrying a single int permission-type code and reads back a multi-row
 * list of capital-account records. The service class sets its call metadata in Info when
 * constructed, then Call hands the input to the inherited CallService. The input object writes its
 * field list through PackRowHeader and its value through PackRow. Each returned row is read by
 * UnpackRow into a fresh output object, so Call yields one element per row.
 */
#pragma warning disable 1591//忽略没有注释产生的警告
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
using O.Common.T2;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	///PB通_操作员资金账号权限查询
	/// </summary>
	public class LS_PB通_操作员资金账号权限查询: LogicServiceBase<LSINPUT_PB通_操作员资金账号权限查询, LSOUTPUT_PB通_操作员资金账号权限查询>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_PB通_操作员资金账号权限查询()
		{
			// Info is filled once in the constructor, so every Call on this instance uses the same
			// function id, the 单行 input mode, the 多行 output mode and the 60-second timeout.
			Info.FunctionId = 1830344;
			Info.Name = "PB通_操作员资金账号权限查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.多行;
			Info.TimeoutSeconds = 60;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<LSOUTPUT_PB通_操作员资金账号权限查询> Call(LSINPUT_PB通_操作员资金账号权限查询 input, int companyId = -1)
		{
			// companyId is -1 whenever the caller omits it; the list from CallService is returned
			// directly, one element per result row.
			return CallService(input, companyId);
		}
	}
	
	/// <summary>
	///PB通_操作员资金账号权限查询的输入类
	/// </summary>
	public class LSINPUT_PB通_操作员资金账号权限查询 : LSParamBase
	{
		/// <summary>
		/// The property comment gives 1 to 4 as the meaningful codes, but neither the setter nor
		/// PackRow checks the range, so any int is sent.
		/// </summary>
		private int _type;

		/// <summary>
		///查询权限类型:1: 查询虚拟主账号下的可查资金账号;2:查询虚拟子账号下的可查资金账号; 3,查询虚拟主账号下的可操作资金账号;4,查询虚拟子账号下的可操作资金账号
		/// </summary>
		public int Type
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _type;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_type = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// PackRowHeader and PackRow must stay in step: the one value added in PackRow fills
			// this one declared int field, and adding a field to only one of them would misalign
			// the row.
			pack.AddFieldInt("type");// 0,权限类型
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_type);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_PB通_操作员资金账号权限查询()
		{
		}
	}
	
	/// <summary>
	///PB通_操作员资金账号权限查询的输出列
	/// </summary>
	public class LSOUTPUT_PB通_操作员资金账号权限查询 : LSParamBase
	{
		private int _capital_account_id;
		private string _capital_account_no;
		private string _capital_account_name;
		private int _broker_id;
		private string _broker_name;
		private int _fund_id;
		private int _asset_id;

		/// <summary>
		///资金账号id
		/// </summary>
		public int CapitalAccountId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _capital_account_id;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_capital_account_id = value;
			}
		}
		/// <summary>
		///资金账号
		/// </summary>
		public string CapitalAccountNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _capital_account_no;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// value is passed by ref to CheckString with the wire field name and the limit
				// 128, and the field stores whatever value holds afterwards.
				CheckString(ref value, "capital_account_no", 128);
				_capital_account_no = value;
			}
		}
		/// <summary>
		///资金账户名称
		/// </summary>
		public string CapitalAccountName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _capital_account_name;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "capital_account_name", 128);
				_capital_account_name = value;
			}
		}
		/// <summary>
		///券商编号
		/// </summary>
		public int BrokerId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _broker_id;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_broker_id = value;
			}
		}
		/// <summary>
		///证券公司名称
		/// </summary>
		public string BrokerName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _broker_name;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "broker_name", 128);
				_broker_name = value;
			}
		}
		/// <summary>
		///基金编号
		/// </summary>
		public int FundId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _fund_id;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_fund_id = value;
			}
		}
		/// <summary>
		///资产代码
		/// </summary>
		public int AssetId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _asset_id;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_asset_id = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Each column is read by its field name and written straight into the backing fields,
			// so values arriving here do not go through the setters' CheckString calls.
			_capital_account_id = unpack.GetInt("capital_account_id");// 0,资金账号id
			_capital_account_no = unpack.GetStr("capital_account_no");// 1,资金账号
			_capital_account_name = unpack.GetStr("capital_account_name");// 2,资金账户名称
			_broker_id = unpack.GetInt("broker_id");// 3,券商编号
			_broker_name = unpack.GetStr("broker_name");// 4,证券公司名称
			_fund_id = unpack.GetInt("fund_id");// 5,基金编号
			_asset_id = unpack.GetInt("asset_id");// 6,资产代码
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_PB通_操作员资金账号权限查询()
		{
			// The string fields start empty rather than null, so an object not yet filled by
			// UnpackRow returns empty strings from its getters.
			_capital_account_no = "";
			_capital_account_name = "";
			_broker_name = "";
		}
	}
}
#pragma warning restore 1591 // 还原警告
