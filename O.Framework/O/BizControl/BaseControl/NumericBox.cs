using System.Linq;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// The number box inside the labelled number controls: its text ends where its spin buttons
    /// begin (Mono lays the text over the whole box, so a right-aligned number lost its last digits
    /// under the buttons).
    /// </summary>
    internal class NumericBox : NumericUpDown
    {
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var text = Controls.OfType<TextBox>().FirstOrDefault();
            var buttons = Controls.Cast<Control>().FirstOrDefault(c => !(c is TextBox));
            if (text != null && buttons != null && buttons.Left > text.Left) text.Width = buttons.Left - text.Left;
        }
    }
}
