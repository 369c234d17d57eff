/*
 * Shows the TSQL naming-convention parameters in a property grid and writes them back to the
 * project's rule configuration when the control unloads. On load, the engine supplies the
 * parameter object and the grid edits it. Each grid edit sets a dirty flag. On unload, if an
 * engine and a loaded project exist and the flag is set, the VETSQLRULE86 rule receives the edited
 * object and its configuration is stored. The macro manager is then told the project changed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ActiproSoftware.Windows.Controls.Grids;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Views;
using Talmerex.VisualExpert.VERuleEngine;
using PropertyGrid = ActiproSoftware.Windows.Controls.Grids.PropertyGrid;

namespace Talmerex.VisualExpert.UI.UserControls.TSQL
{
    /// <summary>
    /// Logique d'interaction pour UCTSQLNamingConvention.xaml
    /// </summary>
    public partial class UCTSQLNamingConvention : UserControl
    {
        /// <summary>
        /// Assigned to the grid as its data object on load and passed to the rule on unload, so
        /// grid edits reach the rule through this object.
        /// </summary>
        private VETSQLRule86Parameters veTSQLRule86Parameters;
        public UCTSQLNamingConvention()
        {
            InitializeComponent();
        }

        public VEEngine Engine { get; set; }
        /// <summary>
        /// Set by any grid edit and cleared after a save, so unloading without edits skips the
        /// database write.
        /// </summary>
        private bool isPropertyValueChanged = false;


        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Engine must be assigned before the control loads; if it is null, this line
                // throws and the error window is shown.
                veTSQLRule86Parameters= this.Engine.GetTSQLNamingConventionConfig();
                propertyGridComponentNaming.DataObject = veTSQLRule86Parameters; 
            }
            catch (Exception ex)
            {
                var mainWindow = (Application.Current.MainWindow as WPFConsole.MainWindow);
                ExceptionWindow.ShowError(ex);
            }
        }



        /// <summary>
        /// Save Data When closing the Control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Engine == null)
                {
                    VETraceHelper.Write("Engine is null, in UCTSQLNamingConvention before saving in database");
                    return;
                }
                // Without a loaded project nothing is saved, and the macro manager is not notified
                // either.
                if (!this.Engine.HasProjectLoaded)
                    return;

                if (veTSQLRule86Parameters != null && isPropertyValueChanged)
                {
                    var rule = Engine.CodeRules.FirstOrDefault(x => x.VERuleID == "VETSQLRULE86");
                    rule.SetParameter(veTSQLRule86Parameters);
                    Engine.Projects.AddOrUpdateCodeRuleConfigurations(rule);
                    isPropertyValueChanged = false;
                }
                // Runs on every unload that has a project loaded, whether or not parameters were
                // saved.
                VEMacroManager.ChangeProject( );
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        private void propertyGridComponentNaming_PropertyValueChanged(object sender, PropertyModelValueChangeEventArgs e)
        {
            isPropertyValueChanged = true;
        }
    }
}
