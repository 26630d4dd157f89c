using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>The base of the client's panels.</summary>
    public class OUserControl : UserControl
    {
        /// <summary>The backgrounds a panel may take from the skin.</summary>
        public enum UserctrlBackColorEnums
        {
            Default,
            /// <summary>The face colour of dialogs.</summary>
            SysFace
        }

        private UserctrlBackColorEnums _backColorStyle;

        public UserctrlBackColorEnums BackColorStyle
        {
            get { return _backColorStyle; }
            set
            {
                _backColorStyle = value;
                if (value == UserctrlBackColorEnums.SysFace) BackColor = System.Drawing.SystemColors.Control;
            }
        }
    }
}
