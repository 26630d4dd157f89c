/*
 * Holds the reply of the provision query, which takes no input. UnpackRow reads error_no,
 * error_info and error_pathinfo from the result set, then decodes the raw "Rows" field into
 * yh_ofundadditionalinfoprovisionqry items. Those items are held in a list made once in the
 * constructor. The public setters add a CheckString step with limits 1024 and 4000, which direct
 * unpacking does not use.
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
	public class LSOUTPUT_产品附加信息_业绩报酬计提查询 : LSParamBase
	{
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		/// <summary>
		/// Because the field is readonly and UnpackBizObjectList is handed this same list, Rows
		/// returns one instance for the object's whole life.
		/// </summary>
		private readonly List<yh_ofundadditionalinfoprovisionqry> _rows;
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
		public List<yh_ofundadditionalinfoprovisionqry> Rows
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
			// error_no stays 0 until this line runs, and the value read here is stored without any
			// check.
			this._error_no = ((IT2ResultSet)unpack).GetInt("error_no");
			this._error_info = ((IT2ResultSet)unpack).GetStr("error_info");
			this._error_pathinfo = ((IT2ResultSet)unpack).GetStr("error_pathinfo");
			base.UnpackBizObjectList<yh_ofundadditionalinfoprovisionqry>(((IT2ResultSet)unpack).GetRaw("Rows"), this._rows);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_产品附加信息_业绩报酬计提查询()
		{
			this._error_info = "";
			this._error_pathinfo = "";
			this._rows = new List<yh_ofundadditionalinfoprovisionqry>();
		}
	}
}
