using System;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A date picker with a caption on its left; dates also as yyyymmdd integers.</summary>
    public class OLabelDateTimePicker : UserControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        private readonly DateTimePicker _picker = new DateTimePicker { Dock = DockStyle.Fill };

        public OLabelDateTimePicker()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Padding = new Padding(0, 2, 0, 0);
            AllowEmpty = true;
            Controls.Add(_picker);
            Controls.Add(_label);
            Today = DateTime.Today;
            _picker.ValueChanged += (s, e) => { if (ValueChanged != null) ValueChanged(this, e); };
        }

        public event EventHandler ValueChanged;

        /// <summary>Whether the user may lock the date (so it stays when the screen resets).</summary>
        public bool EnableLockMode { get; set; }

        public string LabelText
        {
            get { return _label.Text; }
            set { _label.Text = value; }
        }

        public int LabelWidth
        {
            get { return _label.Width; }
            set { _label.Width = value; }
        }

        public string CustomFormat
        {
            get { return _picker.CustomFormat; }
            set { _picker.CustomFormat = value; }
        }

        public DateTimePickerFormat Format
        {
            get { return _picker.Format; }
            set { _picker.Format = value; }
        }

        public DateTime Value
        {
            get { return _picker.Value; }
            set { _picker.Value = Within(value); }
        }

        /// <summary>The earliest date (no earlier than the picker can show).</summary>
        public DateTime MinDate
        {
            get { return _picker.MinDate; }
            set { _picker.MinDate = Within(value); }
        }

        /// <summary>The latest date (no later than the picker can show).</summary>
        public DateTime MaxDate
        {
            get { return _picker.MaxDate; }
            set { _picker.MaxDate = Within(value); }
        }

        private static DateTime Within(DateTime date)
        {
            return date < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime
                : date > DateTimePicker.MaximumDateTime ? DateTimePicker.MaximumDateTime : date;
        }

        /// <summary>The date as yyyymmdd, e.g. 20180816.</summary>
        public int DateIntegerValue
        {
            get { return Value.Year * 10000 + Value.Month * 100 + Value.Day; }
            set { Value = new DateTime(value / 10000, value / 100 % 100, value % 100); }
        }

        /// <summary>The client's today (its business date).</summary>
        public DateTime Today { get; set; }

        /// <summary>Whether the picker shows Today each time it is loaded.</summary>
        public bool LoadTodayEachTime { get; set; }

        public bool AllowEmpty { get; set; }
        public FontSizeType FontSizeType { get; set; }
        public DateTime? NullValue { get; set; }
        public int Radius { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (LoadTodayEachTime) Value = Today;
        }
    }
}
