using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HSUCF.Controls;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// A flat button with a drop-down of more actions: it shows the chosen one of its Items (as its
    /// Text); a click drops the items down, and choosing one raises SelectedIndexChanged.
    /// </summary>
    public class OFlatSplitButton : OFlatButton
    {
        private object _selectedItem;

        public OFlatSplitButton()
        {
            Items = new List<object>();
        }

        public List<object> Items { get; private set; }
        public OFlatSplitButtonStyle FlatSplitButtonStyle { get; set; }

        public event EventHandler<SplitItemEventArgs> SelectedIndexChanged;

        public object SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                _selectedItem = value;
                Text = Convert.ToString(value);
            }
        }

        /// <summary>Chooses an item, as picking it from the list does.</summary>
        public void Choose(object item)
        {
            SelectedItem = item;
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, new SplitItemEventArgs(item));
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var menu = new ContextMenuStrip();
            foreach (var item in Items)
            {
                var chosen = item;
                menu.Items.Add(Convert.ToString(item), null, (s, a) => Choose(chosen));
            }
            menu.Show(this, 0, Height);
        }
    }
}
