// Stand-in for DevExpress.Utils.Controls.BaseOptionChangedEventArgs (DevExpress): which option changed, and its values.
namespace DevExpress.Utils.Controls
{
    public class BaseOptionChangedEventArgs : System.EventArgs
    {
        public BaseOptionChangedEventArgs(string name, object oldValue, object newValue)
        {
            Name = name;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public string Name { get; private set; }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
    }
}
