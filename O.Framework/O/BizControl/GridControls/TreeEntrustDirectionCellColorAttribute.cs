using System;

namespace O.BizControl.GridControls
{
    /// <summary>Colours a tree-list cell by the entrust direction held in another property (buy or sell).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TreeEntrustDirectionCellColorAttribute : Attribute
    {
        public TreeEntrustDirectionCellColorAttribute(string directionProperty)
        {
            DirectionProperty = directionProperty;
        }

        public string DirectionProperty { get; private set; }
    }
}
