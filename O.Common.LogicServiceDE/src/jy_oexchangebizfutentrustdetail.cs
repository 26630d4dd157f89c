/*
 * Holds one row of risk, batch, order and error fields and moves it through an IT2Packer or
 * IT2UnPacker via the LSParamBase overrides. PackRowHeader declares eleven columns, PackRow
 * appends the eleven values in that same order, and UnpackRow reads them back by name.
 * EXTERNAL_ORDID and ENTRUST_AMOUNT use the same column names and double sizing as in
 * jy_oexchangebizfutentrust. The two error text setters check their values through CheckString.
 */
using HSUCF.Communication;
using O.Common.T2;
using O.Common.LogicService;
 namespace O.Common.LogicServiceDE {
 /// <summary>
/// DERow 对应Row:jy_oexchangebizfutentrustdetail
/// </summary>
public  class jy_oexchangebizfutentrustdetail:LSParamBase{
#region 属性
		private int _risk_serial_no;
		private int _external_ordid;
		private double _entrust_amount;
		private int _batch_serial_no;
		private int _entrust_serial_no;
		private int _report_serial_no;
		private char _risk_warning_flag;
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		private int _batch_no;
		#endregion

#region 字段
		/// <summary>
		/// 风险序号
		/// </summary>
		public int RiskSerialNo {
			get { return _risk_serial_no; }
			set { _risk_serial_no = value ; }
		}
		/// <summary>
		/// 系统委托编号
		/// </summary>
		public int ExternalOrdid {
			get { return _external_ordid; }
			set { _external_ordid = value ; }
		}
		/// <summary>
		/// 委托数量
		/// </summary>
		public double EntrustAmount {
			get { return _entrust_amount; }
			set { _entrust_amount = value ; }
		}
		/// <summary>
		/// 批序号
		/// </summary>
		public int BatchSerialNo {
			get { return _batch_serial_no; }
			set { _batch_serial_no = value ; }
		}
		/// <summary>
		/// 委托序列号
		/// </summary>
		public int EntrustSerialNo {
			get { return _entrust_serial_no; }
			set { _entrust_serial_no = value ; }
		}
		/// <summary>
		/// 回报序列号
		/// </summary>
		public int ReportSerialNo {
			get { return _report_serial_no; }
			set { _report_serial_no = value ; }
		}
		/// <summary>
		/// 风险预警标志
		/// </summary>
		public char RiskWarningFlag {
			get { return _risk_warning_flag; }
			set { _risk_warning_flag = value ; }
		}
		/// <summary>
		/// 错误码
		/// </summary>
		public int ErrorNo {
			get { return _error_no; }
			set { _error_no = value ; }
		}
		/// <summary>
		/// 错误信息
		/// </summary>
		public string ErrorInfo {
			get { return _error_info; }
			// CheckString receives the value by ref with 1024, the width declared for _ERROR_INFO
			// in PackRowHeader, and the stored value is whatever it leaves in value.
			set { CheckString(ref value, "_ERROR_INFO", 1024);_error_info = value ; }
		}
		/// <summary>
		/// 配置信息
		/// </summary>
		public string ErrorPathinfo {
			get { return _error_pathinfo; }
			// This is the same check with 4000, the widest column in this row, and PackRowHeader
			// must declare the same width.
			set { CheckString(ref value, "_ERROR_PATHINFO", 4000);_error_pathinfo = value ; }
		}
		/// <summary>
		/// 批次号
		/// </summary>
		public int BatchNo {
			get { return _batch_no; }
			set { _batch_no = value ; }
		}
	#endregion
#region 接口实现

/// <summary>
/// The column order here fixes the order in which PackRow must append values, because AddValue is
/// positional.
/// </summary>
public override void PackRowHeader(IT2Packer pack){
			//Add RowHeader
			pack.AddFieldInt("RISK_SERIAL_NO"  );
			pack.AddFieldInt("EXTERNAL_ORDID"  );
			// The sizing arguments 20 and 4 match ENTRUST_AMOUNT in jy_oexchangebizfutentrust, so
			// both rows describe that column the same way.
			ExtendPackMethod.AddFieldDouble(pack,"ENTRUST_AMOUNT",20,4);
			pack.AddFieldInt("BATCH_SERIAL_NO"  );
			pack.AddFieldInt("ENTRUST_SERIAL_NO"  );
			pack.AddFieldInt("REPORT_SERIAL_NO"  );
			pack.AddFieldChar("RISK_WARNING_FLAG" );
			pack.AddFieldInt("ERROR_NO"  );
			pack.AddFieldStr("_ERROR_INFO",1024);
			pack.AddFieldStr("_ERROR_PATHINFO",4000);
			pack.AddFieldInt("BATCH_NO"  );
}

/// <summary>
/// Appends eleven values, one for each header column, with _batch_no last.
/// </summary>
public override void PackRow(IT2Packer pack){
			//Add Row
			pack.AddValue(this._risk_serial_no);
			pack.AddValue(this._external_ordid);
			pack.AddValue(this._entrust_amount);
			pack.AddValue(this._batch_serial_no);
			pack.AddValue(this._entrust_serial_no);
			pack.AddValue(this._report_serial_no);
			pack.AddValue(this._risk_warning_flag);
			pack.AddValue(this._error_no);
			pack.AddValue(this._error_info);
			pack.AddValue(this._error_pathinfo);
			pack.AddValue(this._batch_no);
}
/// <summary>
/// Reads by name with 0, ' ' or "" as the defaults. Assigning the fields directly skips the
/// CheckString calls in the setters.
/// </summary>
public override void UnpackRow(IT2UnPacker unpack)
		{
			//Read Row
			_risk_serial_no = (int)unpack.GetInt("RISK_SERIAL_NO", 0);
			_external_ordid = (int)unpack.GetInt("EXTERNAL_ORDID", 0);
			_entrust_amount = (double)unpack.GetDouble("ENTRUST_AMOUNT", 0);
			_batch_serial_no = (int)unpack.GetInt("BATCH_SERIAL_NO", 0);
			_entrust_serial_no = (int)unpack.GetInt("ENTRUST_SERIAL_NO", 0);
			_report_serial_no = (int)unpack.GetInt("REPORT_SERIAL_NO", 0);
			_risk_warning_flag = (char)unpack.GetChar("RISK_WARNING_FLAG", ' ');
			_error_no = (int)unpack.GetInt("ERROR_NO", 0);
			_error_info = (string)unpack.GetStr("_ERROR_INFO", "");
			_error_pathinfo = (string)unpack.GetStr("_ERROR_PATHINFO", "");
			_batch_no = (int)unpack.GetInt("BATCH_NO", 0);
		}
#endregion

		#region DERow构造
		/// <summary>
		/// Only the char and string fields need setting here. The ints and the double start at 0,
		/// so a new row matches the defaults UnpackRow passes, and PackRow gets no null strings
		/// from a fresh object.
		/// </summary>
		public jy_oexchangebizfutentrustdetail():base()
		{
			this._risk_warning_flag = ' ';
			this._error_info = "";
			this._error_pathinfo = "";
		}
		#endregion
}
}
