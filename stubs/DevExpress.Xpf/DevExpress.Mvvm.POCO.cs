// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Mvvm.POCO: creating view models (plain instances here: no generated subclass).
namespace DevExpress.Mvvm.POCO
{
    public static class ViewModelSource
    {
        public static T Create<T>() where T : new() { return new T(); }
        public static T Create<T>(System.Func<T> factory) { return factory(); }
    }
}
