/*
 * Prepares the project wizard when it opens. It reads the engine's per-language analysis rights,
 * disables or hides the buttons for languages that are not allowed, and counts the allowed ones.
 * From that count and the license state it decides whether the language selection page can be
 * skipped. It then sets default source-location values and resets the scheduler to an immediate,
 * one-time analysis. Finally it picks the starting page in create mode or loads the existing
 * location in edit mode, and any exception is traced and shown to the user.
 */
#region

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using System.Windows.Media;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Schedular;
using Talmerex.VisualExpert.Engine.SourceCode;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.Tools;
using System.Xml.Serialization;
using Talmerex.VisualExpert.UI.UserControls;
using Microsoft.Win32;
using System.Security.Principal;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.Git;
using Talmerex.VisualExpert.UI.UserControls.Database;
#endregion

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for CreateProjectWizard.xaml
    /// </summary>
    public partial class CreateProjectWizard : Window, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given property name so bound UI elements refresh.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null, so this check stops a NullReferenceException
            // and the call does nothing.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Initialises the wizard's controls and starting page according to the engine's rights,
        /// the license, the edition and EditorMode.
        /// </summary>
        private void LoadData()
        {
            try
            {                

                BrushConverter bc = new BrushConverter();

                // Each language follows the same pattern: if it is not allowed, its button is
                // disabled and its image replaced, otherwise CountAllow goes up by one.
                _allowPb = Engine.Rights.AllowAnalyzePBCode;
                int CountAllow = 0;
                if (!_allowPb)
                {
                    cmdPB.IsEnabled = false;
                    cmdPBImage.Source = new BitmapImage(new Uri(@"/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Language_Selection_PB_Disabled.png", UriKind.RelativeOrAbsolute));
                }
                else CountAllow++;
                _allowTSql = Engine.Rights.AllowAnalyzeTSQLCode;
                if (!_allowTSql)
                {
                    cmdSql.IsEnabled = false;
                    cmdSqlImage.Source = new BitmapImage(new Uri(@"/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Language_Selection_SQLSERVER_Disabled.png", UriKind.RelativeOrAbsolute));
                }
                else CountAllow++;
                _allowOracle = Engine.Rights.AllowAnalyzePLSQLCode;
                if (!_allowOracle)
                {   
                    cmdOracle.IsEnabled = false;
                    cmdOracleImage.Source = new BitmapImage(new Uri(@"/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Language_Selection_PLSQL_Disabled.png.png", UriKind.RelativeOrAbsolute));
                }
                else CountAllow++;
                _allowDotnet = Engine.Rights.AllowAnalyzeDotnetCode;
                if (!_allowDotnet)
                {
                    // The .NET button is collapsed as well as disabled, so it is hidden rather
                    // than greyed out.
                    cmddotnet.Visibility = Visibility.Collapsed;
                    cmddotnet.IsEnabled = false;
                    cmddotnetImage.Source = new BitmapImage(new Uri(@"/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Language_Selection_PLSQL_Disabled.png.png", UriKind.RelativeOrAbsolute));
                }
                else CountAllow++;
                // Sybase is fixed to false, so its button is always disabled and never counted,
                // which keeps CountAllow between 0 and 4.
                _allowSybase = false;
                if (!_allowSybase)
                {
                    cmdSybase.IsEnabled = false;
                }
                else CountAllow++;            

                // For example, PowerBuilder and T-SQL allowed gives CountAllow 2 and true, while
                // only PL/SQL allowed gives 1 and false.
                bool AtleastTwoAllow = CountAllow > 1;

                bool HasLicense = Engine.Rights.HasLicense;

                // The flag ends up true for an express edition without a license, or for a
                // licensed install with at most one allowed language, including none.
                bool CanSkipFirstPage = false;
                if (IsExpressEdition && !HasLicense)
                {
                    CanSkipFirstPage = true;
                }
                else if (HasLicense && !AtleastTwoAllow)
                {
                    CanSkipFirstPage = true;
                }
                else if (HasLicense & AtleastTwoAllow)
                {
                    CanSkipFirstPage = false;
                }

                // set default assume version 1.0
                CurrentSourceLocationVersion = new Version(1, 0);
                // These defaults are set before the mode switch, so in edit mode
                // LoadUpdateSourceCodeLocation runs after them.
                CurrentSourceLocationExtension = ".sql";

                DatabaseTypeSelected = DatabaseType.POSTGRESQL;

                #region SchedulerControl

                // Clearing comes first so the fresh default schedule (immediate analysis, run
                // once) replaces whatever the control held.
                SchedulerControl.ClearControls();
                SchedulerControl.LoadSchedulingInfo(new SchedulingInfo(true)
                {
                    AnalysisType = AnalysisType.ImmediateAnalysis,
                    Frequency = Frequency.Once
                });
                SchedulerControl.IsEnabled = true;
                #endregion

                // Database Filters
                DbFilters.EditorMode = EditorMode;

                // IsLoading is set before the starting page is chosen and is not reset anywhere in
                // this method.
                IsLoading = true;

                this.IsEnabled = true;
                #region Source Location

                // For any mode other than these two, no starting page is selected here.
                switch (EditorMode)
                {
                    case Mode.CreateProject:
                        // An unlicensed express edition starts on the setup page of its own
                        // language. CSharp goes to language selection without setting
                        // CurrentSourceLocationLanguage.
                        if (CanSkipFirstPage && !HasLicense)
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
                                CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                                wizard.SelectedPage = PBVersionPage;
                            }
                            else if (ExpressEditionLanguage == VELanguage.CSharp)
                                wizard.SelectedPage = LangSelectPage;
                        }
                        else if (CanSkipFirstPage & HasLicense)
                        {
                            // The first allowed language in the order PL/SQL, T-SQL, PowerBuilder
                            // decides the page. If only .NET is allowed, CountAllow is 1 and the
                            // page can be skipped, but none of these branches matches, so
                            // SelectedPage is left unchanged.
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
                            // Reached when several languages are allowed or when an edition other
                            // than express has no license.
                            wizard.SelectedPage = LangSelectPage;
                        }
                        break;
                    case Mode.EditSource:
                        // Edit mode fills the wizard from the existing source code location
                        // instead of choosing a language page.
                        this.LoadUpdateSourceCodeLocation();
                        break;
                }

                #endregion
                
            }
            catch (Exception exc)
            {
                // The exception is written to the trace and then shown in a window. It is not
                // rethrown, so the steps after the failing one are skipped.
                VETraceHelper.WriteException(exc);
                ExceptionWindow.ShowError(exc);
            }
        }
    }
}
