// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Ribbon: the ribbon (page categories, pages, groups of bar item links, quick-access toolbar), its backstage view and the ribbon window.
namespace DevExpress.Xpf.Ribbon
{
    using System.Collections.ObjectModel;
    using System.Linq;

    /// <summary>
    /// Imitates the ribbon as plain objects. RibbonControl holds categories of pages of groups, and
    /// each Actual collection is the same object as its plain one. Setting SelectedPage to a
    /// different page clears IsSelected on the old page and sets IsSelected and Ribbon on the new
    /// one. It then raises SelectedPageChanged with both pages. SaveLayout writes only the selected
    /// page's Name, the toolbar show mode and each toolbar link's BarItemName. RestoreLayout
    /// selects the first page with the saved name across all categories and takes the show mode if
    /// it parses, keeping the current values otherwise. The localizer's base constructor calls
    /// PopulateStringTable before a subclass constructor body runs. It returns an added text by id,
    /// or else the id's name.
    /// </summary>
    public class BackstageTabItem : System.Windows.Controls.ContentControl
    {
        public object ControlPane { get; set; }
    }

    [System.Windows.Markup.ContentProperty("Items")]
    public class BackstageViewControl : System.Windows.Controls.ItemsControl
    {
        public bool IsOpen { get; set; }
        public BackstageTabItem SelectedTab { get; set; }
    }

    public class DXRibbonWindow : DevExpress.Xpf.Core.DXWindow
    {

    }

    [System.Windows.Markup.ContentProperty("Categories")]
    public class RibbonControl : System.Windows.Controls.Control
    {
        private RibbonPage selectedPage;

        public ObservableCollection<RibbonPageCategoryBase> Categories { get; } = new ObservableCollection<RibbonPageCategoryBase>();
        public ObservableCollection<RibbonPageCategoryBase> ActualCategories { get { return Categories; } }
        public object ApplicationMenu { get; set; }
        public DevExpress.Xpf.Bars.BarItemLinkCollection ToolbarItemLinks { get; } = new DevExpress.Xpf.Bars.BarItemLinkCollection();
        public RibbonQuickAccessToolbarShowMode ToolbarShowMode { get; set; }
        public bool IsBackStageViewOpen { get; set; }
        public event System.EventHandler BackstageClosed;
        public event System.EventHandler BackstageOpened;
        public event RibbonPopupMenuShowingEventHandler RibbonPopupMenuShowing;
        public event RibbonPropertyChangedEventHandler SelectedPageChanged;

        public RibbonPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (ReferenceEquals(selectedPage, value)) return;
                var old = selectedPage;
                if (old != null) old.IsSelected = false;
                selectedPage = value;
                if (value != null) { value.IsSelected = true; value.Ribbon = this; }
                SelectedPageChanged?.Invoke(this, new RibbonPropertyChangedEventArgs(old, value));
            }
        }

        public void CloseApplicationMenu()
        {
            if (IsBackStageViewOpen) { IsBackStageViewOpen = false; BackstageClosed?.Invoke(this, System.EventArgs.Empty); }
        }

        /// <summary>Saves the names of the pages and of the toolbar links, and which page is selected.</summary>
        public void SaveLayout(string path)
        {
            var root = new System.Xml.Linq.XElement("Ribbon",
                new System.Xml.Linq.XAttribute("SelectedPage", SelectedPage?.Name ?? ""),
                new System.Xml.Linq.XAttribute("ToolbarShowMode", ToolbarShowMode),
                ToolbarItemLinks.Select(l => new System.Xml.Linq.XElement("ToolbarLink", new System.Xml.Linq.XAttribute("BarItemName", l.BarItemName ?? ""))));
            root.Save(path);
        }

        /// <summary>Selects the saved page again and takes the saved toolbar mode.</summary>
        public void RestoreLayout(string path)
        {
            var root = System.Xml.Linq.XElement.Load(path);
            var pageName = (string)root.Attribute("SelectedPage");
            var page = ActualCategories.SelectMany(c => c.ActualPages).FirstOrDefault(p => p.Name == pageName);
            if (page != null) SelectedPage = page;
            if (System.Enum.TryParse((string)root.Attribute("ToolbarShowMode"), out RibbonQuickAccessToolbarShowMode mode)) ToolbarShowMode = mode;
        }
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

    [System.Windows.Markup.ContentProperty("Pages")]
    public class RibbonPageCategoryBase : System.Windows.FrameworkElement
    {
        public ObservableCollection<RibbonPage> Pages { get; } = new ObservableCollection<RibbonPage>();
        public ObservableCollection<RibbonPage> ActualPages { get { return Pages; } }
    }

    public class RibbonDefaultPageCategory : RibbonPageCategoryBase
    {

    }

    public class RibbonGalleryBarItem : DevExpress.Xpf.Bars.BarItem
    {
        public DevExpress.Xpf.Bars.Gallery DropDownGallery { get; set; }
        public DevExpress.Xpf.Bars.Gallery Gallery { get; set; }
    }

    /// <summary>The link that places a gallery item on a ribbon page group.</summary>
    public class RibbonGalleryBarItemLink : DevExpress.Xpf.Bars.BarItemLink
    {

    }

    [System.Windows.Markup.ContentProperty("Groups")]
    public class RibbonPage : System.Windows.FrameworkElement
    {
        public ObservableCollection<RibbonPageGroup> Groups { get; } = new ObservableCollection<RibbonPageGroup>();
        public ObservableCollection<RibbonPageGroup> ActualGroups { get { return Groups; } }
        public static readonly System.Windows.DependencyProperty CaptionProperty = System.Windows.DependencyProperty.Register("Caption", typeof(object), typeof(RibbonPage));
        public object Caption { get { return GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
        public bool IsSelected { get; set; }
        public RibbonControl Ribbon { get; set; }
    }

    [System.Windows.Markup.ContentProperty("Items")]
    public class RibbonPageGroup : System.Windows.FrameworkElement
    {
        public ObservableCollection<object> Items { get; } = new ObservableCollection<object>();
        public static readonly System.Windows.DependencyProperty CaptionProperty = System.Windows.DependencyProperty.Register("Caption", typeof(object), typeof(RibbonPageGroup));
        public object Caption { get { return GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
        public new bool IsVisible { get; set; } = true;
    }

    public class RibbonPageHeaderControl : System.Windows.Controls.Control
    {
        public RibbonPage Page { get; set; }
    }

    public class RibbonPopupMenuShowingEventArgs : System.Windows.RoutedEventArgs
    {
        public DevExpress.Xpf.Bars.BarItem BarItem { get; set; }
        public DevExpress.Xpf.Bars.PopupMenu Menu { get; set; } = new DevExpress.Xpf.Bars.PopupMenu();
    }

    public delegate void RibbonPopupMenuShowingEventHandler(object sender, RibbonPopupMenuShowingEventArgs e);

    public class RibbonPropertyChangedEventArgs : System.Windows.RoutedEventArgs
    {
        public RibbonPropertyChangedEventArgs() { }
        public RibbonPropertyChangedEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; }
    }

    public delegate void RibbonPropertyChangedEventHandler(object sender, RibbonPropertyChangedEventArgs e);

    public enum RibbonQuickAccessToolbarShowMode { Default, ShowAbove, ShowBelow, Hide }
}
