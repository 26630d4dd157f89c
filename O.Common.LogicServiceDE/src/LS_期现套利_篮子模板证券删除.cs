/*
 * Sends a batch of jy_ocombitrademodelstockdel items to a remote logic service and returns one
 * error result per output row. The caller adds items to the input's readonly list before calling
 * Call, which passes the input and a company id to the inherited CallService. The input serializes
 * the list into a single raw field. Each output row is read back as an error number, a message and
 * path text, both of which default to empty strings.
 */
using System.Collections.Generic;
using O.Common.LogicService;
using HSUCF.Communication;
namespace O.Common.LogicServiceDE
{
	#region 逻辑服务版本插件(期现套利-篮子模板证券删除)(只能查询机构)

	    /// <summary>
	    /// 逻辑服务类(期现套利-篮子模板证券删除)(只能查询机构)
	    /// </summary>
	    public class LS_期现套利_篮子模板证券删除: LogicServiceBase<LSINPUT_期现套利_篮子模板证券删除, LSOUTPUT_期现套利_篮子模板证券删除>
	    {
		    /// <summary>构造函数</summary>
			public LS_期现套利_篮子模板证券删除()
		    {
			    Info.FunctionId = 1403006;
			    Info.Name = "期现套利-篮子模板证券删除";
			    Info.SubSystem = (SubSystem)3319;
			    Info.InputParamMode = (ParamMode)1;
			    Info.OutputParamMode = (ParamMode)2;
			    Info.TimeoutSeconds = 60;
		    }
		    /// <summary>
		    /// 调用本逻辑服务
		    /// </summary>
		    /// <param name="input">逻辑服务输入参数</param>
		    /// <param name="companyId">机构id</param>
		    /// <returns>逻辑服务输出结果</returns>
		    public List<LSOUTPUT_期现套利_篮子模板证券删除> Call(LSINPUT_期现套利_篮子模板证券删除 input, int companyId = -1)
		    {	
			    return CallService(input, companyId);
		    }
	    }

	/// <summary>
	/// 输入结构体(期现套利-篮子模板证券删除)(只能查询机构)
	/// </summary>
	public class LSINPUT_期现套利_篮子模板证券删除 : LSParamBase
	{
		/// <summary>
		/// Created once in the constructor and exposed only through a getter, so items are added in
		/// place through JyOcombitradeModelStockdel.
		/// </summary>
		private readonly List<jy_ocombitrademodelstockdel> _jy_ocombitrade_model_stockdel;
		public List<jy_ocombitrademodelstockdel> JyOcombitradeModelStockdel{get{return _jy_ocombitrade_model_stockdel;}}
		public override void PackRowHeader(IT2Packer pack)
		{
		    // The header declares one raw field, and PackRow must supply exactly one value for it.
		    pack.AddFieldRaw("jy_ocombitrade_model_stockdel", 16000000);
		}
		public override void PackRow(IT2Packer pack)
		{
			// The whole list, including an empty one, is packed by PackBizObjectList into the
			// single value that matches the header.
			pack.AddValue(this.PackBizObjectList<jy_ocombitrademodelstockdel>(_jy_ocombitrade_model_stockdel));
		}

		/// <summary>构造函数</summary>
		public LSINPUT_期现套利_篮子模板证券删除()
		{
			_jy_ocombitrade_model_stockdel = new List<jy_ocombitrademodelstockdel>();
		}
	}

	/// <summary>
	/// 输出结构体(期现套利-篮子模板证券删除)(只能查询机构)
	/// </summary>
	public class LSOUTPUT_期现套利_篮子模板证券删除 : LSParamBase
	{
		private string _error_info;
		private string _error_pathinfo;
		public int ErrorNo {get;set;}
		public string ErrorInfo
		{
			get {return _error_info;}
			set
			{
				// The value is passed by reference with a 1024 limit, so CheckString can change it
				// before it is stored.
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}
		public string ErrorPathinfo
		{
			get {return _error_pathinfo;}
			set
			{
				// The same check applies here with the larger limit of 4000.
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}
		public override void UnpackRow(IT2UnPacker unpack)
		{
			ErrorNo = unpack.GetInt("error_no");
			// Reads bypass the property setters, so no length check is applied to strings that
			// come from the server.
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}

		/// <summary>构造函数</summary>
		public LSOUTPUT_期现套利_篮子模板证券删除()
		{
			// Starting at empty strings keeps both properties non-null until a row is unpacked.
			_error_info = "";
			_error_pathinfo = "";
		}
	}
	#endregion // 逻辑服务版本插件(期现套利-篮子模板证券删除)(只能查询机构)
}
