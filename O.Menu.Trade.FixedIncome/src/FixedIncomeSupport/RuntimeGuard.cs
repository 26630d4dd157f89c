/*
 * Internal class whose static constructor, instance constructor and Initialize method are empty
 * and marked NoInlining, so none is inlined.
 */
using System.Runtime.CompilerServices;
namespace FixedIncomeSupport
{
	internal class RuntimeGuard
	{
		private static bool initialized;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RuntimeGuard()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static RuntimeGuard()
		{
		}
	}
}
