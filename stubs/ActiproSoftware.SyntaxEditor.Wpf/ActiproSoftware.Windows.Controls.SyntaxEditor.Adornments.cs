// Compile stand-in for Actipro's syntax editor (ActiproSoftware.SyntaxEditor.Wpf, not served): only the types and members the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments: adornment layers (named, ordered) and adornments.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments
{
    public enum AdornmentChangeReason { Other, Updated, ViewLayout, Closed }

    public class AdornmentLayerDefinition : ActiproSoftware.Text.Utility.IOrderable
    {
        public AdornmentLayerDefinition(string key, params ActiproSoftware.Text.Utility.Ordering[] orderings)
        {
            Key = key;
            Orderings = orderings ?? new ActiproSoftware.Text.Utility.Ordering[0];
        }

        public string Key { get; }
        public System.Collections.Generic.IEnumerable<ActiproSoftware.Text.Utility.Ordering> Orderings { get; }
    }

    public static class AdornmentLayerDefinitions
    {
        public static readonly AdornmentLayerDefinition TextBackground = new AdornmentLayerDefinition("TextBackground");
        public static readonly AdornmentLayerDefinition Selection = new AdornmentLayerDefinition("Selection");
        public static readonly AdornmentLayerDefinition Text = new AdornmentLayerDefinition("Text");
    }

    public interface IAdornment
    {
        System.Windows.Point Location { get; }
        System.Windows.Size Size { get; }
        object Tag { get; }
        System.Windows.UIElement VisualElement { get; }
    }

    public delegate void DrawAdornmentCallback(ActiproSoftware.Windows.Controls.SyntaxEditor.Implementation.TextViewDrawContext context, IAdornment adornment);
    public delegate void AdornmentRemovedCallback(IAdornment adornment);
}
