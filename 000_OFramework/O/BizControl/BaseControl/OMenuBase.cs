using System;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>The base of a screen that the main window's menu opens in a tab.</summary>
    public class OMenuBase : OUserControl
    {
        public OMenuBase()
        {
            MenuItem = new OMenuItem();
        }

        /// <summary>The menu entry that opened the screen; the host sets it.</summary>
        public OMenuItem MenuItem { get; set; }

        /// <summary>Reloads the screen's data; the host calls it when the user asks for a refresh.</summary>
        public virtual void RefreshData()
        {
        }

        /// <summary>A message the server pushed on a topic the screen takes.</summary>
        public virtual void ReveiceMessage(string topicName, byte[] message)
        {
        }

        /// <summary>Called when the form that holds the screen has closed.</summary>
        protected virtual void OnFormClosed(FormClosedEventArgs e)
        {
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            var form = FindForm();
            if (form != null) form.FormClosed += (s, args) => OnFormClosed(args);
        }
    }
}
