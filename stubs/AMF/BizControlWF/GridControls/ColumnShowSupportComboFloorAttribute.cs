// Stand-in for AMF.BizControlWF.GridControls.ColumnShowSupportComboFloorAttribute (AMF host framework): whether the grid column shows the filter combo.
using System;

namespace AMF.BizControlWF.GridControls
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnShowSupportComboFloorAttribute : Attribute
    {
        public ColumnShowSupportComboFloorAttribute(bool show)
        {
            Show = show;
        }

        public bool Show { get; private set; }
    }
}
