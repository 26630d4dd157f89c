/*
 * Queries thresholds for one fund, packing only fund_id as input. The output unpacks error_no,
 * error_info and error_pathinfo, plus a list of row objects from the raw rows field of the reply.
 * Call returns only the first reply row, within a 60-second timeout.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.ApiBase;
using O.Common.BizObject;

namespace O.Common.LogicServiceOP
{
    public class LS_产品管理_产品仓位阀值查询: LogicServiceBase<LSINPUT_产品管理_产品仓位阀值查询, 
									   LSOUTPUT_产品管理_产品仓位阀值查询>
    {
		public LS_产品管理_产品仓位阀值查询()
		{
			Info.FunctionId = 1811053;
			Info.Name = O.Common.本地化.本地化T.L(29979);
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		public LSOUTPUT_产品管理_产品仓位阀值查询 Call(LSINPUT_产品管理_产品仓位阀值查询 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];//取一行数据
		}
	}

	public class LSINPUT_产品管理_产品仓位阀值查询 : LSParamBase
	{
		public LSINPUT_产品管理_产品仓位阀值查询()
		{
		}

		public override void PackRowHeader(IT2Packer pack) // 包裹行头
		{
			pack.AddFieldInt("fund_id");
		}

		public override void PackRow(IT2Packer pack) // 包裹行
		{
			pack.AddValue(_fund_id);
		}

		private int _fund_id;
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

	}

	public class LSOUTPUT_产品管理_产品仓位阀值查询 : LSParamBase
	{
		public LSOUTPUT_产品管理_产品仓位阀值查询()
		{
			// Strings start empty and the list is created once, so before unpacking the getters
			// return empty values rather than null.
			_error_info = "";
			_error_pathinfo = "";
			_rows = new List<yh_ofundpositionthresholdout>();
		}

		public override void UnpackRow(IT2UnPacker unpack) // 解包
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// Rows are decoded from the raw field into the existing readonly list, which Rows
			// exposes without a setter.
			UnpackBizObjectList(unpack.GetRaw("rows"), this._rows);
		}

		private int _error_no;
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

		private string _error_info;
		public string ErrorInfo
		{
			get
			{
				return _error_info;
			}
			set
			{
				// CheckString receives value by ref with a limit of 1024, so it can adjust the
				// text before it is stored; UnpackRow writes the field directly and skips this
				// step.
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}

		private string _error_pathinfo;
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

		private readonly List<yh_ofundpositionthresholdout> _rows;
		public List<yh_ofundpositionthresholdout> Rows
		{
			get
			{
				return _rows;
			}
		}

	}
}
