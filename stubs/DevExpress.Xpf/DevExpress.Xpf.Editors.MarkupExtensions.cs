// Compile stand-in for the DevExpress WPF suite (not served): the editors' markup extensions the UI's XAML uses.
using System;
using System.Windows.Markup;

namespace DevExpress.Xpf.Editors
{
    /// <summary>The values of an enum type, as an editor's items.</summary>
    public class EnumItemsSource : MarkupExtension
    {
        public Type EnumType { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return EnumType != null && EnumType.IsEnum ? Enum.GetValues(EnumType) : Array.Empty<object>();
        }
    }

    /// <summary>A text given by its id (the id itself where no translation is at hand).</summary>
    public class TranslatableString : MarkupExtension
    {
        public object StringId { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return StringId?.ToString();
        }
    }
}
