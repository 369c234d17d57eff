/*
 * Runs an action on a background task and calls a continuation when it ends, stopping a dispatcher
 * timer at that point. Start first resets state through Initialize, which also fetches the main
 * window used for error logging and a fresh cancellation token source.
 */
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.Globalization;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.ViewModels
{
    public class TaskProgressViewModel : ViewModelBase
    {
        #region Variables
        MainWindow Controller;
        private CancellationTokenSource _tokenSource { get; set; }
        private string progressTitle;
        private int maximum;
        private int currentValue;
        #endregion

        #region Properties
        public string ProgressTitle
        {
            get { return progressTitle; }
            set
            {
                if (progressTitle != value)
                {
                    progressTitle = value;
                    OnPropertyChanged("ProgressTitle");
                }
            }
        }

        public int Maximum
        {
            get { return maximum; }
            set
            {
                if (maximum == value) return;
                maximum = value;
                OnPropertyChanged("Maximum");
            }
        }

        public int CurrentValue
        {
            get { return currentValue; }
            set
            {
                if (currentValue == value) return;
                currentValue = value;
                OnPropertyChanged("CurrentValue");
            }
        }
        public DispatcherTimer _timer = new DispatcherTimer();
        #endregion


        #region Constructors


        public TaskProgressViewModel()
        {
            Maximum = 0;
            CurrentValue = 0;
            _timer.Tick += new EventHandler(ReportProgress);
        }

        #endregion

        #region Methods
        /// <summary>
        /// The continuation runs however the task ends, faulted or cancelled included, so
        /// continueAction must inspect t itself.
        /// </summary>
        public void Start(Action<object> action, object state, Action<Task> continueAction)
        {
            try
            {
                Initialize();
                // Initialize must run first, because it creates the token source read here.
                CancellationToken token = _tokenSource.Token;

                // The token stops the action only if it is cancelled before the action starts;
                // StartNew does not interrupt a running delegate.
                var task = Task.Factory.StartNew(action, state, token).ContinueWith((t) =>
                {
                    _timer.Stop();
                    continueAction(t);
                });
                _timer.Start();
            }
            catch (Exception e)
            {
                // Errors from Initialize or from scheduling are logged, not rethrown.
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_GenDoc").ToString(), e);
            }
        }

        private void ReportProgress(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called on every Start, so each run gets a new token source and zeroed progress values;
        /// the previous source is replaced without being cancelled.
        /// </summary>
        private void Initialize()
        {
            Controller = (MainWindow)Application.Current.MainWindow;
            _tokenSource = new CancellationTokenSource();
            Maximum = 0;
            CurrentValue = 0;
            ProgressTitle = null;
            _timer.Stop();
        }
        #endregion
    }
}
