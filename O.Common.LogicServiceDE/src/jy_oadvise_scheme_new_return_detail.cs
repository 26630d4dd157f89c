/*
 * Carries one result row of nine fields for a newly created scheme advice: the scheme code, the
 * advice ID, the advice and detail serial numbers, the detail batch number, a monitoring trigger
 * flag, and an error code, message and location. It serializes through the LSParamBase overrides.
 * PackRowHeader declares column names and types, PackRow appends the values by position, and
 * UnpackRow reads them back by name. The header and row methods must stay in lockstep, because a
 * reordered or added AddValue would land under the wrong column. The string setters pass values
 * through CheckString with each column's width.
 */
using O.Common.LogicService;
using O.Common.GlobalContext;
using O.Common.GlobalContext.DictionaryDao;
using O.Common.LogicService.EntityDao;
using O.Common.T2;
using System.Data;
using O.Common.GlobalContext.DataControl;
using O.Common.Business;
using O.Common.DataService;
using O.Common.GlobalContext.DataComposite;
using O.Common.Logger;
using O.Common.Log;
using O.Common.Global;

using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
	public class jy_oadvise_scheme_new_return_detail : LSParamBase
	{

		private string	_scheme_code; 	// 策略代码
		private int	_advise_id; 	// 投资建议ID
		private int	_risk_serial_no; 	// 建议序号
		private int	_adv_serial_no; 	// 明细序号
		private int	_adv_batch_serial_no; 	// 明细处理批次号
		private char	_risk_warning_flag; 	// 监控触发标志
		private int	_error_no; 	// 错误码
		private string	_error_info; 	// 错误信息
		private string	_error_pathinfo; 	// 错误位置信息
		/// <summary>
		/// 策略代码
		/// </summary>
		public string SchemeCode
		{ 
			get { return _scheme_code; }
			set 
			{
				// CheckString gets the value by reference along with the 64-wide column it will be
				// packed into, so the stored code is the value as CheckString leaves it.
				CheckString(ref value, O.Common.BaseType.FIX_64_字段类型.F_SCHEME_CODE, 64);	
				 _scheme_code = value;

			}
		}		
		/// <summary>
		/// 投资建议ID
		/// </summary>
		public int AdviseId
		{ 
			get { return _advise_id; }
			set { _advise_id = value;}
		}		
		/// <summary>
		/// 建议序号
		/// </summary>
		public int RiskSerialNo
		{ 
			get { return _risk_serial_no; }
			set { _risk_serial_no = value;}
		}		
		/// <summary>
		/// 明细序号
		/// </summary>
		public int AdvSerialNo
		{ 
			get { return _adv_serial_no; }
			set { _adv_serial_no = value;}
		}		
		/// <summary>
		/// 明细处理批次号
		/// </summary>
		public int AdvBatchSerialNo
		{ 
			get { return _adv_batch_serial_no; }
			set { _adv_batch_serial_no = value;}
		}		
		/// <summary>
		/// 监控触发标志
		/// </summary>
		public char RiskWarningFlag
		{ 
			get { return _risk_warning_flag; }
			set { _risk_warning_flag = value;}
		}		
		/// <summary>
		/// 错误码
		/// </summary>
		public int ErrorNo
		{ 
			get { return _error_no; }
			set { _error_no = value;}
		}		
		/// <summary>
		/// 错误信息
		/// </summary>
		public string ErrorInfo
		{ 
			get { return _error_info; }
			set 
			{
				CheckString(ref value, O.Common.BaseType.FIX_1024_字段类型.F_ERROR_INFO, 1024);	
				 _error_info = value;

			}
		}		
		/// <summary>
		/// 错误位置信息
		/// </summary>
		public string ErrorPathinfo
		{ 
			get { return _error_pathinfo; }
			set 
			{
				CheckString(ref value, O.Common.BaseType.FIX_4000_字段类型.F_STRING_4000, 4000);	
				 _error_pathinfo = value;

			}
		}		


		public override void PackRowHeader(IT2Packer pack)
		{

			pack.AddFieldStr(O.Common.BaseType.FIX_64_字段类型.F_SCHEME_CODE, 64);      // 策略代码
			pack.AddFieldInt(O.Common.BaseType.FIX_INT_字段类型.F_ADVISE_ID);      // 投资建议ID
			pack.AddFieldInt(O.Common.BaseType.FIX_INT_字段类型.F_RISK_SERIAL_NO);      // 建议序号
			pack.AddFieldInt(O.Common.BaseType.FIX_INT_字段类型.F_ADV_SERIAL_NO);      // 明细序号
			pack.AddFieldInt(O.Common.BaseType.FIX_INT_字段类型.F_ADV_BATCH_SERIAL_NO);      // 明细处理批次号
			// The flag is a single char column, declared with AddFieldChar rather than as a
			// string.
			pack.AddFieldChar(O.Common.BaseType.FIX_CHAR_字段类型.F_RISK_WARNING_FLAG);      // 监控触发标志
			pack.AddFieldInt(O.Common.BaseType.FIX_INT_字段类型.F_ERROR_NO);      // 错误码
			pack.AddFieldStr(O.Common.BaseType.FIX_1024_字段类型.F_ERROR_INFO, 1024);      // 错误信息
			pack.AddFieldStr(O.Common.BaseType.FIX_4000_字段类型.F_STRING_4000, 4000);      // 错误位置信息
		}
		public override void PackRow(IT2Packer pack)
		{

			pack.AddValue(_scheme_code);			// 策略代码
			pack.AddValue(_advise_id);			// 投资建议ID
			pack.AddValue(_risk_serial_no);			// 建议序号
			pack.AddValue(_adv_serial_no);			// 明细序号
			pack.AddValue(_adv_batch_serial_no);			// 明细处理批次号
			// The char is passed as is, so a row whose flag was never set sends the space assigned
			// in the constructor.
			pack.AddValue(_risk_warning_flag);			// 监控触发标志
			pack.AddValue(_error_no);			// 错误码
			pack.AddValue(_error_info);			// 错误信息
			pack.AddValue(_error_pathinfo);			// 错误位置信息

		}
		public override void UnpackRow(IT2UnPacker unpack)
		{

			_scheme_code = unpack.GetStr(O.Common.BaseType.FIX_64_字段类型.F_SCHEME_CODE, "");
			_advise_id = unpack.GetInt(O.Common.BaseType.FIX_INT_字段类型.F_ADVISE_ID, 0);
			_risk_serial_no = unpack.GetInt(O.Common.BaseType.FIX_INT_字段类型.F_RISK_SERIAL_NO, 0);
			_adv_serial_no = unpack.GetInt(O.Common.BaseType.FIX_INT_字段类型.F_ADV_SERIAL_NO, 0);
			_adv_batch_serial_no = unpack.GetInt(O.Common.BaseType.FIX_INT_字段类型.F_ADV_BATCH_SERIAL_NO, 0);
			// A missing flag reads back as a space, the same value the constructor uses, so a new
			// row and an unpacked row look alike when the flag is absent.
			_risk_warning_flag = unpack.GetChar(O.Common.BaseType.FIX_CHAR_字段类型.F_RISK_WARNING_FLAG, ' ');
			_error_no = unpack.GetInt(O.Common.BaseType.FIX_INT_字段类型.F_ERROR_NO, 0);
			_error_info = unpack.GetStr(O.Common.BaseType.FIX_1024_字段类型.F_ERROR_INFO, "");
			_error_pathinfo = unpack.GetStr(O.Common.BaseType.FIX_4000_字段类型.F_STRING_4000, "");

		}
		public  jy_oadvise_scheme_new_return_detail()
		{
			_scheme_code = "";
			// The flag starts as a space instead of the char default '\0', matching UnpackRow's
			// fallback. The strings start empty, so packing an untouched row sends empty text
			// rather than null.
			_risk_warning_flag = ' ';
			_error_info = "";
			_error_pathinfo = "";

		}
	}
}
