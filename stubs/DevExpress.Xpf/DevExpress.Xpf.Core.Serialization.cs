// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Core.Serialization.
namespace DevExpress.Xpf.Core.Serialization
{
    public enum AcceptNestedObjects { VisualTreeOnly }

    public class DXOptionsLayout
    {
        public object AcceptNestedObjects { get; set; }
    }

    public class DXSerializer
    {
        public object Deserialize(params object[] args) { return null; }
    }

}
