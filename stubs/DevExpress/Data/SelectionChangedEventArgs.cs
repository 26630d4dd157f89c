// Stand-in for DevExpress.Data.SelectionChangedEventArgs: the selected rows of a view changed.
using System;

namespace DevExpress.Data
{
    public class SelectionChangedEventArgs : EventArgs
    {
    }
}
