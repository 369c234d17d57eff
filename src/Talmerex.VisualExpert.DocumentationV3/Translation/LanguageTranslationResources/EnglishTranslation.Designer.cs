namespace Talmerex.VisualExpert.DocumentationV3.Translation.LanguageTranslationResources {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder.
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class EnglishTranslation {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal EnglishTranslation() {
        }
        
        /// <summary>
        ///   Retourne l'instance de ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Talmerex.VisualExpert.DocumentationV3.Translation.LanguageTranslationResour" +
                            "ces.EnglishTranslation", typeof(EnglishTranslation).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string VED_ApplicationObjects_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_ApplicationObjects_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_ApplicationobjectSettings_PropertyCategory {
            get {
                return ResourceManager.GetString("VED_ApplicationobjectSettings_PropertyCategory", resourceCulture);
            }
        }
        
        internal static string VED_Architecture_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_Architecture_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_Architecture_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_Architecture_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_CheckConstraints_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_CheckConstraints_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_CheckConstraints_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_CheckConstraints_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_Columns_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_Columns_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_Columns_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_Columns_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_ComputedColumns_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_ComputedColumns_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_ComputedColumns_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_ComputedColumns_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_ControlsAndEvents_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_ControlsAndEvents_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_ControlsAndEvents_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_ControlsAndEvents_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_ControlSettings_PropertyCategory {
            get {
                return ResourceManager.GetString("VED_ControlSettings_PropertyCategory", resourceCulture);
            }
        }
        
        internal static string VED_ControlsRequired_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_ControlsRequired_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_ControlsRequired_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_ControlsRequired_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_Cursors_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_Cursors_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_Cursors_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_Cursors_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_DatasourceDetails_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_DatasourceDetails_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_DatasourceDetails_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_DatasourceDetails_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_DatawindowDetails_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_DatawindowDetails_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_DatawindowDetails_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_DatawindowDetails_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_DatawindowObjects_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_DatawindowObjects_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_DatawindowSettings_PropertyCategory {
            get {
                return ResourceManager.GetString("VED_DatawindowSettings_PropertyCategory", resourceCulture);
            }
        }
        
        internal static string VED_DocumentationSettings {
            get {
                return ResourceManager.GetString("VED_DocumentationSettings", resourceCulture);
            }
        }
        
        internal static string VED_DuplicateComponent_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_DuplicateComponent_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_DuplicateComponent_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_DuplicateComponent_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_EmptyMethods_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_EmptyMethods_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_EmptyMethods_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_EmptyMethods_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_Events_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_Events_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_Events_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_Events_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_EventSettings_PropertyCategory {
            get {
                return ResourceManager.GetString("VED_EventSettings_PropertyCategory", resourceCulture);
            }
        }
        
        internal static string VED_EventsRequired_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_EventsRequired_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_EventsRequired_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_EventsRequired_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_ExtendedProperties_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_ExtendedProperties_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_ExtendedProperties_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_ExtendedProperties_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_ForeignKeys_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_ForeignKeys_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_ForeignKeys_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_ForeignKeys_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_FunctionObjects_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_FunctionObjects_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_FunctionobjectSettings_PropertyCategory {
            get {
                return ResourceManager.GetString("VED_FunctionobjectSettings_PropertyCategory", resourceCulture);
            }
        }
        
        internal static string VED_Functions_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_Functions_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_Functions_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_Functions_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_FunctionSettings_PropertyCategory {
            get {
                return ResourceManager.GetString("VED_FunctionSettings_PropertyCategory", resourceCulture);
            }
        }
        
        internal static string VED_FunctionsEventsReferenced_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_FunctionsEventsReferenced_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_FunctionsEventsReferenced_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_FunctionsEventsReferenced_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_FunctionsEventsReferencing_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_FunctionsEventsReferencing_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_FunctionsEventsReferencing_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_FunctionsEventsReferencing_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_FunctionsRequired_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_FunctionsRequired_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_FunctionsRequired_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_FunctionsRequired_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_GlobalFunctions_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_GlobalFunctions_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_GlobalVariables_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_GlobalVariables_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_ImpactAnalysis_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_ImpactAnalysis_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_ImpactAnalysis_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_ImpactAnalysis_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_Indexes_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_Indexes_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_Indexes_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_Indexes_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_LargeScripts_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_LargeScripts_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_LargeScripts_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_LargeScripts_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_MenuObjects_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_MenuObjects_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_MenuSettings_PropertyCategory {
            get {
                return ResourceManager.GetString("VED_MenuSettings_PropertyCategory", resourceCulture);
            }
        }
        
        internal static string VED_MissingIndexes_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_MissingIndexes_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_MissingIndexes_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_MissingIndexes_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_MissingPrimaryKeys_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_MissingPrimaryKeys_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_MissingPrimaryKeys_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_MissingPrimaryKeys_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_NamingConventions_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_NamingConventions_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_NamingConventions_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_NamingConventions_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_NoSettingForThisSection {
            get {
                return ResourceManager.GetString("VED_NoSettingForThisSection", resourceCulture);
            }
        }
        
        internal static string VED_Packages_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_Packages_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_PackageSettings_PropertyCategory {
            get {
                return ResourceManager.GetString("VED_PackageSettings_PropertyCategory", resourceCulture);
            }
        }
        
        internal static string VED_Parameters_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_Parameters_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_Parameters_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_Parameters_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_PBLComponentSummary_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_PBLComponentSummary_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_PBLComponentSummary_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_PBLComponentSummary_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_PblContents_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_PblContents_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_PBLSettings_PropertyCategory {
            get {
                return ResourceManager.GetString("VED_PBLSettings_PropertyCategory", resourceCulture);
            }
        }
        
        internal static string VED_PlSqlScript_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_PlSqlScript_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_PlSqlScript_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_PlSqlScript_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_Procedures_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_Procedures_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_Procedures_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_Procedures_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_ProcedureSettings_PropertyCategory {
            get {
                return ResourceManager.GetString("VED_ProcedureSettings_PropertyCategory", resourceCulture);
            }
        }
        
        internal static string VED_Properties_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_Properties_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_Properties_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_Properties_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_ReferencedAttributes_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_ReferencedAttributes_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_ReferencedAttributes_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_ReferencedAttributes_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_ReferencedClasses_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_ReferencedClasses_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_ReferencedClasses_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_ReferencedClasses_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_References_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_References_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_References_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_References_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_Sequences_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_Sequences_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_SequenceSettings_PropertyCategory {
            get {
                return ResourceManager.GetString("VED_SequenceSettings_PropertyCategory", resourceCulture);
            }
        }
        
        internal static string VED_SourceCode_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_SourceCode_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_SourceCode_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_SourceCode_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_SqlStatements_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_SqlStatements_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_SqlStatements_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_SqlStatements_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_StructureObjects_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_StructureObjects_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_StructureSettings_PropertyCategory {
            get {
                return ResourceManager.GetString("VED_StructureSettings_PropertyCategory", resourceCulture);
            }
        }
        
        internal static string VED_Tables_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_Tables_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_TableSettings_PropertyCategory {
            get {
                return ResourceManager.GetString("VED_TableSettings_PropertyCategory", resourceCulture);
            }
        }
        
        internal static string VED_Triggers_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_Triggers_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_Triggers_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_Triggers_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_TriggerSettings_PropertyCategory {
            get {
                return ResourceManager.GetString("VED_TriggerSettings_PropertyCategory", resourceCulture);
            }
        }
        
        internal static string VED_Types_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_Types_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_Types_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_Types_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_TypeSettings_PropertyCategory {
            get {
                return ResourceManager.GetString("VED_TypeSettings_PropertyCategory", resourceCulture);
            }
        }
        
        internal static string VED_UncommentedScripts_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_UncommentedScripts_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_UncommentedScripts_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_UncommentedScripts_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_UnusedComponent_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_UnusedComponent_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_UnusedComponent_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_UnusedComponent_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_UnusedIndexes_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_UnusedIndexes_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_UnusedIndexes_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_UnusedIndexes_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_UnusedVariables_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_UnusedVariables_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_UnusedVariables_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_UnusedVariables_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_Userobject_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_Userobject_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_UserObjectSettings_PropertyCategory {
            get {
                return ResourceManager.GetString("VED_UserObjectSettings_PropertyCategory", resourceCulture);
            }
        }
        
        internal static string VED_VariableConstants_PropertyDescription {
            get {
                return ResourceManager.GetString("VED_VariableConstants_PropertyDescription", resourceCulture);
            }
        }
        
        internal static string VED_VariableConstants_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_VariableConstants_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_Views_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_Views_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_ViewSettings_PropertyCategory {
            get {
                return ResourceManager.GetString("VED_ViewSettings_PropertyCategory", resourceCulture);
            }
        }
        
        internal static string VED_WindowObjects_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VED_WindowObjects_PropertyDisplayName", resourceCulture);
            }
        }
        
        internal static string VED_WindowSettings_PropertyCategory {
            get {
                return ResourceManager.GetString("VED_WindowSettings_PropertyCategory", resourceCulture);
            }
        }
    }
}
