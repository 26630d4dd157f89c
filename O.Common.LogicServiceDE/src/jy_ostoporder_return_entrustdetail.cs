/*
 * Carries one result row of eleven values: a scheme code, seven integers (an id, several serial
 * numbers and an error number), a one-char warning flag, an error text and an error path.
 * PackRowHeader declares the columns on a T2 packer, PackRow writes the values in that same column
 * order, and UnpackRow fills the fields back by field name. The string setters run CheckString
 * against the same widths PackRowHeader declares. UnpackRow writes the fields directly and does
 * not go through those setters.
 */
using HSUCF; 
using HSUCF.Communication; 
using O.Common.LogicService; 
using O.Common.T2; 
namespace O.Common.LogicServiceDE
{ 
	/// <summary>
	///jy_ostoporder_return_entrustdetail
	///</summary>
	public class jy_ostoporder_return_entrustdetail : LSParamBase
	{	
		/// <summary>
		/// Strings start empty and the char starts as a space, the same defaults UnpackRow uses for
		/// a missing field. The int fields keep the language default of 0, which also matches. So a
		/// new instance looks the same as one unpacked from a row that lacks these fields.
		/// </summary>
		public jy_ostoporder_return_entrustdetail():base()
		{
			_scheme_code = "";
			_risk_warning_flag = ' ';
			_error_info = "";
			_error_pathinfo = "";
		}		
		private string _scheme_code;
		private int _advise_id;
		private int _risk_serial_no;
		private int _adv_serial_no;
		private int _adv_batch_serial_no;
		private int _entrust_serial_no;
		private int _batch_serial_no;
		private char _risk_warning_flag;
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		
		///<summary>
		///SchemeCode
		///</summary>
		public string SchemeCode
		{
			get{return _scheme_code;}
			set{
				// CheckString receives the value by ref, so it can change the text before it is
				// stored. The limit 64 is the same width PackRowHeader gives this column.
				CheckString(ref value,T2FieldDefine.FIELD_SCHEME_CODE,64);
				_scheme_code=value;
			}
		}
		
		///<summary>
		///AdviseId
		///</summary>
		public int AdviseId
		{
			get{return _advise_id;}
			set{
				_advise_id=value;
			}
		}
		
		///<summary>
		///RiskSerialNo
		///</summary>
		public int RiskSerialNo
		{
			get{return _risk_serial_no;}
			set{
				_risk_serial_no=value;
			}
		}
		
		///<summary>
		///AdvSerialNo
		///</summary>
		public int AdvSerialNo
		{
			get{return _adv_serial_no;}
			set{
				_adv_serial_no=value;
			}
		}
		
		///<summary>
		///AdvBatchSerialNo
		///</summary>
		public int AdvBatchSerialNo
		{
			get{return _adv_batch_serial_no;}
			set{
				_adv_batch_serial_no=value;
			}
		}
		
		///<summary>
		///EntrustSerialNo
		///</summary>
		public int EntrustSerialNo
		{
			get{return _entrust_serial_no;}
			set{
				_entrust_serial_no=value;
			}
		}
		
		///<summary>
		///BatchSerialNo
		///</summary>
		public int BatchSerialNo
		{
			get{return _batch_serial_no;}
			set{
				_batch_serial_no=value;
			}
		}
		
		///<summary>
		///RiskWarningFlag
		///</summary>
		public char RiskWarningFlag
		{
			get{return _risk_warning_flag;}
			set{
				_risk_warning_flag=value;
			}
		}
		
		///<summary>
		///ErrorNo
		///</summary>
		public int ErrorNo
		{
			get{return _error_no;}
			set{
				_error_no=value;
			}
		}
		
		///<summary>
		///ErrorInfo
		///</summary>
		public string ErrorInfo
		{
			get{return _error_info;}
			set{
				// The 1024 limit matches the width of the error info column declared in
				// PackRowHeader.
				CheckString(ref value,T2FieldDefine.FIELD_ERROR_INFO,1024);
				_error_info=value;
			}
		}
		
