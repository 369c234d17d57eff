// Compile stand-in for Actipro's text/document library (ActiproSoftware.Text.Wpf, not served): only the types and members the VisualExpert UI (032) uses.
// Namespace ActiproSoftware.Text.Tagging.
namespace ActiproSoftware.Text.Tagging
{
    public interface ITag
    {

    }

    public class TagSnapshotRange<T0>
    {
        public object SnapshotRange { get; set; }
        public object Tag { get; set; }
    }

    public enum TagType { CompareDelete, CompareInsert, Reference, Search }

    public class TagsChangedEventArgs : System.EventArgs
    {

    }

}
