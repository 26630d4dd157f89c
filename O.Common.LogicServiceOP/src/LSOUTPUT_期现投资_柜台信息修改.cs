/*
 * Holds the reply of the counter-information modify service: an integer error number and an error
 * text. UnpackRow fills both fields from the unpacker and assigns them directly, so the length
 * check in the ErrorInfo setter does not run on received text. The constructor starts ErrorInfo as
 * an empty string, so it is not null before unpacking.
 */
using System.Runtime.CompilerServices;

using HSUCF;
using HSUCF.Configuration;
using HSUCF.Communication;
using HSUCF.Service;

namespace O.Common.LogicServiceOP
{
#pragma warning disable 1591
	/// <summary>
	/// 逻辑服务【柜台信息修改】输出
	/// </summary>
	public class LSOUTPUT_期现投资_柜台信息修改 : LSParamBase
	{
		#region 自动引入的代码片段
		/// <summary>
		/// 返回错误码，域名：一般检查，0、正常、1-9999 内部错误码、10000以上业务错误码
		/// </summary>
		private int _error_no;
		/// <summary>
		/// 错误信息
		/// </summary>
		private string _error_info;
		/// <summary>
		/// 返回错误码，域名：一般检查，0、正常、1-9999 内部错误码、10000以上业务错误码
		/// </summary>
		public int ErrorNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _error_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				_error_no = value;
			}
		}
		/// <summary>
		/// 错误信息
		/// </summary>
		public string ErrorInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _error_info;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				// 0x400 is 1024, the limit applied to error text that callers set through this
				// property.
				CheckString(ref value, Decode("ru/EJVJQSXJQXKJSSULHVJQXKJSSUL++"), 0x400);
				_error_info = value;
			}
		}
		
		/// <summary>
		/// 获取参数列表
		/// </summary>
		/// <param name="unpack">解包器</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Each value is read by its decoded key rather than by position. The setters are
			// bypassed here.
			_error_no = unpack.GetInt(Decode("ru/EJVJQSXJQXKJSSULSUxPUJQuQ"));
			_error_info = unpack.GetStr(Decode("ru/EJVJQSXJQXKJSSULHVJQXKJSSUL++"));
		}

		#endregion
	
	
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期现投资_柜台信息修改() 
		{
			// Only the string field needs a start value; the error number already defaults to 0.
			_error_info = "";
		}
		#endregion
	}
}
