/*
 * Runs one shared diagram editor window that is created lazily, reused across calls and hidden
 * rather than closed. Callers go through the two ShowDiagram overloads, which stage either a file
 * path or a command on the instance and then show it modally. On first render ContentRendered
 * consumes that staged work; on later calls ShowDiagram does it directly because the window is
 * already loaded. OnClosing cancels every close and hides the window, either handing edited items
 * back to a tree diagram when a DiagramManager is attached or resetting to a new document after
 * resolving unsaved changes.
 */
using WPFConsole;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Diagram;
using Talmerex.VisualExpert.UI.Diagram.Extensions;
using Talmerex.VisualExpert.UI.Managers;
using Talmerex.VisualExpert.UI.ViewModels;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using DevExpress.Xpf.Docking;
using Talmerex.VisualExpert.UI.Globalization;

namespace Talmerex.VisualExpert.UI.Views
{
	/// <summary>
	/// Interaction logic for DiagramEditorWindow.xaml
	/// </summary>
	public partial class DiagramEditorWindow : Window
	{
		#region Sigleton Pattern

		/// <summary>
		/// The single instance; it is kept after first use because OnClosing cancels every close.
		/// </summary>
		private static DiagramEditorWindow _sharedInstance;
		/// <summary>
		/// Set on the first ContentRendered and mirrored into diagramControlEditor; being static,
		/// it stays true for later shows.
		/// </summary>
		public static bool IsEditorInitialized = false;
		public MainWindow Controller { get; set; }
		private static object DiagramEditorWindowInstanceLocker = new object();

