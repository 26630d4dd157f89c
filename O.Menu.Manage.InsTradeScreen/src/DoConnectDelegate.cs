namespace O.Menu.Manage.InsTradeScreen
{
	// Token: 0x0200000D RID: 13
	// (Invoke) Token: 0x06000048 RID: 72
	public delegate void DoConnectDelegate(FeTcpClient client);
}
