// Stand-in for HSUCF's combo-box value change data: the value before and after the change.
using System;

namespace HSUCF.Controls
{
    public class ComboBoxValueChangedEventArgs : EventArgs
    {
        public ComboBoxValueChangedEventArgs(string oldValue, string newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public string OldValue { get; private set; }
        public string NewValue { get; private set; }
    }
}
