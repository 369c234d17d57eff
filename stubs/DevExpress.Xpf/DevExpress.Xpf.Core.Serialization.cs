// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Core.Serialization: saving and restoring the layout of a window (here: the named elements' sizes and visibility, as XML).
namespace DevExpress.Xpf.Core.Serialization
{
    using System.Linq;
    using System.Xml.Linq;

    public enum AcceptNestedObjects { Default, VisualTreeOnly, Nothing }

    public class DXOptionsLayout
    {
        public AcceptNestedObjects AcceptNestedObjects { get; set; }
    }

    public static class DXSerializer
    {
        private static System.Collections.Generic.IEnumerable<System.Windows.FrameworkElement> Named(System.Windows.DependencyObject root)
        {
            var enumerator = new DevExpress.Xpf.Core.Native.VisualTreeEnumerator(root);
            while (enumerator.MoveNext())
                if (enumerator.Current is System.Windows.FrameworkElement element && !string.IsNullOrEmpty(element.Name)) yield return element;
        }

        public static void Serialize(System.Windows.DependencyObject root, string path, string appName, DXOptionsLayout options)
        {
            new XElement("Layout", new XAttribute("Application", appName ?? ""),
                Named(root).Select(e => new XElement("Element", new XAttribute("Name", e.Name),
                    new XAttribute("Width", e.Width), new XAttribute("Height", e.Height), new XAttribute("Visibility", e.Visibility)))).Save(path);
        }

        public static void Deserialize(System.Windows.DependencyObject root, string path, string appName, DXOptionsLayout options)
        {
            var saved = XElement.Load(path).Elements("Element").ToDictionary(x => (string)x.Attribute("Name"), x => x);
            foreach (var element in Named(root))
            {
                if (!saved.TryGetValue(element.Name, out var x)) continue;
                element.Width = double.Parse((string)x.Attribute("Width"), System.Globalization.CultureInfo.InvariantCulture);
                element.Height = double.Parse((string)x.Attribute("Height"), System.Globalization.CultureInfo.InvariantCulture);
                element.Visibility = (System.Windows.Visibility)System.Enum.Parse(typeof(System.Windows.Visibility), (string)x.Attribute("Visibility"));
            }
        }
    }
}
