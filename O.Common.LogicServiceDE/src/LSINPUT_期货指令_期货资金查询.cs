/*
 * Request parameters for the futures fund query: one list of query objects, declared as a single
 * raw column and written as one packed value.
 */
using System.Collections.Generic;
namespace O.Common.LogicServiceDE
{
	///<summary>
	///输入参数
	///</summary>
	public class LSINPUT_期货指令_期货资金查询 : O.Common.LogicService.LSParamBase
	{
		///期货资金查询json输入集合
		private readonly List<zl_oinsqueryfutinssassetday_in> _zl_oinsqueryfutinssassetday_in;
		
		///<summary>
		///期货资金查询json输入集合
		///</summary>
		public List<zl_oinsqueryfutinssassetday_in> ZlOinsqueryfutinssassetdayIn {
			// Read-only reference: add items to this list, which the constructor creates empty.
			get {return _zl_oinsqueryfutinssassetday_in;}
		}

		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddFieldRaw(17140, 16000000);
		}
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddValue(PackBizObjectList(_zl_oinsqueryfutinssassetday_in));
		}
		public LSINPUT_期货指令_期货资金查询()
		{
			_zl_oinsqueryfutinssassetday_in = new List<zl_oinsqueryfutinssassetday_in>();
		}
	}
}
