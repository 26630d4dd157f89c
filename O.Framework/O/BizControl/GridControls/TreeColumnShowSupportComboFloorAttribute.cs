using System;

namespace O.BizControl.GridControls
{
    /// <summary>Whether the tree-list column is shown when the operator works with combis (true) or without (false).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TreeColumnShowSupportComboFloorAttribute : Attribute
    {
        public TreeColumnShowSupportComboFloorAttribute(bool combiEnabled)
        {
            CombiEnabled = combiEnabled;
        }

        public bool CombiEnabled { get; private set; }
    }
}
