// Stand-in for Actipro's WPF PropertyGrid (not served): the data of PropertyGrid.PropertyValueChanged.
using System;

namespace ActiproSoftware.Windows.Controls.Grids
{
    public class PropertyModelValueChangeEventArgs : EventArgs
    {
        public PropertyModelValueChangeEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }

        public object NewValue { get; }
    }
}
