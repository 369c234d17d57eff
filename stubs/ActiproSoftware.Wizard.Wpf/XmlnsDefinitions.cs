// Compile stand-in for Actipro's Wizard (not served): the XAML namespace URI 032's XAML uses.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.actiprosoftware.com/winfx/xaml/wizard", "ActiproSoftware.Windows.Controls.Wizard")]
