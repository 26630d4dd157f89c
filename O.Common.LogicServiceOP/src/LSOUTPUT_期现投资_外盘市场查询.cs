/*
 * Reply for the foreign futures market query: a list of result rows plus the error number, text
 * and route. UnpackRow passes the raw value under "-" to UnpackBizObjectList, which fills the list
 * created in the constructor, and then reads the error columns by name.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using O.Common.T2;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.Public.Framework;
using O.Common.BaseClass;
using O.Common.Public.Utility;
using HSUCF.Communication;

// 期现投资-外盘市场查询    1831113

namespace O.Common.LogicServiceOP
{
	// 返回参数
	public class LSOUTPUT_期现投资_外盘市场查询 : LSParamBase
	{
		#region fields
		/// <summary>
		/// Readonly: the list instance is created once and exposed through a getter only, so
		/// callers can read or change its contents but cannot replace it.
		/// </summary>
		private readonly List<jy_ofutspot_outfuturemarketqryres> _rows;
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		#endregion

		#region Properties
		public List<jy_ofutspot_outfuturemarketqryres> Rows
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _rows;
			}
		}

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
			// Rows are unpacked into the existing _rows instance rather than into a new list,
			// which lets the field stay readonly.
			UnpackBizObjectList(unpack.GetRaw("-"), _rows);
			_error_no = unpack.GetInt("错误号");
			_error_info = unpack.GetStr("错误信息");
			_error_pathinfo = unpack.GetStr("出错路由");
		}
		#endregion

		#region 构造
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期现投资_外盘市场查询()
		{
			// Created here so Rows is never null, even before a reply is unpacked.
			_rows = new List<jy_ofutspot_outfuturemarketqryres>();
			_error_info = "";
			_error_pathinfo = "";
		}
		#endregion
	}
}
