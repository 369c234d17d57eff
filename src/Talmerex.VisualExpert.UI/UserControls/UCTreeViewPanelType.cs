/*
 * Four panel kinds; Normal, declared first, is the zero default.
 */
namespace Talmerex.VisualExpert.UI.UserControls
{
    public enum UCTreeViewPanelType
    {
        Normal,
        Main,
        ShortList,
        Search,
    }
}
