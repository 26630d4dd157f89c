/*
 * Holds one parameter entry of eight columns, keyed by RPT_ID and PARAM_NAME among others, and
 * converts it to and from T2 packets. PackRowHeader declares the columns with their types and
 * string widths, PackRow adds the values by position in the same order, and UnpackRow reads them
 * by name with defaults. Each string setter calls CheckString with the column name and the width
 * used in the header, so a width change must be made in both places.
 */
using System;
using O.Common.GlobalContext;
using O.Common.T2;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class pub_opubrptconfig : LSParamBase
	{
		private Int32 _rpt_id;
		public Int32 RptId
		{
			get { return _rpt_id; }
			set { _rpt_id = value; }
		}
		
		private String _param_name;
		public String ParamName
		{
			get { return _param_name; }
			set
			{
				CheckString(ref value, "PARAM_NAME", 128);
				_param_name = value;
			}
		}
		
		private Int32 _report_model_id;
		public Int32 ReportModelId
		{
			get { return _report_model_id; }
			set { _report_model_id = value; }
		}
		
		private String _sxh;
		public String Sxh
		{
			get { return _sxh; }
			set
			{
				// SXH is declared only 16 wide, far narrower than the 128 used for names.
				CheckString(ref value, "SXH", 16);
				_sxh = value;
			}
		}
		
		private String _parameter_chn_name;
		public String ParameterChnName
		{
			get { return _parameter_chn_name; }
			set
			{
				CheckString(ref value, "PARAMETER_CHN_NAME", 128);
				_parameter_chn_name = value;
			}
		}
		
		private Char _param_type;
		public Char ParamType
		{
			get { return _param_type; }
			set { _param_type = value; }
		}
		
		private String _report_param_option;
		public String ReportParamOption
		{
			get { return _report_param_option; }
			set
			{
				// REPORT_PARAM_OPTION is 32 wide; keep this in step with the AddFieldStr call.
				CheckString(ref value, "REPORT_PARAM_OPTION", 32);
				_report_param_option = value;
			}
		}
		
		/// <summary>
		/// Plain integer with no check, packed with AddFieldInt.
		/// </summary>
		private Int32 _report_control_type;
		public Int32 ReportControlType
		{
			get { return _report_control_type; }
			set { _report_control_type = value; }
		}
		
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("RPT_ID");
			pack.AddFieldStr("PARAM_NAME", 128);
			pack.AddFieldInt("REPORT_MODEL_ID");
			pack.AddFieldStr("SXH", 16);
			pack.AddFieldStr("PARAMETER_CHN_NAME", 128);
			pack.AddFieldChar("PARAM_TYPE");
			pack.AddFieldStr("REPORT_PARAM_OPTION", 32);
			pack.AddFieldInt("REPORT_CONTROL_TYPE");
		}
		
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_rpt_id);
			pack.AddValue(_param_name);
			pack.AddValue(_report_model_id);
			pack.AddValue(_sxh);
			pack.AddValue(_parameter_chn_name);
			pack.AddValue(_param_type);
			pack.AddValue(_report_param_option);
			pack.AddValue(_report_control_type);
		}
		
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_rpt_id = unpack.GetInt("RPT_ID", 0);
			_param_name = unpack.GetStr("PARAM_NAME", "");
			_report_model_id = unpack.GetInt("REPORT_MODEL_ID", 0);
			_sxh = unpack.GetStr("SXH", "");
			_parameter_chn_name = unpack.GetStr("PARAMETER_CHN_NAME", "");
			_param_type = unpack.GetChar("PARAM_TYPE", ' ');
			_report_param_option = unpack.GetStr("REPORT_PARAM_OPTION", "");
			_report_control_type = unpack.GetInt("REPORT_CONTROL_TYPE", 0);
		}
		
		public pub_opubrptconfig()
		{
			_param_name = "";
			_sxh = "";
			_parameter_chn_name = "";
			_param_type = ' ';
			_report_param_option = "";
		}
	}
}
