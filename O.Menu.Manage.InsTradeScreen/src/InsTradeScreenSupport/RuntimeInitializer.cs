using System.Runtime.CompilerServices;

namespace InsTradeScreenSupport
{
	// Token: 0x0200000A RID: 10
	internal class RuntimeInitializer
	{
		// Token: 0x0600003A RID: 58
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}

		// Token: 0x0400001E RID: 30
		private static bool initialized;
	}
}
