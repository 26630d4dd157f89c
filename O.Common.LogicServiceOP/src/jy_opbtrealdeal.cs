/*
 * Holds one row of named fields and converts it to and from the T2 packer format through the
 * LSParamBase overrides. String setters pass each incoming value through CheckString with the same
 * width that PackRowHeader declares for that field. Int, char and double setters store values as
 * given. PackRowHeader declares the columns and PackRow supplies values by position without names,
 * so the two methods must list the same fields in the same order. UnpackRow reads each value back
 * by field name.
 */
using System;
using System.Data;
using HSUCF.Communication;
using O.Common.T2;
namespace O.Common.LogicServiceOP
{
	public class jy_opbtrealdeal : LSParamBase
	{
		/// <summary>
		/// Not validated and not set by the constructor, so it stays 0 until it is assigned or
		/// unpacked.
		/// </summary>
		private int	_row_position;
		private String	_pbjllx;
		private String	_cjrq;
		private int	_cjxh;
		private String	_cjbh;
		private String	_ywfl;
		private int	_wtxh;
		private String	_sbbh;
		private String	_zqdm;
		private char	_jysc;
		private String	_gddm;
		private String	_wtfx;
		private char	_pclx;
		private String	_cjsj;
		private String	_cjsl;
		private double	_cjjg;
		private double	_cjje;
		private int	_jjxh;
		private String	_zcdy;
		private double	_zhxh;
		private char	_tzlx;
		public int	RowPosition	
		{
			get{ return _row_position;}
			set{ _row_position = value;}
		}
		public String	Pbjllx	
		{
			get{ return _pbjllx;}
			set
			{ 
				// The value is passed by ref, so CheckString can replace it before it is stored.
				// The width 64 matches the pbjllx column in PackRowHeader, and the two must change
				// together.
				CheckString(ref value,"pbjllx",64);
				_pbjllx = value;
			}
		}
		public String	Cjrq	
		{
			get{ return _cjrq;}
			set
			{ 
				// Same rule as every checked string: the width here, 8, equals the width declared
				// for this column in the header.
				CheckString(ref value,"cjrq",8);
				_cjrq = value;
			}
		}
		public int	Cjxh	
		{
			get{ return _cjxh;}
			set{ _cjxh = value;}
		}
		public String	Cjbh	
		{
			get{ return _cjbh;}
			set
			{ 
				CheckString(ref value,"cjbh",64);
				_cjbh = value;
			}
		}
		public String	Ywfl	
		{
			get{ return _ywfl;}
			set
			{ 
				CheckString(ref value,"ywfl",3);
				_ywfl = value;
			}
		}
		public int	Wtxh	
		{
			get{ return _wtxh;}
			set{ _wtxh = value;}
		}
		public String	Sbbh	
		{
			get{ return _sbbh;}
			set
			{ 
				CheckString(ref value,"sbbh",64);
				_sbbh = value;
			}
		}
		public String	Zqdm	
		{
			get{ return _zqdm;}
			set
			{ 
				CheckString(ref value,"zqdm",32);
				_zqdm = value;
			}
		}
		/// <summary>
		/// Char fields have no length check, and the constructor seeds them with a space instead of
		/// the default '\0'.
		/// </summary>
		public char	Jysc	
		{
			get{ return _jysc;}
			set{ _jysc = value;}
		}
		public String	Gddm	
		{
			get{ return _gddm;}
			set
			{ 
				CheckString(ref value,"gddm",30);
				_gddm = value;
			}
		}
		public String	Wtfx	
		{
			get{ return _wtfx;}
			set
			{ 
				CheckString(ref value,"wtfx",3);
				_wtfx = value;
			}
		}
		public char	Pclx	
		{
			get{ return _pclx;}
			set{ _pclx = value;}
		}
		public String	Cjsj	
		{
			get{ return _cjsj;}
			set
			{ 
				CheckString(ref value,"cjsj",6);
				_cjsj = value;
			}
		}
		public String	Cjsl	
		{
			get{ return _cjsl;}
			set
			{ 
				CheckString(ref value,"cjsl",32);
				_cjsl = value;
			}
		}
		public double	Cjjg	
		{
			get{ return _cjjg;}
			set{ _cjjg = value;}
		}
		public double	Cjje	
		{
			get{ return _cjje;}
			set{ _cjje = value;}
		}
		public int	Jjxh	
		{
			get{ return _jjxh;}
			set{ _jjxh = value;}
		}
		public String	Zcdy	
		{
			get{ return _zcdy;}
			set
			{ 
				CheckString(ref value,"zcdy",32);
				_zcdy = value;
			}
		}
		public double	Zhxh	
		{
			get{ return _zhxh;}
			set{ _zhxh = value;}
		}
		public char	Tzlx	
		{
			get{ return _tzlx;}
			set{ _tzlx = value;}
		}
		/// <summary>
		/// Declares each column's name, type and width. The string widths repeat the ones passed to
		/// CheckString in the setters.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("row_position");
			pack.AddFieldStr("pbjllx",64);
			pack.AddFieldStr("cjrq",8);
			pack.AddFieldInt("cjxh");
			pack.AddFieldStr("cjbh",64);
			pack.AddFieldStr("ywfl",3);
			pack.AddFieldInt("wtxh");
			pack.AddFieldStr("sbbh",64);
			pack.AddFieldStr("zqdm",32);
			pack.AddFieldChar("jysc");
			pack.AddFieldStr("gddm",30);
			pack.AddFieldStr("wtfx",3);
			pack.AddFieldChar("pclx");
			pack.AddFieldStr("cjsj",6);
			pack.AddFieldStr("cjsl",32);
			// Double columns take a total width and a decimal count: cjjg keeps 8 decimals, cjje
			// keeps 2, and zhxh below is declared with 0 decimal places.
			pack.AddFieldDouble("cjjg",16,8);
			pack.AddFieldDouble("cjje",16,2);
			pack.AddFieldInt("jjxh");
			pack.AddFieldStr("zcdy",32);
			pack.AddFieldDouble("zhxh",12,0);
			pack.AddFieldChar("tzlx");
		}
		/// <summary>
		/// Values carry no field names, so this sequence must follow PackRowHeader exactly.
		/// Swapping two lines would place values under the wrong columns or types.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_row_position);
			pack.AddValue(_pbjllx);
			pack.AddValue(_cjrq);
			pack.AddValue(_cjxh);
			pack.AddValue(_cjbh);
			pack.AddValue(_ywfl);
			pack.AddValue(_wtxh);
			pack.AddValue(_sbbh);
			pack.AddValue(_zqdm);
			pack.AddValue(_jysc);
			pack.AddValue(_gddm);
			pack.AddValue(_wtfx);
			pack.AddValue(_pclx);
			pack.AddValue(_cjsj);
			pack.AddValue(_cjsl);
			pack.AddValue(_cjjg);
			pack.AddValue(_cjje);
			pack.AddValue(_jjxh);
			pack.AddValue(_zcdy);
			pack.AddValue(_zhxh);
			pack.AddValue(_tzlx);
		}
		/// <summary>
		/// Reads by field name, so the order here is free. Each getter uses the same type that the
		/// header declares for its field.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_row_position	=unpack.GetInt("row_position");
			_pbjllx	=unpack.GetStr("pbjllx");
			_cjrq	=unpack.GetStr("cjrq");
			_cjxh	=unpack.GetInt("cjxh");
			_cjbh	=unpack.GetStr("cjbh");
			_ywfl	=unpack.GetStr("ywfl");
			_wtxh	=unpack.GetInt("wtxh");
			_sbbh	=unpack.GetStr("sbbh");
			_zqdm	=unpack.GetStr("zqdm");
			_jysc	=unpack.GetChar("jysc");
			_gddm	=unpack.GetStr("gddm");
			_wtfx	=unpack.GetStr("wtfx");
			_pclx	=unpack.GetChar("pclx");
			_cjsj	=unpack.GetStr("cjsj");
			_cjsl	=unpack.GetStr("cjsl");
			_cjjg	=unpack.GetDouble("cjjg");
			_cjje	=unpack.GetDouble("cjje");
			_jjxh	=unpack.GetInt("jjxh");
			_zcdy	=unpack.GetStr("zcdy");
			_zhxh	=unpack.GetDouble("zhxh");
			_tzlx	=unpack.GetChar("tzlx");
		}
		/// <summary>
		/// Numeric fields are left at their default of zero. Strings start empty and chars start as
		/// a space, so a fresh instance packs no null strings.
		/// </summary>
		public jy_opbtrealdeal()
		{
			_pbjllx	="";
			_cjrq	="";
			_cjbh	="";
			_ywfl	="";
			_sbbh	="";
			_zqdm	="";
			_jysc	=' ';
			_gddm	="";
			_wtfx	="";
			_pclx	=' ';
			_cjsj	="";
			_cjsl	="";
			_zcdy	="";
			_tzlx	=' ';
		}
	}
}
