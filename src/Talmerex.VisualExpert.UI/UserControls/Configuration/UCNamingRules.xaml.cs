/*
 * Loads the project's naming rules for one language and groups them into named categories for a
 * tree display. LoadData must be called after Engine and Language are set. It throws if Engine is
 * null, keeps only rules whose Velanguage equals the Language value as an int, and rebuilds
 * NamingRulesCategories from scratch. NamingRuleCategory pairs a category name with its rules,
 * which NamingRuleChildSelector exposes as the category's children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Common;
using System.Collections.ObjectModel;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.Engine.ADO;


namespace Talmerex.VisualExpert.UI.UserControls.Configuration
{
    /// <summary>
    /// Interaction logic for UCNamingRules.xaml
    /// </summary>
    public partial class UCNamingRules : UserControl
    {
        public VEEngine Engine { get; set; }
        public VELanguage Language { get; set; }
        public ObservableCollection<NamingRuleCategory> NamingRulesCategories { get; set; }

        public UCNamingRules()
        {
            NamingRulesCategories = new ObservableCollection<NamingRuleCategory>();

            DataContext = this;
            InitializeComponent();
        }

        public void LoadData()
        {
            if (Engine == null)
            {
                throw new InvalidOperationException("The Engine is null");
            }

            List<ProjectNamingRule> allNamingRuleProject = this.Engine.Preference.GetAllNamingRulesForProject();
            // Drops every rule for another language, comparing the enum's integer value with
            // Velanguage.
            allNamingRuleProject.RemoveAll(X => (int)this.Language != X.Velanguage);

            List<string> allCategories = new List<string>();
            IEnumerable<string> enumerateCategories =
                allNamingRuleProject.Select(r => r.Category).Distinct().Select(rule => rule);
            allCategories.AddRange(enumerateCategories);
            // Categories are sorted with the default string comparison before the groups are
            // built. For example, rules in "Variables", "Functions", "Variables" give Functions
            // with one rule and Variables with two.
            allCategories.Sort();

            Dictionary<string, NamingRuleCategory> categoriesTmp = new Dictionary<string, NamingRuleCategory>();
            allCategories.ForEach(X => categoriesTmp.Add(X, new NamingRuleCategory(X)));

            // Within each category, rules keep the order in which the engine returned them.
            allNamingRuleProject.ForEach(X => categoriesTmp[X.Category].NamingRules.Add(X));

            NamingRulesCategories.Clear();
            categoriesTmp.Values.ToList().ForEach(X => this.NamingRulesCategories.Add(X));
        }
    }

    public class NamingRuleCategory
    {
        public NamingRuleCategory(string name)
        {
            NamingRules = new List<ProjectNamingRule>();
            this.RuleName = name;
        }

        public string RuleName { get; set; }
        public List<ProjectNamingRule> NamingRules { get; set; }
    }
}
