/*
 * Keeps the ribbon's language gallery in step with the user's interface language and applies a new
 * choice. Load stores the main window and checks the gallery item for
 * MainWindow.LastSelectedLanguage, remembering that item so a declined change can be undone. The
 * command confirms a change, stores it in the translation manager, the user language setting and
 * the user record, and then restarts the application. Load must run before the command fires.
 */
using DevExpress.Xpf.Bars;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Managers;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Input;
using WPFConsole;


namespace Talmerex.VisualExpert.UI.ViewModels
{
    public class LanguageViewModel : ViewModelBase
    {
        private MainWindow mainController;

        public ICommand cmdUserLanguageChanged { get; set; }
        /// <summary>
        /// The gallery item checked at load, checked again when the user declines the restart. It
        /// is not updated after a confirmed change because the application then restarts.
        /// </summary>
        private GalleryItem PreviousSelectedLangRB { get; set; }

        public LanguageViewModel()
        {
            cmdUserLanguageChanged = new DelegateCommand<UserLanguage>(OnUserLanguageChanged);
        }

        public void Load(MainWindow mainWindow)
        {
            mainController = mainWindow;
            SetLanguage();
        }

        /// <summary>
        /// A language other than the four listed falls back to the English item.
        /// </summary>
        private void SetLanguage()
        {
            if (MainWindow.LastSelectedLanguage == UserLanguage.EN)
            {
                mainController.rbEn.IsChecked = true;
                PreviousSelectedLangRB = mainController.rbEn;
            }
            else if (MainWindow.LastSelectedLanguage == UserLanguage.FR)
            {
                mainController.rbFr.IsChecked = true;
                PreviousSelectedLangRB = mainController.rbFr;
            }
            else if (MainWindow.LastSelectedLanguage == UserLanguage.JA)
            {
                mainController.rbJa.IsChecked = true;
                PreviousSelectedLangRB = mainController.rbJa;
            }
            else if (MainWindow.LastSelectedLanguage == UserLanguage.ES)
            {
                mainController.rbEs.IsChecked = true;
                PreviousSelectedLangRB = mainController.rbEs;
            }
            else
            {
                mainController.rbEn.IsChecked = true;
                PreviousSelectedLangRB = mainController.rbEn;
            }
        }

        /// <summary>
        /// Values other than the four handled map to EN. Choosing the language already in use does
        /// nothing, so clicking the checked item again asks nothing.
        /// </summary>
        private void OnUserLanguageChanged(UserLanguage setlanguage)
        {
            try
            {
                UserLanguage tempLanguage = UserLanguage.EN;

                if (setlanguage == UserLanguage.EN)
                {
                    tempLanguage = UserLanguage.EN;
                }
                else if (setlanguage == UserLanguage.FR)
                {
                    tempLanguage = UserLanguage.FR;
                }
                else if (setlanguage == UserLanguage.JA)
                {
                    tempLanguage = UserLanguage.JA;
                }
                else if (setlanguage == UserLanguage.ES)
                {
                    tempLanguage = UserLanguage.ES;
                }

                if (tempLanguage != VEUserLanguage.CurrentLanguage)
                {
                    if (MessageBox.Show(TranslationManager.Instance.Translate("VEU_LanguageChangeRestart").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                    {
                        PreviousSelectedLangRB.IsChecked = true;
                        PreviousSelectedLangRB.Focus();
                        return;
                    }
                    // The enum name is used as the culture name, so UserLanguage.FR becomes new
                    // CultureInfo("FR").
                    TranslationManager.Instance.CurrentLanguage = new CultureInfo(Convert.ToString(tempLanguage));
                    VEUserLanguage.SetLanguage(tempLanguage, false);
                    mainController.Engine.Users.UpdateUserLanguage(tempLanguage);
                    ApplicationManager.RestartEx();
                }
            }
            catch (Exception e)
            {
                // Any failure, including one before the prompt, is traced and still ends in a
                // restart.
                VETraceHelper.WriteException(e);
                ApplicationManager.RestartEx();
            }
        }
    }
}
