/*
 * Holds the reply of the call: an error number, two error strings and two lists of detail rows.
 * UnpackRow reads the three scalars by column name. It then hands the raw contents of two further
 * columns to base.UnpackBizObjectList together with the list instances the constructor created, so
 * those lists must exist before UnpackRow runs. The error strings start as "" so they read as
 * empty rather than null until a reply is unpacked.
 */
using System;
using System.Collections.Generic;
using O.Common.T2;
using O.Common.LogicService;
using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 期货交易_期货埋单方案本地互换单新建出口参数类
	/// </summary>
	public class LSOUTPUT_期货交易_期货埋单方案本地互换单新建: O.Common.LogicService.LSParamBase
	{
		/// <summary>
		/// Set by UnpackRow or the setter; 0 until then.
		/// </summary>
		private Int32 _error_no;
		private String _error_info;
		private String _error_pathinfo;
		/// <summary>
		/// Both lists have getters only and keep the instances made in the constructor, which
		/// UnpackRow passes to the base class to fill.
		/// </summary>
		private List<jy_oadv_scheme_new_return_detail> _jy_oadv_scheme_new_return_detail;
		private List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;
		public Int32 ErrorNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _error_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ _error_no = value; }
		}
		public String ErrorInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _error_info; }
			// Passes the value by ref to base.CheckString with the same column name UnpackRow
			// reads and a limit of 1024, then stores whatever value comes back.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ base.CheckString(ref value, (""+(char)20+(char)455+(char)126+(char)66+(char)477+(char)75+(char)271+(char)527+(char)7+(char)500+(char)457+(char)49+(char)94+(char)108+(char)445+(char)316+(char)464+(char)514+(char)142+(char)471+(char)493+(char)397+(char)396).ol99ukmDA((short)0), 1024); _error_info = value; }
		}
		public String ErrorPathinfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _error_pathinfo; }
			// Same pattern as ErrorInfo, with a limit of 4000 and the column name UnpackRow uses
			// for this field.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ base.CheckString(ref value, (""+(char)258+(char)414+(char)224+(char)17+(char)408+(char)317+(char)247+(char)490+(char)35+(char)182+(char)90+(char)409+(char)436+(char)438+(char)493+(char)116+(char)73+(char)523+(char)258+(char)95+(char)217+(char)241+(char)486+(char)38).ol99ukmDA((short)24), 4000); _error_pathinfo = value; }
		}
		public List<jy_oadv_scheme_new_return_detail> JyOadvSchemeNewReturnDetail
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _jy_oadv_scheme_new_return_detail; }
		}
		public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return _jy_oexchangebiz_riskdetail; }
		}
		/// <summary>
		/// Values read here go straight into the fields, so the CheckString limits in the setters
		/// are not applied to them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt((""+(char)298+(char)369+(char)292+(char)58+(char)44+(char)84).ol99ukmDA((short)196));
			_error_info = unpack.GetStr((""+(char)20+(char)455+(char)126+(char)66+(char)477+(char)75+(char)271+(char)527+(char)7+(char)500+(char)457+(char)49+(char)94+(char)108+(char)445+(char)316+(char)464+(char)514+(char)142+(char)471+(char)493+(char)397+(char)396).ol99ukmDA((short)0));
			_error_pathinfo = unpack.GetStr((""+(char)258+(char)414+(char)224+(char)17+(char)408+(char)317+(char)247+(char)490+(char)35+(char)182+(char)90+(char)409+(char)436+(char)438+(char)493+(char)116+(char)73+(char)523+(char)258+(char)95+(char)217+(char)241+(char)486+(char)38).ol99ukmDA((short)24));
			// The raw column content and the existing list are both handed to UnpackBizObjectList;
			// the list field itself is not reassigned.
			base.UnpackBizObjectList<jy_oadv_scheme_new_return_detail>(unpack.GetRaw((""+(char)15+(char)246+(char)520+(char)151+(char)357+(char)546+(char)186+(char)560+(char)7+(char)390+(char)530+(char)587+(char)288+(char)438+(char)549+(char)540+(char)99+(char)464+(char)178).ol99ukmDA((short)13166)), _jy_oadv_scheme_new_return_detail);
			base.UnpackBizObjectList<jy_oexchangebizriskdetail>(unpack.GetRaw((""+(char)70+(char)361+(char)441+(char)549+(char)293+(char)303+(char)324+(char)102+(char)17+(char)435+(char)299+(char)331+(char)504+(char)262+(char)479+(char)189+(char)540+(char)559+(char)268+(char)369+(char)63).ol99ukmDA((short)8458)), _jy_oexchangebiz_riskdetail);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期货交易_期货埋单方案本地互换单新建()
		{
			// Empty strings, not null, until a reply is unpacked; the lists are created so
			// UnpackRow always has an instance to pass.
			_error_info = "";
			_error_pathinfo = "";
			_jy_oadv_scheme_new_return_detail = new List<jy_oadv_scheme_new_return_detail>();
			_jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
		}
	}
}
