using System.ComponentModel;

namespace WPFConsole
{
    /// <summary>
    /// Data of the wait indicator shown by the loading decorators (MainWindow, the project wizards):
    /// the message the long operations set.
    /// </summary>
    public class SplashScreenViewModel : INotifyPropertyChanged
    {
        private string waitIndicatorMessage;

        public event PropertyChangedEventHandler PropertyChanged;

        public string WaitIndicatorMessage
        {
            get { return waitIndicatorMessage; }
            set
            {
                waitIndicatorMessage = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(WaitIndicatorMessage)));
            }
        }
    }
}
