/*
 * Declares a named event-log variable that reports its value kind.
 */
namespace Talmerex.VisualGuard.Security.Logging
{
    public interface VGIEventLogVariable
    {
        string Name { get; }
        VGEventLogVariableType VariableType { get; }
    }
}
