using System.Collections.Generic;

/// <summary>
/// Four shared static string-to-int lookups; each stays null until assigned, so assign before
/// reading.
/// </summary>
internal class HandlerTables
{
	// Token: 0x0400000E RID: 14
	internal static Dictionary<string, int> FirstTable;

	// Token: 0x0400000F RID: 15
	internal static Dictionary<string, int> SecondTable;

	// Token: 0x04000010 RID: 16
	internal static Dictionary<string, int> ThirdTable;

	// Token: 0x04000011 RID: 17
	internal static Dictionary<string, int> FourthTable;
}
