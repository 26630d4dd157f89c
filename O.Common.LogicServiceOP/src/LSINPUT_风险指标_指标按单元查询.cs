/*
 * Holds the input parameters of a query request and writes them to an IT2Packer as a single row.
 * PackRowHeader declares seven fields, six ints and one string of width 4000, and PackRow then
 * appends their values in the same order. Setting FundIdList passes the value through CheckString
 * with that same 4000 limit.
 */
using System;
using HSUCF.Communication;

using O.Common.LogicServiceOP;



namespace O.Common.LogicServiceOP
{
	public class LSINPUT_风险指标_指标按单元查询 : LSParamBase
	{
		private int _begin_date;
		public int BeginDate
		{
			get {return _begin_date;}
		    set {_begin_date=value;}
		}
		private int _end_date;
		public int EndDate
		{
			get {return _end_date;}
		    set {_end_date=value;}
		}
		private string _fund_id_list;
		public string FundIdList
		{
			get {return _fund_id_list;}
		    set 
			{
				// The 4000 passed here matches the width declared for FundIdList in PackRowHeader.
				CheckString(ref value, "FundIdList", 4000);
				_fund_id_list=value;
			}
		}
		private int _rpt_id;
		public int RptId
		{
			get {return _rpt_id;}
		    set {_rpt_id=value;}
		}
		private int _business_date;
		public int BusinessDate
		{
			get {return _business_date;}
		    set {_business_date=value;}
		}
		private int _inter_code;
		public int InterCode
		{
			get {return _inter_code;}
		    set {_inter_code=value;}
		}
		private int _type;
		public int Type
		{
			get {return _type;}
		    set {_type=value;}
		}
		public override void PackRowHeader(IT2Packer pack)
		{
			// PackRow writes its values in the same order as these headers, so adding or moving a
			// field means changing both methods.
			pack.AddFieldInt("BeginDate");
			pack.AddFieldInt("EndDate");
			pack.AddFieldStr("FundIdList",4000);
			pack.AddFieldInt("RptId");
			pack.AddFieldInt("BusinessDate");
			pack.AddFieldInt("InterCode");
			pack.AddFieldInt("Type");
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_begin_date);
			pack.AddValue(_end_date);
			pack.AddValue(_fund_id_list);
			pack.AddValue(_rpt_id);
			pack.AddValue(_business_date);
			pack.AddValue(_inter_code);
			pack.AddValue(_type);
		}
		
		#region ctor

              /// <summary>
              /// Starts FundIdList as an empty string rather than null, so the field holds a string
              /// even if its setter is never called.
              /// </summary>
              public LSINPUT_风险指标_指标按单元查询()
              {
				//初始化字符串类型
				_fund_id_list="";
              }
        #endregion
	}
}
