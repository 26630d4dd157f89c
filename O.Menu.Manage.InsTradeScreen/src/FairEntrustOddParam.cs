namespace O.Menu.Manage.InsTradeScreen
{
	// Token: 0x02000009 RID: 9
	public enum FairEntrustOddParam
	{
		// Token: 0x0400001D RID: 29
		FourFiveRule,
		// Token: 0x0400001E RID: 30
		HasOddDelete,
		// Token: 0x0400001F RID: 31
		HasOddAdd
	}
}
