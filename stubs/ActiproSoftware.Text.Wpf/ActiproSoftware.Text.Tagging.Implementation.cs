// Compile stand-in for Actipro's text/document library (ActiproSoftware.Text.Wpf, not served): only the types and members the VisualExpert UI (032) uses.
// Namespace ActiproSoftware.Text.Tagging.Implementation.
namespace ActiproSoftware.Text.Tagging.Implementation
{
    /// <summary>Creates a tagger of type T0 (constructed with the document) for each document of the language, kept in the document's Properties under its type.</summary>
    public class CodeDocumentTaggerProvider<T0> : ActiproSoftware.Text.Tagging.ICodeDocumentTaggerProvider
    {
        private readonly System.Type taggerType;

        public CodeDocumentTaggerProvider(System.Type taggerType) { this.taggerType = taggerType ?? typeof(T0); }

        public void OnDocumentActivated(ActiproSoftware.Text.ICodeDocument document)
        {
            if (document.Properties.ContainsKey(taggerType)) return;
            document.Properties[taggerType] = System.Activator.CreateInstance(taggerType, document);
        }
    }

    /// <summary>Base of a document's taggers: GetTags gives the tags over the asked ranges.</summary>
    public class TaggerBase<T0> where T0 : ActiproSoftware.Text.Tagging.ITag
    {
        protected TaggerBase(string key, System.Collections.Generic.IEnumerable<ActiproSoftware.Text.Utility.Ordering> orderings, ActiproSoftware.Text.ICodeDocument document, bool isForLanguage)
        {
            Key = key;
            Document = document;
        }

        public string Key { get; }

        public ActiproSoftware.Text.ICodeDocument Document { get; }

        public event System.EventHandler<ActiproSoftware.Text.Tagging.TagsChangedEventArgs> TagsChanged;

        public virtual System.Collections.Generic.IEnumerable<ActiproSoftware.Text.Tagging.TagSnapshotRange<T0>> GetTags(ActiproSoftware.Text.NormalizedTextSnapshotRangeCollection snapshotRanges, object parameter)
        {
            yield break;
        }

        protected virtual void OnTagsChanged(ActiproSoftware.Text.Tagging.TagsChangedEventArgs e)
        {
            TagsChanged?.Invoke(this, e);
        }
    }

}
