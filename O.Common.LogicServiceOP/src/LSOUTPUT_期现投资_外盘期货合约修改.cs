/*
 * Reply for the foreign futures contract modify call, holding only the error number, error text
 * and error route that UnpackRow reads. The setters apply CheckString with limits of 1024 and
 * 4000, but UnpackRow writes the fields directly and skips those checks.
 */
using System.Runtime.CompilerServices;
using O.Common.T2;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.Public.Framework;
using O.Common.BaseClass;
using O.Common.Public.Utility;
using HSUCF.Communication;

// 期现投资-外盘期货合约修改    1831103

namespace O.Common.LogicServiceOP
{
	// 返回参数
	public class LSOUTPUT_期现投资_外盘期货合约修改 : LSParamBase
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
			// Each value is taken by its column name and stored straight into its field.
			_error_no = unpack.GetInt("错误号");
			_error_info = unpack.GetStr("错误信息");
			_error_pathinfo = unpack.GetStr("出错路由");
		}
		#endregion

		#region 构造
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期现投资_外盘期货合约修改()
		{
			// Error strings start empty and _error_no starts at 0 until a reply is unpacked.
			_error_info = "";
			_error_pathinfo = "";
		}
		#endregion
	}
}
