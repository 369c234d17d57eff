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

    public class XtraSerializablePropertyAttribute : System.Attribute
    {

    }

    public enum XtraSerializationVisibility { Content }

}
