/*
 * Holds the result of the asset-factor query: the three error fields plus a list of
 * yh_ofundassetfactorsetout rows. UnpackRow first reads the error fields by name. It then takes
 * the raw block named LSOUTPUT_Public_ofundassetfactorsetout and passes it, together with the row
 * list, to UnpackBizObjectList. Rows has a getter only, so callers can read and modify the list
 * but cannot replace it.
 */
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_产品管理_产品资产系数查询 : LSParamBase
	{
		private int _error_no;

		private string _error_info;

		private string _error_pathinfo;

		/// <summary>
		/// Readonly and created once in the constructor, so Rows returns the same list object for
		/// the whole life of the instance, and a caller holding it sees any change that unpacking
		/// makes.
		/// </summary>
		private readonly System.Collections.Generic.List<yh_ofundassetfactorsetout> _rows;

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
				// The setter runs the value through CheckString with a limit of 1024, but
				// UnpackRow assigns the field directly.
				CheckString(ref value, "ErrorInfo", 1024);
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
				CheckString(ref value, "ErrorPathinfo", 4000);
				_error_pathinfo = value;
			}
		}

		public System.Collections.Generic.List<yh_ofundassetfactorsetout> Rows
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _rows;
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow( HSUCF.Communication.IT2UnPacker unpack )
		{
			_error_no = unpack.GetInt("ErrorNo");
			_error_info = unpack.GetStr("ErrorInfo");
			_error_pathinfo = unpack.GetStr("ErrorPathinfo");
			
			UnpackBizObjectList<yh_ofundassetfactorsetout>(unpack.GetRaw("LSOUTPUT_Public_ofundassetfactorsetout"), _rows);

		}

		
		

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_产品管理_产品资产系数查询()
		{
			_error_info = "";
			_error_pathinfo = "";

			// Created before any unpack, so the list handed over in UnpackRow is never null.
			_rows = new System.Collections.Generic.List<yh_ofundassetfactorsetout>();

		}
	}
}
