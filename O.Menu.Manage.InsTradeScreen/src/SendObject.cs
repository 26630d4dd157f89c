/*
 * Carries one queued message and, for Send, a wait handle that the receive path sets once the
 * reply is stored in DataRecv.
 */
namespace O.Menu.Manage.InsTradeScreen
{
	#region SendObject

	public class SendObject
	{
		#region constructor

		public SendObject()
		{
			// Auto-reset, so one SetEvent releases one WaitEvent.
			_hEvent = new System.Threading.EventWaitHandle(false, System.Threading.EventResetMode.AutoReset);
		}

		#endregion

		#region properties

		public FeTcpClient Client { get; set; }
		public uint Id { get; set; }
		public string DataSend { get; set; }
		public string DataRecv { get; set; }

		#endregion

		public void SetEvent()
		{
			_hEvent.Set();
		}

		public bool WaitEvent(int timeout)
		{
			return _hEvent.WaitOne(timeout);
		}

		System.Threading.EventWaitHandle _hEvent;
	}

	#endregion
}
