/*
 * Runs a paged remote query that returns jy_ocombitrademodelstock items. Callers set a start row,
 * a page size and a parameter id on the input, which packs them as three integer fields. Call
 * passes the input and a company id to the inherited CallService and returns every output row.
 * Each output row carries a row count and a raw block, which UnpackBizObjectList expands into that
 * row's list.
 */
using System.Collections.Generic;
using O.Common.LogicService;
using HSUCF.Communication;
namespace O.Common.LogicServiceDE
{
	#region 逻辑服务版本插件(期现套利-篮子模板证券查询)(只能查询机构)

	    /// <summary>
	    /// 逻辑服务类(期现套利-篮子模板证券查询)(只能查询机构)
	    /// </summary>
	    public class LS_期现套利_篮子模板证券查询: LogicServiceBase<LSINPUT_期现套利_篮子模板证券查询, LSOUTPUT_期现套利_篮子模板证券查询>
	    {
		    /// <summary>构造函数</summary>
			public LS_期现套利_篮子模板证券查询()
		    {
			    Info.FunctionId = 1403008;
			    Info.Name = "期现套利-篮子模板证券查询";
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
		    public List<LSOUTPUT_期现套利_篮子模板证券查询> Call(LSINPUT_期现套利_篮子模板证券查询 input, int companyId = -1)
		    {	
			    return CallService(input, companyId);
		    }
	    }

	/// <summary>
	/// 输入结构体(期现套利-篮子模板证券查询)(只能查询机构)
	/// </summary>
	public class LSINPUT_期现套利_篮子模板证券查询 : LSParamBase
	{
		/// <summary>起始行</summary>
		private int _start_row;
		/// <summary>
		/// The property wraps the field with no checks, so any int, including negatives, is packed
		/// as given.
		/// </summary>
		public int StartRow
		{
			get {return _start_row;}
			set {_start_row = value;}
		}
		/// <summary>每页显示的记录数</summary>
		private int _page_size;
		public int PageSize
		{
			get {return _page_size;}
			set {_page_size = value;}
		}
		/// <summary>参数编号</summary>
		private int _combi_model_param_id;
		public int CombiModelParamId
		{
			get {return _combi_model_param_id;}
			set {_combi_model_param_id = value;}
		}
		public override void PackRowHeader(IT2Packer pack)
		{
		    // The fields are declared here, and PackRow adds their values in the same order.
		    // Adding or reordering a field means changing both methods together.
		    pack.AddFieldInt("start_row");
		    pack.AddFieldInt("page_size");
		    pack.AddFieldInt("combi_model_param_id");
		}
		public override void PackRow(IT2Packer pack)
		{
		    // Any property left unset keeps the int default of 0 and is sent as 0.
		    pack.AddValue(_start_row);
		    pack.AddValue(_page_size);
		    pack.AddValue(_combi_model_param_id);
		}
	}

	/// <summary>
	/// 输出结构体(期现套利-篮子模板证券查询)(只能查询机构)
	/// </summary>
	public class LSOUTPUT_期现套利_篮子模板证券查询 : LSParamBase
	{
		public int RowCount {get;set;}
		/// <summary>
		/// The list is readonly and created in the constructor, so every output row has a non-null
		/// list even if the server sends no items.
		/// </summary>
		private readonly List<jy_ocombitrademodelstock> _jy_ocombitrade_modelstock;
		public List<jy_ocombitrademodelstock> JyOcombitradeModelstock{get{return _jy_ocombitrade_modelstock;}}
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// row_count is stored as sent and is not compared with the number of items unpacked
			// below.
			RowCount = unpack.GetInt("row_count");
			// The raw field is expanded in place into the row's own list.
			UnpackBizObjectList<jy_ocombitrademodelstock>(unpack.GetRaw("jy_ocombitrade_modelstock"), _jy_ocombitrade_modelstock);
		}

		/// <summary>构造函数</summary>
		public LSOUTPUT_期现套利_篮子模板证券查询()
		{
			_jy_ocombitrade_modelstock = new List<jy_ocombitrademodelstock>();
		}
	}
	#endregion // 逻辑服务版本插件(期现套利-篮子模板证券查询)(只能查询机构)
}
