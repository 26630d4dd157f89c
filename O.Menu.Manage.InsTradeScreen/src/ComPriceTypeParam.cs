namespace O.Menu.Manage.InsTradeScreen
{
	// Token: 0x02000008 RID: 8
	public enum ComPriceTypeParam
	{
		// Token: 0x04000019 RID: 25
		BuyPrice1,
		// Token: 0x0400001A RID: 26
		SellPrice1,
		// Token: 0x0400001B RID: 27
		NewPrice
	}
}
