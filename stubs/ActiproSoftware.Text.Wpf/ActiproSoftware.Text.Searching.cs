// Compile stand-in for Actipro's text/document library (ActiproSoftware.Text.Wpf, not served): only the types and members the VisualExpert UI (032) uses.
// Namespace ActiproSoftware.Text.Searching: the results of a search in a document.
namespace ActiproSoftware.Text.Searching
{
    public interface ISearchResult
    {
        ActiproSoftware.Text.TextSnapshotRange FindSnapshotRange { get; }
    }

    public interface ISearchResultSet
    {
        System.Collections.Generic.IList<ISearchResult> Results { get; }
    }

    public class SearchResult : ISearchResult
    {
        public SearchResult(ActiproSoftware.Text.TextSnapshotRange range) { FindSnapshotRange = range; }
        public ActiproSoftware.Text.TextSnapshotRange FindSnapshotRange { get; }
    }

    public class SearchResultSet : ISearchResultSet
    {
        public System.Collections.Generic.IList<ISearchResult> Results { get; } = new System.Collections.Generic.List<ISearchResult>();
    }
}
