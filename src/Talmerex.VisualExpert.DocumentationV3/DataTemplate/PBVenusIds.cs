// Macro Ids of the 025 documentation macros, as the data templates pass them to the executor
// (VEDocContext.ExecuteMacroWithFilter, VEDocDataTemplate.GetData): each value is the Id string the 025
// macro gives its base constructor.
namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate
{
    /// <summary>
    /// Ids of the PowerBuilder event/function documentation macros; callers take nameof(member), so each name is the Id itself.
    /// </summary>
    public static class PBVenusIds
    {
        public const string PB_GetEmptyEvents = "PB_GetEmptyEvents";
        public const string PB_GetEmptyFunctions = "PB_GetEmptyFunctions";
        public const string PB_GetLargeScriptsEvent = "PB_GetLargeScriptsEvent";
        public const string PB_GetLargeScriptsFunction = "PB_GetLargeScriptsFunction";
        public const string PB_GetUncommentedScriptsEvent = "PB_GetUncommentedScriptsEvent";
        public const string PB_GetUncommentedScriptsFunction = "PB_GetUncommentedScriptsFunction";
    }
}
