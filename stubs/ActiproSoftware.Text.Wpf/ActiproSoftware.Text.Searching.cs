// Compile stand-in for Actipro's text/document library (ActiproSoftware.Text.Wpf, not served): only the types and members the VisualExpert UI (032) uses.
// Namespace ActiproSoftware.Text.Searching.
namespace ActiproSoftware.Text.Searching
{
    public interface ISearchResultSet
    {
        System.Collections.IList Results { get; }
    }

}
