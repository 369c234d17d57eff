/*
 * Edits the status of a single defect in a popup. DefectId, CodeRuleName and SelectedStatus are
 * bindable properties that raise PropertyChanged only when their value changes. InitializeStatus
 * sets the starting status. Cancel closes the hosting window. Update sends the chosen status and
 * the comment text to the engine through the main window, then raises StatusUpdated so the host
 * can react.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls.Defects
{
    public partial class UCDefectStatusChangePopup : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Raised only after the engine call completes without an exception; a failed update shows
        /// an error box instead.
        /// </summary>
        public event EventHandler StatusUpdated;

        private VEDefectStatus _selectedStatus;
        public VEDefectStatus SelectedStatus
        {
            get => _selectedStatus;
            set
            {
                if (_selectedStatus == value) return;
                _selectedStatus = value;
                OnPropertyChanged(nameof(SelectedStatus));
            }
        }

        /// <summary>
        /// Changing this name also notifies DefectInfo, because DefectInfo is built from it.
        /// </summary>
        private string _codeRuleName;

        public string CodeRuleName
        {
            get => _codeRuleName;
            set
            {
                if (_codeRuleName == value) return;
                _codeRuleName = value;
                OnPropertyChanged(nameof(CodeRuleName));
                OnPropertyChanged(nameof(DefectInfo));
            }
        }

        /// <summary>
        /// For example, DefectId 42 with CodeRuleName "Null check" gives "VE-42: Null check", and a
        /// blank or whitespace name gives "VE-42". With no DefectId the result is empty whatever
        /// the name.
        /// </summary>
        public string DefectInfo =>
            DefectId.HasValue && !string.IsNullOrWhiteSpace(CodeRuleName)
                ? $"VE-{DefectId}: {CodeRuleName}"
                : DefectId.HasValue
                    ? $"VE-{DefectId}"
                    : string.Empty;


        private int? _defectId;
        public int? DefectId
        {
            get => _defectId;
            set
            {
                if (_defectId == value) return;
                _defectId = value;
                OnPropertyChanged(nameof(DefectId));
                OnPropertyChanged(nameof(DefectInfo));
            }
        }

        /// <summary>
        /// The main window is cast and captured when the control is constructed, so the
        /// application's main window must already be a MainWindow at that point.
        /// </summary>
        private readonly MainWindow Controller = (MainWindow)Application.Current.MainWindow;

        public UCDefectStatusChangePopup()
        {
            InitializeComponent();
        }

        public void InitializeStatus(VEDefectStatus newStatus)
        {
            SelectedStatus = newStatus;
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            Window.GetWindow(this)?.Close();
        }

        private async void Update_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Returns before the button is disabled; the finally block still re-enables it,
                // which changes nothing.
                if (DefectId == null)
                {
                    MessageBox.Show("Defect is not selected.", "Update Status", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // Disabling the button while the await is pending stops a second click from
                // sending a second update. The finally block turns it back on after success or
                // failure.
                btnUpdate.IsEnabled = false;
                // Sends a one-element list holding this defect's id and the enum's integer value.
                // No cancellation token is supplied, so the call runs to completion.
                await Controller.Engine.Defect.UpdateDefectsStatusAsync(new() { DefectId.Value}, (int)SelectedStatus, txtComment.Text, CancellationToken.None);

                // Signal success
                StatusUpdated?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Update Status", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                btnUpdate.IsEnabled = true;
            }
        }


        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler? PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
