/*
 * Holds the reply of the provision parameter setting call. UnpackRow reads error_no, error_info
 * and error_pathinfo by name, then decodes the raw "Rows" field into the list of
 * yh_ofundprovisionset_out items. Rows has no setter and keeps the instance made in the
 * constructor.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.GlobalContext.Framework;
using O.Common.T2.Const;
using O.Common.T2.Utils;
using O.Common.T2;
using O.Common.GlobalContext.DataContract.BizObject;
namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_产品附加信息_业绩报酬计提参数设置 : LSParamBase
	{
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		private readonly List<yh_ofundprovisionset_out> _rows;
		public int ErrorNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._error_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._error_no = value;
			}
		}
		public string ErrorInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._error_info;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The string goes to CheckString by ref with a limit of 1024 before it is stored;
				// error_pathinfo uses 4000.
				this.CheckString(ref value, "error_info", 1024);
				this._error_info = value;
			}
		}
		public string ErrorPathinfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._error_pathinfo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckString(ref value, "error_pathinfo", 4000);
				this._error_pathinfo = value;
			}
		}
		public List<yh_ofundprovisionset_out> Rows
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._rows;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Each cast to IT2ResultSet needs the unpacker passed in to implement that interface
			// too. If it does not, the cast throws InvalidCastException.
			this._error_no = ((IT2ResultSet)unpack).GetInt("error_no");
			this._error_info = ((IT2ResultSet)unpack).GetStr("error_info");
			this._error_pathinfo = ((IT2ResultSet)unpack).GetStr("error_pathinfo");
			base.UnpackBizObjectList<yh_ofundprovisionset_out>(((IT2ResultSet)unpack).GetRaw("Rows"), this._rows);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_产品附加信息_业绩报酬计提参数设置()
		{
			this._error_info = "";
			this._error_pathinfo = "";
			this._rows = new List<yh_ofundprovisionset_out>();
		}
	}
}
