/*
 * Holds one error row tied to an advice detail: the detail serial number, the advice ID, and an
 * error code, message and location. It has the same five columns in the same order as the
 * scheme-alter return row. PackRowHeader names and types the columns, and PackRow appends values
 * by position, so its order must match the header. UnpackRow fetches each field by name, with 0 or
 * empty-string defaults. The two string setters check their values with CheckString against 1024
 * and 4000 before storing them.
 */
using O.Common.LogicService;
using O.Common.GlobalContext;
using O.Common.GlobalContext.DictionaryDao;
using O.Common.LogicService.EntityDao;
using O.Common.T2;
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
	public class jy_oadvise_schemeerrorinfo : LSParamBase
	{

		private int	_adv_serial_no; 	// 明细序号
		private int	_advise_id; 	// 投资建议ID
		private int	_error_no; 	// 错误码
		private string	_error_info; 	// 错误信息
		private string	_error_pathinfo; 	// 错误位置信息
		/// <summary>
		/// 明细序号
		/// </summary>
		public int AdvSerialNo
		{ 
			get { return _adv_serial_no; }
			set { _adv_serial_no = value;}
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
				// The value is handed by reference to CheckString with the 1024-wide error column,
				// and the field stores the result.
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

			pack.AddFieldInt(O.Common.BaseType.FIX_INT_字段类型.F_ADV_SERIAL_NO);      // 明细序号
			pack.AddFieldInt(O.Common.BaseType.FIX_INT_字段类型.F_ADVISE_ID);      // 投资建议ID
			pack.AddFieldInt(O.Common.BaseType.FIX_INT_字段类型.F_ERROR_NO);      // 错误码
			pack.AddFieldStr(O.Common.BaseType.FIX_1024_字段类型.F_ERROR_INFO, 1024);      // 错误信息
			pack.AddFieldStr(O.Common.BaseType.FIX_4000_字段类型.F_STRING_4000, 4000);      // 错误位置信息
		}
		public override void PackRow(IT2Packer pack)
		{

			pack.AddValue(_adv_serial_no);			// 明细序号
			pack.AddValue(_advise_id);			// 投资建议ID
			pack.AddValue(_error_no);			// 错误码
			pack.AddValue(_error_info);			// 错误信息
			pack.AddValue(_error_pathinfo);			// 错误位置信息

		}
		public override void UnpackRow(IT2UnPacker unpack)
		{

			_adv_serial_no = unpack.GetInt(O.Common.BaseType.FIX_INT_字段类型.F_ADV_SERIAL_NO, 0);
			_advise_id = unpack.GetInt(O.Common.BaseType.FIX_INT_字段类型.F_ADVISE_ID, 0);
			// A packet without an error-number column yields 0, the same as a freshly constructed
			// row.
			_error_no = unpack.GetInt(O.Common.BaseType.FIX_INT_字段类型.F_ERROR_NO, 0);
			_error_info = unpack.GetStr(O.Common.BaseType.FIX_1024_字段类型.F_ERROR_INFO, "");
			_error_pathinfo = unpack.GetStr(O.Common.BaseType.FIX_4000_字段类型.F_STRING_4000, "");

		}
		public  jy_oadvise_schemeerrorinfo()
		{
			// Empty strings keep an untouched row packable with text values instead of null.
			_error_info = "";
			_error_pathinfo = "";

		}
	}
}
