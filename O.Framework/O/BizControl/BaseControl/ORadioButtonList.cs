/*
 * Shows Items as a non-wrapping row of radio buttons and keeps the selected index in step with the
 * checked button both ways. Buttons are rebuilt from Items only when the handle is created, so
 * items added later appear at the next handle creation.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A row of radio buttons, one for each of its Items; SelectedIndex is the chosen one (-1 for none).</summary>
    public class ORadioButtonList : FlowLayoutPanel
    {
        private readonly ListBox.ObjectCollection _items;
        private int _selectedIndex = -1;

        public ORadioButtonList()
        {
            // ObjectCollection needs an owning ListBox; this one is never shown.
            _items = new ListBox.ObjectCollection(new ListBox());
            WrapContents = false;
            HandleCreated += (s, e) => BuildButtons();
        }

        public event EventHandler SelectedIndexChanged;

        public ListBox.ObjectCollection Items
        {
            get { return _items; }
        }

        public PnlBackColorEnum BackColorStyle { get; set; }
        public int ColumnWidth { get; set; }
        public int ItemHeight { get; set; }
        public bool Fillet { get; set; }
        public Padding FlatPadding { get; set; }
        public bool FormattingEnabled { get; set; }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                // Stored before checking the buttons, so each button's CheckedChanged handler sees
                // its own index and returns without raising the event a second time.
                _selectedIndex = value;
                var buttons = Controls.OfType<RadioButton>().ToList();
                // An out-of-range value, such as 5 with three buttons, unchecks every button but
                // is still stored. The event fires even if the value is unchanged.
                for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == value;
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        private void BuildButtons()
        {
            Controls.Clear();
            for (int i = 0; i < _items.Count; i++)
            {
                // Copying i gives each handler its own index instead of the loop's final value.
                var index = i;
                // With ColumnWidth 0 or less the button sizes itself; 80 is only its starting
                // width.
                var button = new RadioButton { Text = Convert.ToString(_items[i]), AutoSize = ColumnWidth <= 0, Width = ColumnWidth > 0 ? ColumnWidth : 80, Checked = i == _selectedIndex };
                button.CheckedChanged += (s, e) =>
                {
                    // The button being unchecked also raises CheckedChanged, so that call is
                    // skipped, and one change raises one event.
                    if (!button.Checked || _selectedIndex == index) return;
                    _selectedIndex = index;
                    if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
                };
                Controls.Add(button);
            }
        }
    }
}
