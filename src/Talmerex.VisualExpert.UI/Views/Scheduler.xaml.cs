/*
 * Edits the analysis schedule. The constructor loads the engine's current scheduling details into
 * the embedded scheduler control. OK asks the control to validate, reads a new SchedulingInfo
 * back, stores it through the engine's scheduler and closes. The main window passed in supplies
 * both the engine and the message log used for failures.
 */
using System;
using System.Windows;
using DevExpress.Xpf.Editors;
using WPFConsole;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.UI.Globalization;
using System.Windows.Controls;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Schedular;
using Talmerex.VisualExpert.Engine.Tools;


namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for Scheduler.xaml
    /// </summary>
    public partial class Scheduler
    {
        WPFConsole.MainWindow mainController = null;
        public Scheduler(WPFConsole.MainWindow paramMainController)
        {
            mainController = paramMainController;
            this.InitializeComponent();
            // This read happens before the window is shown, so the control opens with the schedule
            // already stored.
            SchedulingInfo currentSchedulingInfo = mainController.Engine.Schedular.GetAnalysisSchedulingDetails();
            ucschedular.LoadSchedulingInfo(currentSchedulingInfo);
        }
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // If validation fails, nothing is saved and the window stays open.
                if (ucschedular.ValidateControls())
                {
                    SchedulingInfo info = ucschedular.GetSchedulingInfo();
                    // The window closes only after the store call returns, so a throwing save
                    // leaves the dialog open.
                    mainController.Engine.Schedular.SetAnalysisSchedulingDetails(info);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Failures while reading or saving go to the main window's message log with a
                // translated prefix instead of a message box.
                mainController.MessageLogManager.AddMessageLog(
                    Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_ErrorScheduler").ToString(), ex);
            }
        }
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
