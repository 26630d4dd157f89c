namespace O.Menu.Manage.InsTradeScreen
{
	// Token: 0x0200000E RID: 14
	// (Invoke) Token: 0x0600004C RID: 76
	public delegate void DoDebugShow(string kind, string name, string func, string msg);
}
