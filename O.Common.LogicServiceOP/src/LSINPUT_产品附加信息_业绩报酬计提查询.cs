/*
 * Request type for a query with no inputs. Both packing methods write nothing, which matches the 无
 * input mode its service sets.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;
namespace O.Common.LogicServiceOP
{
	public class LSINPUT_产品附加信息_业绩报酬计提查询 : LSParamBase
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
		}
	}
}
