using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro.Options;
using System;
using System.Linq;
using System.Threading;

namespace Talmerex.VisualExpert.UI.ViewModels.Helpers
{
    /// <summary>
    /// Runs engine searches on a BackgroundWorker so the UI thread is not blocked. Init must be
    /// called before Search or Cancel.
    /// </summary>
    public class SearchHelper
    {
        #region Variables and Object Data Members

        /// <summary>
        /// instance of backgroundWorker...to intialize
        /// </summary>
        public System.ComponentModel.BackgroundWorker _workerSeacrhing { get; set; }

        /// <summary>
        /// Object of MainWindow(i.e. Controller of MainWindow)
        /// </summary>
        public WPFConsole.MainWindow Controller { get; set; }

        #endregion Variables and Object Data Members

        #region initialization/cleanup Methods
        /// <summary>
        ///Initializes the specified method : workertranaction_ RunWorkerCompleted.
        /// </summary>
        public void Init(System.ComponentModel.RunWorkerCompletedEventHandler workertranaction_RunWorkerCompleted)
        {
            // Each Init call creates a new worker. A worker made by an earlier call is not
            // disposed here.
            _workerSeacrhing = new System.ComponentModel.BackgroundWorker();

            // Specify that the _workerSeacrhing supports Cancelation
            _workerSeacrhing.WorkerSupportsCancellation = true;
            //Initialize the BackgroundWorker to call the Search
            _workerSeacrhing.DoWork += new System.ComponentModel.DoWorkEventHandler(Search);
            // The caller's completion handler receives the result list in e.Result, set by the
            // private Search.
            _workerSeacrhing.RunWorkerCompleted += workertranaction_RunWorkerCompleted;
        }

        /// <summary>
        /// Searches the specified sender.
        /// </summary>
        private void Search(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            VESearchArgs args = e.Argument as VESearchArgs;
            // Gives the worker thread a plain SynchronizationContext, so the engine's search does
            // not post back to the UI context while running.
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            // ToList runs the search fully on the worker thread, so the completion handler never
            // enumerates it lazily on the UI thread.
            var searchResult = Controller.Engine.Search.Search(args).ToList();
            e.Result = searchResult;
        }

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public void Dispose()
        {
            _workerSeacrhing.Dispose();
        }
        #endregion initialization/cleanup Methods

        #region Public Methods
        /// <summary>
        /// Main Search Method
        /// </summary>
        /// <param name="args">VESearch Arguments</param>
        public void Search(VESearchArgs args)
        {
            // RunWorkerAsync throws if the worker is still busy; a second search must wait for
            // completion or go through Cancel and Init again.
            _workerSeacrhing.RunWorkerAsync(args);
        }

        /// <summary>
        /// Cancels the specified method : workertranaction_ RunWorkerCompleted.
        /// </summary>
        /// <param name="workertranaction_RunWorkerCompleted">The method : workertranaction_ RunWorkerCompleted.</param>
        internal void Cancel(System.ComponentModel.RunWorkerCompletedEventHandler workertranaction_RunWorkerCompleted)
        {
            // Detaches the handler so a search still running reports to nobody, then disposes the
            // worker. Errors are swallowed so cancelling never throws.
            try
            {
                _workerSeacrhing.RunWorkerCompleted -= workertranaction_RunWorkerCompleted;
                _workerSeacrhing.Dispose();
            }
            catch (Exception)
            { }
        }
        #endregion Public Methods
    }
}
