/*
 * Configures code inspection rules for three languages (PowerBuilder, PL/SQL and SQL Server), each
 * shown in its own tab and grid and backed by the engine of the application's main window. At
 * construction, the engine's rules are split by language and sorted by the number at the end of
 * their id. The stored code review profiles are loaded at the same time, with the engine's current
 * profile selected. When the control loads, user rights decide which tabs are enabled and which
 * one opens, and the current profile's quality levels are applied to the rules. Grid edits, the
 * parameter dialog, the inspection toggle and the profile combo box each write back through the
 * engine, and some of them set IsConfigurationUpdated.
 */
using DevExpress.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.VERuleEngine;
using Talmerex.VisualExpert.UI.Views;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.Common;
using static Talmerex.VisualExpert.VERuleEngine.VERule;
using Talmerex.VisualExpert.Engine.Tools;
using System.IO;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for UCCodeInspectionConfiguration.xaml
    /// </summary>
    public partial class UCCodeInspectionConfiguration : UserControl, INotifyPropertyChanged
    {
        #region Attribute
        /// <summary>
        /// Holds the PowerBuilder rules that ProcessRules fills once from the engine's CodeRules.
        /// The grid edits these same VERule objects, and they are what gets passed back to the
        /// engine when saving.
        /// </summary>
        ObservableCollection<VERule> powerBuilderCodeRules;

        /// <summary>
        /// Holds the rules whose VELanguage is Pl_Sql; the UI shows them as Oracle rules.
        /// </summary>
        ObservableCollection<VERule> oracleCodeRules;

        ObservableCollection<VERule> sqlServerCodeRules;

        /// <summary>
        /// Display strings such as "(3/10)", meaning active rules out of all rules.
        /// UpdateTheRuleCounts rebuilds them.
        /// </summary>
        string pbRulesCounts;

        string oracleRulesCounts;

        string sqlServerRulesCounts;

        /// <summary>
        /// Caches the main window so Controller only looks it up while this field is still null.
        /// </summary>
        private WPFConsole.MainWindow controller;

        /// <summary>
        /// Holds the row selected in each language grid. CodeRuleParameters_Click and
        /// cmbCRQualityIndex_Changed read the one that belongs to the active tab.
        /// </summary>
        VERule selectedPBRule;

        VERule selectedOracleRule;

        VERule selectedTSQLRule;

        /// <summary>
        /// UserControl_Loaded sets these to true for each language the user's rights allow; nothing
        /// in this class sets them back to false.
        /// </summary>
        bool allowedPB;

        bool allowedOracle;

        bool allowedTSQL;

        /// <summary>
        /// Represents list of codereviewprofiles
        /// </summary>
        List<VECodeReviewProfile> codeReviewProfiles;

        /// <summary>
        /// Represents the selected code review profile
        /// </summary>
        VECodeReviewProfile selectedCodeReviewProfile;

        /// <summary>
        /// represents whether custom code review profile is selected or not
        /// </summary>
        bool isCustomProfileSelected;

        /// <summary>
        /// Represents description of selected code review profile
        /// </summary>
        string profileDescription;

        /// <summary>
        /// Tells user permission to edit the code review profile
        /// </summary>
        bool userHasEditPermission;
        #endregion

        #region Properties
        /// <summary>
        /// The three collections are created once in the constructor and filled in place; their
        /// setters raise no change notification.
        /// </summary>
        public ObservableCollection<VERule> PowerBuilderCodeRules
        {
            get { return powerBuilderCodeRules; }
            set { powerBuilderCodeRules = value; }
        }

        public ObservableCollection<VERule> OracleCodeRules
        {
            get { return oracleCodeRules; }
            set { oracleCodeRules = value; }
        }

        public ObservableCollection<VERule> SqlServerCodeRules
        {
            get { return sqlServerCodeRules; }
            set { sqlServerCodeRules = value; }
        }

        public string PBRulesCounts
        {
            get { return pbRulesCounts; }
            set
            {
                pbRulesCounts = value;
                OnPropertyChanged("PBRulesCounts");
            }
        }

        public string OracleRulesCounts
        {
            get { return oracleRulesCounts; }
            set
            {
                oracleRulesCounts = value;
                OnPropertyChanged("OracleRulesCounts");
            }
        }

        public string SQLServerRulesCounts
        {
            get { return sqlServerRulesCounts; }
            set
            {
                sqlServerRulesCounts = value;
                OnPropertyChanged("SQLServerRulesCounts");
            }
        }

        /// <summary>
        /// Resolves the main window on first use. If Application.Current.MainWindow is not a
        /// WPFConsole.MainWindow, this returns null, the field stays null and the lookup is retried
        /// on the next access. Every engine call in this class goes through this property,
        /// including the calls made from the constructor.
        /// </summary>
        public WPFConsole.MainWindow Controller
        {
            get
            {
                if (controller == null)
                {
                    controller = Application.Current.MainWindow as WPFConsole.MainWindow;
                }
                return controller;
            }
        }

        public VERule SelectedPBRule
        {
            get { return selectedPBRule; }
            set
            {
                selectedPBRule = value;
                OnPropertyChanged("SelectedPBRule");
            }
        }

        public VERule SelectedOracleRule
        {
            get { return selectedOracleRule; }
            set
            {
                selectedOracleRule = value;
                OnPropertyChanged("SelectedOracleRule");
            }
        }

        public VERule SelectedTSQLRule
        {
            get { return selectedTSQLRule; }
            set
            {
                selectedTSQLRule = value;
                OnPropertyChanged("SelectedTSQLRule");
            }
        }

        public bool AllowedPB
        {
            get { return allowedPB; }
            set
            {
                allowedPB = value;
                OnPropertyChanged("AllowedPB");
            }
        }

        public bool AllowedOracle
        {
            get { return allowedOracle; }
            set
            {
                allowedOracle = value;
                OnPropertyChanged("AllowedOracle");
            }
        }

        public bool AllowedTSQL
        {
            get { return allowedTSQL; }
            set
            {
                allowedTSQL = value;
                OnPropertyChanged("AllowedTSQL");
            }
        }

        /// <summary>
        /// Gets or sets the codereviewprofiles list
        /// </summary>
        public List<VECodeReviewProfile> CodeReviewProfiles
        {
            get { return codeReviewProfiles; }
            set
            {
                codeReviewProfiles = value;
                OnPropertyChanged("CodeReviewProfiles");
            }
        }

        /// <summary>
        /// Gets or sets the selectedcodereview profile
        /// </summary>
        public VECodeReviewProfile SelectedCodeReviewProfile
        {
            get { return selectedCodeReviewProfile; }
            // Dereferences the new value, so assigning null throws. Setting it also updates
            // IsCustomProfileSelected and ProfileDescription, and their notifications are raised
            // before this property's own.
            set
            {
                selectedCodeReviewProfile = value;
                IsCustomProfileSelected = selectedCodeReviewProfile.IsCustom;
                ProfileDescription = selectedCodeReviewProfile.Description;
                OnPropertyChanged("SelectedCodeReviewProfile");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether custom profile is selected or not
        /// </summary>
        public bool IsCustomProfileSelected
        {
            get
            {
                return isCustomProfileSelected;
            }
            set
            {
                isCustomProfileSelected = value;
                OnPropertyChanged("IsCustomProfileSelected");
            }
        }

        /// <summary>
        /// Gets or sets the profile description which can be used to show the hover tooltip over it
        /// </summary>
        public string ProfileDescription
        {
            get { return profileDescription; }
            set
            {
                profileDescription = value;
                OnPropertyChanged("ProfileDescription");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whther user has permission to edit the code review profile
        /// </summary>
        public bool UserHasEditPermission
        {
            get
            {
                return userHasEditPermission;
            }
            set
            {
                userHasEditPermission = value;
                OnPropertyChanged("UserHasEditPermission");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the selected configuration has been updated or not
        /// </summary>
        public bool IsConfigurationUpdated { get; set; }
        #endregion

        /// <summary>
        /// Stays false until UserControl_Loaded finishes. Until then, toggle events do not mark the
        /// configuration as updated.
        /// </summary>
        private bool isUCLoaded = false;
        public UCCodeInspectionConfiguration()
        {
            // The collections are created and filled before InitializeComponent, so the grids bind
            // to lists that are already populated. Notifications raised in this phase have no
            // subscribers yet.
            PowerBuilderCodeRules = new ObservableCollection<VERule>();
            OracleCodeRules = new ObservableCollection<VERule>();
            SqlServerCodeRules = new ObservableCollection<VERule>();
            CodeReviewProfiles = new List<VECodeReviewProfile>();

            ProcessRules();

            RefreshAllProfileWithSelectedProfile();

            InitializeComponent();
        }

        /// <summary>
        /// Refreshes the coderevew profiles with the selected CODE review profile
        /// </summary>
        private void RefreshAllProfileWithSelectedProfile()
        {
            try
            {
                // Refills the existing CodeReviewProfiles list in place rather than replacing it,
                // so the list instance the control exposes never changes.
                List<VECodeReviewProfile> profiles = Controller.Engine.Projects.GetAllCodeReviewProfiles();
                CodeReviewProfiles.Clear();

                profiles.ForEach(profile =>
                {
                    CodeReviewProfiles.Add(profile);
                });

                VECodeReviewProfile currentProfile = Controller.Engine.GetCurrentCodeReviewProfile();
                if (currentProfile != null)
                {
                    // Selects the instance from the freshly loaded list that has the same Id as
                    // the engine's current profile, not the engine's own object. If no profile in
                    // the list has that Id, First throws; the catch logs it and the previous
                    // selection remains.
                    SelectedCodeReviewProfile = CodeReviewProfiles.First(x => x.Id == currentProfile.Id);
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #region Methods
        /// <summary>
        /// Enable code rules
        /// </summary>
        private void EnableCodeRules()
        {
            try
            {
                // Sets the flag on the main window first, because EnableDisableCodeRules is called
                // with no arguments after it.
                Controller.IsCodeRulesEnable = true;
                Controller.ApplicationManager.EnableDisableCodeRules();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Disable code rules
        /// </summary>
        private void DisableCodeRules()
        {
            try
            {
                Controller.IsCodeRulesEnable = false;
                Controller.ApplicationManager.EnableDisableCodeRules();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Processes the rules.
        /// </summary>
        private void ProcessRules()
        {
            try
            {
                // Groups all engine rules by language. Rules in languages other than the three
                // handled below are left out of every collection.
                var rules = Controller.Engine.CodeRules;
                var groupByLanguageList = rules.GroupBy(x => x.VELanguage);
                foreach (var languageGroup in groupByLanguageList)
                {
                    // Matches the run of digits at the end of the rule id, so ids end up in
                    // numeric order; for example, an id ending in 10 sorts after one ending in 9,
                    // which a plain string sort would reverse.
                    var re = new System.Text.RegularExpressions.Regex(@"\d+$");   // to order the rules based on rule ids
                    // OrderBy is lazy, so this Parse runs when ForEach enumerates the ordering. An
                    // id with no trailing digits gives an empty match and int.Parse throws; the
                    // catch logs it, any later groups stay unfilled and UpdateTheRuleCounts is
                    // skipped.
                    var orderedVeRuleList = languageGroup.OrderBy(x => int.Parse(re.Match(x.VERuleID).Value));
                    if (languageGroup.Key == VELanguage.PowerBuilder)
                    {
                        orderedVeRuleList.ForEach(x => PowerBuilderCodeRules.Add(x));
                    }
                    else if (languageGroup.Key == VELanguage.Pl_Sql)
                    {
                        orderedVeRuleList.ForEach(x => OracleCodeRules.Add(x));
                    }
                    else if (languageGroup.Key == VELanguage.SqlServer)
                    {
                        orderedVeRuleList.ForEach(x => SqlServerCodeRules.Add(x));
                    }
                }

                // Counts are computed only after every group is loaded, so each label starts with
                // its full total.
                UpdateTheRuleCounts();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// add or update code rule configuration for changed rules
        /// </summary>
        /// <param name="codeRule">code rule</param>
        private void AddOrUpdateCodeRuleConfigurations(VERule codeRule)
        {
            try
            {

                // Saves one rule's current settings (such as Active or its quality level) through
                // the engine's project store. Failures are logged and not passed to the caller.
                Controller.Engine.Projects.AddOrUpdateCodeRuleConfigurations(codeRule);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        #endregion

        #region Event handlers

        /// <summary>
        /// Table view cell value changed event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tableView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            try
            {
                // Only rows that are VERule objects are handled; anything else is ignored without
                // saving or recounting.
                VERule verule = e.Row as VERule;
                if (verule != null)
                {
                    AddOrUpdateCodeRuleConfigurations(verule);
                    // Persisting first and then recounting keeps the tab labels in step with a
                    // just-toggled Active cell.
                    IsConfigurationUpdated = true;

                    UpdateTheRuleCounts();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void UpdateTheRuleCounts()
        {
            try
            {
                // Each label has the form (active/total): for example, 3 active out of 10
                // PowerBuilder rules gives "(3/10)", and an empty collection gives "(0/0)".
                int pbActiveCount = PowerBuilderCodeRules.Where(x => x.Active == true).Count();
                PBRulesCounts = string.Format("({0}/{1})", pbActiveCount, PowerBuilderCodeRules.Count());

                int oracleActiveCount = OracleCodeRules.Where(x => x.Active == true).Count();
                OracleRulesCounts = string.Format("({0}/{1})", oracleActiveCount, OracleCodeRules.Count());

                int sqlActiveCount = SqlServerCodeRules.Where(x => x.Active == true).Count();
                SQLServerRulesCounts = string.Format("({0}/{1})", sqlActiveCount, SqlServerCodeRules.Count());
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Code rule parameters button click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CodeRuleParameters_Click(object sender, RoutedEventArgs e)
        {            
            VERule codeRule = null;
            try
            {
                // Picks the selected rule from whichever tab is active. If no tab matches or that
                // grid has no selection, codeRule stays null and is still handed to the dialog.
                if (tiPBTab.IsSelected)
                {
                    codeRule = this.SelectedPBRule;
                }
                else if (tiOracleTab.IsSelected)
                {
                    codeRule = this.SelectedOracleRule;
                }
                else if (tiTSQLTab.IsSelected)
                {
                    codeRule = this.SelectedTSQLRule;
                }                

                CodeRulesParametersWindow codeRulesParametersWindow = new CodeRulesParametersWindow(this);
                var parent = Window.GetWindow(this);
                // Setting the owner ties the modal dialog to the window that hosts this control.
                // If the control is not yet in a window, the dialog opens without an owner.
                if (parent != null)
                {
                    codeRulesParametersWindow.Owner = parent;
                }
                
                codeRulesParametersWindow.SetCodeRule(codeRule);

                // Blocks until the dialog closes. The dialog receives this control and the rule it
                // was given.
                codeRulesParametersWindow.ShowDialog();

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }


        private void tsCodeInspection_Checked(object sender, RoutedEventArgs e)
        {
            // Switches inspection on in the engine every time, but only counts as a user change
            // after load; checks applied while the control is being set up do not set
            // IsConfigurationUpdated.
            EnableCodeRules();

            if (isUCLoaded)
                this.IsConfigurationUpdated = true;

        }

        private void tsCodeInspection_Unchecked(object sender, RoutedEventArgs e)
        {
            DisableCodeRules();
            if (isUCLoaded)
                this.IsConfigurationUpdated = true;            
        }
        #endregion

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises change notification for the XAML bindings. The property name passed in must match
        /// the property exactly, or the binding will not refresh.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// User Control Loaded Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Inspection is allowed only when a project is loaded and the rights permit code
            // inspection; otherwise it is forced off in the engine.
            Controller.IsCodeRulesAllowed = Controller.Engine.HasProjectLoaded && Controller.Engine.Rights.AllowCodeInspection;
            if (!Controller.IsCodeRulesAllowed)
            {
                Controller.IsCodeRulesEnable = false;
                Controller.ApplicationManager.EnableDisableCodeRules();
            }

            // Opens the first allowed tab, checking PowerBuilder (index 0), then Oracle (1), then
            // T-SQL (2). For example, with only Oracle and T-SQL allowed, index 1 is chosen and
            // the T-SQL check then sees AllowedOracle and leaves it there. With no rights, the
            // index is left unchanged.
            if (Controller.Engine.Rights.AllowAnalyzePBCode)
            {
                this.AllowedPB = true;
                tabControl.SelectedIndex = 0;                
            }

            if (Controller.Engine.Rights.AllowAnalyzePLSQLCode)
            {
                this.AllowedOracle = true;
                if (tabControl.SelectedIndex == 0 && !AllowedPB)
                {
                    tabControl.SelectedIndex = 1;
                }
            }

            if (Controller.Engine.Rights.AllowAnalyzeTSQLCode)
            {
                this.AllowedTSQL = true;
                if ((tabControl.SelectedIndex == 0 || tabControl.SelectedIndex == 1) && !AllowedPB && !AllowedOracle)
                {
                    tabControl.SelectedIndex = 2;
                }
            }

            // Applies the engine's current profile to all three collections, which also persists
            // every rule it updates. WPF can raise Loaded more than once, and each run repeats
            // this.
            VECodeReviewProfile codeReviewProfile = Controller.Engine.GetCurrentCodeReviewProfile();
            SetQualityLevelForEachRuleBasedOnProfile(this.PowerBuilderCodeRules, codeReviewProfile);
            SetQualityLevelForEachRuleBasedOnProfile(this.OracleCodeRules, codeReviewProfile);
            SetQualityLevelForEachRuleBasedOnProfile(this.SqlServerCodeRules, codeReviewProfile);

            // The flag is set only after the setup above, so toggle events raised during setup are
            // not recorded as configuration changes.
            isUCLoaded = true;
            UserHasEditPermission = Controller.Engine.Rights.CanEdit;
        }

        /// <summary>
        /// Sets the quality level for each rule in rules list bases on the selected code review profile
        /// </summary>
        /// <param name="rules">rules to apply the quality level</param>
        /// <param name="codeReviewProfile">selected CodeReview profile</param>
        private void SetQualityLevelForEachRuleBasedOnProfile(ObservableCollection<VERule> rules, VECodeReviewProfile codeReviewProfile)
        {
            try
            {
                // Does nothing for an empty collection, even when the profile is null.
                foreach (var rule in rules)
                {
                    // When no current profile exists, the engine is told to store one using the
                    // literal passed here (the same parameter ComboBox_SelectionChanged fills with
                    // a profile Id), and it is then read back. Because the variable is reassigned,
                    // this runs at most once per call unless the read returns null again. A second
                    // null makes the next line throw; the catch logs it.
                    if (codeReviewProfile == null)
                    {
                        Controller.Engine.AddOrUpdateCurrentCodeReviewProfileInMasterRepo(5);
                        codeReviewProfile = Controller.Engine.GetCurrentCodeReviewProfile();
                    }

                    var codeReviewQualityLevelMapping = codeReviewProfile.CodeReviewQualityLevelMapping;
                    // Builds the key from the rule's Category and ImpactLevel; for example,
                    // Category X with ImpactLevel Y gives "X_Y". The parse ignores case, and a
                    // name with no matching VEQualityLevelKey throws ArgumentException, which
                    // stops the loop for the rest of this collection.
                    var qualityLevelKeyStr = string.Format("{0}_{1}", rule.Category, rule.ImpactLevel);
                    VEQualityLevelKey qualityLevelKeyEnum = (VEQualityLevelKey)Enum.Parse(typeof(VEQualityLevelKey), qualityLevelKeyStr, true);
                    // Rules whose key is not in the profile's mapping keep their current quality
                    // level and are not saved.
                    if (codeReviewQualityLevelMapping.ContainsKey(qualityLevelKeyEnum))
                    {
                        var qualityLevelValue = codeReviewQualityLevelMapping[qualityLevelKeyEnum];

                        // In a custom profile, a per-rule override stored by
                        // AddToProfileUpdatedRules under the rule id takes precedence over the
                        // level mapped from category and impact.
                        if (codeReviewProfile.IsCustom && codeReviewProfile.UpdatedRules.ContainsKey(rule.VERuleID))
                        {
                            rule.CodeReviewQualityLevel = codeReviewProfile.UpdatedRules[rule.VERuleID];                            
                        }
                        else
                        {
                            rule.CodeReviewQualityLevel = qualityLevelValue;
                        }

                        AddOrUpdateCodeRuleConfigurations(rule);
                    }

                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void CreateTextDocOfRules()
        {
            try
            {
                string fileName = @"C:\Temp\PB_CodeRules.txt";
                if (System.IO.File.Exists(fileName))
                {
                    System.IO.File.Delete(fileName);
                }

                using (StreamWriter file = new StreamWriter(fileName, true))
                {
                    file.WriteLine($"PowerBuilder Rules");
                    file.WriteLine($"-------------------");

                    foreach (var rule in PowerBuilderCodeRules)
                    {
                        file.WriteLine($"##################################");
                        file.WriteLine($"Name : {rule.Name} ({rule.VERuleID})");
                        file.WriteLine($"-------------------");

                        file.WriteLine($" ");
                        file.WriteLine($"Description:");
                        file.WriteLine(rule.Doc_GetCodeRuleDescription());

                        file.WriteLine($" ");
                        var noncompliantCodes = rule.Doc_GetNonCompliantCode();
                        if (noncompliantCodes != null && noncompliantCodes.Count > 0)
                        {
                            file.WriteLine($"NonCompliantCode:");

                            int index = 1;
                            foreach (var noncompliantCode in noncompliantCodes)
                            {
                                file.WriteLine($"Example {index}:");
                                file.WriteLine($"-----------");

                                file.WriteLine(noncompliantCode);

                                file.WriteLine($" ");

                                index++;
                            }
                        }
                        file.WriteLine($" ");

                        var compliants = rule.Doc_GetCompliantCode();
                        if (compliants != null && compliants.Count > 0)
                        {
                            file.WriteLine($"CompliantCode:");

                            int index = 1;
                            foreach (var compliant in compliants)
                            {
                                file.WriteLine($"Example {index}:");
                                file.WriteLine($"-----------");

                                file.WriteLine(compliant);

                                file.WriteLine($" ");

                                index++;
                            }
                        }
                    }

                }

                fileName = @"C:\Temp\PL_CodeRules.txt";
                if (System.IO.File.Exists(fileName))
                {
                    System.IO.File.Delete(fileName);
                }

                using (StreamWriter file = new StreamWriter(fileName, true))
                {
                    file.WriteLine($"Oracle Code Rules");
                    file.WriteLine($"-------------------");

                    foreach (var rule in OracleCodeRules)
                    {
                        file.WriteLine($"##################################");
                        file.WriteLine($"Name : {rule.Name} ({rule.VERuleID})");
                        file.WriteLine($"-------------------");

                        file.WriteLine($" ");
                        file.WriteLine($"Description:");
                        file.WriteLine(rule.Doc_GetCodeRuleDescription());

                        file.WriteLine($" ");
                        var noncompliantCodes = rule.Doc_GetNonCompliantCode();
                        if (noncompliantCodes != null && noncompliantCodes.Count > 0)
                        {
                            file.WriteLine($"NonCompliantCode:");

                            int index = 1;
                            foreach (var noncompliantCode in noncompliantCodes)
                            {
                                file.WriteLine($"Example {index}:");
                                file.WriteLine($"-----------");

                                file.WriteLine(noncompliantCode);

                                file.WriteLine($" ");

                                index++;
                            }
                        }
                        file.WriteLine($" ");

                        var compliants = rule.Doc_GetCompliantCode();
                        if (compliants != null && compliants.Count > 0)
                        {
                            file.WriteLine($"CompliantCode:");

                            int index = 1;
                            foreach (var compliant in compliants)
                            {
                                file.WriteLine($"Example {index}:");
                                file.WriteLine($"-----------");

                                file.WriteLine(compliant);

                                file.WriteLine($" ");

                                index++;
                            }
                        }
                    }

                }

                fileName = @"C:\Temp\TS_CodeRules.txt";
                if (System.IO.File.Exists(fileName))
                {
                    System.IO.File.Delete(fileName);
                }

                using (StreamWriter file = new StreamWriter(fileName, true))
                {
                    file.WriteLine($"SQL Server Code Rules");
                    file.WriteLine($"-------------------");

                    foreach (var rule in SqlServerCodeRules)
                    {
                        file.WriteLine($"##################################");
                        file.WriteLine($"Name : {rule.Name} ({rule.VERuleID})");
                        file.WriteLine($"-------------------");

                        file.WriteLine($" ");
                        file.WriteLine($"Description:");
                        file.WriteLine(rule.Doc_GetCodeRuleDescription());

                        file.WriteLine($" ");
                        var noncompliantCodes = rule.Doc_GetNonCompliantCode();
                        if (noncompliantCodes != null && noncompliantCodes.Count > 0)
                        {
                            file.WriteLine($"NonCompliantCode:");

                            int index = 1;
                            foreach (var noncompliantCode in noncompliantCodes)
                            {
                                file.WriteLine($"Example {index}:");
                                file.WriteLine($"-----------");

                                file.WriteLine(noncompliantCode);

                                file.WriteLine($" ");

                                index++;
                            }
                        }
                        file.WriteLine($" ");

                        var compliants = rule.Doc_GetCompliantCode();
                        if (compliants != null && compliants.Count > 0)
                        {
                            file.WriteLine($"CompliantCode:");

                            int index = 1;
                            foreach (var compliant in compliants)
                            {
                                file.WriteLine($"Example {index}:");
                                file.WriteLine($"-----------");

                                file.WriteLine(compliant);

                                file.WriteLine($" ");

                                index++;
                            }
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Handles the tabcontrol seleciton change event
        /// sets the search control view based on selected tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The tabs share one search control, so it is pointed at the grid view of the newly
            // selected tab.
            try
            {
                TabControl tabControl = sender as TabControl;
                TabItem item = tabControl.SelectedItem as TabItem;

                if (item == tiPBTab)
                {
                    // The search text is read before the view is swapped and written back
                    // afterwards, so the same search carries over to the newly shown grid.
                    var searchText = searchControl.SearchText;
                    searchControl.View = tableViewPB;
                    searchControl.SearchText = searchText;

                }
                else if (item == tiOracleTab)
                {
                    var searchText = searchControl.SearchText;
                    searchControl.View = tableViewOracle;
                    searchControl.SearchText = searchText;
                }
                else if (item == tiTSQLTab)
                {
                    var searchText = searchControl.SearchText;
                    searchControl.View = tableViewSQL;
                    searchControl.SearchText = searchText;
                }

                // Refreshes the translated placeholder text on every tab change.
                searchControl.NullText = TranslationManager.Instance.Translate("VEU_SearchHint").ToString();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Handles the code rule filter button click
        /// Shows the code rules filter options based on selected table tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFilter_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                TabItem item = tabControl.SelectedItem as TabItem;
                if (item == tiPBTab)
                {
                    // An empty filter is seeded with the Active condition before the editor opens,
                    // so the editor starts with that criterion and the grid already shows only
                    // active rules. An existing filter is left as it is.
                    if (string.IsNullOrEmpty(gridControlPB.FilterString))
                    {
                        gridControlPB.FilterString = "[Active] = True";
                    }

                    tableViewPB.Commands.ShowFilterEditor.Execute(null);
                }
                else if (item == tiOracleTab)
                {
                    if (string.IsNullOrEmpty(gridControlOracle.FilterString))
                    {                        
                        gridControlOracle.FilterString = "[Active] = True";
                    }
                    
                    tableViewOracle.Commands.ShowFilterEditor.Execute(null);
                    
                }
                else if (item == tiTSQLTab)
                {
                    if (string.IsNullOrEmpty(gridControlSQL.FilterString))
                    {                        
                        gridControlSQL.FilterString = "[Active] = True";
                    }
                    
                    tableViewSQL.Commands.ShowFilterEditor.Execute(null);

                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Handles the code review profile combobox selection changed
        /// Refreshes the codereviewprofiles and updates the quality level in all rules
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                
                // Returns early when the engine already has the chosen profile as current.
                // Refreshing the list below assigns SelectedCodeReviewProfile again; if that
                // raises this handler again, the ids now match and it stops.
                VECodeReviewProfile profile = Controller.Engine.GetCurrentCodeReviewProfile();
                if (profile.Id == SelectedCodeReviewProfile.Id)
                {
                    return;
                }
                // Makes the chosen profile current in the engine first. The refresh below reads
                // the current profile from the engine, so reversing the order would select the old
                // profile again.
                Controller.Engine.AddOrUpdateCurrentCodeReviewProfileInMasterRepo(SelectedCodeReviewProfile.Id);
                
                RefreshAllProfileWithSelectedProfile();

                // After the refresh, SelectedCodeReviewProfile is the newly loaded object, so its
                // mapping and overrides are applied to every rule and each updated rule is
                // persisted.
                SetQualityLevelForEachRuleBasedOnProfile(PowerBuilderCodeRules, SelectedCodeReviewProfile);
                SetQualityLevelForEachRuleBasedOnProfile(OracleCodeRules, SelectedCodeReviewProfile);
                SetQualityLevelForEachRuleBasedOnProfile(SqlServerCodeRules, SelectedCodeReviewProfile);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void cmbCRQualityIndex_Changed(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // The quality-level combo box belongs to the selected row of the active tab. The
                // rule's settings are saved, and if the current profile is custom, the level is
                // also recorded as an override for that profile.
                if (tiPBTab.IsSelected && SelectedPBRule != null)
                {
                    AddOrUpdateCodeRuleConfigurations(SelectedPBRule);
                    AddToProfileUpdatedRules(SelectedPBRule);
                }
                else if (tiOracleTab.IsSelected && SelectedOracleRule != null)
                {
                    AddOrUpdateCodeRuleConfigurations(SelectedOracleRule);
                    AddToProfileUpdatedRules(SelectedOracleRule);
                }
                else if (tiTSQLTab.IsSelected && SelectedTSQLRule != null)
                {
                    AddOrUpdateCodeRuleConfigurations(SelectedTSQLRule);
                    AddToProfileUpdatedRules(SelectedTSQLRule);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Adds the changed rule to the profile updated list
        /// </summary>
        /// <param name="rule">code revieww changed rule</param>
        private void AddToProfileUpdatedRules(VERule rule)
        {
            try
            {
                // Reads the profile from the engine rather than SelectedCodeReviewProfile. These
                // match once ComboBox_SelectionChanged has made the selection current.
                VECodeReviewProfile selectedProfile = Controller.Engine.GetCurrentCodeReviewProfile();
                // Only custom profiles keep per-rule overrides; for built-in profiles, the level
                // is saved only on the rule itself.
                if (!selectedProfile.IsCustom)
                {
                    return;
                }
                // Replaces an existing override or adds a new one, so each rule id appears in
                // UpdatedRules at most once.
                if (selectedProfile.UpdatedRules.ContainsKey(rule.VERuleID))
                {
                    selectedProfile.UpdatedRules[rule.VERuleID] = rule.CodeReviewQualityLevel;
                }
                else
                {
                    selectedProfile.UpdatedRules.Add(rule.VERuleID, rule.CodeReviewQualityLevel);
                }

                // Writes the whole profile back through the engine so the override is there when
                // SetQualityLevelForEachRuleBasedOnProfile next reads the current profile.
                Controller.Engine.AddOrUpdateCodeReviewProfile(selectedProfile);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
