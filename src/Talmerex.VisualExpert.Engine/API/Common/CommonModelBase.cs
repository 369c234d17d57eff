/*
 * Gives view models a shared PropertyChanged event and a protected helper that raises it for one
 * property name.
 */
using System.ComponentModel;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    public abstract class CommonModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
