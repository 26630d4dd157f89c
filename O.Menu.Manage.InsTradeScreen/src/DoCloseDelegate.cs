namespace O.Menu.Manage.InsTradeScreen
{
	// Token: 0x0200000C RID: 12
	// (Invoke) Token: 0x06000044 RID: 68
	public delegate void DoCloseDelegate(FeTcpClient client);
}
