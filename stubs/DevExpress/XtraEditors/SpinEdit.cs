// Stand-in for DevExpress.XtraEditors.SpinEdit (DevExpress): a number editor with spin buttons (a
// NumericUpDown), stepping and bounded by its Properties.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : BaseEdit
    {
        private readonly NumericUpDown _numeric;

        public SpinEdit()
        {
            // Always shows four decimal places, unlike DevExpress, which formats by the editor's
            // display and edit settings.
            _numeric = new NumericUpDown { Dock = DockStyle.Fill, DecimalPlaces = 4, Minimum = decimal.MinValue, Maximum = decimal.MaxValue, TextAlign = HorizontalAlignment.Right, BorderStyle = BorderStyle.None };
            _numeric.ValueChanged += (s, e) => OnValueChanged(e);
            Controls.Add(_numeric);
        }

        public event EventHandler ValueChanged;

        public override string EditorTypeName
        {
            get { return "SpinEdit"; }
        }

        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        public decimal Value
        {
            get { return _numeric.Value; }
            set { _numeric.Value = Math.Max(_numeric.Minimum, Math.Min(_numeric.Maximum, value)); }
        }

        /// <summary>The value as typed so far.</summary>
        public override string Text
        {
            get { return _numeric.Text; }
            set { _numeric.Text = value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSpinEdit();
        }

        protected override void OnPropertiesChanged()
        {
            var item = Properties;
            _numeric.Increment = item.Increment;
            bool bounded = item.MinValue != 0 || item.MaxValue != 0;
            _numeric.Minimum = bounded ? item.MinValue : decimal.MinValue;
            _numeric.Maximum = bounded ? item.MaxValue : decimal.MaxValue;
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null) ValueChanged(this, e);
        }

        protected virtual void OnPressSpinUp()
        {
            _numeric.UpButton();
        }

        protected virtual void OnPressSpinDown()
        {
            _numeric.DownButton();
        }

        public override void SelectAll()
        {
            _numeric.Select(0, _numeric.Text.Length);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            _numeric.Focus();
        }
    }
}
