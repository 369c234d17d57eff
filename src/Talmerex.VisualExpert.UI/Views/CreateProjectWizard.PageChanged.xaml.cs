/*
 * Two handlers for the wizard's page-change events adjust navigation and page content as the user
 * moves between pages. The preview handler runs before the switch. It clears the connection inputs
 * when the user returns from AddMorePage to LangSelectPage, and it picks the file-select banner
 * and description from the page being left. For unlicensed users it also sends AddMorePage to
 * finishPage. The post-change handler disables Back on some setup pages and sets finish-page
 * defaults. For unlicensed users it completes the wizard as soon as finishPage appears.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WPFConsole;
using System.Linq;
using System.ComponentModel;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ActiproSoftware.Windows.Controls.Wizard;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.UI.UserControls.Git;
using Talmerex.VisualExpert.UI.UserControls.SVN;
using Talmerex.VisualExpert.Common;
using Microsoft.Win32;


namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for CreateProjectWizard.xaml
    /// </summary>
    public partial class CreateProjectWizard : Window, INotifyPropertyChanged
    {
        private void wizard_PreviewSelectedPageChanged(object sender, WizardSelectedPageChangeEventArgs e)
        {
            // Reset the connection fields when the user comes back from the add-more page.
            if (e.NewSelectedPage == this.LangSelectPage && e.OldSelectedPage != null
                && e.OldSelectedPage == AddMorePage) { 
                // Pointing PreviousPage at AddMorePage makes Back on the language page return to
                // the add-more page rather than to its default predecessor.
                this.LangSelectPage.BackButtonVisible = true;
                this.LangSelectPage.BackButtonEnabled = true;
                this.LangSelectPage.PreviousPage = AddMorePage;
                // All four connection controls (database, Git, TFS, SVN) are cleared, so the next
                // source the user adds starts with empty fields.
                ucdbConn.ClearTextFields();
                ucGitConnection.ClearAllFields();
                ucTFSConn.ClearAllFields();
                ucSVNConnection.ClearAllFields();
            }
            //if user is going to the file select page
            //set the banner and description matching the previous page
            if (e.NewSelectedPage == FileSelectPage)
            {
                ImageSource ds;
                if(e.OldSelectedPage == PBSelectPage)
                {
                    // The chained assignment gives both banners the same bitmap. The image depends
                    // only on the page being left: PB and Oracle setups get their own images, and
                    // every other source gets the generic folder image.
                    dbConnectionBannerImage.Source = fileSelectBannerImage.Source = ds = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Select_Folder_PB_48x48.png", UriKind.RelativeOrAbsolute));
                    // The translated value is converted with ToString before it is placed in the
                    // description text.
                    FileSelectPageDesc.Text = TranslationManager.Instance.Translate("VEU_pbFolderFileSelDesc").ToString();
                }
                else if(e.OldSelectedPage == SqlSetupPage)
                {
                    dbConnectionBannerImage.Source  = fileSelectBannerImage.Source = ds = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Select_Folder_48x48.png", UriKind.RelativeOrAbsolute));
                    FileSelectPageDesc.Text = TranslationManager.Instance.Translate("VEU_sqlFolderFileSelDesc").ToString();
                }
                else if (e.OldSelectedPage == PLSetupPage)
                {
                    // For example, leaving PLSetupPage selects the Oracle folder image and the
                    // VEU_oracleFolderFileSelDesc text.
                    dbConnectionBannerImage.Source  = fileSelectBannerImage.Source = ds = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Select_Folder_Oracle_48x48.png", UriKind.RelativeOrAbsolute));
                    FileSelectPageDesc.Text = TranslationManager.Instance.Translate("VEU_oracleFolderFileSelDesc").ToString();
                }
                else if (e.OldSelectedPage == LangSelectPage)
                {
                    // LangSelectPage, TFS, Git and SVN all use the generic image and the
                    // VEU_FolderFileSelCap text. A page not listed here leaves the banner and text
                    // as they were.
                    dbConnectionBannerImage.Source  = fileSelectBannerImage.Source = ds = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Select_Folder_48x48.png", UriKind.RelativeOrAbsolute));
                    FileSelectPageDesc.Text = TranslationManager.Instance.Translate("VEU_FolderFileSelCap").ToString();
                }
                else if (e.OldSelectedPage == TFSConnectPage)
                {
                    dbConnectionBannerImage.Source = fileSelectBannerImage.Source = ds = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Select_Folder_48x48.png", UriKind.RelativeOrAbsolute));
                    FileSelectPageDesc.Text = TranslationManager.Instance.Translate("VEU_FolderFileSelCap").ToString();
                }
                else if (e.OldSelectedPage == GitConnectPage)
                {
                    dbConnectionBannerImage.Source = fileSelectBannerImage.Source = ds = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Select_Folder_48x48.png", UriKind.RelativeOrAbsolute));
                    FileSelectPageDesc.Text = TranslationManager.Instance.Translate("VEU_FolderFileSelCap").ToString();
                }
                else if (e.OldSelectedPage == SVNConnectPage)
                {
                    dbConnectionBannerImage.Source = fileSelectBannerImage.Source= ds = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Select_Folder_48x48.png", UriKind.RelativeOrAbsolute));
                    FileSelectPageDesc.Text = TranslationManager.Instance.Translate("VEU_FolderFileSelCap").ToString();
                }
            }

            // Without a license, a move to AddMorePage is redirected to finishPage, so the user
            // cannot add more sources.
            if (!_mainController.IsUserHasLicense())
            {
                if (e.NewSelectedPage == AddMorePage)
                {
                    wizard.SelectedPage = finishPage;
                }
            }
        }

        private void wizard_SelectedPageChanged(object sender, WizardSelectedPageChangeEventArgs e)
        {
            // The Express edition without a license cannot go back from the PL, SQL or PB version
            // setup pages.
            if (this.IsExpressEdition && !_mainController.IsUserHasLicense())
            {
                if (e.NewSelectedPage == PLSetupPage)
                {
                    PLSetupPage.BackButtonEnabled = false;
                }
                else if (e.NewSelectedPage == SqlSetupPage)
                {
                    SqlSetupPage.BackButtonEnabled = false;
                }
                else if (e.NewSelectedPage == PBVersionPage)
                {
                    PBVersionPage.BackButtonEnabled = false;
                }
            }
            else
            {
                // This branch runs when the edition is not Express or a license exists. Back from
                // ProjectName then leads to AddMorePage, and arriving at finishPage preselects
                // rbAnalysis.
                if (e.NewSelectedPage == ProjectName)
                {
                    ProjectName.PreviousPage = AddMorePage;
                }
                else if (e.NewSelectedPage == finishPage)
                {
                    rbAnalysis.IsChecked = true;
                }
            }

            // This check is independent of the one above, so it also runs for unlicensed Express
            // users, for whom rbAnalysis is not set here.
            if (!_mainController.IsUserHasLicense())
            {
                if (e.NewSelectedPage == finishPage)
                {
                    // The finish page hides grdFinished and shows only Finish. It then calls
                    // wizard_Finish directly with a new RoutedEventArgs, so the project is created
                    // without a click. Combined with the redirect in the preview handler, an
                    // unlicensed user who reaches AddMorePage ends the wizard at once.
                    grdFinished.Visibility = Visibility.Collapsed;
                    finishPage.FinishButtonEnabled = true;
                    finishPage.FinishButtonVisible = true;
                    finishPage.NextButtonVisible = false;
                    wizard_Finish(wizard,new RoutedEventArgs());
                }
            }
        }
    }
}
