/*
 * About window that fills license rights, key details, registration details and the version number
 * into its controls when it loads. Window_Loaded picks one of two paths: with an engine that holds
 * a license and a non-null license manager it re-checks the keys and shows the real rights and
 * IDs; with no engine or no license it calls BindOnlyStaticData, which shows the same labels with
 * every right set to false and the IDs blank. When the engine is licensed but
 * MainWindow.Controller.LicenseManager is null, neither path runs and the controls keep their XAML
 * values. The close button closes the window and the contact link is opened through explorer.exe.
 */
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using System.Diagnostics;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for AboutWindow.xaml
    /// </summary>
    public partial class AboutWindow : Window
    {
        /// <summary>
        /// Read from MainWindow.Controller once, when the window is created; Window_Loaded treats
        /// null as having no license.
        /// </summary>
        public VEEngine Engine { get; private set; } = MainWindow.Controller.Engine;
        /// <summary>
        /// Constructor
        /// </summary>
        public AboutWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Window_s the loaded.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

            // Makes the window its own binding source, so XAML bindings resolve against properties
            // such as Engine.
            this.DataContext = this;
            FlowDocument fd = new FlowDocument();

            if (Engine == null)
            {
                BindOnlyStaticData();
            }
            else
            {
                // An engine without a license gets the same display as no engine at all.
                if (!Engine.Rights.HasLicense)
                {
                    BindOnlyStaticData();
                }
                else
                {
                    if (MainWindow.Controller.LicenseManager != null) {
                        // Keys are re-checked and Notify is called before any Rights value is read
                        // below, so the flags shown come after that check.
                        MainWindow.Controller.LicenseManager.CheckAllKeys();
                        Engine.Rights.Notify();

                        Paragraph para1 = new Paragraph();
                        // Each line is a translated label, a space and a bool, which renders as
                        // "True" or "False"; if Translate returns null the ?. yields null and only
                        // the space and value appear.
                        para1.Inlines.Add(new Run(TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_AllowPB)?.ToString() + " " + this.Engine.Rights.AllowAnalyzePBCode));
                        para1.Inlines.Add(new LineBreak());
                        para1.Inlines.Add(new Run(TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_Allowplsql)?.ToString() + " " + this.Engine.Rights.AllowAnalyzePLSQLCode));
                        para1.Inlines.Add(new LineBreak());
                        para1.Inlines.Add(new Run(TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_AllowTsql)?.ToString() + " " + this.Engine.Rights.AllowAnalyzeTSQLCode));
                        para1.Inlines.Add(new LineBreak());
                        para1.Inlines.Add(new Run(TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_AllowDoc)?.ToString() + " " + this.Engine.Rights.AllowGenerateDocumentation));
                        fd.Blocks.Add(para1);
                        // Only this first document is placed in rtbVersionDetail, and it is made
                        // read-only.
                        this.rtbVersionDetail.Document = fd;
                        this.rtbVersionDetail.IsReadOnly = true;

                        FlowDocument fd1 = new FlowDocument();
                        Paragraph para2 = new Paragraph();
                        para2.Inlines.Add(new Run($"{TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_KeyInfo)}"));
                        para2.Inlines.Add(new LineBreak());
                        para2.Inlines.Add(new LineBreak());
                        para2.Inlines.Add(new Run($"{TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_SeriNum)?.ToString() + " " + Engine.LicenseManager.CurrentSerialNumber }"));
                        para2.Inlines.Add(new LineBreak());
                        para2.Inlines.Add(new Run(TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_AllowPB)?.ToString() + " " + this.Engine.Rights.AllowAnalyzePBCode));
                        para2.Inlines.Add(new LineBreak());
                        para2.Inlines.Add(new Run(TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_Allowplsql)?.ToString() + " " + this.Engine.Rights.AllowAnalyzePLSQLCode));
                        para2.Inlines.Add(new LineBreak());
                        para2.Inlines.Add(new Run(TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_AllowTsql)?.ToString() + " " + this.Engine.Rights.AllowAnalyzeTSQLCode));
                        para2.Inlines.Add(new LineBreak());
                        para2.Inlines.Add(new Run(TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_AllowDoc)?.ToString() + " " + this.Engine.Rights.AllowGenerateDocumentation));

                        fd1.Blocks.Add(para2);

                        // The three ID boxes come from the engine's license manager, not from
                        // MainWindow.Controller.LicenseManager used above.
                        txtComputerId.Text = Engine.LicenseManager.LocalID;
                        txtRepositoryId.Text = Engine.LicenseManager.MasterDatabaseID;
                        txtSerNum.Text = Engine.LicenseManager.CurrentSerialNumber;

                        // Without registration details the name, company and vendor boxes keep
                        // whatever text the XAML gave them.
                        RegInfo regInfo = VEConfigRecorder.RegistrationDetails;
                        if (regInfo != null)
                        {
                            txtName.Text = regInfo.Fname + " " + regInfo.Lname;
                            txtCompany.Text = regInfo.Company;
                            txtVendor.Text = regInfo.Vendor;
                        }

                        // The version comes from the entry assembly's file on disk, so it is the
                        // running program's file version.
                        Assembly assembly = Assembly.GetEntryAssembly();
                        FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(assembly.Location);
                        tbCopyright.Text = tbCopyright.Text  + ", " + TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_VerInfo)?.ToString() + " " + fileVersion.FileVersion;
                    }
                }
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Hands the link's URI to explorer.exe as its argument.
        /// </summary>
        private void lnkContactus_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            var sInfo = new ProcessStartInfo("explorer.exe");
            sInfo.Arguments = e.Uri.ToString();
            Process.Start(sInfo);
        }

        /// <summary>
        /// if user not has valid license then show only static text
        /// </summary>
        private void BindOnlyStaticData()
        {
            // Mirrors the licensed layout with the literal false in place of each right, so each
            // line ends in "False".
            FlowDocument fd = new FlowDocument();
            Paragraph para1 = new Paragraph();
            para1.Inlines.Add(new Run(TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_AllowPB)?.ToString() + " " + false));
            para1.Inlines.Add(new LineBreak());
            para1.Inlines.Add(new Run(TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_Allowplsql)?.ToString() + " " + false));
            para1.Inlines.Add(new LineBreak());
            para1.Inlines.Add(new Run(TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_AllowTsql)?.ToString() + " " + false));
            para1.Inlines.Add(new LineBreak());
            para1.Inlines.Add(new Run(TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_AllowDoc)?.ToString() + " " + false));
            fd.Blocks.Add(para1);
            this.rtbVersionDetail.Document = fd;
            this.rtbVersionDetail.IsReadOnly = true;

            FlowDocument fd1 = new FlowDocument();
            Paragraph para2 = new Paragraph();
            para2.Inlines.Add(new Run($"{TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_KeyInfo)}"));
            para2.Inlines.Add(new LineBreak());
            para2.Inlines.Add(new LineBreak());
            // The serial number line shows only its label followed by a space.
            para2.Inlines.Add(new Run($"{TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_SeriNum)?.ToString() + " " + string.Empty }"));
            para2.Inlines.Add(new LineBreak());
            para2.Inlines.Add(new Run(TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_AllowPB)?.ToString() + " " + false));
            para2.Inlines.Add(new LineBreak());
            para2.Inlines.Add(new Run(TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_Allowplsql)?.ToString() + " " + false));
            para2.Inlines.Add(new LineBreak());
            para2.Inlines.Add(new Run(TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_AllowTsql)?.ToString() + " " + false));
            para2.Inlines.Add(new LineBreak());
            para2.Inlines.Add(new Run(TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_AllowDoc)?.ToString() + " " + false));

            fd1.Blocks.Add(para2);

            // The computer, repository and serial number boxes are blanked, so no ID is shown
            // without a license.
            txtComputerId.Text = string.Empty;
            txtRepositoryId.Text = string.Empty;
            txtSerNum.Text = string.Empty;

            // Registration details are still shown when present, even without a license.
            RegInfo regInfo = VEConfigRecorder.RegistrationDetails;
            if (regInfo != null)
            {
                txtName.Text = regInfo.Fname + " " + regInfo.Lname;
                txtCompany.Text = regInfo.Company;
                txtVendor.Text = regInfo.Vendor;
            }

            Assembly assembly = Assembly.GetEntryAssembly();
            FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(assembly.Location);
            tbCopyright.Text = $"{tbCopyright.Text}, {TranslationManager.Instance.Translate(UIHelper.TranslationKey.VEU_VerInfo)} {fileVersion.FileVersion}";
        }
    }
}
