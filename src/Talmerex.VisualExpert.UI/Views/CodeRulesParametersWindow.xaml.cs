/*
 * Shows one editor for each public writable string or bool property of a rule's Parameters object,
 * then on OK writes the edited values back by reflection and asks the rule to check them.
 * SetCodeRule fills the property-to-control map that btnOk_Click later reads, so it must run
 * before OK for anything to be saved. A failed check shows the rule's message and leaves the
 * dialog open, and a thrown exception is only traced, so the dialog also stays open.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Edits the parameters of a code rule (the public text and yes/no properties of its
    /// Parameters object); OK checks them with the rule and marks the code inspection
    /// configuration as changed.
    /// </summary>
    public partial class CodeRulesParametersWindow : Window
    {
        private readonly UCCodeInspectionConfiguration configuration;
        private VERule codeRule;
        /// <summary>
        /// Keyed by property so OK knows which property each control writes to and whether it holds
        /// a bool or a string.
        /// </summary>
        private readonly Dictionary<PropertyInfo, Control> editors = new Dictionary<PropertyInfo, Control>();

        public CodeRulesParametersWindow(UCCodeInspectionConfiguration configuration)
        {
            this.configuration = configuration;
            InitializeComponent();
        }

        public void SetCodeRule(VERule codeRule)
        {
            this.codeRule = codeRule;
            // Clearing both the map and the panel lets SetCodeRule be called again for another
            // rule without leftover editors.
            editors.Clear();
            pnlParameters.Children.Clear();
            txtRuleName.Text = codeRule?.Name;

            if (codeRule?.Parameters == null)
                return;

            foreach (PropertyInfo property in codeRule.Parameters.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Read-only properties and any other type, such as int, get no editor.
                if (!property.CanWrite || (property.PropertyType != typeof(string) && property.PropertyType != typeof(bool)))
                    continue;

                object value = property.GetValue(codeRule.Parameters);
                Control editor;
                if (property.PropertyType == typeof(bool))
                {
                    editor = new CheckBox() { Content = property.Name, IsChecked = (bool)value, Margin = new Thickness(0, 0, 0, 5) };
                }
                else
                {
                    // The caption goes in before its text box so it sits above it in the panel,
                    // while check boxes carry their own label.
                    pnlParameters.Children.Add(new TextBlock() { Text = property.Name });
                    editor = new TextBox() { Text = (string)value, Margin = new Thickness(0, 0, 0, 5) };
                }
                editors.Add(property, editor);
                pnlParameters.Children.Add(editor);
            }
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With no rule or no editors, OK closes with true without marking the
                // configuration changed.
                if (codeRule?.Parameters != null && editors.Count > 0)
                {
                    foreach (var editor in editors)
                    {
                        // Comparing IsChecked with true turns an unset check box into false.
                        object value = editor.Key.PropertyType == typeof(bool)
                            ? ((CheckBox)editor.Value).IsChecked == true
                            : (object)((TextBox)editor.Value).Text;
                        editor.Key.SetValue(codeRule.Parameters, value);
                    }

                    if (!codeRule.IsValidInput(out string invalidParameter))
                    {
                        MessageBox.Show(this, invalidParameter, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }

                    configuration.IsConfigurationUpdated = true;
                }
                this.DialogResult = true;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
