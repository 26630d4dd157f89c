/*
 * Holds one advise-detail result row and moves it through a T2 packer or unpacker. The row has an
 * advise id, status and risk-warning chars, an external order id, and an error number with text
 * and path. AddValue takes no field name, so PackRow must append values in the same order that
 * PackRowHeader declares the columns.
 */
using System;
using O.Common.LogicService;
using HSUCF.Communication;
namespace O.Common.LogicServiceDE
{
	public class jy_oadvisegbiz_advisedetail : LSParamBase
	{
		/// <summary>
		/// Spaces and empty strings match the defaults UnpackRow uses, so a fresh object packs the
		/// same as a row unpacked with every field missing.
		/// </summary>
		public jy_oadvisegbiz_advisedetail()
		{
			this._advise_status = ' ';
			this._risk_warning_flag = ' ';
			this._error_info = "";
			this._error_pathinfo = "";
		}
		private Int32 _advise_id;
		private Char _advise_status;
		private Char _risk_warning_flag;
		private Int32 _external_ordid;
		private Int32 _error_no;
		private String _error_info;
		private String _error_pathinfo;
		public Int32 AdviseId {
			get { return _advise_id; }
			set { 
				_advise_id = value;
			}
		}
		public Char AdviseStatus {
			get { return _advise_status; }
			set { 
				_advise_status = value;
			}
		}
		public Char RiskWarningFlag {
			get { return _risk_warning_flag; }
			set { 
				_risk_warning_flag = value;
			}
		}
		public Int32 ExternalOrdid {
			get { return _external_ordid; }
			set { 
				_external_ordid = value;
			}
		}
		public Int32 ErrorNo {
			get { return _error_no; }
			set { 
				_error_no = value;
			}
		}
		/// <summary>
		///	ErrorInfo
		/// </summary>
		public String ErrorInfo {
			get { return _error_info; }
			set {
				// The 1024 limit matches the error_info width declared in PackRowHeader; change
				// both together.
				CheckString(ref value, "ErrorInfo", 1024 );
				_error_info = value;
			}
		}
		/// <summary>
		///	ErrorPathinfo
		/// </summary>
		public String ErrorPathinfo {
			get { return _error_pathinfo; }
			set {
				// 4000 mirrors the error_pathinfo column width in PackRowHeader.
				CheckString(ref value, "ErrorPathinfo", 4000 );
				_error_pathinfo = value;
			}
		}
		#region IF2UnPackService 成员

		public override void PackRowHeader( IT2Packer pack )
		{
			pack.AddFieldInt( "advise_id");
			pack.AddFieldChar( "advise_status");
			pack.AddFieldChar( "risk_warning_flag");
			pack.AddFieldInt( "external_ordid");
			pack.AddFieldInt( "error_no");
			pack.AddFieldStr( "error_info", 1024);
			pack.AddFieldStr( "error_pathinfo", 4000);
		}

		public override void PackRow( IT2Packer pack )
		{
			pack.AddValue( _advise_id);
			pack.AddValue( _advise_status);
			pack.AddValue( _risk_warning_flag);
			pack.AddValue( _external_ordid);
			pack.AddValue( _error_no);
			pack.AddValue( _error_info);
			pack.AddValue( _error_pathinfo);
		}
		/// <summary>
		/// UnpackRow writes the fields directly, so incoming strings skip the setters' CheckString
		/// length checks.
		/// </summary>
		public override void UnpackRow( IT2UnPacker unpack )
		{
			_advise_id = unpack.GetInt( "advise_id", 0);
			_advise_status = unpack.GetChar( "advise_status", ' ');
			_risk_warning_flag = unpack.GetChar( "risk_warning_flag", ' ');
			_external_ordid = unpack.GetInt( "external_ordid", 0);
			_error_no = unpack.GetInt( "error_no", 0);
			_error_info = unpack.GetStr( "error_info", "");
			_error_pathinfo = unpack.GetStr( "error_pathinfo", "");
		}
		#endregion
	}
}
