/*
 * Shows and persists two sets of PL/SQL naming settings in two property grids. On load it reads
 * the identifier-naming parameters from the engine, and the file-naming parameters from the macro
 * with id "PL_GetFilesNotFollowingNamingConventions". It converts the macro's stored parameters
 * into a PLSQLFileNamingConfiguration. On unload, with a project loaded, it writes the identifier
 * parameters back to rule VEPLSQLRULE195 only after a grid change, saves the macro parameters
 * whenever they were loaded, then calls VEMacroManager.ChangeProject.
 */
using Newtonsoft.Json.Linq;
using Talmerex.VisualExpert.Common.Macro;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Views;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls.PLSQL
{
    /// <summary>
    /// Interaction logic for UCPLSQLNamingConvention.xaml
    /// </summary>
    public partial class UCPLSQLNamingConvention : UserControl
    {
        #region Variables 

        private PLSQLFileNamingConfiguration plsqlFileNamingConfiguration;
        private Common.Code_Rule_Engine.VEPLSQLRule195Parameters vePLSQLRule195Parameters;
        /// <summary>
        /// Reset to false after a save, so a later unload without new edits writes nothing to the
        /// rule configuration.
        /// </summary>
        private bool isPropertyValueChanged = false;

        #endregion

        #region Constructor

        public UCPLSQLNamingConvention()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Events

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Engine is dereferenced without a null check here, so the host must assign it
                // before Loaded fires; otherwise the catch shows the error and the grids stay
                // unbound.
                this.vePLSQLRule195Parameters = this.Engine.GetPLSQLNamingConventionConfig();
                this.propertyGridIdentifierNaming.DataObject = vePLSQLRule195Parameters;

                VEMacroBase macro = Engine.Macro.GetAllMacros().FirstOrDefault(x => x.Id == "PL_GetFilesNotFollowingNamingConventions");
                VEMacroBase.VEMacroSave macroSave = macro.GetParameter();

                // No saved parameters yet: start from a default configuration so the file-naming
                // grid still has an object to edit.
                if (macroSave == null)
                {
                    macroSave = new VEMacroBase.VEMacroSave();
                    macroSave.Parameters = new PLSQLFileNamingConfiguration();
                }

                if (macroSave?.Parameters != null)
                {
                    Type targetType = typeof(PLSQLFileNamingConfiguration);
                    if (targetType != null)
                    {
                        // Stored parameters can come back as raw JSON; ToObject builds the typed
                        // configuration from it.
                        if (macroSave.Parameters is JToken token)
                        {
                            macroSave.Parameters = token.ToObject(targetType);
                        }
                        else if (!targetType.IsInstanceOfType(macroSave.Parameters))
                        {
                            // Any other type is converted by a JSON round trip, so only properties
                            // whose names match the target type carry over.
                            string tmp = Newtonsoft.Json.JsonConvert.SerializeObject(macroSave.Parameters);
#pragma warning disable CS8600, CS8603 // Conversion d'une littérale de référence Null ou d'une référence Null possible.
                            macroSave.Parameters = Newtonsoft.Json.JsonConvert.DeserializeObject(tmp, targetType);
#pragma warning restore CS8600, CS8603 // Conversion d'une littérale de référence Null ou d'une référence Null possible.
                        }
                    }
                }

                // The grid edits this same instance, so Unloaded saves the user's edits through
                // this reference without reading the grid back.
                this.plsqlFileNamingConfiguration = (PLSQLFileNamingConfiguration)macroSave.Parameters;

                this.propertyGridFileNaming.DataObject = this.plsqlFileNamingConfiguration;
            }
            catch (Exception ex)
            {
                MainWindow win = Application.Current.MainWindow as MainWindow;
                ExceptionWindow.ShowError(ex);
            }
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.Engine == null)
                {
                    VETraceHelper.Write("Engine is null, in UCPLSQLNamingConvention before saving in database");
                    return;
                }

                // Without a loaded project nothing is saved, neither the rule parameters nor the
                // macro parameters.
                if (!this.Engine.HasProjectLoaded)
                    return;

                // On sauvegarde en base que si la vue a été modifiée
                if (vePLSQLRule195Parameters != null && isPropertyValueChanged)
                {
#pragma warning disable CS8605 // Vérification null manquante après l'accès à une valeur de type valeur possiblement null.
                    VERule rule = this.Engine.CodeRules.FirstOrDefault(x => x.VERuleID == "VEPLSQLRULE195");
#pragma warning restore CS8605 // Vérification null manquante après l'accès à une valeur de type valeur possiblement null.
                    // The rule receives the same object the grid edited in place.
                    rule.SetParameter(this.vePLSQLRule195Parameters);
                    this.Engine.Projects.AddOrUpdateCodeRuleConfigurations(rule);
                    isPropertyValueChanged = false;
                }

                if (plsqlFileNamingConfiguration != null)
                {
                    VEMacroBase.VEMacroSave macroSave = new VEMacroBase.VEMacroSave();
                    macroSave.Parameters = plsqlFileNamingConfiguration;

                    // Saved on every unload where parameters were loaded, since no change flag is
                    // kept for the file-naming grid.
                    this.Engine.Macro.SaveMacroParameters(macroSave, "PL_GetFilesNotFollowingNamingConventions", true);
                }

                VEMacroManager.ChangeProject();
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }

        /// <summary>
        /// Any edit sets the flag, even one later reverted, so the rule is rewritten on unload.
        /// </summary>
        private void propertyGridIdentifierNaming_PropertyValueChanged(object? sender, ActiproSoftware.Windows.Controls.Grids.PropertyModelValueChangeEventArgs e)
        {
            this.isPropertyValueChanged = true;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Set by the host; Unloaded checks it for null and skips saving, while Loaded does not
        /// check.
        /// </summary>
        public VEEngine Engine { get; set; }

        #endregion

    }
}
