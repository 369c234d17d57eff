/*
 * Declares three choices of text matching: prefix, exact or substring.
 */
namespace Talmerex.VisualGuard.Common.UI.ADFinder
{
    public enum SearchFilterUI
    {
        StartWith,
        Exact,
        Contains
    }
}
