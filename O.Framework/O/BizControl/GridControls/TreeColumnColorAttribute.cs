using System;
using O.Common.Skin;

namespace O.BizControl.GridControls
{
    /// <summary>The skin colours of the tree-list column showing a property (cell fore colour first).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TreeColumnColorAttribute : Attribute
    {
        public TreeColumnColorAttribute(OSkinManager.ColorSetEnum foreColor, OSkinManager.ColorSetEnum backColor,
            OSkinManager.ColorSetEnum selectedForeColor, OSkinManager.ColorSetEnum selectedBackColor)
        {
            ForeColor = foreColor;
            BackColor = backColor;
        }

        public OSkinManager.ColorSetEnum ForeColor { get; private set; }
        public OSkinManager.ColorSetEnum BackColor { get; private set; }
    }
}
