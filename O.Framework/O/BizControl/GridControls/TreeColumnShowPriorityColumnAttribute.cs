using System;

namespace O.BizControl.GridControls
{
    /// <summary>Marks the tree-list column showing the instruction priority.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TreeColumnShowPriorityColumnAttribute : Attribute
    {
    }
}
