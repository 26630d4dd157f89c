/*
 * Output type whose UnpackRow reads nothing, so returned objects carry no data.
 */
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_组合管理_数据导入日志新增 : LSParamBase 
	{
		public override void UnpackRow(IT2UnPacker unpack)
		{
		}

		public LSOUTPUT_组合管理_数据导入日志新增()
		{
		}
	}
}
