using System;
using System.ComponentModel;

namespace Talmerex.VisualExpert.UI.Command
{
    /// <summary>
    /// The command of a guided tour's ribbon item; IsVisible shows or hides the item for the languages of
    /// the open project (GuideTourViewModel.UpdateTourVisibilities).
    /// </summary>
    public class VETourDelegateCommand : DelegateCommand, INotifyPropertyChanged
    {
        private bool isVisible = true;

        public VETourDelegateCommand(Action execute) : base(execute)
        {
        }

        public VETourDelegateCommand(Action execute, Func<bool> canExecute) : base(execute, canExecute)
        {
        }

        /// <summary>CanExecute is asked again only on RaiseCanExecuteChanged, so automatic requery is always off here.</summary>
        public VETourDelegateCommand(Action execute, Func<bool> canExecute, bool isAutomaticRequeryDisabled) : base(execute, canExecute)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsVisible
        {
            get { return isVisible; }
            set
            {
                isVisible = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsVisible)));
            }
        }
    }
}
