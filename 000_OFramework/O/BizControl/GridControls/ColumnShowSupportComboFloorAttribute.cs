using System;

namespace O.BizControl.GridControls
{
    /// <summary>Whether the grid column is shown when the operator works with combis (true) or without (false).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnShowSupportComboFloorAttribute : Attribute
    {
        public ColumnShowSupportComboFloorAttribute(bool combiEnabled)
        {
            CombiEnabled = combiEnabled;
        }

        public bool CombiEnabled { get; private set; }
    }
}
