/*
 * Opens a generated document once generation is done, either through the documentation center's
 * helper or by handing the file path to the Windows shell. objParent decides the route: when it is
 * set, the format selected in its documentation view model drives how the file opens, and when it
 * is null the shell opens the file by its association. DocPath must be set before either path
 * runs, since both read it. Errors while opening are traced, and only the button handler also
 * shows them to the user.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using Microsoft.Win32;
using Talmerex.VisualExpert.Common.Documentation;
using Talmerex.VisualExpert.Common.Documentation.Style;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Views;

namespace Talmerex.VisualExpert.UI.UserControls.GenerateDocument
{
    /// <summary>
    /// Interaction logic for OpenDocGenerated.xaml
    /// </summary>
    public partial class OpenDocGenerated : Window
    {
        /// <summary>
        /// Full path of the generated file; its directory becomes the working directory of any
        /// process started for it.
        /// </summary>
        public string DocPath { get; set; }
        public VEDocumentationFormat DocFormat { get; set; }
        /// <summary>
        /// Owning generation view; null means there is no document center, and the shell opens the
        /// file directly.
        /// </summary>
        public Talmerex.VisualExpert.UI.Views.GenerateDocument objParent { get; set; }
        public OpenDocGenerated()
        {
            InitializeComponent();
        }
        private void btnOpenDoc_Click(object sender, RoutedEventArgs e)
        {
            // The dialog closes before the open attempt, so a failure is reported in a separate
            // message box.
            this.Close();
            try
            {
                if (objParent != null)
                {
                    // With a parent, opening is delegated to the documentation helper with the
                    // format currently selected in the document center.
                    VEDocumentationHelper.OpenDocument(objParent.ucDocCenter.DocumentationVM.SelectedFormat, DocPath);
                }
                else
                {
                    //no document center when headless
                    Process Proc = new Process();
                    Proc.StartInfo.FileName = DocPath;
                    Proc.StartInfo.WorkingDirectory = Path.GetDirectoryName(DocPath);
                    // UseShellExecute lets the shell pick the program registered for the file's
                    // extension.
                    Proc.StartInfo.UseShellExecute = true;
                    Proc.Start();
                }
            }
            catch (Exception ex)
            {
                Talmerex.VisualExpert.Engine.Tools.VETraceHelper.WriteException(ex);
                MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_FileCantOpen") + "\n" + ex.Message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }

        }
        /// <summary>
        /// Opens the document without any user interaction; failures are traced but not shown.
        /// </summary>
        public void OpenDocument()
        {
            try
            {
                if (objParent != null)
                {
                    // RTF and Excel output opens with its associated program; every other format
                    // is handed to a browser.
                    if (objParent.ucDocCenter.DocumentationVM.SelectedFormat == VEDocumentationFormat.RTF || objParent.ucDocCenter.DocumentationVM.SelectedFormat == VEDocumentationFormat.Excel)
                    {
                        using (Process proccess = new Process())
                        {
                            proccess.StartInfo.FileName = DocPath;
                            proccess.StartInfo.WorkingDirectory = Path.GetDirectoryName(DocPath);
                            proccess.StartInfo.UseShellExecute = true;
                            proccess.Start();
                            // Waits until the started program is ready for input; this throws for
                            // a program without a message loop, and that ends in the catch below.
                            proccess.WaitForInputIdle();
                        }
                    }
                    else
                    {
                        // Default browser executable, kept when the per-user http association is
                        // missing or names none of the browsers tested below.
                        string browser = "iexplore.exe";
                        using (RegistryKey userChoice = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http\UserChoice"))
                        {
                            if (userChoice != null)
                            {
                                // The ProgId is matched by lowercase substring, and the first
                                // match wins.
                                object progId = userChoice.GetValue("Progid");
                                if (progId != null)
                                {
                                    if (progId.ToString().ToLower().Contains("chrome"))
                                        browser = "chrome.exe";
                                    else if (progId.ToString().ToLower().Contains("firefox"))
                                        browser = "firefox.exe";
                                    else if (progId.ToString().ToLower().Contains("safari"))
                                        browser = "safari.exe";
                                    else if (progId.ToString().ToLower().Contains("opera"))
                                        browser = "opera.exe";
                                }
                            }
                        }

                        var uri = new Uri(DocPath);
                        Process.Start(new ProcessStartInfo(browser, "\"" + uri.ToString() + "\""));
                    }
                }
                else
                {
                    //no document center when headless
                    Process Proc = new Process();
                    Proc.StartInfo.FileName = DocPath;
                    Proc.StartInfo.WorkingDirectory = Path.GetDirectoryName(DocPath);
                    Proc.StartInfo.UseShellExecute = true;
                    Proc.Start();
                }
            }
            catch (Exception ex)
            {
                Talmerex.VisualExpert.Engine.Tools.VETraceHelper.WriteException(ex);
            }
        }
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
