/*
 * Defines the request and reply row types for a query over serial numbers with paging inputs. The
 * input packs four fields: a comma-separated serial list, a requested row count, a position string
 * and an id number. The output reads three error fields and a nested "rows" field, which is
 * unpacked into a list of jy_ovirentrustinfo objects. RequestNum and PositionStr are sent as
 * given; no paging logic runs here.
 */
#pragma warning disable 1591//忽略没有注释产生的警告
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
using O.Common.T2;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	///PB通_接口单异常委托查询
	/// </summary>
	public class LSINPUT_PB通_接口单异常委托查询 : LSParamBase
	{
		/// <summary>
		/// Per its comment the list is comma-separated; it is packed as one string of width 1024
		/// and not split here.
		/// </summary>
		private string _serial_no_list;
		private int _request_num;
		private string _position_str;
		private string _id_no;

		/// <summary>
		///串号列表,逗号分割
		/// </summary>
		public string SerialNoList
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _serial_no_list;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "serial_no_list", 1024);
				_serial_no_list = value;
			}
		}
		/// <summary>
		///请求条数
		/// </summary>
		public int RequestNum
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _request_num;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_request_num = value;
			}
		}
		/// <summary>
		///定位符
		/// </summary>
		public string PositionStr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _position_str;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "position_str", 128);
				_position_str = value;
			}
		}
		/// <summary>
		///证件号码
		/// </summary>
		public string IdNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _id_no;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "id_no", 128);
				_id_no = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// Field order and widths here must match PackRow and the setters' CheckString limits
			// (1024 for the serial list, 128 for the others).
			pack.AddFieldStr("serial_no_list", 1024);// 0,串号列表
			pack.AddFieldInt("request_num");// 1,请求条数
			pack.AddFieldStr("position_str", 128);// 2,定位符
			pack.AddFieldStr("id_no", 128);// 3,证件号码
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_serial_no_list);
			pack.AddValue(_request_num);
			pack.AddValue(_position_str);
			pack.AddValue(_id_no);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_PB通_接口单异常委托查询()
		{
			// Strings start empty, so unset inputs are packed as empty strings rather than null.
			_serial_no_list = "";
			_position_str = "";
			_id_no = "";
		}
	}

	/// <summary>
	///PB通_接口单异常委托查询
	/// </summary>
	public class LSOUTPUT_PB通_接口单异常委托查询 : LSParamBase
	{
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		/// <summary>
		/// readonly and exposed only through a getter, so callers always see this one list
		/// instance, which UnpackRow fills.
		/// </summary>
		private readonly List<jy_ovirentrustinfo> _rows;

		public int ErrorNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _error_no;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_error_no = value;
			}
		}
		public string ErrorInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _error_info;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}
		public string ErrorPathinfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _error_pathinfo;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}
		public List<jy_ovirentrustinfo> Rows
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _rows;}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// The error fields are read into backing fields directly, bypassing the CheckString
			// limits in their setters (1024 and 4000).
			_error_no = unpack.GetInt("error_no");// 0
			_error_info = unpack.GetStr("error_info");// 1
			_error_pathinfo = unpack.GetStr("error_pathinfo");// 2
			// The raw bytes of the "rows" field and the existing _rows list are handed to
			// UnpackBizObjectList, which parses them into jy_ovirentrustinfo items for that list.
			this.UnpackBizObjectList<jy_ovirentrustinfo>(unpack.GetRaw("rows"), _rows); // 3
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_PB通_接口单异常委托查询()
		{
			_error_info = "";
			_error_pathinfo = "";
			// _rows is created here, before any UnpackRow call, because the field is readonly and
			// UnpackRow fills it rather than replacing it.
			_rows = new List<jy_ovirentrustinfo>();
		}
	}
}
#pragma warning restore 1591 // 还原警告
