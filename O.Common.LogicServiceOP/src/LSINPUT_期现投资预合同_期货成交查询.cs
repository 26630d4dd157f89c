/*
 * Carries the input row for function 1831205: a precontract id, a future-kind id list and a deal
 * query flag. PackRowHeader declares these as T2 fields, and PackRow then writes their values.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{	
	/// <summary>
	/// 功能号：1831205	功能描述:期现投资预合同_期货成交查询
	/// </summary>	
	public class LSINPUT_期现投资预合同_期货成交查询 : LSParamBase
	{		
		private int _precontract_id;
		private string _future_kind_id_list;		
		private int _deal_query_flag;		
		
		/// <summary>
		/// PrecontractId
		/// </summary>		
		public int PrecontractId
		{
			get { return _precontract_id; }
			set { _precontract_id = value; }
		}
		
		/// <summary>
		/// FutureKindIdList
		/// </summary>		
		public string FutureKindIdList
		{
			get { return _future_kind_id_list; }
			set 
			{
				// The list goes through CheckString with a limit of 256, the same width that
				// PackRowHeader declares for this field.
				CheckString(ref value, "FutureKindIdList", 256);
				_future_kind_id_list = value; 
			}
		}
		
		/// <summary>
		/// DealQueryFlag
		/// </summary>		
		public int DealQueryFlag
		{
			get { return _deal_query_flag; }
			set { _deal_query_flag = value; }
		}
		
		/// <summary>
		/// PackFieldHeader
		/// </summary>		
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("precontract_id");
			pack.AddFieldStr("future_kind_id_list", 256);
			pack.AddFieldInt("deal_query_flag");
		}
		
		/// <summary>
		/// PackFieldValue
		/// </summary>		
		public override void PackRow(IT2Packer pack)
		{			
			// Values are added in the same order as the header fields, so adding or removing a
			// field means changing both methods together.
			pack.AddValue(_precontract_id);			
			pack.AddValue(_future_kind_id_list);			
			pack.AddValue(_deal_query_flag);			
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public LSINPUT_期现投资预合同_期货成交查询(){
			_future_kind_id_list = "";
		}
	}
}
