/*
 * Holds one row of seven feedback fields and moves it to and from a T2 packet. PackRowHeader
 * declares each column's name, type and, for strings, width. PackRow then writes the values in
 * that same order. UnpackRow reads them back by column name. Only the string setters check their
 * input, against the same widths the header declares. UnpackRow and the constructor write the
 * backing fields directly.
 */
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

using HSUCF.Communication;

using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class ostratryexportfeedback	: LSParamBase
	{
		private string _scheme_ins_code; //量化交易策略实例编码
		private int _create_date; //创建日期
		private int _error_no; //错误码
		private string _error_info; //错误原因
		private string _algo_ordid; //算法交易委托主键
		private char _algo_status; //算法委托执行状态
		private string _remark; //备注

		/// <summary>
		/// The setter passes value by reference to CheckString with the column name and the width
		/// 64 that PackRowHeader also declares, so the stored value is whatever CheckString leaves
		/// in value.
		/// </summary>
		public string SchemeInsCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _scheme_ins_code; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "scheme_ins_code", 64); _scheme_ins_code = value; }
		}

		public int CreateDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _create_date; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _create_date = value; }
		}

		/// <summary>
		/// Int and char setters store the value as given, with no range check.
		/// </summary>
		public int ErrorNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _error_no = value; }
		}

		public string ErrorInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_info; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "error_info", 1024); _error_info = value; }
		}

		public string AlgoOrdid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _algo_ordid; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "algo_ordid", 64); _algo_ordid = value; }
		}

		public char AlgoStatus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _algo_status; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _algo_status = value; }
		}

		public string Remark
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _remark; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "remark", 256); _remark = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// The column order here must match the AddValue order in PackRow. Swapping two lines
			// in only one of the methods would put values under the wrong column names.
			pack.AddFieldStr("scheme_ins_code", 64);
			pack.AddFieldInt("create_date");
			pack.AddFieldInt("error_no");
			pack.AddFieldStr("error_info", 1024);
			pack.AddFieldStr("algo_ordid", 64);			
			pack.AddFieldChar("algo_status");
			pack.AddFieldStr("remark", 256);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_scheme_ins_code);
			pack.AddValue(_create_date);
			pack.AddValue(_error_no);
			pack.AddValue(_error_info);
			pack.AddValue(_algo_ordid);
			pack.AddValue(_algo_status);
			pack.AddValue(_remark);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Columns are read by name, so order does not matter here. The second argument is a
			// per-column default (empty string, 0 or a space), the same values a new object starts
			// with. These assignments bypass the property setters and their CheckString calls.
			_scheme_ins_code = unpack.GetStr("scheme_ins_code", "");
			_create_date = unpack.GetInt("create_date", 0);
			_error_no = unpack.GetInt("error_no", 0);
			_error_info = unpack.GetStr("error_info", "");
			_algo_ordid = unpack.GetStr("algo_ordid", "");			
			_algo_status = unpack.GetChar("algo_status", ' ');
			_remark = unpack.GetStr("remark", "");
		}

		/// <summary>
		/// Strings start empty and the status char starts as a space, so a freshly built object
		/// packs empty strings rather than null. The int fields are left at 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ostratryexportfeedback()
		{
			_scheme_ins_code = "";
			_error_info = "";
			_algo_ordid = "";
			_algo_status = ' ';
			_remark = "";
		}
	}
}
