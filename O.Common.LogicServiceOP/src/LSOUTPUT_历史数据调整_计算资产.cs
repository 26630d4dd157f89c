/*
 * Receives the reply to the 计算资产 step: an error number, error text, error location text, and two
 * row lists for stock and asset results. UnpackRow reads the scalar fields by name. It then passes
 * two raw fields to UnpackBizObjectList, which fills the lists. The lists are created once and
 * exposed only through getters.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public.Security;

namespace O.Common.LogicServiceOP
{
    /// <summary>历史数据调整_计算资产出参</summary>
    /// <remarks>
    /// 计算资产
    /// </remarks>
	public class LSOUTPUT_历史数据调整_计算资产:LSParamBase
	{
        
		/// <summary>error_no</summary>
		private int _error_no;
		/// <summary>error_info</summary>
		private string _error_info;
		/// <summary>错误定位信息</summary>
		private string _error_pathinfo;
		/// <summary>股票信息</summary>
		private readonly List<jy_oadjustdealcalcstockt> _stockrows;
		/// <summary>资产表</summary>
		private readonly List<jy_oadjustdealcalcasset> _assetrows;
		
		/// <summary>error_no</summary>
		public int ErrorNo {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _error_no = value; }
		}
		/// <summary>error_info</summary>
		public string ErrorInfo {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_info; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				// The setter checks values against error_info with a limit of 1024. UnpackRow
				// assigns the field directly and does not go through this setter.
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}
		/// <summary>错误定位信息</summary>
		public string ErrorPathinfo {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_pathinfo; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				CheckString(ref value, "error_pathInfo", 4000);
				_error_pathinfo = value;
			}
		}
		/// <summary>股票信息</summary>
		public List<jy_oadjustdealcalcstockt> Stockrows{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _stockrows; }
		}
		/// <summary>资产表</summary>
		public List<jy_oadjustdealcalcasset> Assetrows{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _assetrows; }
		}
        
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathInfo");
			// Stock rows come from the raw field jy_oadjustdealcalcstockt_count and are added into
			// the existing _stockrows list. Asset rows follow the same path from
			// jy_oadjustdealcalcasset_count.
			UnpackBizObjectList(unpack.GetRaw("jy_oadjustdealcalcstockt_count"),_stockrows);
			UnpackBizObjectList(unpack.GetRaw("jy_oadjustdealcalcasset_count"),_assetrows);
		}
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_历史数据调整_计算资产()
		{
            
			// The strings start as "" so the getters return empty text, not null, before a reply
			// is unpacked. The lists are created here because the fields are readonly.
			_error_info = "";
			_error_pathinfo = "";
			_stockrows = new List<jy_oadjustdealcalcstockt>();
			_assetrows = new List<jy_oadjustdealcalcasset>();
		}
	}
}
