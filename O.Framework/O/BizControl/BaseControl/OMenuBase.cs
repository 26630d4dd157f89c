using System;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>The base of a screen that the main window's menu opens in a tab.</summary>
    public class OMenuBase : OUserControl
    {
        private Form _form;

        /// <summary>Raised by the screen's host (its OPluginBase) each time the menu opens the screen.</summary>
        public event EventHandler PluginOpened;

        /// <summary>The menu entry that opened the screen (none where the screen sits inside another); the host sets it.</summary>
        public OMenuItem MenuItem { get; set; }

        /// <summary>Reloads the screen's data; the host calls it when the user asks for a refresh.</summary>
        public virtual void RefreshData()
        {
        }

        /// <summary>A message published on a topic the screen listens to (a packed T2 data set).</summary>
        public virtual void ReveiceMessage(string topicName, byte[] message)
        {
        }

        /// <summary>Called when the window the screen is shown in closes.</summary>
        protected virtual void OnFormClosing(FormClosingEventArgs e)
        {
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            var form = FindForm();
            if (form != null) form.FormClosed += (s, args) => OnFormClosed(args);
            if (form == null || form == _form) return;
            if (_form != null) _form.FormClosing -= Form_FormClosing;
            _form = form;
            _form.FormClosing += Form_FormClosing;
        }

        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnFormClosing(e);
        }

        /// <summary>Raises PluginOpened.</summary>
        public void OnPluginOpened()
        {
            if (PluginOpened != null) PluginOpened(this, EventArgs.Empty);
        }

        /// <summary>Called when the form that holds the screen has closed.</summary>
        protected virtual void OnFormClosed(FormClosedEventArgs e)
        {
        }
    }
}
