namespace Talmerex.VisualExpert.UI.ViewModels
{
    /// <summary>
    /// An entry of the search-scope list (SearchParametersViewModel.FindIntos): a scope to search in
    /// (VEFindInto) or a category header (VEFindIntoCategory).
    /// </summary>
    public interface VEFind
    {
    }
}
