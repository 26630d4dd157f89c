/*
 * Wraps remote function 1102252, a capital account query, as a typed call. The input class holds
 * ids and strings, and CheckString limits each string to the same width that PackRowHeader
 * declares for its field. PackRowHeader declares the fields, and PackRow then writes their values
 * in the same order. Call hands the input to CallService and returns the first reply. The output
 * class reads an integer row count and a raw "rows" field, which it unpacks into a list of
 * yh_ocapitalaccount.
 */
using System.Collections.Generic;
using HSUCF.Core;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// LS_产品_资金账号查询 的逻辑服务类
	/// </summary>
	public class LS_产品_资金账号查询 : LogicServiceBase<LSINPUT_产品_资金账号查询, LSOUTPUT_产品_资金账号查询>
	{
		/// <summary>
		/// LS_产品_资金账号查询 的构造函数
		/// </summary>
		public LS_产品_资金账号查询()
		{
			// These Info settings name the remote function and mark both input and output as
			// single-row, with a 60-second timeout.
			Info.FunctionId = 1102252;
			Info.Name = "LS_产品_资金账号查询";
			Info.SubSystem = SubSystem.基础公共;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		
		/// <summary>
		/// 调用 LS_产品_资金账号查询
		/// </summary>
		/// <param name="input">输入参数</param>
		/// <param name="companyId">中台的 CompanyId，通常可以从 XTLogin 调用中获得</param>
		/// <returns>输出参数</returns>
		public LSOUTPUT_产品_资金账号查询 Call(LSINPUT_产品_资金账号查询 input, int companyId = -1)
		{
			// With single-row output, CallService's result list is indexed at 0 to hand back the
			// one reply object directly.
			return CallService(input, companyId)[0];
		}
	}
	
	/// <summary>
	/// LS_产品_资金账号查询 的输入参数类
	/// </summary>
	public class LSINPUT_产品_资金账号查询 : LSParamBase
	{
		// input
		private int _company_id;
		/// <summary>
		/// CapitalAccountId has no range check and is packed as a plain int.
		/// </summary>
		private int _capital_account_id;
		private string _capital_account_no;
		private string _capital_account_name;
		private string _fund_id_list;
		private string _branch_id_list;
		private string _broker_id_list;

		/// <summary>
		/// input
		/// </summary>
		public int CompanyId
		{
			get { return _company_id;}
			set { _company_id = value;}
		}

		/// <summary>
		/// input
		/// </summary>
		public int CapitalAccountId
		{
			get { return _capital_account_id;}
			set { _capital_account_id = value;}
		}

		/// <summary>
		/// input
		/// </summary>
		public string CapitalAccountNo
		{
			get { return _capital_account_no;}
			set
			{
				// The limit of 128 here must match the width 128 given to capital_account_no in
				// PackRowHeader. If one changes, change the other too.
				CheckString(ref value, "capital_account_no", 128);
				_capital_account_no = value;
			}
		}

		/// <summary>
		/// input
		/// </summary>
		public string CapitalAccountName
		{
			get { return _capital_account_name;}
			set
			{
				CheckString(ref value, "capital_account_name", 128);
				_capital_account_name = value;
			}
		}

		/// <summary>
		/// input
		/// </summary>
		public string FundIdList
		{
			get { return _fund_id_list;}
			set
			{
				// The three id-list strings each share a 4000 limit with their AddFieldStr width
				// below.
				CheckString(ref value, "fund_id_list", 4000);
				_fund_id_list = value;
			}
		}

		/// <summary>
		/// input
		/// </summary>
		public string BranchIdList
		{
			get { return _branch_id_list;}
			set
			{
				CheckString(ref value, "branch_id_list", 4000);
				_branch_id_list = value;
			}
		}

		/// <summary>
		/// input
		/// </summary>
		public string BrokerIdList
		{
			get { return _broker_id_list;}
			set
			{
				CheckString(ref value, "broker_id_list", 4000);
				_broker_id_list = value;
			}
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			// The field order here must match the AddValue order in PackRow. A swap would put
			// values under the wrong names. For example, capital_account_id is second in both
			// methods.
			pack.AddFieldInt("company_id");
			pack.AddFieldInt("capital_account_id");
			pack.AddFieldStr("capital_account_no", 128);
			pack.AddFieldStr("capital_account_name", 128);
			pack.AddFieldStr("fund_id_list", 4000);
			pack.AddFieldStr("branch_id_list", 4000);
			pack.AddFieldStr("broker_id_list", 4000);
		}

        public override void PackRow(IT2Packer pack)
        {
			// The values are written in the same order as the header: two ints, then five strings.
			pack.AddValue(_company_id);
			pack.AddValue(_capital_account_id);
			pack.AddValue(_capital_account_no);
			pack.AddValue(_capital_account_name);
			pack.AddValue(_fund_id_list);
			pack.AddValue(_branch_id_list);
			pack.AddValue(_broker_id_list);
		}

		/// <summary>
		/// LSINPUT_产品_资金账号查询 的构造函数
		/// </summary>
		public LSINPUT_产品_资金账号查询()
		{
			// The strings start as empty strings. A field the caller never sets is therefore
			// packed as "".
			_capital_account_no = "";
			_capital_account_name = "";
			_fund_id_list = "";
			_branch_id_list = "";
			_broker_id_list = "";
		}
    }

	/// <summary>
	/// LS_产品_资金账号查询 的输出参数类
	/// </summary>
    public class LSOUTPUT_产品_资金账号查询 : LSParamBase
	{
		// output
		private int _row_count;
		/// <summary>
		/// Rows is getter-only, so callers read the list that UnpackRow fills and cannot replace
		/// it.
		/// </summary>
		private readonly List<yh_ocapitalaccount> _rows;

		/// <summary>
		/// output
		/// </summary>
		public int RowCount
		{
			get { return _row_count;}
			set { _row_count = value;}
		}

		/// <summary>
		/// output
		/// </summary>
		public List<yh_ocapitalaccount> Rows
		{
			get { return _rows;}
		}

        public override void UnpackRow(IT2UnPacker unpack)
        {
			// RowCount comes from its own "row_count" field and is not computed from the unpacked
			// list.
			_row_count = (unpack as IT2ResultSet).GetInt("row_count");
			UnpackBizObjectList((unpack as IT2ResultSet).GetRaw("rows"), _rows);
		}
	
		/// <summary>
		/// LSOUTPUT_产品_资金账号查询 的构造函数
		/// </summary>
		public LSOUTPUT_产品_资金账号查询()
		{
			// The list is created here so that UnpackRow has a target to unpack "rows" into.
			_rows = new List<yh_ocapitalaccount>();
		}
    }
}
