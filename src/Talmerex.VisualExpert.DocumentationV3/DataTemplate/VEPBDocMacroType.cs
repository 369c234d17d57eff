// Macro Ids of the 025 documentation macros, as the data templates pass them to the executor
// (VEDocContext.ExecuteMacroWithFilter, VEDocDataTemplate.GetData): each value is the Id string the 025
// macro gives its base constructor.
namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate
{
    /// <summary>
    /// Ids of the code-review documentation macros (PowerBuilder, database, PL/SQL, T-SQL) read by the dashboards and rule lists.
    /// </summary>
    public static class VEPBDocMacroType
    {
        /// <summary>
        /// Each value is matched as an exact string against a macro's Id, so any change of spelling
        /// or case makes the lookup miss. Being const, the values are also copied into calling
        /// assemblies at compile time, and those assemblies must be rebuilt to see a change.
        /// </summary>
        public const string CR_GetAllPBCodeRules = "CR_GetAllPBCodeRules";
        public const string CR_GetAllPLCodeRules = "CR_GetAllPLCodeRules";
        public const string CR_GetAllTSCodeRules = "CR_GetAllTSCodeRules";
        /// <summary>
        /// Empty-script checks cover only functions, procedures and triggers, while the
        /// large-script, uncommented and unused families also include sequences and, except for
        /// large scripts, types.
        /// </summary>
        public const string Doc_GetEmptyFunctions = "Doc_GetEmptyFunctions";
        public const string Doc_GetEmptyProcedures = "Doc_GetEmptyProcedures";
        public const string Doc_GetEmptyTriggers = "Doc_GetEmptyTriggers";
        /// <summary>
        /// Large-script and uncommented Ids use the singular object kind and the empty and unused
        /// Ids the plural, so an Id cannot be built by joining a prefix and a kind.
        /// </summary>
        public const string Doc_GetLargeScriptsFunction = "Doc_GetLargeScriptsFunction";
        public const string Doc_GetLargeScriptsProcedure = "Doc_GetLargeScriptsProcedure";
        public const string Doc_GetLargeScriptsSequence = "Doc_GetLargeScriptsSequence";
        public const string Doc_GetLargeScriptsTrigger = "Doc_GetLargeScriptsTrigger";
        public const string Doc_GetUncommentedScriptsFunction = "Doc_GetUncommentedScriptsFunction";
        public const string Doc_GetUncommentedScriptsProcedure = "Doc_GetUncommentedScriptsProcedure";
        public const string Doc_GetUncommentedScriptsSequence = "Doc_GetUncommentedScriptsSequence";
        public const string Doc_GetUncommentedScriptsTrigger = "Doc_GetUncommentedScriptsTrigger";
        public const string Doc_GetUncommentedScriptsType = "Doc_GetUncommentedScriptsType";
        public const string Doc_GetUnusedFunctions = "Doc_GetUnusedFunctions";
        public const string Doc_GetUnusedProcedures = "Doc_GetUnusedProcedures";  // no 025 macro carries this Id
        public const string Doc_GetUnusedSequences = "Doc_GetUnusedSequences";  // no 025 macro carries this Id
        public const string Doc_GetUnusedTriggers = "Doc_GetUnusedTriggers";
        public const string Doc_GetUnusedTypes = "Doc_GetUnusedTypes";
        /// <summary>
        /// Duplicated and unused PowerBuilder checks cover seven object kinds including
        /// DataWindows; the empty-method, large-script, uncommented and unnamed families cover only
        /// the other six.
        /// </summary>
        public const string PB_GetDuplicatedApplicationObjects = "PB_GetDuplicatedApplicationObjects";
        public const string PB_GetDuplicatedDataWindows = "PB_GetDuplicatedDataWindows";
        public const string PB_GetDuplicatedFunctionObjects = "PB_GetDuplicatedFunctionObjects";
        public const string PB_GetDuplicatedMenus = "PB_GetDuplicatedMenus";
        public const string PB_GetDuplicatedStructures = "PB_GetDuplicatedStructures";
        public const string PB_GetDuplicatedUserObjects = "PB_GetDuplicatedUserObjects";
        public const string PB_GetDuplicatedWindows = "PB_GetDuplicatedWindows";
        /// <summary>
        /// Here the object kind is singular, unlike the plural kinds in the duplicated,
        /// large-script, unnamed and unused Ids.
        /// </summary>
        public const string PB_GetEmptyMethodsApplicationObject = "PB_GetEmptyMethodsApplicationObject";
        public const string PB_GetEmptyMethodsFunctionObject = "PB_GetEmptyMethodsFunctionObject";
        public const string PB_GetEmptyMethodsMenu = "PB_GetEmptyMethodsMenu";
        public const string PB_GetEmptyMethodsStructure = "PB_GetEmptyMethodsStructure";
        public const string PB_GetEmptyMethodsUserObject = "PB_GetEmptyMethodsUserObject";
        public const string PB_GetEmptyMethodsWindow = "PB_GetEmptyMethodsWindow";
        public const string PB_GetLargeScriptApplicationObjects = "PB_GetLargeScriptApplicationObjects";
        public const string PB_GetLargeScriptFunctionObjects = "PB_GetLargeScriptFunctionObjects";
        public const string PB_GetLargeScriptMenus = "PB_GetLargeScriptMenus";
        public const string PB_GetLargeScriptStructures = "PB_GetLargeScriptStructures";
        public const string PB_GetLargeScriptUserObjects = "PB_GetLargeScriptUserObjects";
        public const string PB_GetLargeScriptWindows = "PB_GetLargeScriptWindows";
        /// <summary>
        /// Through the end of the uncommented group the constant name and its value differ
        /// (PB_GetUncommentedScriptsWindow versus PB_GetUncommentedWindows), so callers must pass
        /// the constant itself; nameof of the member would send a different Id.
        /// </summary>
        public const string PB_GetUncommentedScriptsApplicationObject = "PB_GetUncommentedApplicationObjects";
        public const string PB_GetUncommentedScriptsFunctionObject = "PB_GetUncommentedFunctionObjects";
        public const string PB_GetUncommentedScriptsMenu = "PB_GetUncommentedMenus";
        public const string PB_GetUncommentedScriptsStructure = "PB_GetUncommentedStructures";
        public const string PB_GetUncommentedScriptsUserObject = "PB_GetUncommentedUserObjects";
        public const string PB_GetUncommentedScriptsWindow = "PB_GetUncommentedWindows";
        /// <summary>
        /// Unnamed checks take the same six PowerBuilder kinds as the empty-method checks, in
        /// plural form.
        /// </summary>
        public const string PB_GetUnnamedApplicationObjects = "PB_GetUnnamedApplicationObjects";
        public const string PB_GetUnnamedFunctionObjects = "PB_GetUnnamedFunctionObjects";
        public const string PB_GetUnnamedMenus = "PB_GetUnnamedMenus";
        public const string PB_GetUnnamedStructures = "PB_GetUnnamedStructures";
        public const string PB_GetUnnamedUserObjects = "PB_GetUnnamedUserObjects";
        public const string PB_GetUnnamedWindows = "PB_GetUnnamedWindows";
        public const string PB_GetUnusedApplicationObjects = "PB_GetUnusedApplicationObjects";
        public const string PB_GetUnusedDataWindows = "PB_GetUnusedDataWindows";
        /// <summary>
        /// The value carries a trailing Doc that the other unused Ids lack, and the name carries it
        /// too.
        /// </summary>
        public const string PB_GetUnusedFunctionObjectsDoc = "PB_GetUnusedFunctionObjectsDoc";
        public const string PB_GetUnusedMenus = "PB_GetUnusedMenus";
        public const string PB_GetUnusedStructures = "PB_GetUnusedStructures";
        public const string PB_GetUnusedUserObjects = "PB_GetUnusedUserObjects";
        public const string PB_GetUnusedWindows = "PB_GetUnusedWindows";
        /// <summary>
        /// PL/SQL naming checks cover functions, procedures and triggers; the T-SQL ones further
        /// down add sequences, types and views.
        /// </summary>
        public const string PL_GetFunctionsNotFollowingNamingConventions = "PL_GetFunctionsNotFollowingNamingConventions";
        public const string PL_GetProceduresNotFollowingNamingConventions = "PL_GetProceduresNotFollowingNamingConventions";
        public const string PL_GetTriggersNotFollowingNamingConventions = "PL_GetTriggersNotFollowingNamingConventions";
        /// <summary>
        /// These three map PL_ names to Ids starting with DB_ and using the singular Variable,
        /// another case where name and value differ and the constant must be used as is.
        /// </summary>
        public const string PL_GetUnusedVariablesFunctions = "DB_GetUnusedVariableFunctions";
        public const string PL_GetUnusedVariablesProcedures = "DB_GetUnusedVariableProcedures";
        public const string PL_GetUnusedVariablesTriggers = "DB_GetUnusedVariableTriggers";
        /// <summary>
        /// The six T-SQL naming Ids keep name and value identical.
        /// </summary>
        public const string TS_GetFunctionsNotFollowingNamingConventions = "TS_GetFunctionsNotFollowingNamingConventions";
        public const string TS_GetProceduresNotFollowingNamingConventions = "TS_GetProceduresNotFollowingNamingConventions";
        public const string TS_GetSequencesNotFollowingNamingConventions = "TS_GetSequencesNotFollowingNamingConventions";
        public const string TS_GetTriggersNotFollowingNamingConventions = "TS_GetTriggersNotFollowingNamingConventions";
        public const string TS_GetTypesNotFollowingNamingConventions = "TS_GetTypesNotFollowingNamingConventions";
        public const string TS_GetViewsNotFollowingNamingConventions = "TS_GetViewsNotFollowingNamingConventions";
    }
}
