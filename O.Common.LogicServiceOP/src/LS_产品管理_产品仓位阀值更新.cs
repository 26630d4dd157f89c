/*
 * Sends one update request for a fund. The input packs update_type and fund_id, plus a row list
 * serialized into one raw field. The output reads error_no, error_info and error_pathinfo from the
 * single reply row. Call returns only that first row, within a 60-second timeout.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.ApiBase;
using O.Common.BizObject;

namespace O.Common.LogicServiceOP
{
    public class LS_产品管理_产品仓位阀值更新: LogicServiceBase<LSINPUT_产品管理_产品仓位阀值更新, 
									   LSOUTPUT_产品管理_产品仓位阀值更新>
    {
		public LS_产品管理_产品仓位阀值更新()
		{
			Info.FunctionId = 1811052;
			Info.Name = O.Common.本地化.本地化T.L(9295);
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		public LSOUTPUT_产品管理_产品仓位阀值更新 Call(LSINPUT_产品管理_产品仓位阀值更新 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];//取一行数据
		}
	}

	public class LSINPUT_产品管理_产品仓位阀值更新 : LSParamBase
	{
		public LSINPUT_产品管理_产品仓位阀值更新()
		{
			// Created once and exposed through Rows without a setter, so callers add the rows to
			// send to this list rather than assigning a new one.
			_rows = new List<yh_ofundpositionthresholdupdate_in>();
		}

		public override void PackRowHeader(IT2Packer pack) // 包裹行头
		{
			pack.AddFieldInt("update_type");
			pack.AddFieldInt("fund_id");
			// The rows field is raw and declared with 16000000 as its size. PackRow fills it
			// third, matching this header, with the whole list packed by PackBizObjectList.
			pack.AddFieldRaw("rows", 16000000);
		}

		public override void PackRow(IT2Packer pack) // 包裹行
		{
			pack.AddValue(_update_type);
			pack.AddValue(_fund_id);
			pack.AddValue(PackBizObjectList(_rows));
		}

		private int _update_type;
		public int UpdateType
		{
			get
			{
				return _update_type;
			}
			set
			{
				_update_type = value;
			}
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

		private readonly List<yh_ofundpositionthresholdupdate_in> _rows;
		public List<yh_ofundpositionthresholdupdate_in> Rows
		{
			get
			{
				return _rows;
			}
		}

	}

	public class LSOUTPUT_产品管理_产品仓位阀值更新 : LSParamBase
	{
		public LSOUTPUT_产品管理_产品仓位阀值更新()
		{
			_error_info = "";
			_error_pathinfo = "";
		}

		public override void UnpackRow(IT2UnPacker unpack) // 解包
		{
			// The backing fields are assigned directly here, so the CheckString limits in the
			// setters apply only to values set through the properties.
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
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

	}
}
