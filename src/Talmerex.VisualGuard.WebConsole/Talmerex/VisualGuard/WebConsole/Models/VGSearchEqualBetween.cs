/*
 * Comparison mode for a search: None (0), Equal or Between.
 */
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Models
{
    public enum VGSearchEqualBetween
    {
        None = 0,
        Equal = 1,
        Between = 2
    }
}
