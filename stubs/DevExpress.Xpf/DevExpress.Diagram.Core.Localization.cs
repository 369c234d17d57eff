// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Diagram.Core.Localization.
namespace DevExpress.Diagram.Core.Localization
{
    public class DiagramControlLocalizer
    {
        public object GetString(params object[] args) { return null; }
    }

    public enum DiagramControlStringId { DialogSave, NotifyAllChangesWillBeLost, NotifyChangesWillBeLost }

}
