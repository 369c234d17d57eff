// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Utils.Serializing.
namespace DevExpress.Utils.Serializing
{
    /// <summary>Creates the value of a content-serialized property while it is read back.</summary>
    public interface IXtraSupportCreateContentPropertyValue
    {
        object Create(XtraItemEventArgs e);
    }

    /// <summary>Writes an object's public readable properties (recursively for those marked Content) as XML.</summary>
    public class XmlXtraSerializer
    {
        public void SerializeObject(object data, System.IO.Stream stream, string appName)
        {
            var root = new System.Xml.Linq.XElement("XtraSerializer", new System.Xml.Linq.XAttribute("application", appName ?? ""), Write("root", data, 0));
            root.Save(stream);
        }

        private static System.Xml.Linq.XElement Write(string name, object value, int depth)
        {
            var element = new System.Xml.Linq.XElement("property", new System.Xml.Linq.XAttribute("name", name));
            if (value == null) return element;
            var type = value.GetType();
            if (type.IsPrimitive || type.IsEnum || value is string || value is decimal || value is System.DateTime || value is System.Guid || depth > 8)
            {
                element.Value = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                return element;
            }
            if (value is System.Collections.IEnumerable items)
            {
                int i = 0;
                foreach (var item in items) element.Add(Write("Item" + (++i), item, depth + 1));
                return element;
            }
            foreach (var property in type.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
            {
                if (!property.CanRead || property.GetIndexParameters().Length > 0) continue;
                var attribute = (XtraSerializablePropertyAttribute)System.Attribute.GetCustomAttribute(property, typeof(XtraSerializablePropertyAttribute));
                if (attribute == null) continue;
                element.Add(Write(property.Name, property.GetValue(value), depth + 1));
            }
            return element;
        }
    }

    /// <summary>A serialized property: its name.</summary>
    public class XtraPropertyInfo
    {
        public XtraPropertyInfo(string name) { Name = name; }
        public string Name { get; }
    }

    public class XtraItemEventArgs : System.EventArgs
    {
        public XtraItemEventArgs(XtraPropertyInfo item) { Item = item; }
        public XtraPropertyInfo Item { get; }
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
