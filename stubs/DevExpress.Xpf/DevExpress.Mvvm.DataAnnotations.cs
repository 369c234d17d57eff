// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Mvvm.DataAnnotations.
namespace DevExpress.Mvvm.DataAnnotations
{
    public class POCOViewModelAttribute : System.Attribute
    {

    }

    /// <summary>Names the service (by its Key in the view) that a view-model property returns.</summary>
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class ServicePropertyAttribute : System.Attribute
    {
        public string Key { get; set; }
    }

}
