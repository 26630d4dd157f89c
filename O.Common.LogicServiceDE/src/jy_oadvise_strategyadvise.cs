/*
 * Carries an advice's status result: the advice ID, a single-character status, and an error code,
 * message and location, serialized through the LSParamBase overrides. PackRowHeader declares the
 * five columns, and PackRow appends values in that same order because AddValue is positional.
 * UnpackRow reads each field by name, defaulting to 0, a space or an empty string. Unlike the
 * detail rows, it has no serial-number column, so a row identifies only the advice.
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
	public class jy_oadvise_strategyadvise : LSParamBase
	{

		private int	_advise_id; 	// 投资建议ID
		private char	_advise_status; 	// 建议状态
		private int	_error_no; 	// 错误码
		private string	_error_info; 	// 错误信息
		private string	_error_pathinfo; 	// 错误位置信息
		/// <summary>
		/// 投资建议ID
		/// </summary>
		public int AdviseId
		{ 
			get { return _advise_id; }
			set { _advise_id = value;}
		}		
		/// <summary>
		/// 建议状态
		/// </summary>
		public char AdviseStatus
		{ 
			get { return _advise_status; }
			set { _advise_status = value;}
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
				// CheckString receives the text by reference with the 1024-wide column, and the
				// field takes whatever value it leaves in place.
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

			pack.AddFieldInt(O.Common.BaseType.FIX_INT_字段类型.F_ADVISE_ID);      // 投资建议ID
			pack.AddFieldChar(O.Common.BaseType.FIX_CHAR_字段类型.F_ADVISE_STATUS);      // 建议状态
			pack.AddFieldInt(O.Common.BaseType.FIX_INT_字段类型.F_ERROR_NO);      // 错误码
			pack.AddFieldStr(O.Common.BaseType.FIX_1024_字段类型.F_ERROR_INFO, 1024);      // 错误信息
			pack.AddFieldStr(O.Common.BaseType.FIX_4000_字段类型.F_STRING_4000, 4000);      // 错误位置信息
		}
		public override void PackRow(IT2Packer pack)
		{

			pack.AddValue(_advise_id);			// 投资建议ID
			// The status goes out as a char, matching the AddFieldChar column declared in the
			// header.
			pack.AddValue(_advise_status);			// 建议状态
			pack.AddValue(_error_no);			// 错误码
			pack.AddValue(_error_info);			// 错误信息
			pack.AddValue(_error_pathinfo);			// 错误位置信息

		}
		public override void UnpackRow(IT2UnPacker unpack)
		{

			_advise_id = unpack.GetInt(O.Common.BaseType.FIX_INT_字段类型.F_ADVISE_ID, 0);
			_advise_status = unpack.GetChar(O.Common.BaseType.FIX_CHAR_字段类型.F_ADVISE_STATUS, ' ');
			_error_no = unpack.GetInt(O.Common.BaseType.FIX_INT_字段类型.F_ERROR_NO, 0);
			_error_info = unpack.GetStr(O.Common.BaseType.FIX_1024_字段类型.F_ERROR_INFO, "");
			_error_pathinfo = unpack.GetStr(O.Common.BaseType.FIX_4000_字段类型.F_STRING_4000, "");

		}
		public  jy_oadvise_strategyadvise()
		{
			// The status starts as a space, the same fallback UnpackRow uses, so a new row and a
			// row unpacked without a status agree.
			_advise_status = ' ';
			_error_info = "";
			_error_pathinfo = "";

		}
	}
}
