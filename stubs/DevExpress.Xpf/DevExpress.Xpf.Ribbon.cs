// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Ribbon.
namespace DevExpress.Xpf.Ribbon
{
    public class BackstageTabItem : System.Windows.Controls.ContentControl
    {
        public object ControlPane { get; set; }
    }

    public class BackstageViewControl : System.Windows.Controls.ItemsControl
    {
        public bool IsOpen { get; set; }
        public object SelectedTab { get; set; }
    }

    public class DXRibbonWindow : DevExpress.Xpf.Core.DXWindow
    {
        public object LayersHost { get; set; }
        public object SetFocusToRibbonBarItemLink(params object[] args) { return null; }
        public object TranslationManager { get; set; }
        public object VEOperatingSystemHelper { get; set; }
    }

    public class RibbonControl : System.Windows.Controls.ItemsControl
    {
        public System.Collections.IList ActualCategories { get; set; }
        public object ApplicationMenu { get; set; }
        public event System.Windows.RoutedEventHandler BackstageClosed;
        public event System.Windows.RoutedEventHandler BackstageOpened;
        public object CloseApplicationMenu(params object[] args) { return null; }
        public bool IsBackStageViewOpen { get; set; }
        public event System.Windows.RoutedEventHandler RestoreLayout;
        public event System.EventHandler<DevExpress.Xpf.Ribbon.RibbonPopupMenuShowingEventArgs> RibbonPopupMenuShowing;
        public event System.Windows.RoutedEventHandler SaveLayout;
        public object SelectedPage { get; set; }
        public event System.Windows.RoutedEventHandler SelectedPageChanged;
        public System.Collections.IList ToolbarItemLinks { get; set; }
        public object ToolbarShowMode { get; set; }
    }

    /// <summary>The texts the controls show, by id; Active is the localizer in use (an application's subclass
    /// fills the table in PopulateStringTable).</summary>
    public class RibbonControlLocalizer
    {
        private readonly System.Collections.Generic.Dictionary<RibbonControlStringId, string> strings = new System.Collections.Generic.Dictionary<RibbonControlStringId, string>();

        public RibbonControlLocalizer()
        {
            PopulateStringTable();
        }

        public static RibbonControlLocalizer Active { get; set; }

        protected virtual void PopulateStringTable()
        {
        }

        protected void AddString(RibbonControlStringId id, string value)
        {
            strings[id] = value;
        }

        public string GetLocalizedString(RibbonControlStringId id)
        {
            return strings.TryGetValue(id, out var value) ? value : id.ToString();
        }
    }

    public enum RibbonControlStringId { RibbonCustomizationStrings_AddItemButtonContentString, RibbonCustomizationStrings_AddNewGroupMenuItemCoreContent, RibbonCustomizationStrings_AddNewPageMenuItemCoreContent, RibbonCustomizationStrings_AllItemsComboBoxItemContent, RibbonCustomizationStrings_AllTabsComboBoxItemContent, RibbonCustomizationStrings_ApplyChangesButtonContent, RibbonCustomizationStrings_BarButtonGroupString, RibbonCustomizationStrings_ChooseCommandsFrom, RibbonCustomizationStrings_CloseButtonContent, RibbonCustomizationStrings_CustomizationFormCaption, RibbonCustomizationStrings_CustomizationsStringTextBlockText, RibbonCustomizationStrings_CustomizeTheRibbon, RibbonCustomizationStrings_DropDownNewCaption, RibbonCustomizationStrings_ExportAllCustomizationsString, RibbonCustomizationStrings_ImportCustomizationFileString, RibbonCustomizationStrings_ImportExportString, RibbonCustomizationStrings_IsCustomTextString, RibbonCustomizationStrings_IsUnnamedItemString, RibbonCustomizationStrings_MainTabsComboBoxItemContent, RibbonCustomizationStrings_MoveDownMenuItemCoreContent, RibbonCustomizationStrings_MoveUpMenuItemCoreContent, RibbonCustomizationStrings_NewPageCaption, RibbonCustomizationStrings_NewPageGroupCation, RibbonCustomizationStrings_RemoveItemButtonContentString, RibbonCustomizationStrings_RemoveMenuItemCoreContent, RibbonCustomizationStrings_RenameMenuItemCoreContent, RibbonCustomizationStrings_ResetAllCustomizationsQuestion, RibbonCustomizationStrings_ResetAllCustomizationsString, RibbonCustomizationStrings_ResetMenuItemCoreContent, RibbonCustomizationStrings_ResetOnlySelectedRibbonPageString, RibbonCustomizationStrings_SeparatorString, RibbonCustomizationStrings_ShowPageMenuItemCoreContent, RibbonCustomizationStrings_ToolTabsComboBoxItemContent, RibbonCustomizationStrings_ToolbarCaptionEditorWindowCaption, RibbonCustomizationStrings_ToolbarCaptionEditorWindowCaptionForm, RibbonPopupMenuItemText_AddToToolbar, RibbonPopupMenuItemText_CustomizeRibbonMenuItem, RibbonPopupMenuItemText_MinimizeRibbon, RibbonPopupMenuItemText_RemoveFromToolbar, RibbonPopupMenuItemText_ShowQuickAccessToolbarAboveTheRibbon, RibbonPopupMenuItemText_ShowQuickAccessToolbarBelowTheRibbon, SpacingModeStrings_MenuHeaderCaption, SpacingModeStrings_MouseModeContent, SpacingModeStrings_MouseModeDescription, SpacingModeStrings_TouchModeContent, SpacingModeStrings_TouchModeDescription }

    public class RibbonDefaultPageCategory : System.Windows.Controls.ItemsControl
    {

    }

    public class RibbonGalleryBarItem : DevExpress.Xpf.Bars.BarItem
    {
        public object DropDownGallery { get; set; }
        public object Gallery { get; set; }
    }

    public class RibbonPage : System.Windows.Controls.ItemsControl
    {
        public System.Collections.IList Groups { get; set; }
        public bool IsSelected { get; set; }
        public object Ribbon { get; set; }
    }

    public class RibbonPageGroup : System.Windows.Controls.ItemsControl
    {

    }

    public class RibbonPageHeaderControl : System.Windows.Controls.Control
    {

    }

    public class RibbonPopupMenuShowingEventArgs : System.Windows.RoutedEventArgs
    {
        public object BarItem { get; set; }
        public object Menu { get; set; }
    }

    public class RibbonPropertyChangedEventArgs : System.Windows.RoutedEventArgs
    {

    }

    public enum RibbonQuickAccessToolbarShowMode { Default }

}
