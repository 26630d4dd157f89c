/*
 * Loads the futures entrust query cache one page at a time through service function 1401019. The
 * caller sets RequestNum to the page size and PositionStr to the index string of the previous
 * page's last row. PackRowHeader declares those two columns and PackRow supplies their values in
 * the same order. Call returns the first output row, whose error fields report the outcome and
 * whose list receives the cache entries unpacked from a raw column.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 期货业务公共-期货委托查询缓存加载接口（逻辑服务包）
	/// </summary>
	public class LS_期货业务公共_期货委托查询缓存加载 : LogicServiceBase<LSINPUT_期货业务公共_期货委托查询缓存加载, LSOUTPUT_期货业务公共_期货委托查询缓存加载>
	{
		public LS_期货业务公共_期货委托查询缓存加载()
		{
			Info.FunctionId = 1401019;
			Info.Name = "期货业务公共_期货委托查询缓存加载";
			Info.SubSystem = SubSystem.系统总线;
			Info.InputParamMode = ParamMode.单参数;
			Info.OutputParamMode = ParamMode.单参数;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// 期货业务公共-期货委托查询缓存加载接口（逻辑服务包）
		/// </summary>
		/// <param name="input">输入参数</param>
		/// <param name="companyId">目的公司编号, -1 表示随机选择一个路由器访问，适用于相同业务逻辑的公司;>=0则表示指定固定的路由器访问，适用于访问有写操作的业务逻辑</param>
		public LSOUTPUT_期货业务公共_期货委托查询缓存加载 Call(LSINPUT_期货业务公共_期货委托查询缓存加载 input, int companyId = -1)
		{
			// Only element 0 of the result list is returned; if the list is empty, the List<T>
			// indexer throws ArgumentOutOfRangeException.
			return CallService(input, companyId)[0];
		}
	}

	/// <summary>
	/// 期货业务公共-期货委托查询缓存加载接口（逻辑服务包）的输入参数
	/// </summary>
	public class LSINPUT_期货业务公共_期货委托查询缓存加载 : LSParamBase
	{
		#region 属性成员
		private int _request_num;
		/// <summary>
		/// The limit of 128 appears both in the setter's CheckString call and in the column width
		/// declared in PackRowHeader; keep the two in step.
		/// </summary>
		private string _position_str;

		/// <summary>
		/// 请求行数 
		///取到的最大分页行数
		/// </summary>
		public int RequestNum { get { return _request_num; } set { _request_num = value; } }

		/// <summary>
		/// 上次的最后行数据的索引串 
		///用于下次查询前几行的重复数据或无数据判断
		/// </summary>
		public string PositionStr { get { return _position_str; } set { CheckString(ref value, "position_str", 128); _position_str = value; } }

		#endregion

		#region 方法
		/// <summary>
		/// Declares request_num as an int column first, then position_str with width 128.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("request_num");
			pack.AddFieldStr("position_str", 128);
		}

		public override void PackRow(IT2Packer pack)
		{
			// Values must be added in the same order as the columns declared in PackRowHeader: the
			// int first, then the string.
			pack.AddValue(_request_num);
			pack.AddValue(_position_str);
		}

		public LSINPUT_期货业务公共_期货委托查询缓存加载()
		{
			// If PositionStr is never set, the request sends an empty string rather than null.
			_position_str = "";
		}
		#endregion
	}

	/// <summary>
	/// 期货业务公共-期货委托查询缓存加载接口（逻辑服务包）的输出参数
	/// </summary>
	public class LSOUTPUT_期货业务公共_期货委托查询缓存加载 : LSParamBase
	{
		#region 属性成员
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		/// <summary>
		/// The field is readonly and has no setter, so callers read the same list instance that
		/// UnpackRow fills.
		/// </summary>
		private readonly List<jy_obizqueryfuturesentrustclientcache> _jy_obizquery_futures_entrust_client_cache;

		/// <summary>
		/// 0成功，非0错误
		/// </summary>
		public int ErrorNo { get { return _error_no; } set { _error_no = value; } }

		/// <summary>
		/// 用户侧错误信息
		/// </summary>
		public string ErrorInfo { get { return _error_info; } set { CheckString(ref value, "error_info", 1024); _error_info = value; } }

		/// <summary>
		/// 错误详细路径信息
		/// </summary>
		public string ErrorPathinfo { get { return _error_pathinfo; } set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; } }

		public List<jy_obizqueryfuturesentrustclientcache> JyObizqueryFuturesEntrustClientCache { get { return _jy_obizquery_futures_entrust_client_cache; } }
		#endregion

		#region 方法
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// All cache entries arrive in one raw column, and UnpackBizObjectList expands them
			// into the existing list.
			UnpackBizObjectList(unpack.GetRaw("jy_obizquery_futures_entrust_client_cache"), _jy_obizquery_futures_entrust_client_cache);
		}

		public LSOUTPUT_期货业务公共_期货委托查询缓存加载()
		{
			// Both error strings start empty, so an output that was never unpacked has no null
			// error text.
			_error_info = "";
			_error_pathinfo = "";
			_jy_obizquery_futures_entrust_client_cache = new List<jy_obizqueryfuturesentrustclientcache>();
		}
		#endregion
	}
}
