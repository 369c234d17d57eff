/*
 * Lets the user choose a folder of *.vepbperf files and a duration in days, and stores both as a
 * new performance configuration on the SourceLocation of the supplied location. Window_Loaded
 * fills the path and the duration combo from any existing configuration. The Browse handler
 * replaces PBPerfPath only with a folder whose tree holds at least one *.vepbperf file.
 * OkButton_Click then builds a fresh configuration from PBPerfPath and the numeric Tag of the
 * selected combo item. Every handler logs exceptions through VETraceHelper instead of letting them
 * escape.
 */
using System;
using System.Linq;
using System.Windows;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for PBPerformanceConfig.xaml.
    /// </summary>
    public partial class PBPerformanceConfig : Window, System.ComponentModel.INotifyPropertyChanged
    {
        public PBPerformanceConfig(VESourceCodeLocation sourceCodeLocation)
        {
            InitializeComponent();
            this.SourceCodeLocation = sourceCodeLocation;
        }

        private void btnBrowse_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The whole browse step is skipped when there is no SourceLocation to configure.
                if (SourceCodeLocation.SourceLocation != null)
                {
                    using (var fbd = new System.Windows.Forms.FolderBrowserDialog())
                    {
                    System.Windows.Forms.DialogResult result = fbd.ShowDialog();

                    // Only a confirmed choice is considered; cancelling leaves PBPerfPath as it
                    // was.
                    if (result.ToString() == "OK")
                    {
                        if (System.IO.Directory.Exists(fbd.SelectedPath))
                        {
                            // A folder with no matching file is ignored without any message, so
                            // the previous path stays.
                            if (IsContainsPBPerfFiles(fbd.SelectedPath))
                            {
                                PBPerfPath = fbd.SelectedPath;
                            }
                        }
                    }
                    }
                }
            }
            catch (Exception exp)
            {
                VETraceHelper.WriteException(exp);
            }
        }

        /// <summary>
        /// Returns true when the folder or any subfolder contains a *.vepbperf file; any error
        /// while scanning, such as an unreadable subfolder, is logged and gives false.
        /// </summary>
        private bool IsContainsPBPerfFiles(string selectedPath)
        {
            bool result = false;

            try
            {
                string[] pbperfFiles = System.IO.Directory.GetFiles(selectedPath, @"*.vepbperf", System.IO.SearchOption.AllDirectories);

                result = pbperfFiles.Count() > 0;
            }
            catch (Exception exp)
            {
                VETraceHelper.WriteException(exp);
            }

            return result;
        }

        public string PBPerfPath
        {
            get => pbPerfPath;
            set
            {
                pbPerfPath = value;
                // Raised on every set, even when the value is unchanged, so data bindings refresh
                // each time.
                this.OnPropertyChanged(propertyName: nameof(PBPerfPath));
            }
        }

        private string pbPerfPath;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName: propertyName));
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A new configuration replaces any earlier one instead of editing it, so its other
                // values start fresh.
                var vePbConfig = new Talmerex.VisualExpert.Engine.SourceCode.Localization.VEPBPerformanceConfiguration();
                vePbConfig.FolderPath = this.PBPerfPath;
                if (cmbDuration.SelectedItem != null)
                {
                    // The Tag of each combo item must hold whole days as text; for example Tag
                    // "30" becomes TimeSpan.FromDays(30), while a non-numeric Tag throws and is
                    // logged, leaving the dialog open.
                    int durationDays = int.Parse((cmbDuration.SelectedItem as System.Windows.Controls.ComboBoxItem).Tag.ToString());

                    vePbConfig.Duration = TimeSpan.FromDays(durationDays);
                }

                // With no SourceLocation the configuration is dropped, yet the dialog still
                // reports true.
                if (SourceCodeLocation.SourceLocation != null)
                {
                    SourceCodeLocation.SourceLocation.VEPBPerformanceConfiguration = vePbConfig;
                }
                this.DialogResult = true;
                this.Close();
            }
            catch (Exception exc)
            {
                Talmerex.VisualExpert.Engine.Tools.VETraceHelper.WriteException(exc);
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception exc)
            {
                Talmerex.VisualExpert.Engine.Tools.VETraceHelper.WriteException(exc);
            }
        }

        public VESourceCodeLocation SourceCodeLocation { get; private set; }


        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (SourceCodeLocation.SourceLocation != null && SourceCodeLocation.SourceLocation.VEPBPerformanceConfiguration != null)
                {
                    this.PBPerfPath = SourceCodeLocation.SourceLocation.VEPBPerformanceConfiguration.FolderPath;

                    // Restores the combo by matching Duration.Days to each item's Tag; a stored
                    // duration of 30 days selects the item tagged "30", and if no item matches the
                    // selection is left as it is.
                    foreach (System.Windows.Controls.ComboBoxItem item in cmbDuration.Items)
                    {
                        int durationDays = int.Parse(item.Tag.ToString());
                        if (SourceCodeLocation.SourceLocation.VEPBPerformanceConfiguration.Duration.Days == durationDays)
                        {
                            cmbDuration.SelectedItem = item;
                            break;
                        }
                    }
                }
                else
                {
                    // With no stored configuration the third combo item is the default.
                    cmbDuration.SelectedIndex = 2;
                }
            }
            catch (Exception exc)
            {
                Talmerex.VisualExpert.Engine.Tools.VETraceHelper.WriteException(exc);
            }
        }
    }
}
