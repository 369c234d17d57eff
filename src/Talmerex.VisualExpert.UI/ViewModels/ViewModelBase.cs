/*
 * Base class raising INotifyPropertyChanged; OnPropertyChanged copies the handler to a local
 * first, so an unsubscribe between the null check and the call cannot make it null.
 */
using System.ComponentModel;
namespace Talmerex.VisualExpert.UI.ViewModels
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
