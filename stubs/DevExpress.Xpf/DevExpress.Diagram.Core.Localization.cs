// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Diagram.Core.Localization: the diagram's texts by id (the id's plain English form here).
namespace DevExpress.Diagram.Core.Localization
{
    public static class DiagramControlLocalizer
    {
        private static readonly System.Collections.Generic.Dictionary<DiagramControlStringId, string> texts = new System.Collections.Generic.Dictionary<DiagramControlStringId, string>
        {
            { DiagramControlStringId.DialogSave, "Save" },
            { DiagramControlStringId.NotifyAllChangesWillBeLost, "All changes will be lost" },
            { DiagramControlStringId.NotifyChangesWillBeLost, "Do you want to save the changes you made to {0}?" },
        };

        public static string GetString(DiagramControlStringId id) { return texts.TryGetValue(id, out var text) ? text : id.ToString(); }
    }

    public enum DiagramControlStringId { DialogSave, NotifyAllChangesWillBeLost, NotifyChangesWillBeLost }
}
