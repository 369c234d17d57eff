// Compile stand-in for Actipro's SyntaxEditor for WPF (not served): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments
{
    public enum AdornmentChangeReason { Other, Updated }

    public class AdornmentLayerDefinition
    {

    }

    public class AdornmentLayerDefinitions
    {
        public object TextBackground { get; set; }
    }

    public interface IAdornment
    {
        object Location { get; }
        object Size { get; }
        object Tag { get; }
    }

}
