/*
 * A multi-line TextBox that exposes a small editor-style surface: EditValue as text, a border
 * chosen from BorderStyles, and an optional font.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace O.BizControl.BaseControl
{
    /// <summary>A multi-line text box; AppearanceFont is used while UseFont is set.</summary>
    public class OMemoEdit : TextBox
    {
        private Font _appearanceFont;
        private bool _useFont;

        public OMemoEdit()
        {
            Multiline = true;
        }

        public Font AppearanceFont
        {
            get { return _appearanceFont; }
            // ApplyFont sets Font only once both UseFont and a font are present, so either
            // property may be set first.
            set { _appearanceFont = value; ApplyFont(); }
        }

        public bool UseFont
        {
            get { return _useFont; }
            set { _useFont = value; ApplyFont(); }
        }

        /// <summary>The edited text.</summary>
        public object EditValue
        {
            get { return Text; }
            // Null becomes an empty text; any other value is stored as its ToString result.
            set { Text = value == null ? "" : value.ToString(); }
        }

        /// <summary>The box's border: NoBorder draws none.</summary>
        public BorderStyles NewBorderStyle
        {
            get { return BorderStyle == BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            // Every style other than NoBorder maps to a single border, and any border other than
            // None reads back as Default.
            set { BorderStyle = value == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle; }
        }

        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseOptimizedRendering { get; set; }

        private void ApplyFont()
        {
            // Clearing UseFont or the font leaves the current Font in place.
            if (_useFont && _appearanceFont != null) Font = _appearanceFont;
        }
    }
}
