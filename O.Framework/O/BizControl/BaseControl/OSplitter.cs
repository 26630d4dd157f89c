/*
 * Gives a splitter a skin colour: setting SplitColorStyle stores the colour name and sets the
 * splitter's BackColor to the colour the skin's ColorAdapter maps that name to.
 */
using System.Windows.Forms;
using O.Common.Skin;

namespace O.BizControl.BaseControl
{
    /// <summary>A splitter drawn as a line in a skin colour.</summary>
    public class OSplitter : Splitter
    {
        private OSkinManager.ColorSetEnum _splitColorStyle;

        public OSkinManager.ColorSetEnum SplitColorStyle
        {
            get { return _splitColorStyle; }
            set
            {
                _splitColorStyle = value;
                BackColor = OSkinManager.ColorAdapter.GetColorByEnums(value);
            }
        }
    }
}
