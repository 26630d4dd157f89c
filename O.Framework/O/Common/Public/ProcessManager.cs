using System;

namespace O.Common.Public
{
    /// <summary>
    /// Passes a shortcut (a key pressed long or short on a screen) to the client's screens that
    /// listen: SendToAll_InvokeWebJS raises OnSendWebMsg for every handler of this client.
    /// </summary>
    public static class ProcessManager
    {
        /// <summary>(long or short, key code, key state, menu id) of a shortcut sent.</summary>
        public static event Action<string, string, string, string> OnSendWebMsg;

        public static void SendToAll_InvokeWebJS(string strLongOrShort, string strKeyCode, string strKeyState, string strMenuID)
        {
            var handlers = OnSendWebMsg;
            if (handlers != null) handlers(strLongOrShort, strKeyCode, strKeyState, strMenuID);
        }
    }
}
