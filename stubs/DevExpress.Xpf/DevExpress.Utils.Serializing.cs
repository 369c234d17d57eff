// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Utils.Serializing.
namespace DevExpress.Utils.Serializing
{
    public interface IXtraSupportCreateContentPropertyValue
    {

    }

    public class XmlXtraSerializer
    {
        public object SerializeObject(params object[] args) { return null; }
    }

    public class XtraItemEventArgs : System.EventArgs
    {

    }

    /// <summary>Marks a property the layout serializer writes (Content: the property's own properties).</summary>
    public class XtraSerializablePropertyAttribute : System.Attribute
    {
        public XtraSerializablePropertyAttribute()
        {
        }

        public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility)
        {
            Visibility = visibility;
        }

        public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility, bool useCreateItem)
        {
            Visibility = visibility;
            UseCreateItem = useCreateItem;
        }

        public XtraSerializationVisibility Visibility { get; }

        public bool UseCreateItem { get; }
    }

    public enum XtraSerializationVisibility { Content }

}
