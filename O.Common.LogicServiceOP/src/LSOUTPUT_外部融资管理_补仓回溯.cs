/*
 * Receives an error result: UnpackRow reads an int code and two strings from a T2 unpacker into
 * the fields. The string setters pass the value through CheckString with a limit of 1024 or 4000
 * before storing it. UnpackRow writes the fields directly, so unpacked text does not go through
 * that check. The constructor starts both strings as empty, so the getters return "" rather than
 * null before anything is unpacked.
 */
using System;
using System.Runtime.CompilerServices;
using HSUCF.Core.Func;
using HSUCF.Com.Busi;
using HSUCF.Com.Busi.LogicService;
using HSUCF.InfraCtrl.Net;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_外部融资管理_补仓回溯 : LSParamBase
	{
		#region T2字段描述
		///<summary>错误码</summary>
		///<remarks>参数返回类型 int 参数长度 9</remarks>
		private int _error_no; 
		///<summary>错误信息</summary>
		///<remarks>参数返回类型 String 参数长度 1024</remarks>
		private string _error_info; 
		///<summary>错误详细信息</summary>
		///<remarks>参数返回类型 String 参数长度 4000</remarks>
		private string _error_pathinfo; 
		#endregion
		
        /// <summary>错误码</summary>
        public int ErrorNo
        { 
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get{ return _error_no;} 
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	set{ _error_no = value; } 
        }
        /// <summary>错误信息</summary>
        public string ErrorInfo
        { 
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get{ return _error_info;} 
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	set{
        		// CheckString receives the value by ref, so it can replace it before the
        		// assignment below. The limit 1024 matches the declared length of error_info.
        		CheckString(ref value, @"error_info", 1024);
        		_error_info = value;
        	} 
        }
        /// <summary>错误详细信息</summary>
        public string ErrorPathinfo
        { 
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get{ return _error_pathinfo;} 
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	set{
        		// Same check as ErrorInfo, with the 4000 limit declared for error_pathinfo.
        		CheckString(ref value, @"error_pathinfo", 4000);
        		_error_pathinfo = value;
        	} 
        }
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Each value is fetched by field name, not by position.
			_error_no = unpack.GetInt(@"error_no");
			_error_info = unpack.GetStr(@"error_info");
			_error_pathinfo = unpack.GetStr(@"error_pathinfo");
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_外部融资管理_补仓回溯() : base()
		{
		_error_info = ""; 
		_error_pathinfo = ""; 
}
	}
}
