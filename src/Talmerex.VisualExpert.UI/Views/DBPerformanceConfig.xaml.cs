/*
 * Lets the user pick a folder holding database performance files and a duration in days, and
 * stores both as a VEDBPerformanceConfiguration on the source location passed in. Window_Loaded
 * fills DBPerfPath and the duration combo from any configuration already stored there.
 * btnBrowse_Click replaces the path only when the chosen folder tree holds at least one file with
 * a matching extension. OkButton_Click writes a newly built configuration back, and every handler
 * logs exceptions through VETraceHelper instead of letting them escape.
 */
using Microsoft.Win32;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using FolderBrowserDialog = System.Windows.Forms.FolderBrowserDialog;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for DBPerformanceConfig.xaml
    /// </summary>
    public partial class DBPerformanceConfig : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for DBPerfPath; it stays null until a stored configuration is loaded or a
        /// folder is browsed.
        /// </summary>
        private string dbPerfPath;

        public VESourceCodeLocation SourceCodeLocation { get; private set; }

        public DBPerformanceConfig(VESourceCodeLocation sourceCodeLocation)
        {
            InitializeComponent();
            SourceCodeLocation = sourceCodeLocation;
        }

        /// <summary>
        /// Raises PropertyChanged on every set, even when the same value is assigned again, so any
        /// binding to the path refreshes.
        /// </summary>
        public string DBPerfPath
        {
            get { return dbPerfPath; }
            set
            {
                dbPerfPath = value;
                OnPropertyChanged(nameof(DBPerfPath));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void btnBrowse_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Without a SourceLocation there is nowhere to store the result, so the folder
                // dialog is not opened at all.
                if (SourceCodeLocation.SourceLocation != null)
                {
                    using FolderBrowserDialog openFileDialog = new FolderBrowserDialog();

                    if (openFileDialog.ShowDialog()== System.Windows.Forms.DialogResult.OK)
                    {
                        if (Directory.Exists(openFileDialog.SelectedPath))
                        {
                            // A folder with no matching files is ignored silently: DBPerfPath
                            // keeps its previous value and nothing is shown to the user.
                            if (IsContainsDBPerfFiles(openFileDialog.SelectedPath))
                            {
                                DBPerfPath = openFileDialog.SelectedPath;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Searches selectedPath and all of its subfolders for any file whose extension matches one
        /// of the three listed ones, ignoring case, so "A.VEPERF" counts as ".veperf". Returns
        /// false when nothing matches or when enumeration throws, for example on a folder that
        /// cannot be read.
        /// </summary>
        private bool IsContainsDBPerfFiles(string selectedPath)
        {
            var isContainDBPerfFiles = false;

            try
            {
                var extensions = new[] { ".veplsqlperf", ".vetsqlperf", ".veperf" };
                var dbPerfFilesPaths = Directory.EnumerateFiles(selectedPath, "*.*", SearchOption.AllDirectories)
                                                .Where(file => extensions.Contains(Path.GetExtension(file), StringComparer.OrdinalIgnoreCase)).ToArray();

                isContainDBPerfFiles = dbPerfFilesPaths.Count()>0;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return isContainDBPerfFiles;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A fresh configuration is built each time, so nothing from the previously stored
                // one is carried over except what is set here.
                var dbPerfSettings = new VEDBPerformanceConfiguration();
                dbPerfSettings.FolderPath = this.DBPerfPath;
                // Duration is left unset when no item is selected.
                if (cmbDuration.SelectedItem != null)
                {
                    // Each combo item's Tag holds its day count as text; a Tag of "30" gives a
                    // TimeSpan of 30 days. If parsing throws, the catch logs it and the window
                    // stays open with nothing saved.
                    var numberOfDays = int.Parse(((ComboBoxItem)cmbDuration.SelectedItem).Tag.ToString());
                    dbPerfSettings.Duration = new TimeSpan(numberOfDays,0,0,0);
                }
                if (SourceCodeLocation.SourceLocation != null)
                {
                    SourceCodeLocation.SourceLocation.VEDBPerformanceConfiguration = dbPerfSettings;
                }

                // The caller of ShowDialog sees true only through this path; Cancel closes without
                // setting DialogResult.
                this.DialogResult = true;
                this.Close();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // An existing configuration is restored by comparing its whole number of days with
                // each item's Tag; the first equal item is selected, and if none matches the combo
                // keeps no selection.
                if (SourceCodeLocation.SourceLocation != null && SourceCodeLocation.SourceLocation.VEDBPerformanceConfiguration != null)
                {
                    DBPerfPath = SourceCodeLocation.SourceLocation.VEDBPerformanceConfiguration.FolderPath;
                    foreach (ComboBoxItem item in cmbDuration.Items)
                    {
                        var numberOfDays = int.Parse(item.Tag.ToString());
                        if (SourceCodeLocation.SourceLocation.VEDBPerformanceConfiguration.Duration.Days == numberOfDays)
                        {
                            cmbDuration.SelectedItem = item;
                            break;
                        }
                    }
                }
                else
                {
                    // With nothing stored yet, the third duration item is preselected.
                    cmbDuration.SelectedIndex = 2;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
