/*
 * Holds one row of input for a service call: two integer ids and a report code. PackRowHeader
 * declares these as fields on an IT2Packer, and PackRow writes their values to it.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class LSINPUT_期现投资_外盘期货合约删除 : LSParamBase
	{
		private int _company_id;

		private int _center_id;

		private string _report_code;

		public int CompanyId
		{
			get
			{
				return _company_id;
			}
			set
			{
				_company_id = value;
			}
		}

		public int CenterId
		{
			get
			{
				return _center_id;
			}
			set
			{
				_center_id = value;
			}
		}

		public string ReportCode
		{
			get
			{
				return _report_code;
			}
			set
			{
				// The 32 here matches the width declared for report_code in PackRowHeader, so
				// change both together.
				CheckString(ref value, "report_code", 32);
				_report_code = value;
			}
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("company_id");
			pack.AddFieldInt("center_id");
			pack.AddFieldStr("report_code", 32);
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_company_id);
			pack.AddValue(_center_id);
			pack.AddValue(_report_code);
		}

		public LSINPUT_期现投资_外盘期货合约删除()
		{
			_report_code = "";
		}
	}
}
