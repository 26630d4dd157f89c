using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>The client's button; a toolbar settings button shows "…".</summary>
    public class OButton : Button
    {
        private OButtonStyle _buttonStyle;

        public OButtonStyle ButtonStyle
        {
            get { return _buttonStyle; }
            set
            {
                _buttonStyle = value;
                FlatStyle = FlatStyle.Flat;
                if (value == OButtonStyle.ToolSetButtonStyle && string.IsNullOrEmpty(Text)) Text = "…";
            }
        }
    }
}