		///<summary>
		///ErrorPathinfo
		///</summary>
		public string ErrorPathinfo
		{
			get{return _error_pathinfo;}
			set{
				// The 4000 limit matches the error path column width in PackRowHeader.
				CheckString(ref value,T2FieldDefine.FIELD_ERROR_PATHINFO,4000);
				_error_pathinfo=value;
			}
		}
		
		/// <summary>
		/// 打包数据表头
		/// </summary>
		/// <param name="pack">IT2Pack类</param>
		public override void PackRowHeader(IT2Packer pack)
		{
			// The column order here is the contract with PackRow, because the nth AddValue fills
			// the nth field declared here. Adding, removing or reordering a field means changing
			// both methods in step.
			pack.AddFieldStr(T2FieldDefine.FIELD_SCHEME_CODE,64);
			pack.AddFieldInt(T2FieldDefine.FIELD_ADVISE_ID);
			pack.AddFieldInt(T2FieldDefine.FIELD_RISK_SERIAL_NO);
			pack.AddFieldInt(T2FieldDefine.FIELD_ADV_SERIAL_NO);
			pack.AddFieldInt(T2FieldDefine.FIELD_ADV_BATCH_SERIAL_NO);
			pack.AddFieldInt(T2FieldDefine.FIELD_ENTRUST_SERIAL_NO);
			pack.AddFieldInt(T2FieldDefine.FIELD_BATCH_SERIAL_NO);
			pack.AddFieldChar(T2FieldDefine.FIELD_RISK_WARNING_FLAG);
			pack.AddFieldInt(T2FieldDefine.FIELD_ERROR_NO);
			pack.AddFieldStr(T2FieldDefine.FIELD_ERROR_INFO,1024);
			pack.AddFieldStr(T2FieldDefine.FIELD_ERROR_PATHINFO,4000);
		}

		/// <summary>
		/// 打包数据,与PackRowHeader配对使用
		/// </summary>
		/// <param name="pack">IT2Pack类</param>
		public override void PackRow(IT2Packer pack)
		{
			// Writes the backing fields, not the properties, in exactly the order of
			// PackRowHeader. If the two orders differ, values land under the wrong columns.
			pack.AddValue(_scheme_code);
			pack.AddValue(_advise_id);
			pack.AddValue(_risk_serial_no);
			pack.AddValue(_adv_serial_no);
			pack.AddValue(_adv_batch_serial_no);
			pack.AddValue(_entrust_serial_no);
			pack.AddValue(_batch_serial_no);
			pack.AddValue(_risk_warning_flag);
			pack.AddValue(_error_no);
			pack.AddValue(_error_info);
			pack.AddValue(_error_pathinfo);
		}


		/// <summary>
		/// 解包数据,与PackRowHeader配对
		/// </summary>
		/// <param name="unpack">IT2UnPacker类</param>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Each value is looked up by field name and falls back to the given default if the
			// field is absent, so the order of these reads does not matter. The results are
			// assigned straight to the fields, skipping the setters' CheckString calls.
			_scheme_code=unpack.GetStr(T2FieldDefine.FIELD_SCHEME_CODE,"");
			_advise_id=unpack.GetInt(T2FieldDefine.FIELD_ADVISE_ID,0);
			_risk_serial_no=unpack.GetInt(T2FieldDefine.FIELD_RISK_SERIAL_NO,0);
			_adv_serial_no=unpack.GetInt(T2FieldDefine.FIELD_ADV_SERIAL_NO,0);
			_adv_batch_serial_no=unpack.GetInt(T2FieldDefine.FIELD_ADV_BATCH_SERIAL_NO,0);
			_entrust_serial_no=unpack.GetInt(T2FieldDefine.FIELD_ENTRUST_SERIAL_NO,0);
			_batch_serial_no=unpack.GetInt(T2FieldDefine.FIELD_BATCH_SERIAL_NO,0);
			_risk_warning_flag=unpack.GetChar(T2FieldDefine.FIELD_RISK_WARNING_FLAG,' ');
			_error_no=unpack.GetInt(T2FieldDefine.FIELD_ERROR_NO,0);
			_error_info=unpack.GetStr(T2FieldDefine.FIELD_ERROR_INFO,"");
			_error_pathinfo=unpack.GetStr(T2FieldDefine.FIELD_ERROR_PATHINFO,"");
		}
	}
}
