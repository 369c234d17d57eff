// Compile stand-in for Actipro's text/document library (ActiproSoftware.Text.Wpf, not served): only the types and members the VisualExpert UI (032) uses.
// Namespace ActiproSoftware.Text.Tagging: tags over ranges of a snapshot.
namespace ActiproSoftware.Text.Tagging
{
    public interface ITag
    {
    }

    public struct TagSnapshotRange<T0>
    {
        public TagSnapshotRange(ActiproSoftware.Text.TextSnapshotRange snapshotRange, T0 tag) { SnapshotRange = snapshotRange; Tag = tag; }
        public ActiproSoftware.Text.TextSnapshotRange SnapshotRange { get; }
        public T0 Tag { get; }
    }

    public enum TagType { CompareDelete, CompareInsert, Reference, Search }

    public class TagsChangedEventArgs : System.EventArgs
    {
        public TagsChangedEventArgs(ActiproSoftware.Text.TextSnapshotRange snapshotRange) { SnapshotRange = snapshotRange; }
        public ActiproSoftware.Text.TextSnapshotRange SnapshotRange { get; }
    }

    /// <summary>Attaches a tagger to each document that takes the language the provider is registered with.</summary>
    public interface ICodeDocumentTaggerProvider
    {
        void OnDocumentActivated(ActiproSoftware.Text.ICodeDocument document);
    }
}
