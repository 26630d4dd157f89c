/*
 * Sends one update of a group detail for a fund. The input packs four int fields (update_type,
 * fund_id, group_id and future_kind_id) as a single row. The output reads error_no, error_info and
 * error_pathinfo from the first reply row. Unlike the threshold update, no row list or raw field
 * is sent.
 */
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.ApiBase;
using O.Common.BizObject;

namespace O.Common.LogicServiceOP
{
    public class LS_产品管理_产品可套利品种组明细更新: LogicServiceBase<LSINPUT_产品管理_产品可套利品种组明细更新, 
									   LSOUTPUT_产品管理_产品可套利品种组明细更新>
    {
		public LS_产品管理_产品可套利品种组明细更新()
		{
			Info.FunctionId = 1811058;
			Info.Name = O.Common.本地化.本地化T.L(5576);
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		public LSOUTPUT_产品管理_产品可套利品种组明细更新 Call(LSINPUT_产品管理_产品可套利品种组明细更新 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];//取一行数据
		}
	}

	public class LSINPUT_产品管理_产品可套利品种组明细更新 : LSParamBase
	{
		public LSINPUT_产品管理_产品可套利品种组明细更新()
		{
		}

		/// <summary>
		/// PackRow must add values in this same order: AddValue carries no field name, so each
		/// value lands in the field declared at its position.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack) // 包裹行头
		{
			pack.AddFieldInt("update_type");
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("group_id");
			pack.AddFieldInt("future_kind_id");
		}

		public override void PackRow(IT2Packer pack) // 包裹行
		{
			pack.AddValue(_update_type);
			pack.AddValue(_fund_id);
			pack.AddValue(_group_id);
			pack.AddValue(_future_kind_id);
		}

		/// <summary>
		/// Int fields default to 0, so any field left unset is still packed and sent as 0.
		/// </summary>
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

		private int _group_id;
		public int GroupId
		{
			get
			{
				return _group_id;
			}
			set
			{
				_group_id = value;
			}
		}

		private int _future_kind_id;
		public int FutureKindId
		{
			get
			{
				return _future_kind_id;
			}
			set
			{
				_future_kind_id = value;
			}
		}

	}

	public class LSOUTPUT_产品管理_产品可套利品种组明细更新 : LSParamBase
	{
		public LSOUTPUT_产品管理_产品可套利品种组明细更新()
		{
			_error_info = "";
			_error_pathinfo = "";
		}

		/// <summary>
		/// Each field is read by name, and the empty strings set in the constructor are replaced by
		/// whatever the reply holds.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack) // 解包
		{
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
