// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Mvvm.
namespace DevExpress.Mvvm
{
    public class DXSplashScreenViewModel
    {
        public object Copyright(params object[] args) { return null; }
        public bool IsIndeterminate { get; set; }
        public object Logo { get; set; }
        public object Status { get; set; }
        public string Title { get; set; }
    }

    public class DelegateCommand
    {

    }

    public interface INotification
    {
        object ShowAsync(params object[] args);
    }

    public interface INotificationService
    {
        object CreateCustomNotification(params object[] args);
        object CreatePredefinedNotification(params object[] args);
    }

    public enum NotificationResult { Activated, ApplicationHidden, Dropped, TimedOut, UserCanceled }

}
