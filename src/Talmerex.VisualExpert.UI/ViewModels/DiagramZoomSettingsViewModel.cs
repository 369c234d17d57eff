/*
 * Exposes the remember-zoom flag and the zoom percentage from VEConfigRecorder.DiagramZoomSettings
 * for binding. The constructor loads both values and writes defaults on first run;
 * SaveDiagramZoomInformation copies both back and saves them.
 */
using Talmerex.VisualExpert.Engine.Tools;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.ViewModels
{
    public class DiagramZoomSettingsViewModel : ViewModelBase
    {
        private bool rememberZoomPreference;
        private double diagramZoomPercentage;


        public MainWindow Controller
        {
            get;
            set;
        }

        public bool RememberZoomPreference
        {
            get { return rememberZoomPreference; }
            set
            {
                // There is no equality guard, so Load raises PropertyChanged for each property
                // twice.
                rememberZoomPreference = value;
                OnPropertyChanged("RememberZoomPreference");
            }
        }

        public double DiagramZoomPercentage
        {
            get { return diagramZoomPercentage; }
            set
            {
                diagramZoomPercentage = value;
                OnPropertyChanged("DiagramZoomPercentage");
            }
        }

        public DiagramZoomSettingsViewModel()
        {
            Load();
        }

        public void Load(MainWindow controller)
        {
            this.Controller = controller;
            this.Load();
        }

        /// <summary>
        /// Load the diagram zoom settings and its configuration. If it is the first time template it will create one.
        /// </summary>
        private void Load()
        {
            // This first read fills the properties from whatever the settings object holds before
            // the file check.
            this.RememberZoomPreference = VEConfigRecorder.DiagramZoomSettings.RememberZoomPreference;
            this.DiagramZoomPercentage = VEConfigRecorder.DiagramZoomSettings.DiagramZoomPercentage;

            // With no settings file, the flag is set to false and the zoom to 100.0, then saved.
            // The second read below then shows those defaults, so DiagramZoomPercentage ends as
            // 100.0.
            if (!VEConfigRecorder.FileExists("DiagramZoomSettings.data"))
            {
                VEConfigRecorder.DiagramZoomSettings.RememberZoomPreference = false;
                VEConfigRecorder.DiagramZoomSettings.DiagramZoomPercentage = 100.0;

                VEConfigRecorder.SaveDiagramZoomSetting();
            }

            this.RememberZoomPreference = VEConfigRecorder.DiagramZoomSettings.RememberZoomPreference;
            this.DiagramZoomPercentage = VEConfigRecorder.DiagramZoomSettings.DiagramZoomPercentage;
        }

        #region Public

        /// <summary>
        /// Save the user configuration diagram zoom.
        /// </summary>
        internal void SaveDiagramZoomInformation()
        {
            // Both values are always written together before the single save call.
            VEConfigRecorder.DiagramZoomSettings.RememberZoomPreference = this.RememberZoomPreference;
            VEConfigRecorder.DiagramZoomSettings.DiagramZoomPercentage = this.DiagramZoomPercentage;
            VEConfigRecorder.SaveDiagramZoomSetting();
        }


        #endregion
    }
}
