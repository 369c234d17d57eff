/*
 * Replaces the text of DevExpress ribbon built-in strings with the application's translations.
 * When the localizer fills its string table, the override first lets the base class load the
 * default texts, then overwrites selected string ids with text fetched from the shared
 * TranslationManager instance. Each lookup key is spelled exactly like the member name of the enum
 * id it sets. Ids not listed keep what the base class put in the table, and every value is stored
 * as a plain string, so it reflects the translation in effect when the table was filled.
 */
using Talmerex.VisualExpert.UI.Globalization;

namespace Talmerex.VisualExpert.UIHelper
{
    /// <summary>
    /// Deriving from the ribbon localizer means only the overridden entries change; how the ribbon
    /// looks up its text is inherited unchanged.
    /// </summary>
    public class CustomDXRibbonLocalizer : DevExpress.Xpf.Ribbon.RibbonControlLocalizer
    {
        /// <summary>
        /// All 46 entries below follow one pattern: an enum id paired with a key string equal to
        /// that id's member name.
        /// </summary>
        protected override void PopulateStringTable()
        {
            // Filling the defaults first means ids not listed below still get text, while the
            // listed ones are replaced by the later AddString calls.
            base.PopulateStringTable();

            // The key is the member name without the enum type:
            // RibbonControlStringId.RibbonCustomizationStrings_ResetAllCustomizationsQuestion is
            // looked up as "RibbonCustomizationStrings_ResetAllCustomizationsQuestion", and the
            // result of Translate is turned into the stored text with ToString.
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_ResetAllCustomizationsQuestion, TranslationManager.Instance.Translate("RibbonCustomizationStrings_ResetAllCustomizationsQuestion").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_ResetMenuItemCoreContent, TranslationManager.Instance.Translate("RibbonCustomizationStrings_ResetMenuItemCoreContent").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_IsCustomTextString, TranslationManager.Instance.Translate("RibbonCustomizationStrings_IsCustomTextString").ToString());
            // SpacingModeStrings ids use the same convention; the mouse-mode description here and
            // the mouse-mode content further down are separate ids, so each needs its own
            // translation key.
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.SpacingModeStrings_MouseModeDescription, TranslationManager.Instance.Translate("SpacingModeStrings_MouseModeDescription").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_ShowPageMenuItemCoreContent, TranslationManager.Instance.Translate("RibbonCustomizationStrings_ShowPageMenuItemCoreContent").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_RemoveMenuItemCoreContent, TranslationManager.Instance.Translate("RibbonCustomizationStrings_RemoveMenuItemCoreContent").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_RenameMenuItemCoreContent, TranslationManager.Instance.Translate("RibbonCustomizationStrings_RenameMenuItemCoreContent").ToString());
            // Each id appears only once in this method, so the order of these calls does not
            // change the resulting table, and entries can be regrouped or sorted freely.
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_SeparatorString, TranslationManager.Instance.Translate("RibbonCustomizationStrings_SeparatorString").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_CloseButtonContent, TranslationManager.Instance.Translate("RibbonCustomizationStrings_CloseButtonContent").ToString());
            // For RibbonPopupMenuItemText ids the key is likewise the full member name, prefix
            // included, not just the part after the underscore.
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonPopupMenuItemText_RemoveFromToolbar, TranslationManager.Instance.Translate("RibbonPopupMenuItemText_RemoveFromToolbar").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_MoveDownMenuItemCoreContent, TranslationManager.Instance.Translate("RibbonCustomizationStrings_MoveDownMenuItemCoreContent").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_ChooseCommandsFrom, TranslationManager.Instance.Translate("RibbonCustomizationStrings_ChooseCommandsFrom").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_ImportExportString, TranslationManager.Instance.Translate("RibbonCustomizationStrings_ImportExportString").ToString());
            // The above-the-ribbon and below-the-ribbon variants (the second further down) are two
            // distinct ids with two distinct keys, and each must be present in the translations to
            // be localized.
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonPopupMenuItemText_ShowQuickAccessToolbarAboveTheRibbon, TranslationManager.Instance.Translate("RibbonPopupMenuItemText_ShowQuickAccessToolbarAboveTheRibbon").ToString());
            // The key keeps the member name's exact spelling, Cation included, so the translation
            // resource must use that same spelling for the lookup to match.
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_NewPageGroupCation, TranslationManager.Instance.Translate("RibbonCustomizationStrings_NewPageGroupCation").ToString());
            // This id ends in Form and is separate from the ToolbarCaptionEditorWindowCaption id
            // added near the end; both keys are looked up independently.
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_ToolbarCaptionEditorWindowCaptionForm, TranslationManager.Instance.Translate("RibbonCustomizationStrings_ToolbarCaptionEditorWindowCaptionForm").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_ExportAllCustomizationsString, TranslationManager.Instance.Translate("RibbonCustomizationStrings_ExportAllCustomizationsString").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_MoveUpMenuItemCoreContent, TranslationManager.Instance.Translate("RibbonCustomizationStrings_MoveUpMenuItemCoreContent").ToString());
            // The spacing-mode menu header and the touch-mode content below belong with the
            // mouse-mode entries by prefix, though they are not adjacent in this list.
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.SpacingModeStrings_MenuHeaderCaption, TranslationManager.Instance.Translate("SpacingModeStrings_MenuHeaderCaption").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.SpacingModeStrings_TouchModeContent, TranslationManager.Instance.Translate("SpacingModeStrings_TouchModeContent").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_NewPageCaption, TranslationManager.Instance.Translate("RibbonCustomizationStrings_NewPageCaption").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_IsUnnamedItemString, TranslationManager.Instance.Translate("RibbonCustomizationStrings_IsUnnamedItemString").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonPopupMenuItemText_ShowQuickAccessToolbarBelowTheRibbon, TranslationManager.Instance.Translate("RibbonPopupMenuItemText_ShowQuickAccessToolbarBelowTheRibbon").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_ImportCustomizationFileString, TranslationManager.Instance.Translate("RibbonCustomizationStrings_ImportCustomizationFileString").ToString());
            // The combo-box item contents for all items here, and for main tabs, tool tabs and all
            // tabs further down, are four separate ids translated one by one.
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_AllItemsComboBoxItemContent, TranslationManager.Instance.Translate("RibbonCustomizationStrings_AllItemsComboBoxItemContent").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_DropDownNewCaption, TranslationManager.Instance.Translate("RibbonCustomizationStrings_DropDownNewCaption").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_AddNewPageMenuItemCoreContent, TranslationManager.Instance.Translate("RibbonCustomizationStrings_AddNewPageMenuItemCoreContent").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_AddNewGroupMenuItemCoreContent, TranslationManager.Instance.Translate("RibbonCustomizationStrings_AddNewGroupMenuItemCoreContent").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonPopupMenuItemText_MinimizeRibbon, TranslationManager.Instance.Translate("RibbonPopupMenuItemText_MinimizeRibbon").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_AddItemButtonContentString, TranslationManager.Instance.Translate("RibbonCustomizationStrings_AddItemButtonContentString").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_MainTabsComboBoxItemContent, TranslationManager.Instance.Translate("RibbonCustomizationStrings_MainTabsComboBoxItemContent").ToString());
            // CustomizeRibbonMenuItem here and CustomizeTheRibbon further down are distinct ids
            // with distinct keys, even though both names refer to customizing the ribbon.
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonPopupMenuItemText_CustomizeRibbonMenuItem, TranslationManager.Instance.Translate("RibbonPopupMenuItemText_CustomizeRibbonMenuItem").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.SpacingModeStrings_MouseModeContent, TranslationManager.Instance.Translate("SpacingModeStrings_MouseModeContent").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_BarButtonGroupString, TranslationManager.Instance.Translate("RibbonCustomizationStrings_BarButtonGroupString").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_ResetOnlySelectedRibbonPageString, TranslationManager.Instance.Translate("RibbonCustomizationStrings_ResetOnlySelectedRibbonPageString").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonPopupMenuItemText_AddToToolbar, TranslationManager.Instance.Translate("RibbonPopupMenuItemText_AddToToolbar").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_ApplyChangesButtonContent, TranslationManager.Instance.Translate("RibbonCustomizationStrings_ApplyChangesButtonContent").ToString());
            // Values are stored as strings when the table is filled, so a translation changed
            // afterwards is not picked up unless this method runs again.
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_CustomizationsStringTextBlockText, TranslationManager.Instance.Translate("RibbonCustomizationStrings_CustomizationsStringTextBlockText").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.SpacingModeStrings_TouchModeDescription, TranslationManager.Instance.Translate("SpacingModeStrings_TouchModeDescription").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_ToolTabsComboBoxItemContent, TranslationManager.Instance.Translate("RibbonCustomizationStrings_ToolTabsComboBoxItemContent").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_CustomizeTheRibbon, TranslationManager.Instance.Translate("RibbonCustomizationStrings_CustomizeTheRibbon").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_CustomizationFormCaption, TranslationManager.Instance.Translate("RibbonCustomizationStrings_CustomizationFormCaption").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_ToolbarCaptionEditorWindowCaption, TranslationManager.Instance.Translate("RibbonCustomizationStrings_ToolbarCaptionEditorWindowCaption").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_AllTabsComboBoxItemContent, TranslationManager.Instance.Translate("RibbonCustomizationStrings_AllTabsComboBoxItemContent").ToString());
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_RemoveItemButtonContentString, TranslationManager.Instance.Translate("RibbonCustomizationStrings_RemoveItemButtonContentString").ToString());
            // The last entry; ResetAllCustomizationsString is separate from the
            // ResetAllCustomizationsQuestion id set first, so each gets its own translated text.
            this.AddString(DevExpress.Xpf.Ribbon.RibbonControlStringId.RibbonCustomizationStrings_ResetAllCustomizationsString, TranslationManager.Instance.Translate("RibbonCustomizationStrings_ResetAllCustomizationsString").ToString());
        }
    }
}
