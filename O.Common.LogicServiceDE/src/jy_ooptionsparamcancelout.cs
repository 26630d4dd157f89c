/*
 * Carries one row of five values (an int, a char, another int and two strings) to and from a T2
 * packer. PackRowHeader declares the fields in order, PackRow then appends the values in that same
 * order, and UnpackRow reads each one back by its field key. The constructor starts the char at a
 * space and both strings at empty, the same values UnpackRow passes as fallbacks.
 */
using HSUCF.Communication;
using O.Common.LogicService;
using System.Runtime.CompilerServices;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
	public class jy_ooptionsparamcancelout : LSParamBase
	{
		private int _entrust_serial_no;
		public int EntrustSerialNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _entrust_serial_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_entrust_serial_no = value;
			}
		}

		private char _entrust_status;
		public char EntrustStatus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _entrust_status;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_entrust_status = value;
			}
		}

		private int _error_no;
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

		private string _error_info;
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
				// The setter passes the same key and length (1024) that PackRowHeader declares for
				// this field. UnpackRow writes the backing field directly and does not go through
				// this call.
				CheckString(ref value, StringTable.Get(0), 1024);
				_error_info = value;
			}
		}

		private string _error_pathinfo;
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
				CheckString(ref value, StringTable.Get(24), 4000);
				_error_pathinfo = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// Each key and length here must stay equal to those in the setters and UnpackRow,
			// because UnpackRow reads the packed row back by these keys.
			pack.AddFieldInt(StringTable.Get(2032));
			pack.AddFieldChar(StringTable.Get(2330));
			pack.AddFieldInt(StringTable.Get(196));
			pack.AddFieldStr(StringTable.Get(0), 1024);
			pack.AddFieldStr(StringTable.Get(24), 4000);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// AddValue takes no field name, so these five calls pair with the header fields by
			// position. Reordering them without changing PackRowHeader would put each value under
			// the wrong field.
			pack.AddValue(_entrust_serial_no);
			pack.AddValue(_entrust_status);
			pack.AddValue(_error_no);
			pack.AddValue(_error_info);
			pack.AddValue(_error_pathinfo);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_entrust_serial_no = unpack.GetInt(StringTable.Get(2032), 0);
			_entrust_status = unpack.GetChar(StringTable.Get(2330), ' ');
			_error_no = unpack.GetInt(StringTable.Get(196), 0);
			_error_info = unpack.GetStr(StringTable.Get(0), "");
			_error_pathinfo = unpack.GetStr(StringTable.Get(24), "");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public jy_ooptionsparamcancelout()
		{
			// These starting values match the second arguments UnpackRow passes to its Get calls,
			// so a new object and an unpacked one start from the same values.
			_entrust_status = ' ';
			_error_info = "";
			_error_pathinfo = "";
		}
	}
}
