using System;

namespace O.Menu.Manage.InsTradeScreen
{
	// Token: 0x0200000F RID: 15
	// (Invoke) Token: 0x06000050 RID: 80
	public delegate void DoExceptionDelegate(string msg, Exception ex);
}
