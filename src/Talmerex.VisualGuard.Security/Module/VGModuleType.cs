/*
 * Module kinds: Identity (0), WebConsole (1) and Runtime (2).
 */
namespace Talmerex.VisualGuard.Security.Module
{
    public enum VGModuleType
    {
        Identity,
        WebConsole,
        Runtime
    }
}
