/*
 * Prepares the create-project wizard window for use. LoadData reads the language rights from
 * Engine.Rights, disables the buttons of languages that are not allowed and counts the allowed
 * ones. It then resets the source-location defaults and the finish page's scheduler, and chooses
 * the first wizard page from EditorMode, the express edition flag and the license.
 * GetLanguagePrefix maps a language to a short text prefix, and OnPropertyChanged raises
 * PropertyChanged for bound properties.
 */
using ActiproSoftware.Windows.Controls.Wizard;
using Microsoft.Win32;
using Talmerex.PACS.Runtime;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Schedular;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.UI.UserControls.Database;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Talmerex.VisualExpert.UI.Views
{
    public partial class CreateProjectWizardV2 : Window, INotifyPropertyChanged
    {
        #region Public Properties

        /// <summary>
        /// Maps the three supported languages to "PB", "SQLServer" and "Oracle"; Unknown,
        /// GenericSQL, CSharp and any other value give an empty string, so for example Pl_Sql
        /// yields "Oracle" and CSharp yields "".
        /// </summary>
        private string GetLanguagePrefix(VELanguage vELanguage)
        {
            try
            {
                string retour = string.Empty;
                switch (vELanguage)
                {
                    case VELanguage.Unknown:
                        break;
                    case VELanguage.PowerBuilder:
                        retour = "PB";
                        break;
                    case VELanguage.SqlServer:
                        retour = "SQLServer";
                        break;
                    case VELanguage.Pl_Sql:
                        retour = "Oracle";
                        break;
                    case VELanguage.GenericSQL:
                        break;
                    case VELanguage.CSharp:
                        break;
                    default:
                        break;
                }
                return retour;
            }
            catch (Exception ex)
            {
                // A failure is only traced, and execution falls through to return an empty string,
                // just like an unmapped language.
                VETraceHelper.WriteException(ex);
            }
            return string.Empty;
        }

        #endregion Public Fields / Properties



        #region INotifyPropertyChanged members

        public event PropertyChangedEventHandler PropertyChanged = null;

        protected void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local before the null check keeps a handler removed on
            // another thread between the check and the call from causing a null invocation.
            var eh = PropertyChanged;
            if (eh != null)
            {
                eh(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion INotifyPropertyChanged members

        #region Private Methods



        /// <summary>
        /// Rights are read first because the counts and flags they produce decide which page the
        /// wizard opens on; any exception is traced and also shown to the user.
        /// </summary>
        private void LoadData()
        {
            try
            {
                _allowPb = Engine.Rights.AllowAnalyzePBCode;
                // Incremented once per language the rights allow, so it ends between zero and five
                // and tells whether the user has more than one language to choose from.
                int versionCount = 0;
                if (!_allowPb)
                {
                    cmdPB.IsEnabled = false;
                    // Swapping in the disabled image makes the disabled state visible on the
                    // button, which otherwise keeps its normal picture.
                    cmdPBImage.Source = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Language_Selection_PB_Disabled.png", UriKind.RelativeOrAbsolute));
                }
                else
                {
                    versionCount++;
                }
                _allowTSql = Engine.Rights.AllowAnalyzeTSQLCode;
                if (!_allowTSql)
                {
                    cmdSql.IsEnabled = false;
                    cmdSqlImage.Source = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Language_Selection_SQLSERVER_Disabled.png", UriKind.RelativeOrAbsolute));
                }
                else
                {
                    versionCount++;
                }
                _allowOracle = Engine.Rights.AllowAnalyzePLSQLCode;
                if (!_allowOracle)
                {
                    cmdOracle.IsEnabled = false;
                    cmdOracleImage.Source = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Language_Selection_PLSQL_Disabled.png.png", UriKind.RelativeOrAbsolute));
                }
                else
                {
                    versionCount++;
                }
                _allowDotnet = Engine.Rights.AllowAnalyzeDotnetCode;
                if (!_allowDotnet)
                {
                    // Unlike the other languages, the .NET button is collapsed as well as
                    // disabled, so it disappears from the page.
                    cmddotnet.Visibility = Visibility.Collapsed;
                    cmddotnet.IsEnabled = false;
                    cmddotnetImage.Source = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Language_Selection_PLSQL_Disabled.png.png", UriKind.RelativeOrAbsolute));
                }
                else
                {
                    versionCount++;
                }

                // Sybase is forced off here, so its button is always disabled and it never adds to
                // versionCount.
                _allowSybase = false;
                if (!_allowSybase)
                {
                    cmdSybase.IsEnabled = false;
                }
                else
                {
                    versionCount++;
                }

                // Example: rights allow only T-SQL, so versionCount is 1 and hasMultipleVersions
                // is false; with PowerBuilder and Oracle allowed it is 2 and true.
                bool hasMultipleVersions = 1 < versionCount;
                bool hasProrungLicense = Engine.Rights.HasLicense;
                bool goDirectToLanguagePage = false;

                // Express without a license, or a license with at most one allowed language, sets
                // goDirectToLanguagePage, which later opens a language's setup page instead of
                // LangSelectPage; a license with several languages keeps it false.
                if (IsExpressEdition && !hasProrungLicense)
                {
                    goDirectToLanguagePage = true;
                }
                else if (hasProrungLicense && !hasMultipleVersions)
                {
                    goDirectToLanguagePage = true;
                }
                else if (hasProrungLicense & hasMultipleVersions)
                {
                    goDirectToLanguagePage = false;
                }

                // These defaults are set on every load, before any page is chosen, so each path
                // starts from SQL Server, version 1.0 and the .sql extension.
                CurrentSourceLocationVersion = new Version(1, 0);
                CurrentSourceLocationExtension = ".sql";
                DatabaseTypeSelected = DatabaseType.SqlServer;
                // The scheduler is cleared before new info is loaded, so the finish page starts
                // with an immediate scheduled analysis that runs daily.
                ucCreateProjectFinishPage.SchedulerControl.ClearControls();
                ucCreateProjectFinishPage.SchedulerControl.LoadSchedulingInfo(new SchedulingInfo(true)
                {
                    AnalysisType = AnalysisType.ImmediateScheduledAnalysis,
                    Frequency = Frequency.Daily
                });
                ucCreateProjectFinishPage.SchedulerControl.IsEnabled = true;
                // The database filters editor is given the same mode as the wizard, so it behaves
                // consistently with create, add or edit.
                DbFilters.EditorMode = EditorMode;
                IsLoading = true;
                IsEnabled = true;
                switch (EditorMode)
                {
                    case CreateProjectWizard.Mode.CreateProject:
                    case CreateProjectWizard.Mode.AddSource:
                        // An unlicensed express user is sent to the setup page of
                        // ExpressEditionLanguage; Unknown goes to LangSelectPage, and any other
                        // value leaves SelectedPage unchanged.
                        if (goDirectToLanguagePage && !hasProrungLicense)
                        {
                            if (ExpressEditionLanguage == VELanguage.Pl_Sql)
                            {
                                CurrentSourceLocationLanguage = VELanguage.Pl_Sql;
                                wizard.SelectedPage = PLSetupPage;
                            }
                            else if (ExpressEditionLanguage == VELanguage.SqlServer)
                            {
                                CurrentSourceLocationLanguage = VELanguage.SqlServer;
                                wizard.SelectedPage = SqlSetupPage;
                            }
                            else if (ExpressEditionLanguage == VELanguage.PowerBuilder)
                            {
                                CurrentSourceLocationLanguage =  VELanguage.PowerBuilder;
                                wizard.SelectedPage = PBVersionPage;
                            }
                            else if (ExpressEditionLanguage == VELanguage.Unknown)
                                wizard.SelectedPage = LangSelectPage;
                        }
                        else if (goDirectToLanguagePage & hasProrungLicense)
                        {
                            // A licensed user with at most one language goes straight to its setup
                            // page, checked in the order Oracle, T-SQL, PowerBuilder; if none of
                            // these is allowed, for example only .NET, no page is set here.
                            if (_allowOracle)
                            {
                                CurrentSourceLocationLanguage = VELanguage.Pl_Sql;
                                wizard.SelectedPage = PLSetupPage;
                            }
                            else if (_allowTSql)
                            {
                                CurrentSourceLocationLanguage = VELanguage.SqlServer;
                                wizard.SelectedPage = SqlSetupPage;
                            }
                            else if (_allowPb)
                            {
                                CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                                wizard.SelectedPage = PBVersionPage;
                            }
                        }
                        else
                        {
                            // Reached only when goDirectToLanguagePage is false, so the user picks
                            // the language on the selection page.
                            wizard.SelectedPage = LangSelectPage;
                        }
                        break;
                    case CreateProjectWizard.Mode.EditSource:
                        // In edit mode the page choice above is skipped and the existing source
                        // location is loaded instead.
                        LoadUpdateSourceCodeLocation();
                        break;
                }
            }
            catch (Exception VEex)
            {
                VETraceHelper.WriteException(VEex);
                // Besides tracing, the error is shown in a dialog, so the window stays open with
                // whatever state was set before the failure.
                ExceptionWindow.ShowError(VEex);
            }
        }

        #endregion Private Methods
    }
}
