// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Data.Filtering.Helpers: criteria helpers.
namespace DevExpress.Data.Filtering.Helpers
{
    public static class CriteriaOperatorHelper
    {
        /// <summary>Whether the criteria is null (no filter).</summary>
        public static bool ReferenceEqualsNull(this DevExpress.Data.Filtering.CriteriaOperator criteria) { return ReferenceEquals(criteria, null); }
    }
}
