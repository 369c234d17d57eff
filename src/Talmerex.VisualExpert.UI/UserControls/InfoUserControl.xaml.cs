/*
 * Code-behind for a license and information panel. It builds an InfoViewModel as its DataContext
 * and reloads it when the control loads. Its buttons either call the engine's LicenseManager or
 * open dialogs. The main window supplies the engine check and the wait indicator shown around each
 * license call; it is taken from Application.Current.MainWindow and cached in Controller. Most
 * handlers catch their exceptions and write them to VETraceHelper, so a failure leaves the panel
 * as it was, with only a trace entry or a message box.
 */
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Resources;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Diagnostics;

using Talmerex.VisualExpert.Common;

using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.Engine.API;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for InfoUserControl.xaml
    /// </summary>
    public partial class InfoUserControl : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Created in the constructor and used as the DataContext; handlers reach the engine and
        /// the license view model (LinceseVM) through it.
        /// </summary>
        public InfoViewModel InfoVM { get; set; }
        /// <summary>
        /// Null unless a caller sets it; the credit, license, quote and lines-of-code handlers fill
        /// it on first use from Application.Current.MainWindow.
        /// </summary>
        public WPFConsole.MainWindow Controller { get; set; }

        public InfoUserControl()
        {
            // The view model exists before InitializeComponent, so XAML bindings resolve against
            // it from the first layout.
            InfoVM = new InfoViewModel();
            this.DataContext = InfoVM;
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Load refreshes the view model in place.
            InfoVM.Load();
            // Assigning the same object again is not a change to WPF, so DataContext is cleared
            // first to make every binding re-read the reloaded values.
            this.DataContext = null;
            this.DataContext = InfoVM;
        }

        private void btnManageProductKey_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // This is a direct cast, so a main window of another type throws
                // InvalidCastException, which the catch logs.
                var controller = (WPFConsole.MainWindow)System.Windows.Application.Current.MainWindow;
                if (controller != null)
                {
                    // Without an engine the user sees the message box, and the throw then jumps to
                    // the catch. The registration dialog never opens, and the translated text only
                    // reaches the trace.
                    if (controller.Engine == null)
                    {
                        MessageBox.Show("You need to create Master database first.");
                        throw new Exception(UI.Globalization.TranslationManager.Instance.Translate("VEU_EngineNull").ToString());
                    }

                    Registration registrationWindow = new Registration(controller);
                    registrationWindow.Owner = controller;

                    // ShowDialog returns a bool? that has a value once the dialog closes, so the
                    // info reloads after any close, accepted or cancelled.
                    if (registrationWindow.ShowDialog().HasValue)
                    {
                        InfoVM.Load(); 
                    }
                }
            }
            catch (Exception except)
            {
                VETraceHelper.WriteException(except);
            }
        }

        private void btnLinesOfCodeInfo_Click(object sender, RoutedEventArgs e)
        {
            // Shares its window with a click on the progress bar.
            OpenLinesOfCodeWindow(); 
        }

        private void ProgressBar_MouseDown(object sender, MouseButtonEventArgs e)
        {
            OpenLinesOfCodeWindow(); 
        }

        private void btnRefreshAICredit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The lookup uses a soft cast, so a main window of another type leaves Controller
                // null. The next line then throws into the catch.
                if (Controller == null)
                    Controller = System.Windows.Application.Current.MainWindow as WPFConsole.MainWindow;

                Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_AI_Refresh_WaitIndicator_Message").ToString();
                Controller.ShowWaitIndicator(true);
                // True means the LicenseManager holds fresh credit data, which is copied into the
                // license view model; false shows a warning and leaves the old value.
                bool res = InfoVM.Engine.LicenseManager.SetAndUpdateVEAILicenseCredit();
                
                if (res)
                {
                    this.InfoVM.LinceseVM.AICreditInfo = InfoVM.Engine.LicenseManager.AICreditInfo;
                }
                else
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_AI_Refresh_Error").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            catch (Exception except)
            {
                VETraceHelper.WriteException(except);
            }
            finally
            {
                // Runs after success, failure and exceptions alike, so the wait indicator is
                // always hidden again.
                Controller.ShowWaitIndicator(false);
            }
        }

        private void btnGetVEAILicense_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Controller == null)
                    Controller = System.Windows.Application.Current.MainWindow as WPFConsole.MainWindow;

                Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_AI_GetVEAILicense_WaitIndicator_Message").ToString();
                Controller.ShowWaitIndicator(true);
                // A null result counts as failure and only a non-null one lets the license view
                // model's SetAILicense run.
                var veLicInfo = InfoVM.Engine.LicenseManager.GetVEAILicenseInfo(true);

                if (veLicInfo != null)
                {
                    this.InfoVM.LinceseVM.SetAILicense();
                }
                else
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_AI_GetVEAILicense_Error").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            catch (Exception except)
            {
                VETraceHelper.WriteException(except);
            }
            finally
            {
                Controller.ShowWaitIndicator(false);
            }
        }

        private void ProgressBar_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // A sender that is not a ProgressBar reaches the helper as null; anything the
                // helper throws is only traced.
                UIHelper.ProgressBarHelper.ProgressBarAnimationCollapsed(sender as ProgressBar);
            }
            catch (Exception except)
            {
                VETraceHelper.WriteException(except);
            }
        }

        private void OpenLinesOfCodeWindow()
        {
            try
            {
                if (Controller == null)
                    Controller = System.Windows.Application.Current.MainWindow as WPFConsole.MainWindow;

                // With no controller or no engine nothing opens and nothing is shown.
                if (Controller?.Engine != null)
                {
                    // The window gets the engine and the same license view model instance the
                    // panel binds to.
                    LinesOfCodeWindow linesOfCodeWindow = new LinesOfCodeWindow(Controller.Engine, InfoVM.LinceseVM); 
                    linesOfCodeWindow.ShowDialog();
                }
            }
            catch (Exception except)
            {
                VETraceHelper.WriteException(except);
            }
        }

        /// <summary>
        /// Buy new AI Credits
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuyCredit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the purchase page in the default browser. UseShellExecute must be true for
                // Process.Start to hand a web address to the shell, and a failure is only traced.
                var url = "https://www.vendor.example/buy-credits.html";
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

        }

        /// <summary>
        /// Request AI Credits Quote
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRequestAICreditQuote_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Controller == null)
                    Controller = System.Windows.Application.Current.MainWindow as WPFConsole.MainWindow;

                Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_AI_CreditQuote_WaitIndicator_Message").ToString();
                Controller.ShowWaitIndicator(true);
                var creditQuoteStatus = InfoVM.Engine.LicenseManager.RequestVEAICreditQuote();
                // Hidden before the result box so the message is not covered. There is no finally,
                // so the catch hides it as well.
                Controller.ShowWaitIndicator(false);

                // A status outside the three handled cases shows no message at all.
                switch (creditQuoteStatus)
                {
                    // Ok 
                    case Common.Model.VEAICreditQuoteStatus.SUCCESS:
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_AI_CreditQuote_Success").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                        break;

                    // Quote Already Exist
                    case Common.Model.VEAICreditQuoteStatus.ALREADY_EXISTS:
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_AI_CreditQuote_AlreadyExists").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                        break;

                    // Error 
                    case Common.Model.VEAICreditQuoteStatus.FAIL:
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_AI_CreditQuote_Error").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                        break;
                }
            }
            catch (Exception except)
            {
                VETraceHelper.WriteException(except);
                Controller.ShowWaitIndicator(false);
            }
        }
    }
}
