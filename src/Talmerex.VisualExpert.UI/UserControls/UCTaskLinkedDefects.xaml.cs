/*
 * Shows a list of defects and opens a details window for the one the user picks, either by
 * clicking its text or its open button. Both paths lead to OpenDefectDetails, which first raises
 * CloseRequested for the host and then opens a non-modal VEDefectDetailsWindow sized from the main
 * window. When that window reports it has closed, this control raises DefectDetailsClosed with
 * itself as sender. Exceptions while opening are written to the trace log instead of being
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Resources;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Views;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for UCTaskLinkedDefects.xaml
    /// </summary>
    public partial class UCTaskLinkedDefects : UserControl
    {
        #region Fields
        public event EventHandler CloseRequested;
        public event EventHandler DefectDetailsClosed;
        /// <summary>
        /// The main window is read when the control is created and is used only to size the details
        /// popup.
        /// </summary>
        private readonly MainWindow Controller = (MainWindow)Application.Current.MainWindow;
        #endregion

        public UCTaskLinkedDefects(IList<VEDefect> defects)
        {
            InitializeComponent();
            // A null list is replaced by an empty one, so the list simply shows no rows.
            DefectsList.ItemsSource = defects ?? new List<VEDefect>();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.CloseRequested?.Invoke(this, EventArgs.Empty);
        }

        #region Defect details

        private void DefectText_Click(object sender, MouseButtonEventArgs e)
        {
            // Only a TextBlock whose DataContext is a VEDefect opens details; any other sender is
            // ignored.
            if (sender is not TextBlock textBlock || textBlock.DataContext is not VEDefect defect)
                return;

            OpenDefectDetails(defect.Id);
        }

        private void OpenDefect_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The button's Tag must hold the VEDefect.
                if (sender is not Button button || button.Tag is not VEDefect defect)
                {
                    return;
                }

                OpenDefectDetails(defect.Id);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void OpenDefectDetails(int defectId)
        {
            try
            {
                // CloseRequested is raised before the popup is built, so it fires even if opening
                // the popup then fails.
                this.CloseRequested?.Invoke(this, EventArgs.Empty);

                // A main window of 1200 by 800 gives a popup of 1100 by 700.
                var popup = new VEDefectDetailsWindow(defectId)
                {
                    Owner = Window.GetWindow(this),
                    Height = Controller.Height -100,
                    Width = Controller.Width-100
                };

                popup.DefectDetailsClosed += VEDefectDetailsWindow_Closed;
                // Show returns at once, so the popup's close is reported only through the event.
                popup.Show();
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }
        private void VEDefectDetailsWindow_Closed(object sender, EventArgs e)
        {
            this.DefectDetailsClosed?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}
