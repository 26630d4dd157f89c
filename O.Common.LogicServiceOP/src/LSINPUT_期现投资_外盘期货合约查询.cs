/*
 * An input with no fields: both pack methods are empty, so this object adds nothing to the packer.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class LSINPUT_期现投资_外盘期货合约查询 : LSParamBase
	{
		public override void PackRowHeader(IT2Packer pack)
		{
		}

		public override void PackRow(IT2Packer pack)
		{
		}

		public LSINPUT_期现投资_外盘期货合约查询()
		{
		}
	}
}