		public static DiagramEditorWindow Instance
		{
			get
			{
				// The lock stops two callers from each creating a window; the constructor is
				// private, so this getter is the only way to get one.
				lock (DiagramEditorWindowInstanceLocker)
					if (_sharedInstance == null)
						_sharedInstance = new DiagramEditorWindow();
				return _sharedInstance;
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// A DiagramEditorState value as int, read by ExecuteCommand; only ShowDiagram(int, ...)
		/// sets it, so it keeps the last command between calls.
		/// </summary>
		private int CommandNeedToExeute
		{
			get;
			set;
		}
		/// <summary>
		/// Path staged for ContentRendered to load; it is cleared in a finally once a load is
		/// tried, so a failed load is not retried on the next render.
		/// </summary>
		private string DiagramFileToBeLoaded
		{
			get;
			set; 
		}

		/// <summary>
		/// Floating panel made visible again when OnClosing hides the editor while a DiagramManager
		/// is attached.
		/// </summary>
		public FloatGroup
		CallingFloatingPanel
		{
			get;
			internal set;
		}
		#endregion

		#region C'tor
		private DiagramEditorWindow()
		{
			try
			{
				InitializeComponent();
				this.ContentRendered += DiagramEditorWindow_ContentRendered;
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// A staged file takes precedence; only when none is staged does the stored command run.
		/// Afterwards the editor is scrolled and the Controller's wait indicator, if there is a
		/// Controller, is turned off.
		/// </summary>
		private void DiagramEditorWindow_ContentRendered(object sender, EventArgs e)
		{
			if (!IsEditorInitialized)
			{
				// This is only for the first loading.
				IsEditorInitialized = true;
				diagramControlEditor.IsEditorInitialized = true;
			}

			if (!string.IsNullOrEmpty(this.DiagramFileToBeLoaded))
			{
				try
				{
					this.diagramControlEditor.LoadDocument(this.DiagramFileToBeLoaded);
				}
				finally
				{
					this.DiagramFileToBeLoaded = null;
				}
			}
			else
			{
				ExecuteCommand();
			}
			
			diagramControlEditor.ScrollDiagramEditor();

			if (Controller != null)
				Controller.ShowWaitIndicator(false);
		}

		/// <summary>
		/// Master data is pushed only when the editor already has a DiagramRoot; otherwise only the
		/// manager and result set are stored.
		/// </summary>
		public void SetData(DiagramManager diagramManager, VEItemUI resultSet)
		{
			diagramControlEditor.DiagramManager = diagramManager;
			diagramControlEditor.ResultSet = resultSet;
			if (diagramControlEditor.DiagramRoot != null)
				diagramControlEditor.DiagramRoot.SetMasterData(diagramManager.MasterData);
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// Every close is cancelled so the single instance survives; the paths below end with
			// the window hidden, except Cancel or an unknown choice, which leave it open.
			e.Cancel = true;
            var diagramManager = this.diagramControlEditor.DiagramManager;
            if (diagramManager != null)
            {
                if (diagramManager.Controller != null)
                {
                    diagramManager.Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_DiagramEditorClose_WaitIndicator_Message").ToString();
                    diagramManager.Controller.ShowWaitIndicator(true);
                }

                // Hidden first, then the edited items are copied to the tree view diagram and the
                // calling floating panel is shown again.
                this.Hide();

                diagramControlEditor.CopyItemsToTreeViewDiagram();
                diagramControlEditor.AllowChanges(true);
                DiagramHelper.SetFloatingWindowVisibility(CallingFloatingPanel, Visibility.Visible);
			}
            else
            {
                // Yes saves to the current DocumentSource and No discards; either way a new empty
                // document replaces the edited one.
                if (this.diagramControlEditor.HasChanges)
                {
                    var result = this.diagramControlEditor.ShowCloseFileDialog();
                    switch (result)
                    {
                        case DevExpress.Diagram.Core.MessageBoxResultKind.Yes:
                            // Save & Open a new document.
                            this.diagramControlEditor.TrySaveDocument(true, this.diagramControlEditor.DocumentSource);
                            this.diagramControlEditor.NewDocument();
                            break;
                        case DevExpress.Diagram.Core.MessageBoxResultKind.No:
                            // Don't save and Open a new document.
                            this.diagramControlEditor.NewDocument();
                            break;
                        case DevExpress.Diagram.Core.MessageBoxResultKind.Cancel:
                            // Don't close the Window. The user wants to continue editing the document.
                            return;
                        default:
                            return;
                    }
                }
                this.diagramControlEditor.AllowChanges(true);
                // Resets to an empty document only when one was opened from a source, so the next
                // show starts empty.
                if (this.diagramControlEditor.DocumentSource != null)
                {
                    // Opens a new document.
                    this.diagramControlEditor.NewDocument();
                }
                this.Hide();
            }
        }
        #endregion


        /// <summary>
        /// Reads the whole file to surface access problems; a failure is only logged, wrapped in a
        /// new Exception, and the caller gets neither a result nor an exception.
        /// </summary>
        internal static void CheckFileAccessToDiagramFile(string diagramFile)
        {
            try
            {
                using (StreamReader st = new StreamReader(diagramFile))
                {
                    st.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(new Exception("Failed to read VEDiagram file!!!", ex));
            }
        }
        /// <summary>
        /// The zoom reset runs on every call, while the owner is set only once, from the first
        /// non-null mainWindow.
        /// </summary>
        internal static void ShowDiagram(string diagramFile, MainWindow mainWindow)
        {
            try
            {
                var diagramEditor = Instance;
                diagramEditor.DiagramFileToBeLoaded = diagramFile;
                diagramEditor.diagramControlEditor.EnableCommands(true);
                diagramEditor.diagramControlEditor.ZoomFactor = 1;

                if (diagramEditor.Owner == null)
                {
                    if (mainWindow != null)
                        diagramEditor.Owner = mainWindow;
                }
                // ContentRendered fires only once per window, so a window that has already loaded
                // loads the file here; otherwise it is loaded in ContentRendered.
                if (diagramEditor.IsLoaded)
                {
                    try
                    {
                        diagramEditor.diagramControlEditor.LoadDocument(diagramFile);
                    }
                    finally
                    {
                        diagramEditor.DiagramFileToBeLoaded = null;
                    }
                }
                // ShowDialog blocks until the window is hidden.
                diagramEditor.ShowDialog();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Clears any staged file so ContentRendered runs the command instead, and starts from an
        /// empty document before that command runs.
        /// </summary>
        internal static void ShowDiagram(int commandNeedToExeute, MainWindow mainWindow)
        {
            try
            {
                var diagramEditor = Instance;
                diagramEditor.DiagramFileToBeLoaded = null;
                diagramEditor.diagramControlEditor.NewDocument();
                diagramEditor.CommandNeedToExeute = commandNeedToExeute;
                diagramEditor.diagramControlEditor.EnableCommands(true);
                if (diagramEditor.Owner == null)
                {
                    if (mainWindow != null)
                        diagramEditor.Owner = mainWindow;
                }

                if (diagramEditor.IsLoaded)
                {
                    diagramEditor.ExecuteCommand();
                }

                diagramEditor.ShowDialog();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Runs the diagram control's new-file or open-file command for the stored state and then
        /// resets zoom to 1; any other value returns at once, leaving zoom unchanged.
        /// </summary>
        private void ExecuteCommand()
        {
            switch (CommandNeedToExeute)
            {
                case (int)DiagramEditorState.New:
                    this.diagramControlEditor.Commands.Execute(DevExpress.Diagram.Core.DiagramCommandsBase.NewFileCommand, null);
                    break;
                case (int)DiagramEditorState.Open:
                    this.diagramControlEditor.Commands.Execute(DevExpress.Diagram.Core.DiagramCommandsBase.OpenFileCommand, null);
                    break;
                default:
                    return;
            }

            this.diagramControlEditor.ZoomFactor = 1;
        }
    }
}
