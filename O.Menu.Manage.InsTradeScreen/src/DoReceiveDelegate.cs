namespace O.Menu.Manage.InsTradeScreen
{
	// Token: 0x02000010 RID: 16
	// (Invoke) Token: 0x06000054 RID: 84
	public delegate void DoReceiveDelegate(FeTcpClient client);
}
