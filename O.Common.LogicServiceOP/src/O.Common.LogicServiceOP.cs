/*
 * Carries one row of 29 named values between application code and an IT2Packer/IT2UnPacker
 * message, as a subclass of LSParamBase. Callers set the public properties, and each string setter
 * passes the value through base.CheckString with the column name and a maximum length before
 * storing it. PackRowHeader declares the columns with their types and sizes, and PackRow then
 * appends the current field values in that same order, so the header goes out before any row and
 * the two lists must stay aligned. UnpackRow fills the fields back by column name, using empty
 * strings, spaces and zeros as fallbacks.
 */
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.Public;
using O.Common.T2;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Each public property wraps one private field, and the packed column name is the field name
	/// without its leading underscore: for example, _ip_address travels as ip_address and is
	/// exposed as IpAddress.
	/// </summary>
	public class jy_opbtentrust : LSParamBase
	{
		/// <summary>
		/// The int, double and char setters store values without any check. Int and double fields
		/// start at 0 or 0.0 by the language default, while the 14 string fields and the four char
		/// fields get explicit start values in the constructor.
		/// </summary>
		private int _row_position;

		private string _pbjllx;

		private string _sbbh;

		private int _wtxh;

		private string _wtfx;

		private char _pcfx;

		private string _jglx;

		private double _wtjg;

		private double _wtsl;

		private string _zqdm;

		private string _gddm;

		private double _wtje;

		private char _jysc;

		private string _ywfl;

		private double _zhxh;

		private int _jjxh;

		private string _wtsj;

		private string _zcdy;

		private char _tzlx;

		private int _wtrq;

		private char _wtzt;

		private int _ywtxh;

		private double _cdsl;

		private string _ip_address;

		private string _mac;

		private string _ws_cpu;

		private string _volserial_no;

		private int _external_ordid;

		private string _pbt_fdyy;

		public int RowPosition
		{
			// Every accessor and method here carries NoInlining, so each stays a real call rather
			// than being folded into its caller.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._row_position;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._row_position = value;
			}
		}

		public string Pbjllx
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._pbjllx;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// CheckString takes value by ref, so it can replace the value before the
				// assignment below. The name and the length 64 repeat the pbjllx column declared
				// in PackRowHeader, and the two places must change together.
				base.CheckString(ref value, "pbjllx", 64);
				this._pbjllx = value;
			}
		}

		public string Sbbh
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._sbbh;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				base.CheckString(ref value, "sbbh", 64);
				this._sbbh = value;
			}
		}

		public int Wtxh
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wtxh;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wtxh = value;
			}
		}

		public string Wtfx
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wtfx;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The limit of 3 repeats the width PackRowHeader gives wtfx. The same pairing
				// holds for every checked string, from wtsj at 6 up to pbt_fdyy at 256.
				base.CheckString(ref value, "wtfx", 3);
				this._wtfx = value;
			}
		}

		public char Pcfx
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._pcfx;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._pcfx = value;
			}
		}

		public string Jglx
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._jglx;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				base.CheckString(ref value, "jglx", 3);
				this._jglx = value;
			}
		}

		/// <summary>
		/// Double setters store any value unchanged, including negative numbers or NaN, since
		/// nothing in this class checks them.
		/// </summary>
		public double Wtjg
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wtjg;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wtjg = value;
			}
		}

		public double Wtsl
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wtsl;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wtsl = value;
			}
		}

		public string Zqdm
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._zqdm;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				base.CheckString(ref value, "zqdm", 32);
				this._zqdm = value;
			}
		}

		public string Gddm
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._gddm;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				base.CheckString(ref value, "gddm", 30);
				this._gddm = value;
			}
		}

		public double Wtje
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wtje;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wtje = value;
			}
		}

		public char Jysc
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._jysc;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._jysc = value;
			}
		}

		public string Ywfl
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._ywfl;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				base.CheckString(ref value, "ywfl", 3);
				this._ywfl = value;
			}
		}

		public double Zhxh
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._zhxh;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._zhxh = value;
			}
		}

		public int Jjxh
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._jjxh;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._jjxh = value;
			}
		}

		public string Wtsj
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wtsj;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				base.CheckString(ref value, "wtsj", 6);
				this._wtsj = value;
			}
		}

		public string Zcdy
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._zcdy;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				base.CheckString(ref value, "zcdy", 32);
				this._zcdy = value;
			}
		}

		public char Tzlx
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._tzlx;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._tzlx = value;
			}
		}

		public int Wtrq
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wtrq;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wtrq = value;
			}
		}

		public char Wtzt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wtzt;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wtzt = value;
			}
		}

		public int Ywtxh
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._ywtxh;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._ywtxh = value;
			}
		}

		public double Cdsl
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._cdsl;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._cdsl = value;
			}
		}

		public string IpAddress
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._ip_address;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				base.CheckString(ref value, "ip_address", 32);
				this._ip_address = value;
			}
		}

		public string Mac
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._mac;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				base.CheckString(ref value, "mac", 32);
				this._mac = value;
			}
		}

		public string WsCpu
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._ws_cpu;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				base.CheckString(ref value, "ws_cpu", 128);
				this._ws_cpu = value;
			}
		}

		public string VolserialNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._volserial_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				base.CheckString(ref value, "volserial_no", 128);
				this._volserial_no = value;
			}
		}

		public int ExternalOrdid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._external_ordid;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._external_ordid = value;
			}
		}

		public string PbtFdyy
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._pbt_fdyy;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				base.CheckString(ref value, "pbt_fdyy", 256);
				this._pbt_fdyy = value;
			}
		}

		/// <summary>
		/// Declares the column layout, with names, types and sizes in a fixed order. PackRow must
		/// add values in exactly this order and count, because AddValue takes no column name.
		/// Adding, removing or moving a column here needs the same change in PackRow, and in
		/// UnpackRow for reading it back.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("row_position");
			pack.AddFieldStr("pbjllx", 64);
			pack.AddFieldStr("sbbh", 64);
			pack.AddFieldInt("wtxh");
			pack.AddFieldStr("wtfx", 3);
			pack.AddFieldChar("pcfx");
			pack.AddFieldStr("jglx", 3);
			// Doubles go through the ExtendPackMethod helper with two numbers each, and the pair
			// varies by column: wtjg gets 16 and 8, while wtje gets 16 and 2. Copy the pair
			// belonging to the column being changed, not a neighbour's.
			ExtendPackMethod.AddFieldDouble(pack, "wtjg", 16, 8);
			ExtendPackMethod.AddFieldDouble(pack, "wtsl", 20, 4);
			pack.AddFieldStr("zqdm", 32);
			pack.AddFieldStr("gddm", 30);
			ExtendPackMethod.AddFieldDouble(pack, "wtje", 16, 2);
			pack.AddFieldChar("jysc");
			pack.AddFieldStr("ywfl", 3);
			ExtendPackMethod.AddFieldDouble(pack, "zhxh", 12, 0);
			pack.AddFieldInt("jjxh");
			pack.AddFieldStr("wtsj", 6);
			pack.AddFieldStr("zcdy", 32);
			pack.AddFieldChar("tzlx");
			pack.AddFieldInt("wtrq");
			pack.AddFieldChar("wtzt");
			pack.AddFieldInt("ywtxh");
			ExtendPackMethod.AddFieldDouble(pack, "cdsl", 20, 4);
			pack.AddFieldStr("ip_address", 32);
			pack.AddFieldStr("mac", 32);
			pack.AddFieldStr("ws_cpu", 128);
			pack.AddFieldStr("volserial_no", 128);
			pack.AddFieldInt("external_ordid");
			pack.AddFieldStr("pbt_fdyy", 256);
		}

		/// <summary>
		/// Writes one data row straight from the private fields, bypassing the property setters, so
		/// what is packed is exactly what is stored. The 29th and last value, _pbt_fdyy, lines up
		/// with the 29th header column, pbt_fdyy. A missing or extra AddValue shifts every later
		/// value into the wrong column.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._row_position);
			pack.AddValue(this._pbjllx);
			pack.AddValue(this._sbbh);
			pack.AddValue(this._wtxh);
			pack.AddValue(this._wtfx);
			// Char fields are passed as char, matching AddFieldChar in the header. A field left at
			// its start value sends a space rather than '\0', because the constructor sets it.
			pack.AddValue(this._pcfx);
			pack.AddValue(this._jglx);
			pack.AddValue(this._wtjg);
			pack.AddValue(this._wtsl);
			pack.AddValue(this._zqdm);
			pack.AddValue(this._gddm);
			pack.AddValue(this._wtje);
			pack.AddValue(this._jysc);
			pack.AddValue(this._ywfl);
			pack.AddValue(this._zhxh);
			pack.AddValue(this._jjxh);
			pack.AddValue(this._wtsj);
			pack.AddValue(this._zcdy);
			pack.AddValue(this._tzlx);
			pack.AddValue(this._wtrq);
			pack.AddValue(this._wtzt);
			pack.AddValue(this._ywtxh);
			pack.AddValue(this._cdsl);
			pack.AddValue(this._ip_address);
			pack.AddValue(this._mac);
			pack.AddValue(this._ws_cpu);
			pack.AddValue(this._volserial_no);
			pack.AddValue(this._external_ordid);
			pack.AddValue(this._pbt_fdyy);
		}

		/// <summary>
		/// Reads each column by name, so unlike PackRow the order of these lines does not change
		/// the result. Values read here go straight into the fields and skip CheckString, so
		/// nothing in this class limits the length of an unpacked string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// The second argument to each Get call equals the start value the constructor or the
			// language gives that field. Whenever the unpacker returns that fallback, the field
			// looks exactly as it would on a freshly built object.
			this._row_position = unpack.GetInt("row_position", 0);
			this._pbjllx = unpack.GetStr("pbjllx", "");
			this._sbbh = unpack.GetStr("sbbh", "");
			this._wtxh = unpack.GetInt("wtxh", 0);
			this._wtfx = unpack.GetStr("wtfx", "");
			this._pcfx = unpack.GetChar("pcfx", ' ');
			this._jglx = unpack.GetStr("jglx", "");
			this._wtjg = unpack.GetDouble("wtjg", 0.0);
			this._wtsl = unpack.GetDouble("wtsl", 0.0);
			this._zqdm = unpack.GetStr("zqdm", "");
			this._gddm = unpack.GetStr("gddm", "");
			this._wtje = unpack.GetDouble("wtje", 0.0);
			this._jysc = unpack.GetChar("jysc", ' ');
			this._ywfl = unpack.GetStr("ywfl", "");
			this._zhxh = unpack.GetDouble("zhxh", 0.0);
			this._jjxh = unpack.GetInt("jjxh", 0);
			this._wtsj = unpack.GetStr("wtsj", "");
			this._zcdy = unpack.GetStr("zcdy", "");
			this._tzlx = unpack.GetChar("tzlx", ' ');
			this._wtrq = unpack.GetInt("wtrq", 0);
			this._wtzt = unpack.GetChar("wtzt", ' ');
			this._ywtxh = unpack.GetInt("ywtxh", 0);
			this._cdsl = unpack.GetDouble("cdsl", 0.0);
			this._ip_address = unpack.GetStr("ip_address", "");
			this._mac = unpack.GetStr("mac", "");
			this._ws_cpu = unpack.GetStr("ws_cpu", "");
			this._volserial_no = unpack.GetStr("volserial_no", "");
			this._external_ordid = unpack.GetInt("external_ordid", 0);
			this._pbt_fdyy = unpack.GetStr("pbt_fdyy", "");
		}

		/// <summary>
		/// Sets every string field to empty and every char field to a space, so a freshly built
		/// object packs no null string or '\0' char. Numeric fields keep 0 and 0.0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public jy_opbtentrust()
		{
			this._pbjllx = "";
			this._sbbh = "";
			this._wtfx = "";
			this._pcfx = ' ';
			this._jglx = "";
			this._zqdm = "";
			this._gddm = "";
			this._jysc = ' ';
			this._ywfl = "";
			this._wtsj = "";
			this._zcdy = "";
			this._tzlx = ' ';
			this._wtzt = ' ';
			this._ip_address = "";
			this._mac = "";
			this._ws_cpu = "";
			this._volserial_no = "";
			this._pbt_fdyy = "";
		}
	}
}
