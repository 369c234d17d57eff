/*
 * Declares a class with no members and no behavior.
 */
using Microsoft.Extensions.Caching.Memory;

namespace Talmerex.VisualGuard.WebConsole.Engine.Cache
{
    public class VGLocalMemoryCache
    {
    }
}
