// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Mvvm: commands, the splash-screen view model, notifications.
namespace DevExpress.Mvvm
{
    using System.Threading.Tasks;

    public class DXSplashScreenViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        private object status;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public string Copyright { get; set; }
        public bool IsIndeterminate { get; set; }
        public System.Uri Logo { get; set; }
        public string Title { get; set; }
        public double Progress { get; set; }

        public object Status
        {
            get { return status; }
            set { status = value; PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(Status))); }
        }
    }

    /// <summary>A command that runs an action, enabled while its condition (if any) holds.</summary>
    public class DelegateCommand : System.Windows.Input.ICommand
    {
        private readonly System.Action execute;
        private readonly System.Func<bool> canExecute;

        public DelegateCommand(System.Action execute) : this(execute, null) { }

        public DelegateCommand(System.Action execute, System.Func<bool> canExecute)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event System.EventHandler CanExecuteChanged;
        public bool CanExecute(object parameter) { return canExecute == null || canExecute(); }
        public void Execute(object parameter) { if (CanExecute(parameter)) execute?.Invoke(); }
        public void RaiseCanExecuteChanged() { CanExecuteChanged?.Invoke(this, System.EventArgs.Empty); }
    }

    public interface INotification
    {
        Task<NotificationResult> ShowAsync();
        void Hide();
    }

    public interface INotificationService
    {
        INotification CreateCustomNotification(object viewModel);
        INotification CreatePredefinedNotification(string text1, string text2, string text3, System.Windows.Media.ImageSource image = null, object dataContext = null);
    }

    public enum NotificationResult { Activated, ApplicationHidden, Dropped, TimedOut, UserCanceled }
}
