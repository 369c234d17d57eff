// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Core.Native.
namespace DevExpress.Xpf.Core.Native
{
    public class LayoutHelper
    {
        public object FindElement(params object[] args) { return null; }
        public object FindLayoutOrVisualParentObject(params object[] args) { return null; }
        public object FindParentObject(params object[] args) { return null; }
    }

    public class VisualTreeEnumerator
    {
        public object Current { get; set; }
        public object MoveNext(params object[] args) { return null; }
    }

}
