// Stand-in for HSUCF.Controls.ComboBoxValueChangedEventArgs.
using System;

namespace HSUCF.Controls
{
    /// <summary>Stand-in: the old and new value of a drop-down list.</summary>
    public class ComboBoxValueChangedEventArgs : EventArgs
    {
    }
}
