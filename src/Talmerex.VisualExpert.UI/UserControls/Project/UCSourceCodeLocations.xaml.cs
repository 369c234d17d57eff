/*
 * Shows the current project's source code locations in a tree list bound to an
 * ObservableCollection exposed on the control itself. Refresh loads the locations from the engine,
 * locks the list for a sample project, and hands the same list to the license manager before
 * display. Editing a cell saves that location straight back to the project and clears the main
 * window's caching manager. Engine must be set before Refresh or any cell edit.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid.TreeList;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.License;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.PACS.Runtime;
using Talmerex.VisualExpert.Common.Tools;
using System.Security.Principal;
using System.ComponentModel;


namespace Talmerex.VisualExpert.UI.UserControls.Project
{
    /// <summary>
    /// Logique d'interaction pour UCSourceCodeLocations.xaml
    /// </summary>
    public partial class UCSourceCodeLocations : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the UCSourceCodeLocations class.
        /// </summary>
        public UCSourceCodeLocations()
        {
            // DataContext is set to the control before InitializeComponent so that XAML bindings
            // resolve against this control's own properties.
            this.DataContext = this;
            this.InitializeComponent();
        }
        /// <summary>
        /// Throws with a translated message when the engine is missing or no project is loaded, so
        /// callers must be ready to catch. Otherwise it replaces the displayed list with the
        /// project's current locations.
        /// </summary>
        public void Refresh()
        {
            if (this.Engine == null)
                throw new Exception(TranslationManager.Instance.Translate("VEU_EngineNull").ToString());
            if (!this.Engine.HasProjectLoaded || this.Engine.CurrentProject == null)
               throw new Exception(TranslationManager.Instance.Translate("VEU_ProjectNull").ToString());
            List<VESourceCodeLocation> sourceCodeLocations = this.Engine.CurrentProject.GetAllSourceCodeLocations();
            if(this.Engine.CurrentProject.GetCurrentProject().IsSampleProject)
            {
                PreviewTreeList.IsEnabled = false;
            }
            else
            {
                PreviewTreeList.IsEnabled = true;
            }
            this.Engine.LicenseManager.UpdateCurrentProjectLanguages(sourceCodeLocations);
            SetSourceCodeLocations(sourceCodeLocations);
        }




        /// <summary>
        /// Gets or sets the ENgine to use.
        /// </summary>
        public VEEngine Engine { get; set; }

        /// <summary>
        /// Casts each selected row to VESourceCodeLocation, so the rows must be the bound items. An
        /// empty selection gives an empty list.
        /// </summary>
        public List<VESourceCodeLocation> IVESourceCodeLocationSelected
        {
            get
            {
                var selectedSourceCodeLocation = new List<VESourceCodeLocation>();
                foreach (var selectedRow in PreviewTreeListView.SelectedRows)
                {
                    {
                        selectedSourceCodeLocation.Add((VESourceCodeLocation)selectedRow);

                    }
                }
                return selectedSourceCodeLocation;
            }
        }

        /// <summary>
        /// Clears and refills the existing collection instead of replacing it, so bindings keep the
        /// same instance and receive its change notifications.
        /// </summary>
        public void SetSourceCodeLocations(List<VESourceCodeLocation> sourceCode)
        {
            SourceCodeLocations.Clear();
            sourceCode.ForEach(X => SourceCodeLocations.Add(X));
        }


        ObservableCollection<VESourceCodeLocation> _sourceCodeLocations = new ObservableCollection<VESourceCodeLocation>();
        public ObservableCollection<VESourceCodeLocation> SourceCodeLocations { get { return _sourceCodeLocations; } }


        private void PreviewTreeListView_FocusableChanged(object sender, DependencyPropertyChangedEventArgs e)
        {

        }

        /// <summary>
        /// The edited row is flagged as updated and saved immediately. The main window's caching
        /// manager is then cleared, which requires the application's main window to be the
        /// WPFConsole MainWindow.
        /// </summary>
        private void PreviewTreeListView_CellValueChanged(object sender, TreeListCellValueChangedEventArgs e)
        {
            if(e.Node!=null)
            {
                var ss = (VESourceCodeLocation)e.Node.Content;
              ss.IsSourceCodeLocationUpdated = true;
                {
                    this.Engine.CurrentProject.SaveSourceCodeLocation(ss);
                    var mainWindow = (WPFConsole.MainWindow)Application.Current.MainWindow;
                    if (mainWindow != null)
                    {
                        mainWindow.CachingManager.CleanAll();
                    }
                }
            }
        }
    }
}
