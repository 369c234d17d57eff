// Macro Ids of the 025 documentation macros, as the data templates pass them to the executor
// (VEDocContext.ExecuteMacroWithFilter, VEDocDataTemplate.GetData): each value is the Id string the 025
// macro gives its base constructor.
namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate
{
    /// <summary>
    /// Ids of the PowerBuilder documentation macros; callers take nameof(member), so each name is the Id itself.
    /// </summary>
    public static class VenusIds
    {
        public const string PB_GetArchitecture = "PB_GetArchitecture";
        public const string PB_GetContainersForItemLocation = "PB_GetContainersForItemLocation";
        public const string PB_GetControlList = "PB_GetControlList";
        public const string PB_GetEventsForUserWindowObjects = "PB_GetEventsForUserWindowObjects";
        public const string PB_GetFunctionsForUserWindowObjects = "PB_GetFunctionsForUserWindowObjects";
        public const string PB_GetGeneralInformation = "PB_GetGeneralInformation";
        public const string PB_GetInstanceAttributes = "PB_GetInstanceAttributes";
    }
}
