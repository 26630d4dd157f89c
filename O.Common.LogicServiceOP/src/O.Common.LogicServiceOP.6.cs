/*
 * Defines request and response parameter classes and service wrappers for several remote
 * logic-service calls. Each LS_ class fills its Info in the constructor with a function id, a
 * name, a subsystem, single-row input and output modes and a 60-second timeout. Its Call method
 * passes an LSINPUT object to CallService and returns the first LSOUTPUT result. Input classes
 * serialise themselves in two steps: PackRowHeader declares the fields, then PackRow appends the
 * values in the same order. Output classes read named fields back in UnpackRow, and any nested
 * result list is filled through UnpackBizObjectList.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class LSINPUT_期现投资_外盘期货指令证券查询 : LSParamBase
	{
		/// <summary>
		/// Starts as a space character set in the constructor, so an unset status still packs as a
		/// real char value.
		/// </summary>
		private char _ins_status;

		private int _request_num;

		private string _position_str;

		public char InsStatus
		{
			get
			{
				return _ins_status;
			}
			set
			{
				_ins_status = value;
			}
		}

		public int RequestNum
		{
			get
			{
				return _request_num;
			}
			set
			{
				_request_num = value;
			}
		}

		public string PositionStr
		{
			get
			{
				return _position_str;
			}
			set
			{
				// The name and the limit 128 passed to CheckString match the width declared for
				// position_str in PackRowHeader, so a change to one should be made to both.
				CheckString(ref value, "position_str", 128);
				_position_str = value;
			}
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			// These declarations fix the column order and types; PackRow must add its values in
			// exactly this order, so adding a property means editing both methods.
			pack.AddFieldChar("ins_status");
			pack.AddFieldInt("request_num");
			pack.AddFieldStr("position_str", 128);
		}

		public override void PackRow(IT2Packer pack)
		{
			// The values follow the header order char, int, string; a mismatch would put a value
			// under the wrong field.
			pack.AddValue(_ins_status);
			pack.AddValue(_request_num);
			pack.AddValue(_position_str);
		}

		public LSINPUT_期现投资_外盘期货指令证券查询()
		{
			_ins_status = ' ';
			// The string starts empty rather than null, so PackRow has a value to add even if
			// PositionStr was never set.
			_position_str = "";
		}
	}
	public class LSOUTPUT_期现投资_外盘期货指令证券查询 : LSParamBase
	{
		/// <summary>
		/// The field is readonly and the property has no setter, so callers always see the one list
		/// created in the constructor, which UnpackRow fills.
		/// </summary>
		private readonly List<jy_ofutspot_outfutureinsstockqryres> _insstock_qry_list;

		private int _error_no;

		private string _error_info;

		private string _error_pathinfo;

		public List<jy_ofutspot_outfutureinsstockqryres> InsstockQryList
		{
			get
			{
				return _insstock_qry_list;
			}
		}

		public int ErrorNo
		{
			get
			{
				return _error_no;
			}
			set
			{
				_error_no = value;
			}
		}

		public string ErrorInfo
		{
			get
			{
				return _error_info;
			}
			set
			{
				// The limits 1024 and 4000 apply only when callers set these properties; UnpackRow
				// writes the backing fields directly and does not go through CheckString.
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}

		public string ErrorPathinfo
		{
			get
			{
				return _error_pathinfo;
			}
			set
			{
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			// The nested list arrives as a raw block under insstock_qry_list and is decoded into
			// the existing list instance rather than a new one.
			this.UnpackBizObjectList(unpack.GetRaw("insstock_qry_list"), _insstock_qry_list);
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}

		public LSOUTPUT_期现投资_外盘期货指令证券查询()
		{
			_insstock_qry_list = new List<jy_ofutspot_outfutureinsstockqryres>();
			_error_info = "";
			_error_pathinfo = "";
		}
	}
	/// <summary>
	/// This wrapper is for function 1831109. Call takes the first element of the CallService
	/// result, which matches the single-row output mode.
	/// </summary>
	public class LS_期现投资_外盘期货组合持仓查询 : LogicServiceBase<LSINPUT_期现投资_外盘期货组合持仓查询, LSOUTPUT_期现投资_外盘期货组合持仓查询>
	{
		public LS_期现投资_外盘期货组合持仓查询()
		{
			Info.FunctionId = 1831109;
			Info.Name = "外盘期货组合持仓查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		public LSOUTPUT_期现投资_外盘期货组合持仓查询 Call(LSINPUT_期现投资_外盘期货组合持仓查询 input, int companyId = -1)
		{
			// companyId defaults to -1 and is passed to CallService unchanged; element 0 is taken
			// as the single output row.
			return CallService(input, companyId)[0];
		}
	}
	public class LSINPUT_期现投资_外盘期货组合持仓查询 : LSParamBase
	{
		private int _combi_id;

		private int _asset_id;

		private int _fund_id;

		private int _request_num;

		private string _position_str;

		public int CombiId
		{
			get
			{
				return _combi_id;
			}
			set
			{
				_combi_id = value;
			}
		}

		public int AssetId
		{
			get
			{
				return _asset_id;
			}
			set
			{
				_asset_id = value;
			}
		}

		public int FundId
		{
			get
			{
				return _fund_id;
			}
			set
			{
				_fund_id = value;
			}
		}

		public int RequestNum
		{
			get
			{
				return _request_num;
			}
			set
			{
				_request_num = value;
			}
		}

		public string PositionStr
		{
			get
			{
				return _position_str;
			}
			set
			{
				CheckString(ref value, "position_str", 128);
				_position_str = value;
			}
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			// The five fields declared here are matched one for one, in the same order, by the
			// five AddValue calls in PackRow.
			pack.AddFieldInt("combi_id");
			pack.AddFieldInt("asset_id");
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("request_num");
			pack.AddFieldStr("position_str", 128);
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_combi_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_fund_id);
			pack.AddValue(_request_num);
			pack.AddValue(_position_str);
		}

		public LSINPUT_期现投资_外盘期货组合持仓查询()
		{
			// Only the string needs a default; the int ids start at 0, and 0 is what gets packed
			// if a caller leaves them unset.
			_position_str = "";
		}
	}
	public class LSOUTPUT_期现投资_外盘期货组合持仓查询 : LSParamBase
	{
		private readonly List<jy_ofutspot_outfutureunitstockqryres> _unitstock_list;

		private int _error_no;

		private string _error_info;

		private string _error_pathinfo;

		public List<jy_ofutspot_outfutureunitstockqryres> UnitstockList
		{
			get
			{
				return _unitstock_list;
			}
		}

		public int ErrorNo
		{
			get
			{
				return _error_no;
			}
			set
			{
				_error_no = value;
			}
		}

		public string ErrorInfo
		{
			get
			{
				return _error_info;
			}
			set
			{
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}

		public string ErrorPathinfo
		{
			get
			{
				return _error_pathinfo;
			}
			set
			{
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			// The unitstock_list block is decoded into the readonly list made in the constructor,
			// and the error fields are then read by name.
			this.UnpackBizObjectList(unpack.GetRaw("unitstock_list"), _unitstock_list);
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}

		public LSOUTPUT_期现投资_外盘期货组合持仓查询()
		{
			_unitstock_list = new List<jy_ofutspot_outfutureunitstockqryres>();
			_error_info = "";
			_error_pathinfo = "";
		}
	}
	public class LS_期现投资_期初资金修改 : LogicServiceBase<LSINPUT_期现投资_期初资金修改, LSOUTPUT_期现投资_期初资金修改>
	{
		public LS_期现投资_期初资金修改()
		{
			// This wrapper is for function 1831006. It sends one row and reads back only the error
			// fields of LSOUTPUT_期现投资_期初资金修改.
			Info.FunctionId = 1831006;
			Info.Name = "期初资金修改";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		public LSOUTPUT_期现投资_期初资金修改 Call(LSINPUT_期现投资_期初资金修改 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}
	}
	public class LSINPUT_期现投资_期初资金修改 : LSParamBase
	{
		private int _capital_account_id;

		private int _business_date;

		private double _begin_cash;

		public int CapitalAccountId
		{
			get
			{
				return _capital_account_id;
			}
			set
			{
				_capital_account_id = value;
			}
		}

		public int BusinessDate
		{
			get
			{
				return _business_date;
			}
			set
			{
				_business_date = value;
			}
		}

		public double BeginCash
		{
			get
			{
				return _begin_cash;
			}
			set
			{
				_begin_cash = value;
			}
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("capital_account_id");
			pack.AddFieldInt("business_date");
			// begin_cash is declared through the static ExtendPackMethod.AddFieldDouble helper
			// with the arguments 18 and 2, not by a method on the packer itself; PackRow still
			// adds it as the third value.
			ExtendPackMethod.AddFieldDouble(pack, "begin_cash", 18, 2);
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_capital_account_id);
			pack.AddValue(_business_date);
			pack.AddValue(_begin_cash);
		}

		/// <summary>
		/// No defaults are needed because all three fields are value types, so they pack as 0 when
		/// unset.
		/// </summary>
		public LSINPUT_期现投资_期初资金修改()
		{
		}
	}
	public class LSOUTPUT_期现投资_期初资金修改 : LSParamBase
	{
		private int _error_no;

		private string _error_info;

		private string _error_pathinfo;

		public int ErrorNo
		{
			get
			{
				return _error_no;
			}
			set
			{
				_error_no = value;
			}
		}

		public string ErrorInfo
		{
			get
			{
				return _error_info;
			}
			set
			{
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}

		public string ErrorPathinfo
		{
			get
			{
				return _error_pathinfo;
			}
			set
			{
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			// This response carries no data beyond the error number, message and path.
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}

		public LSOUTPUT_期现投资_期初资金修改()
		{
			_error_info = "";
			_error_pathinfo = "";
		}
	}
	public class LS_期现投资_期初资金查询 : LogicServiceBase<LSINPUT_期现投资_期初资金查询, LSOUTPUT_期现投资_期初资金查询>
	{
		public LS_期现投资_期初资金查询()
		{
			// This wrapper is for function 1831005. It takes the same account and date pair as the
			// modify call and returns the stored begin_cash.
			Info.FunctionId = 1831005;
			Info.Name = "期初资金查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		public LSOUTPUT_期现投资_期初资金查询 Call(LSINPUT_期现投资_期初资金查询 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}
	}
	public class LSINPUT_期现投资_期初资金查询 : LSParamBase
	{
		private int _capital_account_id;

		private int _business_date;

		public int CapitalAccountId
		{
			get
			{
				return _capital_account_id;
			}
			set
			{
				_capital_account_id = value;
			}
		}

		public int BusinessDate
		{
			get
			{
				return _business_date;
			}
			set
			{
				_business_date = value;
			}
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("capital_account_id");
			pack.AddFieldInt("business_date");
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_capital_account_id);
			pack.AddValue(_business_date);
		}

		public LSINPUT_期现投资_期初资金查询()
		{
		}
	}
	public class LSOUTPUT_期现投资_期初资金查询 : LSParamBase
	{
		private int _error_no;

		private string _error_info;

		private string _error_pathinfo;

		private double _begin_cash;

		public int ErrorNo
		{
			get
			{
				return _error_no;
			}
			set
			{
				_error_no = value;
			}
		}

		public string ErrorInfo
		{
			get
			{
				return _error_info;
			}
			set
			{
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}

		public string ErrorPathinfo
		{
			get
			{
				return _error_pathinfo;
			}
			set
			{
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}

		public double BeginCash
		{
			get
			{
				return _begin_cash;
			}
			set
			{
				_begin_cash = value;
			}
		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// begin_cash is read from the response after the error fields; it keeps its default of
			// 0 only if unpacking never runs.
			_begin_cash = unpack.GetDouble("begin_cash");
		}

		public LSOUTPUT_期现投资_期初资金查询()
		{
			_error_info = "";
			_error_pathinfo = "";
		}
	}
	public class LS_期现投资_期货交割保证金操作 : LogicServiceBase<LSINPUT_期现投资_期货交割保证金操作, LSOUTPUT_期现投资_期货交割保证金操作>
	{
		public LS_期现投资_期货交割保证金操作()
		{
			// This wrapper is for function 1831021 and uses the same single-row modes and
			// 60-second timeout as the other wrappers.
			Info.FunctionId = 1831021;
			Info.Name = "期货交割保证金操作";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		public LSOUTPUT_期现投资_期货交割保证金操作 Call(LSINPUT_期现投资_期货交割保证金操作 input, int companyId = -1)
		{
			// As in the other wrappers, only the first element of the CallService result is
			// returned.
			return CallService(input, companyId)[0];
		}
	}
}
