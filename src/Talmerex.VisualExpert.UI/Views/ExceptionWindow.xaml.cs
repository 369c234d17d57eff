/*
 * Shows an exception's message and stack trace, or a plain message, in a modal dialog. While the
 * window is open, KayakoSupportWizard.ExceptionRaised holds that exception, and closing the window
 * clears it. The post-error button runs the controller's support command.
 */
using System;
using System.Windows;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for ExceptionWindow.xaml
    /// </summary>
    public partial class ExceptionWindow : Window
    {
        public ExceptionWindow(Exception ex)
        {
            InitializeComponent();
            ExceptionMessage.Text = ex.Message;
            tbStack.Text = ex.StackTrace;
            KayakoSupportWizard.ExceptionRaised = ex;
        }
        public ExceptionWindow(string ex)
        {
            InitializeComponent();
            ExceptionMessage.Text = ex;
            // A plain message has no stack trace; it is wrapped in a new Exception so the support
            // wizard still gets one.
            KayakoSupportWizard.ExceptionRaised = new Exception(ex);
        }
        void CloseBt_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void btnPostError_Click(object sender, RoutedEventArgs e)
        {
            WPFConsole.MainWindow.Controller.CmdTechSupport.Execute();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            KayakoSupportWizard.ExceptionRaised = null;
        }

        public static void ShowError(Exception ex)
        {
            // Only the exception variant is written to the trace before the dialog opens.
            VETraceHelper.WriteException(ex);
            ExceptionWindow Exce = new ExceptionWindow(ex);
            Exce.ShowDialog();
        }
        public static void ShowErrorMessge(string msg)
        {
            ExceptionWindow Exce = new ExceptionWindow(msg);
            Exce.ShowDialog();
        }

    }
}
