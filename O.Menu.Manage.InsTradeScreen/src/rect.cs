namespace O.Menu.Manage.InsTradeScreen
{
	// Token: 0x02000005 RID: 5
	public struct Rect
	{
		// Token: 0x04000013 RID: 19
		public int Left;

		// Token: 0x04000014 RID: 20
		public int Top;

		// Token: 0x04000015 RID: 21
		public int Right;

		// Token: 0x04000016 RID: 22
		public int Bottom;
	}
}
