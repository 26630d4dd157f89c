// Stand-in for HSUCF.Controls.ComboBoxValueChangedEventArgs: the value a drop-down list had and has.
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
