/*
 * Represents one database object type as a filter toggle for a UCFilterDb. Setting IsActivated
 * raises PropertyChanged and then asks the controller to refresh its preview data, on every set,
 * even when the value is unchanged. The constructor writes the field directly, so building an
 * instance triggers no refresh.
 */
using System.ComponentModel;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database.Preview;

namespace Talmerex.VisualExpert.UI.UserControls.Database
{
    public class FilterObjectView : INotifyPropertyChanged
    {
        UCFilterDb _controller = null;
        public FilterObjectView(UCFilterDb controller, DatabaseObjectType dbType, bool isActivited = false)
        {
            this._isActivated = isActivited;
            this._controller = controller;
            this.DbType = dbType;
        }
        public DatabaseObjectType DbType { get; set; }
        public string Imagesource { get; set; }
        public string FilterName { get; set; }

        bool _isActivated = false;
        public bool IsActivated
        {
            get { return _isActivated; }
            set
            {
                _isActivated = value;
                OnPropertyChanged("IsActivated");
                // The controller passed to the constructor must be non-null by the time this
                // setter runs.
                _controller.RefreshPreviewData();
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
