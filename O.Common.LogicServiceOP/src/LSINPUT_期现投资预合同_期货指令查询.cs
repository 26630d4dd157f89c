/*
 * Carries the input row for function 1831204: a precontract id and a future-kind id list.
 * PackRowHeader declares them as T2 fields, and PackRow then fills them with values in the same
 * order.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{	
	/// <summary>
	/// 功能号：1831204	功能描述:期现投资预合同_期货指令查询
	/// </summary>	
	public class LSINPUT_期现投资预合同_期货指令查询 : LSParamBase
	{		
		private int _precontract_id;
		private string _future_kind_id_list;		
		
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
				CheckString(ref value, "FutureKindIdList", 256);
				_future_kind_id_list = value; 
			}
		}
		
		/// <summary>
		/// PackFieldHeader
		/// </summary>		
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("precontract_id");
			pack.AddFieldStr("future_kind_id_list", 256);
		}
		
		/// <summary>
		/// PackFieldValue
		/// </summary>		
		public override void PackRow(IT2Packer pack)
		{			
			pack.AddValue(_precontract_id);			
			pack.AddValue(_future_kind_id_list);			
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public LSINPUT_期现投资预合同_期货指令查询(){
			// Starting the list as an empty string means that an unset list is packed as "" rather
			// than null.
			_future_kind_id_list = "";
		}
	}
}
