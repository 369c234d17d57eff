/*
 * Command contract in which callers run an action through a single parameterless Execute call.
 */
namespace Talmerex.VisualGuard.Security.EntLib.Configuration
{
    internal interface IActionCommand
    {
        void Execute();
    }
}
