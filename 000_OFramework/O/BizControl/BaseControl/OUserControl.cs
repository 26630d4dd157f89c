using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>The base of the client's panels.</summary>
    public class OUserControl : UserControl
    {
        /// <summary>The backgrounds a panel takes from the skin.</summary>
        public enum UserctrlBackColorEnums
        {
            Default,
            /// <summary>The light blue of management screens.</summary>
            Lightbule
        }

        private UserctrlBackColorEnums _backColorStyle;

        public UserctrlBackColorEnums BackColorStyle
        {
            get { return _backColorStyle; }
            set
            {
                _backColorStyle = value;
                if (value == UserctrlBackColorEnums.Lightbule) BackColor = Color.FromArgb(234, 242, 252);
            }
        }
    }
}
