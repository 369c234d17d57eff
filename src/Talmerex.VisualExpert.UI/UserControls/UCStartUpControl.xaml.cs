#region

using System;
using System.Windows;
using System.Windows.Controls;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;

#endregion

namespace Talmerex.VisualExpert.UI.UserControls
{
    public partial class UCStartUpControl : UserControl
    {
        
        #region Properties

        /// <summary>
        /// Property representing the controller
        /// </summary>
        /// <value>
        /// The controller.
        /// </value>
        public WPFConsole.MainWindow Controller { get; private set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="UCStartUpControl"/> class.
        /// </summary>
        public UCStartUpControl()
        {
            // Controller stays null when the main window is not a WPFConsole.MainWindow. Each
            // handler then throws inside its lambda, and the catch only traces it.
            this.InitializeComponent();
            WPFConsole.MainWindow window = Application.Current.MainWindow as WPFConsole.MainWindow;
            if (window != null)
            {
                this.Controller = window;
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Called when [creating project].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void btnNewProject_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // When called on the UI thread, Dispatcher.Invoke runs the command synchronously.
                // Any exception comes back here and is traced, so a failing command never reaches
                // the user.
                this.Dispatcher.Invoke((Action)(() => this.Controller.CmdCreateProject.Execute()));
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Called when user hit open project button.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The arguments.</param>
        private void btnOpenProject_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Dispatcher.Invoke((Action)(() => this.Controller.CmdOpenProject.Execute()));
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Opens the registration wizard through the main window's command, with the same tracing
        /// as the other shortcuts.
        /// </summary>
        private void btnRegistration_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Dispatcher.Invoke((Action)(() => this.Controller.CmdRegWizard.Execute()));
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Called when the control is loaded; runs the recent projects command.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The arguments.</param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Fills the recent project list each time the control is loaded, not once per
                // construction. Reloading the page runs the command again.
                this.Dispatcher.Invoke((Action)(() => this.Controller.CmdRecProjects.Execute()));
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Called when [view videos button click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnVideo_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The tutorial shortcuts below only forward to main window commands. This control
                // keeps no state of its own.
                this.Dispatcher.Invoke((Action)(() => this.Controller.CmdVideos.Execute()));
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Called when [getting started] is clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnGettingStarted_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Dispatcher.Invoke((Action)(() => this.Controller.CmdGettingStarted.Execute()));
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Called when [create project tutorial clicked].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnCreateProject_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Dispatcher.Invoke((Action)(() => this.Controller.CmdCreateProjectTutorial.Execute()));
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Called when [graph generation tutorial clicked].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnGenerateDiagram_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Dispatcher.Invoke((Action)(() => this.Controller.CmdGraphTutorial.Execute()));
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Called when [search tutorial clicked].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnSearchTutorial_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Dispatcher.Invoke((Action)(() => this.Controller.CmdSearchTutorial.Execute()));
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Called when [performance tutorial clicked].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnPerformanceTutorial_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Dispatcher.Invoke((Action)(() => this.Controller.CmdPerformanceTutorial.Execute()));
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }
        }
        #endregion

    }
}
