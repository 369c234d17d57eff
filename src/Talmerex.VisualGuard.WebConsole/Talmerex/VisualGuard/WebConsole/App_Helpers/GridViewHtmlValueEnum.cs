/*
 * Three-state value: Default 0, Success 1, Error 2.
 */
namespace Talmerex.VisualGuard.WebConsole.App_Helpers
{
    public enum GridViewHtmlValueEnum
    {
        Default = 0,
        Success = 1,
        Error = 2
    }
}
