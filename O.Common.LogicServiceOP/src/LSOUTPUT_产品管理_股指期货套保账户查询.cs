/*
 * Holds the reply of the hedge account query. UnpackRow reads the error code, error text and error
 * path from the result set, then decodes the raw "Rows" field into yh_otfundhedgeaccountsetqry_out
 * items. The string properties pass their value through CheckString with a per-field limit before
 * storing it, while UnpackRow writes the backing fields directly.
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
	public class LSOUTPUT_产品管理_股指期货套保账户查询 : LSParamBase
	{
		private int _error_no;
		/// <summary>
		/// The constructor sets this to an empty string, so it is not null before a setter or
		/// UnpackRow replaces it.
		/// </summary>
		private string _error_info;
		private string _error_pathinfo;
		private readonly List<yh_otfundhedgeaccountsetqry_out> _rows;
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
				// CheckString takes the value by ref with the limit 1024, so the stored string is
				// whatever it leaves in value.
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
		public List<yh_otfundhedgeaccountsetqry_out> Rows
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
			// These lines assign the fields directly and skip the setters, so unpacked strings do
			// not pass through CheckString.
			this._error_no = ((IT2ResultSet)unpack).GetInt("error_no");
			this._error_info = ((IT2ResultSet)unpack).GetStr("error_info");
			this._error_pathinfo = ((IT2ResultSet)unpack).GetStr("error_pathinfo");
			base.UnpackBizObjectList<yh_otfundhedgeaccountsetqry_out>(((IT2ResultSet)unpack).GetRaw("Rows"), this._rows);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_产品管理_股指期货套保账户查询()
		{
			this._error_info = "";
			this._error_pathinfo = "";
			this._rows = new List<yh_otfundhedgeaccountsetqry_out>();
		}
	}
}
