/*
 * Holds the state of one directory filter row: a file mask and three flags, for add-new, added and
 * checked. Each setter stores the new value and then raises a change notification through the base
 * class, so any view bound to the row refreshes at once.
 */
using Talmerex.VisualExpert.UI.ViewModels;

namespace Talmerex.VisualExpert.UI.UserControls.File
{
    /// <summary>
    /// View Model Class for DirectoryFilterExtention window.
    /// </summary>
    public class DirectoryFilterExtention : ViewModelBase
    {
        private string mask;

        /// <summary>
        /// The mask is the file pattern text for this row. The setter raises the notification on
        /// every assignment, even when the value is the same.
        /// </summary>
        public string Mask
        {
            get { return mask; }
            set
            {
                mask = value;
                OnPropertyChanged("Mask");
            }
        }

        private bool isAddNew;

        public bool IsAddNew
        {
            get { return isAddNew; }
            set
            {
                isAddNew = value;
                OnPropertyChanged("IsAddNew");
            }
        }

        private bool isAdded;

        public bool IsAdded
        {
            get { return isAdded; }
            set
            {
                isAdded = value;
                OnPropertyChanged("IsAdded");
            }
        }

        private bool isChecked;

        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }

    }
}
