using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A tip shown under a control (TargetControl) for TimeSpan seconds.</summary>
    public class OToolTipEx
    {
        private readonly ToolTip _toolTip = new ToolTip();

        public OToolTipEx()
        {
            TimeSpan = 3;
        }

        public string TipText { get; set; }
        public Control TargetControl { get; set; }
        /// <summary>How long the tip stays, in seconds.</summary>
        public int TimeSpan { get; set; }

        /// <summary>Whether the tip is shown now.</summary>
        public bool Visible { get; private set; }

        public void Show()
        {
            _toolTip.Show(TipText, TargetControl, 0, TargetControl.Height, TimeSpan * 1000);
            Visible = true;
        }

        public void Hide()
        {
            if (TargetControl != null) _toolTip.Hide(TargetControl);
            Visible = false;
        }
    }
}
