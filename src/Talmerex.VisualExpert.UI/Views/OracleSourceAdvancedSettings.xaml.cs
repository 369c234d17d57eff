/*
 * Dialog that edits one Oracle setting of a source code location: whether approximate function
 * resolutions are enabled. The flag is copied into a bindable property when the dialog is built,
 * and written back to the location's PLServerConf only when OK is pressed. Cancel closes without
 * touching the configuration.
 */
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Globalization;
using System.ComponentModel;
using System.Windows;

namespace Talmerex.VisualExpert.UI.Views
    {
    /// <summary>
    /// Interaction logic for OracleSourceAdvancedSettings.xaml
    /// </summary>
    public partial class OracleSourceAdvancedSettings : Window, INotifyPropertyChanged
    {
        #region Attributes
        /// <summary>
        /// The location whose PLServerConf receives the edited flag on OK.
        /// </summary>
        private VESourceCodeLocation sourceCodeLocation;
        private bool isEnableApproximateFunctionResolutions;
        #endregion Attributes

        #region Constructors

        public OracleSourceAdvancedSettings(VESourceCodeLocation veSourceCodeLocation)
        {
            this.sourceCodeLocation = veSourceCodeLocation;
            // Copied before InitializeComponent so the bindings read the current value. The
            // setter's change notification has no subscribers at this point.
            this.IsEnableApproximateFunctionResolutions = this.sourceCodeLocation.SourceLocation.PLServerConf.IsEnableApproximateFunctionResolutions;
            // The tooltip text is set before InitializeComponent because this property raises no
            // change notification.
            this.ApproximateFunctionResolutionsTooltip = TranslationManager.Instance.Translate("VEU_ApproximateFunctionResolutionsTooltip").ToString();
            this.InitializeComponent();
        }

        #endregion

        #region Properties
        public bool IsEnableApproximateFunctionResolutions {
            get {
                return this.isEnableApproximateFunctionResolutions;
            }
            set {
                this.isEnableApproximateFunctionResolutions = value;
                this.OnPropertyChanged("IsEnableApproximateFunctionResolutions");
            }
        }

        public string ApproximateFunctionResolutionsTooltip { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            // Checking for null skips notification when nothing is subscribed.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion Properties

        #region Events
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // The stored configuration changes only here, so cancelling or closing the window
            // discards the edit.
            sourceCodeLocation.SourceLocation.PLServerConf.IsEnableApproximateFunctionResolutions = this.IsEnableApproximateFunctionResolutions;
            this.DialogResult = true;
            this.Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // DialogResult is not set, so a modal ShowDialog returns false.
            Close();
        }
        #endregion Events
    }
}
