using System;

namespace O.BizControl.GridControls
{
    /// <summary>The grid column showing the property is the instructions' priority column.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnShowPriorityColumnAttribute : Attribute
    {

    }
}
