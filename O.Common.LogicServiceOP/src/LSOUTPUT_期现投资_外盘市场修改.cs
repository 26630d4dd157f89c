/*
 * Reply for the foreign futures market modify call, carrying only an error number, error text and
 * error route. UnpackRow reads each one by column name and writes the fields directly, so the
 * CheckString limits in the setters (1024 and 4000) apply only when callers assign the properties
 * themselves.
 */
using System.Runtime.CompilerServices;
using O.Common.T2;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.Public.Framework;
using O.Common.BaseClass;
using O.Common.Public.Utility;
using HSUCF.Communication;

// 期现投资-外盘市场修改

namespace O.Common.LogicServiceOP
{
	// 返回参数
	public class LSOUTPUT_期现投资_外盘市场修改 : LSParamBase
	{
		#region fields
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		#endregion

		#region Properties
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
				CheckString(ref value, "错误信息", 1024);
				_error_info = value;
			}
		}

		public string ErrorPathinfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_pathinfo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "出错路由", 4000);
				_error_pathinfo = value;
			}
		}
		#endregion

		#region Unpack
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Values are assigned to the fields directly, bypassing the setters' CheckString
			// calls.
			_error_no = unpack.GetInt("错误号");
			_error_info = unpack.GetStr("错误信息");
			_error_pathinfo = unpack.GetStr("出错路由");
		}
		#endregion

		#region 构造
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期现投资_外盘市场修改()
		{
			// Error strings start empty so a reply that is never unpacked still reads as empty,
			// not null; _error_no stays 0.
			_error_info = "";
			_error_pathinfo = "";
		}
		#endregion
	}
}
