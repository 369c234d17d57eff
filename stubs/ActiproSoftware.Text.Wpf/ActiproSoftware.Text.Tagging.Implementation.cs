// Compile stand-in for Actipro's text/document library (ActiproSoftware.Text.Wpf, not served): only the types and members the VisualExpert UI (032) uses.
// Namespace ActiproSoftware.Text.Tagging.Implementation.
namespace ActiproSoftware.Text.Tagging.Implementation
{
    public class CodeDocumentTaggerProvider<T0>
    {

    }

    public class TaggerBase<T0>
    {
        public object Document { get; set; }
        public object GetTags(params object[] args) { return null; }
        public event System.Windows.RoutedEventHandler OnTagsChanged;
        public object VEItemType { get; set; }
    }

}
