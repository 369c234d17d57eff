// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Mvvm.POCO.
namespace DevExpress.Mvvm.POCO
{
    public class ViewModelSource
    {
        public object Create(params object[] args) { return null; }
    }

}
