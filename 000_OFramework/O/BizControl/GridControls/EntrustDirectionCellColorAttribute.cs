using System;

namespace O.BizControl.GridControls
{
    /// <summary>The grid column showing an entrust direction is coloured by the direction's side: buys red, sales green.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class EntrustDirectionCellColorAttribute : Attribute
    {
    }
}
