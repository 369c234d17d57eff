// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Docking.Customization: the standard items of a panel's context menu and their unique names.
namespace DevExpress.Xpf.Docking.Customization
{
    public enum MenuItems { Pin, Close, CloseAll, Float, DockAsTabbedDocument, AutoHide }

    public static class MenuItemHelper
    {
        public static readonly System.Collections.Generic.Dictionary<MenuItems, string> MenuItemsUniqueNames = System.Linq.Enumerable.ToDictionary(
            (MenuItems[])System.Enum.GetValues(typeof(MenuItems)), m => m, m => "DockLayoutManagerMenuItem" + m);
    }
}
