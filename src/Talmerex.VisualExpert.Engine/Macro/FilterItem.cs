using System.ComponentModel;

namespace Talmerex.VisualExpert.Engine.Macro
{
    /// <summary>
    /// Represent a field to add in filter.
    /// </summary>
    public class FilterItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Id property.
        /// </summary>
        private string _id;

        /// <summary>
        /// Value property.
        /// </summary>
        private string _value;

        /// <summary>
        /// FullName property.
        /// </summary>
        private string _fullName;

        /// <summary>
        /// IsSelected property.
        /// </summary>
        private bool _isSelected;

        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        /// <value>The Id.</value>
        public string Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Notifies on every assignment, even when the value has not changed.
                this._id = value;
                this.OnPropertyChanged("Id");
            }
        }

        /// <summary>
        /// Gets or sets the Value.
        /// </summary>
        /// <value>The Value.</value>
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
                this.OnPropertyChanged("Value");
            }
        }

        /// <summary>
        /// Gets or sets the FullName.
        /// </summary>
        /// <value>The FullName.</value>
        public string FullName
        {
            get
            {
                return this._fullName;
            }
            set
            {
                this._fullName = value;
                this.OnPropertyChanged("FullName");
            }
        }

        /// <summary>
        /// Gets or sets the IsSelected.
        /// </summary>
        /// <value>The IsSelected.</value>
        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                // Raises PropertyChanged even when the same value is set again, so bound lists
                // refresh on each assignment.
                this._isSelected = value;
                this.OnPropertyChanged("IsSelected");
            }
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the handler to a local means a subscriber removed between the null check and the
        /// call does not cause a null reference.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
