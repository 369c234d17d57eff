/*
 * Checks PowerBuilder global objects against configured name prefixes and records a code-rule link
 * for each object whose name lacks the prefix for its control kind. Process reads the parameters
 * and walks every global declaration. It keeps only PBObject items that have an extracted source
 * id, then judges each name first by the item's DisplayIcon attribute and then by the name of its
 * nearest PB system-type ancestor. Each violation becomes a VEPowerBuilderLink from the item to
 * RuleItem, or to the "powerobject" system type, appended to the component's link list. The
 * IsAlreadyProcessed flag and the _parameter field are shared state, and Reset must be called
 * before the rule will scan again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Naming-convention rule for PowerBuilder controls: an object is non-compliant when its
    /// configured prefix is non-blank and its name does not start with it.
    /// </summary>
    public class VEPBRule80 : VECodeRule, IVERuleParameters
    {
        /// <summary>
        /// Filled in by Process from Parameters on every run, and read by both
        /// InValidNamingConvention overloads. A failed cast leaves it null, and the first prefix
        /// read then throws inside the try in CheckNamingConventions, which logs the exception and
        /// ends the scan.
        /// </summary>
        public VEPBRule80Parameters _parameter;
        #region Properties

        /// <summary>
        /// Once-per-cycle guard: true after the first Process call, so later calls add no links
        /// until Reset clears it.
        /// </summary>
        public bool IsAlreadyProcessed { get; set; }

        public override string Description
        {
            // Fixed text; it does not vary with the parameters.
            get { return "Naming Conventions";}
        }

        #endregion Properties

        /// <summary>
        /// Default setup: a Maintainability rule of Minor impact for PowerBuilder, active, with the
        /// base defaults of text matching, ignore-case and no regex patterns.
        /// </summary>
        public VEPBRule80() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true)
        {
            // Installs a fresh parameter object, so Process has a VEPBRule80Parameters to cast
            // even when none is supplied later.
            SetParameter(new VEPBRule80Parameters());
            // Technical-debt weight reported for this rule.
            TechDebt = 5;
        }

        /// <summary>
        /// Only forwards to the base constructor. Unlike the default constructor it calls no
        /// SetParameter, so a caller using this overload must provide parameters before Process.
        /// </summary>
        public VEPBRule80(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<String> regexPatterns = null) : base(cateotry, impactLevel,veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Defers entirely to the base class and adds no rule-specific examples.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            return base.Doc_GetNonCompliantCode();
        }

        /// <summary>
        /// Same as the non-compliant list: whatever the base class returns.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        /// <summary>
        /// Entry point, called per rule run. Re-reads the parameters, scans the global declarations
        /// once, then sets the guard flag.
        /// </summary>
        public override void Process(VERuleData data)
        {
            // A repeated call before Reset returns at once, so the same violations are not
            // appended to ComponentLinks twice.
            if(IsAlreadyProcessed)
            {
                return;
            }

            // The as-cast gives null, not an exception, when Parameters holds another type.
            _parameter = Parameters as VEPBRule80Parameters;
            // Any other data type becomes null here, and CheckNamingConventions then returns
            // without doing anything.
            CheckNamingConventions(data as VEPBRuleData);

            // Set even when the scan returned early or logged an exception, so a failed or empty
            // run also counts as processed until Reset.
            IsAlreadyProcessed = true;
        }

        #region Reset

        /// <summary>
        /// Clears the guard so the next Process call scans again. Links already added are left in
        /// place.
        /// </summary>
        public override void Reset()
        {
            IsAlreadyProcessed = false;
        }

        #endregion Reset


        /// <summary>
        /// Walks every global declaration and checks each non-null one. Any exception is logged and
        /// ends the walk, so the items after the failing one are not checked in that run.
        /// </summary>
        private void CheckNamingConventions(VEPBRuleData data)
        {
            try
            {
                // Null data, which includes data that was not a VEPBRuleData, produces no links.
                if(data == null)
                {
                    return;
                }

                // Links are appended to ComponentData.ComponentLinks, so without it there is
                // nowhere to record a result.
                if(data.ComponentData == null)
                {
                    return;
                }

                // The link target is RuleItem when it is set, otherwise the "powerobject" entry of
                // PBSystemTypes. The indexer is evaluated only when RuleItem is null.
                VEParserItemBase destinationObject = RuleItem ?? data.PBSystemTypes["powerobject"];

                // Without a target no link can be built, so the whole scan is skipped.
                if(destinationObject == null)
                {
                    return;
                }

                // The as-cast yields null for any other global-data type; the member access then
                // throws, and the catch below logs it.
                Dictionary<string, VEPowerBuilderObjectItem> globalDeclarations = (data.GlobalData as PowerBuilderParserGlobalData).GlobalDeclarations;

                // Every global declaration is visited, not only those of the current component,
                // and all links go into the same ComponentData.
                foreach(KeyValuePair<string, VEPowerBuilderObjectItem> globalDeclaration in globalDeclarations)
                {
                    // Null entries are skipped instead of being passed to the checks, which would
                    // dereference them.
                    if(globalDeclaration.Value != null)
                    {
                        CheckNamingConvention(globalDeclaration.Value, destinationObject, globalDeclarations, data);
                    }                 
                }
            }
            catch(Exception ex)
            {
                // The exception is logged and not rethrown, so Process still sets
                // IsAlreadyProcessed.
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Builds one CodeRule link for an item when it passes the filters and has a bad name.
        /// Nothing is returned; the only effect is the added link.
        /// </summary>
        private void CheckNamingConvention(VEPowerBuilderObjectItem urItem, VEParserItemBase destinationObject,Dictionary<string, VEPowerBuilderObjectItem> globalDeclarations, VEPBRuleData data)
        {
            // Short-circuit order matters: items whose SourceCodeExtractedId is -1, and items that
            // are not PBObject, never reach the naming check or its attribute and ancestor
            // lookups.
            if(urItem.SourceCodeExtractedId != -1 &&
                IsValidPBItemType(urItem.Type)
                && InValidNamingConvention(urItem))
            {
                // Key passed to VEPowerBuilderLink.New, built as name, hyphen, rule id. For
                // example, an item "btnSave" under rule id "80" gives "btnSave-80".
                string myIdCompare = urItem.Name + "-" + VERuleID;

                // The as-cast leaves null if New returns another link type; the following lines
                // then throw, and CheckNamingConventions logs it.
                VEPowerBuilderLink newInvokeLink = VEPowerBuilderLink.New(urItem.SourceCodeExtractedId, urItem, myIdCompare) as VEPowerBuilderLink;

                // Copies the item's source location onto the link so the violation points at where
                // the item is declared.
                urItem.CopyLocationInfoTo(newInvokeLink);
                // Every violation in a run points to the same destinationObject chosen in
                // CheckNamingConventions.
                newInvokeLink.Destination = destinationObject;
                newInvokeLink.TypeOfLink = VELinkType.CodeRule;

                // No duplicate check is made here; repeats within a run are prevented only by the
                // IsAlreadyProcessed guard.
                data.ComponentData.ComponentLinks.Add(newInvokeLink);

            }
        }

        /// <summary>
        /// Decides whether an item breaks the convention. The DisplayIcon attribute is checked
        /// first against one prefix per control kind, then the ancestor-based overload is the
        /// fallback. A blank or whitespace prefix disables that kind's check.
        /// string.StartsWith(string) compares case-sensitively with the current culture. For
        /// example, with CommandButtonPrefix "cb_", an item with the CommandButton icon named
        /// "btnOk" returns true here, while one named "cb_ok" goes on to the ancestor check.
        /// </summary>
        private bool InValidNamingConvention(VEPowerBuilderObjectItem urItem)
        {

            // The DisplayIcon attribute is the main way the control kind is identified.
            string displayIconAttribute = urItem.GetAttributeValue(VEAttributeType.DisplayIcon);

            // An item with no DisplayIcon returns false before the ancestor check runs, so such
            // items are never flagged, whatever they inherit from.
            if(string.IsNullOrEmpty(displayIconAttribute))
            {
                return false;
            }

            // Turns the attribute text into the integer compared below against VEDisplayIconType
            // values.
            int displayIcon = displayIconAttribute.TryParseInt32();

            //VScrollBar
            if(displayIcon == (int)VEDisplayIconType.Vscrollbar && !string.IsNullOrWhiteSpace(_parameter.VScrollBarPrefix) && !urItem.Name.StartsWith(_parameter.VScrollBarPrefix))
            {
                // A matched icon whose name already has the prefix does not return false here. It
                // falls through the remaining cases and still reaches the ancestor check at the
                // end.
                return true;
            }

            //HTrackBar
            if(displayIcon == (int)VEDisplayIconType.Htrackbar && !string.IsNullOrWhiteSpace(_parameter.HTrackBarPrefix) && !urItem.Name.StartsWith(_parameter.HTrackBarPrefix))
            {
                return true;
            }

            //VTrackBar
            if(displayIcon == (int)VEDisplayIconType.Vtrackbar && !string.IsNullOrWhiteSpace(_parameter.VTrackBarPrefix) && !urItem.Name.StartsWith(_parameter.VTrackBarPrefix))
            {
                return true;
            }

            //HProgressBar
            if(displayIcon == (int)VEDisplayIconType.Hprogressbar && !string.IsNullOrWhiteSpace(_parameter.HProgressBarPrefix) && !urItem.Name.StartsWith(_parameter.HProgressBarPrefix))
            {
                return true;
            }

            //VProgressBar
            if(displayIcon == (int)VEDisplayIconType.Vprogressbar && !string.IsNullOrWhiteSpace(_parameter.VProgressBarPrefix) && !urItem.Name.StartsWith(_parameter.VProgressBarPrefix))
            {
                return true;
            }

            //DropDownListBox
            if(displayIcon == (int)VEDisplayIconType.DropdownListbox && !string.IsNullOrWhiteSpace(_parameter.DropDownListBoxPrefix) && !urItem.Name.StartsWith(_parameter.DropDownListBoxPrefix))
            {
                // Each case tests one icon value with its own prefix property; adding a control
                // kind needs a case here and, where ancestors matter, a case in the switch below.
                return true;
            }

            //DropDownPictureListBox
            if(displayIcon == (int)VEDisplayIconType.DropdownPictureListbox && !string.IsNullOrWhiteSpace(_parameter.DropDownPictureListBoxPrefix) && !urItem.Name.StartsWith(_parameter.DropDownPictureListBoxPrefix))
            {
                return true;
            }

            //ListBox
            if(displayIcon == (int)VEDisplayIconType.Listbox && !string.IsNullOrWhiteSpace(_parameter.ListBoxPrefix) && !urItem.Name.StartsWith(_parameter.ListBoxPrefix))
            {
                return true;
            }

            //PictureListBox
            if(displayIcon == (int)VEDisplayIconType.PictureListbox && !string.IsNullOrWhiteSpace(_parameter.PictureListBoxPrefix) && !urItem.Name.StartsWith(_parameter.PictureListBoxPrefix))
            {
                return true;
            }

            //ListView
            if(displayIcon == (int)VEDisplayIconType.ListView && !string.IsNullOrWhiteSpace(_parameter.ListViewPrefix) && !urItem.Name.StartsWith(_parameter.ListViewPrefix))
            {
                return true;
            }

            //TreeView
            if(displayIcon == (int)VEDisplayIconType.TreeView && !string.IsNullOrWhiteSpace(_parameter.TreeViewPrefix) && !urItem.Name.StartsWith(_parameter.TreeViewPrefix))
            {
                return true;
            }

            //DataWindow
            if(displayIcon == (int)VEDisplayIconType.DataWindowControl && !string.IsNullOrWhiteSpace(_parameter.DataWindowPrefix) && !urItem.Name.StartsWith(_parameter.DataWindowPrefix))
            {
                return true;
            }

            //Graph
            if(displayIcon == (int)VEDisplayIconType.Graph && !string.IsNullOrWhiteSpace(_parameter.GraphPrefix) && !urItem.Name.StartsWith(_parameter.GraphPrefix))
            {
                return true;
            }

            //OleControl
            if(displayIcon == (int)VEDisplayIconType.OleControl && !string.IsNullOrWhiteSpace(_parameter.OleControlPrefix) && !urItem.Name.StartsWith(_parameter.OleControlPrefix))
            {
                return true;
            }

            //UserObjectControl
            if(displayIcon == (int)VEDisplayIconType.PBUserObject && !string.IsNullOrWhiteSpace(_parameter.UserObjectPrefix) && !urItem.Name.StartsWith(_parameter.UserObjectPrefix))
            {
                // The PBUserObject icon is checked against UserObjectPrefix; the ancestor switch
                // below also treats this icon as a user-object control.
                return true;
            }

            //TabControl
            if(displayIcon == (int)VEDisplayIconType.Tab && !string.IsNullOrWhiteSpace(_parameter.TabControlPrefix) && !urItem.Name.StartsWith(_parameter.TabControlPrefix))
            {
                // The Tab icon uses TabControlPrefix, while tab pages use the separate
                // TabPagePrefix, tested next.
                return true;
            }

            //TabPage
            if(displayIcon == 20041 && !string.IsNullOrWhiteSpace(_parameter.TabPagePrefix) && !urItem.Name.StartsWith(_parameter.TabPagePrefix))
            {
                // TabPage is the one case matched by the numeric literal 20041 rather than a
                // VEDisplayIconType member, so renumbering the enum does not change it.
                return true;
            }

            //DatePicker
            if(displayIcon == (int)VEDisplayIconType.DatePicker && !string.IsNullOrWhiteSpace(_parameter.DatePickerPrefix) && !urItem.Name.StartsWith(_parameter.DatePickerPrefix))
            {
                return true;
            }

            //InkEdit
            if(displayIcon == (int)VEDisplayIconType.InkEdit && !string.IsNullOrWhiteSpace(_parameter.InkEditPrefix) && !urItem.Name.StartsWith(_parameter.InkEditPrefix))
            {
                return true;
            }

            //InkPicture
            if(displayIcon == (int)VEDisplayIconType.InkPicture && !string.IsNullOrWhiteSpace(_parameter.InkPicturePrefix) && !urItem.Name.StartsWith(_parameter.InkPicturePrefix))
            {
                return true;
            }

            //CommandButton
            if(displayIcon == (int)VEDisplayIconType.CommandButton && !string.IsNullOrWhiteSpace(_parameter.CommandButtonPrefix) && !urItem.Name.StartsWith(_parameter.CommandButtonPrefix))
            {
                return true;
            }

            //PictureButton
            if(displayIcon == (int)VEDisplayIconType.PictureButton && !string.IsNullOrWhiteSpace(_parameter.PictureButtonPrefix) && !urItem.Name.StartsWith(_parameter.PictureButtonPrefix))
            {
                return true;
            }

            //CheckBox
            if(displayIcon == (int)VEDisplayIconType.Checkbox && !string.IsNullOrWhiteSpace(_parameter.CheckBoxPrefix) && !urItem.Name.StartsWith(_parameter.CheckBoxPrefix))
            {
                return true;
            }

            //RadioButton
            if(displayIcon == (int)VEDisplayIconType.RadioButton && !string.IsNullOrWhiteSpace(_parameter.RadioButtonPrefix) && !urItem.Name.StartsWith(_parameter.RadioButtonPrefix))
            {
                return true;
            }
            //StaticText
            if(displayIcon == (int)VEDisplayIconType.StaticText && !string.IsNullOrWhiteSpace(_parameter.StaticTextPrefix) && !urItem.Name.StartsWith(_parameter.StaticTextPrefix))
            {
                // Static text follows the same rule as the cases above: a blank StaticTextPrefix
                // turns the check off.
                return true;
            }

            //StaticHyperLink
            if(displayIcon == (int)VEDisplayIconType.StaticHyperlink && !string.IsNullOrWhiteSpace(_parameter.StaticHyperLinkPrefix) && !urItem.Name.StartsWith(_parameter.StaticHyperLinkPrefix))
            {
                return true;
            }

            //Picture
            if(displayIcon == (int)VEDisplayIconType.Picture && !string.IsNullOrWhiteSpace(_parameter.PicturePrefix) && !urItem.Name.StartsWith(_parameter.PicturePrefix))
            {
                return true;
            }

            //PictureHyperLink
            if(displayIcon == (int)VEDisplayIconType.PictureHyperlink && !string.IsNullOrWhiteSpace(_parameter.PictureHyperLinkPrefix) && !urItem.Name.StartsWith(_parameter.PictureHyperLinkPrefix))
            {
                return true;
            }

            //GroupBox
            if(displayIcon == (int)VEDisplayIconType.Groupbox && !string.IsNullOrWhiteSpace(_parameter.GroupBoxPrefix) && !urItem.Name.StartsWith(_parameter.GroupBoxPrefix))
            {
                return true;
            }

            //Line
            if(displayIcon == (int)VEDisplayIconType.Line && !string.IsNullOrWhiteSpace(_parameter.LinePrefix) && !urItem.Name.StartsWith(_parameter.LinePrefix))
            {
                // Drawing objects such as Line, Oval and the rectangles are checked like any other
                // control when their prefix is set.
                return true;
            }

            //Oval
            if(displayIcon == (int)VEDisplayIconType.Oval && !string.IsNullOrWhiteSpace(_parameter.OvalPrefix) && !urItem.Name.StartsWith(_parameter.OvalPrefix))
            {
                return true;
            }

            //Rectangle
            if(displayIcon == (int)VEDisplayIconType.Rectangle && !string.IsNullOrWhiteSpace(_parameter.RectanglePrefix) && !urItem.Name.StartsWith(_parameter.RectanglePrefix))
            {
                return true;
            }

            //RoundRectangle
            if(displayIcon == (int)VEDisplayIconType.RoundRectangle && !string.IsNullOrWhiteSpace(_parameter.RoundRectanglePrefix) && !urItem.Name.StartsWith(_parameter.RoundRectanglePrefix))
            {
                return true;
            }

            //SingleLineEdit
            if(displayIcon == (int)VEDisplayIconType.SingleLineEdit && !string.IsNullOrWhiteSpace(_parameter.SingleLineEditPrefix) && !urItem.Name.StartsWith(_parameter.SingleLineEditPrefix))
            {
                return true;
            }

            //EditMask
            if(displayIcon == (int)VEDisplayIconType.EditMask && !string.IsNullOrWhiteSpace(_parameter.EditMaskPrefix) && !urItem.Name.StartsWith(_parameter.EditMaskPrefix))
            {
                return true;
            }

            //MultiLineEdit
            if(displayIcon == (int)VEDisplayIconType.MultilineEdit && !string.IsNullOrWhiteSpace(_parameter.MultiLineEditPrefix) && !urItem.Name.StartsWith(_parameter.MultiLineEditPrefix))
            {
                return true;
            }

            //RichTextEdit
            if(displayIcon == (int)VEDisplayIconType.RichTextEdit && !string.IsNullOrWhiteSpace(_parameter.RichTextEditPrefix) && !urItem.Name.StartsWith(_parameter.RichTextEditPrefix))
            {
                return true;
            }

            //HScrollBar
            if(displayIcon == (int)VEDisplayIconType.Hscrollbar && !string.IsNullOrWhiteSpace(_parameter.HScrollBarPrefix) && !urItem.Name.StartsWith(_parameter.HScrollBarPrefix))
            {
                return true;
            }

            //Animation
            if(displayIcon == (int)VEDisplayIconType.Animation && !string.IsNullOrWhiteSpace(_parameter.AnimationPrefix) && !urItem.Name.StartsWith(_parameter.AnimationPrefix))
            {
                return true;
            }

            //MonthCalendar
            if(displayIcon == (int)VEDisplayIconType.MonthCalendar && !string.IsNullOrWhiteSpace(_parameter.MonthCalendarPrefix) && !urItem.Name.StartsWith(_parameter.MonthCalendarPrefix))
            {
                // Last icon case; an item reaching past it either matched no icon case or already
                // had the right prefix.
                return true;
            }

            // Second chance via inheritance. For example, an item with the CommandButton icon
            // named "cb_ok" passes the icon check, but if its nearest system-type ancestor is
            // "checkbox" and CheckBoxPrefix is "chk_", this returns true.
            if(InValidNamingConvention(urItem, displayIcon))
            {
                return true;
            }

            // False only when neither the icon checks nor the ancestor check found a missing
            // prefix.
            return false;
        }

        /// <summary>
        /// Checks the name against the prefix chosen by the item's nearest PB system-type ancestor.
        /// Only the USEROBJECT case also uses the icon value. Ancestor names match
        /// case-insensitively, because they are upper-cased before the switch, but the item name is
        /// still compared case-sensitively.
        /// </summary>
        private bool InValidNamingConvention(VEPowerBuilderObjectItem actualItem, int displayIcon)
        {
            // Stays false for any ancestor name the switch does not list.
            bool hasInvalidPrefix = false;
            // Empty when no system-type ancestor exists; the empty string matches no case, so the
            // result is false.
            string ancestorName = GetAncestorSystemTypeItemName(actualItem);

            // Upper-casing lets "CommandButton" and "commandbutton" hit the same case.
            switch(ancestorName.ToUpper())
            {
                case "VSCROLLBAR":
                    if(!string.IsNullOrWhiteSpace(_parameter.VScrollBarPrefix) && !actualItem.Name.StartsWith(_parameter.VScrollBarPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;
                case "HTRACKBAR":
                    if(!string.IsNullOrWhiteSpace(_parameter.HTrackBarPrefix) && !actualItem.Name.StartsWith(_parameter.HTrackBarPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;
                case "VTRACKBAR":
                    if(!string.IsNullOrWhiteSpace(_parameter.VTrackBarPrefix) && !actualItem.Name.StartsWith(_parameter.VTrackBarPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "HPROGRESSBAR":
                    if(!string.IsNullOrWhiteSpace(_parameter.HProgressBarPrefix) && !actualItem.Name.StartsWith(_parameter.HProgressBarPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "VPROGRESSBAR":
                    if(!string.IsNullOrWhiteSpace(_parameter.VProgressBarPrefix) && !actualItem.Name.StartsWith(_parameter.VProgressBarPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "DROPDOWNLISTBOX":
                    if(!string.IsNullOrWhiteSpace(_parameter.DropDownListBoxPrefix) && !actualItem.Name.StartsWith(_parameter.DropDownListBoxPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "DROPDOWNPICTURELISTBOX":
                    if(!string.IsNullOrWhiteSpace(_parameter.DropDownPictureListBoxPrefix) && !actualItem.Name.StartsWith(_parameter.DropDownPictureListBoxPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "LISTBOX":
                    if(!string.IsNullOrWhiteSpace(_parameter.ListBoxPrefix) && !actualItem.Name.StartsWith(_parameter.ListBoxPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "PICTURELISTBOX":
                    if(!string.IsNullOrWhiteSpace(_parameter.PictureListBoxPrefix) && !actualItem.Name.StartsWith(_parameter.PictureListBoxPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "LISTVIEW":
                    if(!string.IsNullOrWhiteSpace(_parameter.ListViewPrefix) && !actualItem.Name.StartsWith(_parameter.ListViewPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "TREEVIEW":
                    if(!string.IsNullOrWhiteSpace(_parameter.TreeViewPrefix) && !actualItem.Name.StartsWith(_parameter.TreeViewPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                // DATAWINDOW selects DataWindowPrefix, the same prefix the DataWindowControl icon
                // uses above.
                case "DATAWINDOW":
                    if(!string.IsNullOrWhiteSpace(_parameter.DataWindowPrefix) && !actualItem.Name.StartsWith(_parameter.DataWindowPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "GRAPH":
                    if(!string.IsNullOrWhiteSpace(_parameter.GraphPrefix) && !actualItem.Name.StartsWith(_parameter.GraphPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "OLECONTROL":
                    if(!string.IsNullOrWhiteSpace(_parameter.OleControlPrefix) && !actualItem.Name.StartsWith(_parameter.OleControlPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                // USEROBJECTCONTROL uses the same UserObjectPrefix as the user-object branch of
                // the USEROBJECT case below.
                case "USEROBJECTCONTROL":
                    if(!string.IsNullOrWhiteSpace(_parameter.UserObjectPrefix) && !actualItem.Name.StartsWith(_parameter.UserObjectPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "TAB":
                    if(!string.IsNullOrWhiteSpace(_parameter.TabControlPrefix) && !actualItem.Name.StartsWith(_parameter.TabControlPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "USEROBJECT":
                    // Inside the USEROBJECT ancestor, the icon value picks which prefix applies.
                    // With these values the user-object prefix is used; with any other icon the
                    // tab-page prefix is used.
                    if(displayIcon == (int)VEDisplayIconType.UserObjectControl || displayIcon == (int)VEDisplayIconType.PBUserObject)
                    {
                        // For example, with UserObjectPrefix "uo_" and the PBUserObject icon, the
                        // name "tp_main" is flagged; with another icon and TabPagePrefix "tp_",
                        // the same name passes.
                        if(!string.IsNullOrWhiteSpace(_parameter.UserObjectPrefix) && !actualItem.Name.StartsWith(_parameter.UserObjectPrefix))
                        {
                            hasInvalidPrefix = true;
                        }
                    }
                    else if(!string.IsNullOrWhiteSpace(_parameter.TabPagePrefix) && !actualItem.Name.StartsWith(_parameter.TabPagePrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                        // DATEPICKER and the cases after it mirror the icon checks above, one
                        // prefix property each.
                        case "DATEPICKER":
                    if(!string.IsNullOrWhiteSpace(_parameter.DatePickerPrefix) && !actualItem.Name.StartsWith(_parameter.DatePickerPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "INKEDIT":
                    if(!string.IsNullOrWhiteSpace(_parameter.InkEditPrefix) && !actualItem.Name.StartsWith(_parameter.InkEditPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "INKPICTURE":
                    if(!string.IsNullOrWhiteSpace(_parameter.InkPicturePrefix) && !actualItem.Name.StartsWith(_parameter.InkPicturePrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "COMMANDBUTTON":
                    if(!string.IsNullOrWhiteSpace(_parameter.CommandButtonPrefix) && !actualItem.Name.StartsWith(_parameter.CommandButtonPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "PICTUREBUTTON":
                    if(!string.IsNullOrWhiteSpace(_parameter.PictureButtonPrefix) && !actualItem.Name.StartsWith(_parameter.PictureButtonPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "CHECKBOX":
                    if(!string.IsNullOrWhiteSpace(_parameter.CheckBoxPrefix) && !actualItem.Name.StartsWith(_parameter.CheckBoxPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "RADIOBUTTON":
                    if(!string.IsNullOrWhiteSpace(_parameter.RadioButtonPrefix) && !actualItem.Name.StartsWith(_parameter.RadioButtonPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "STATICTEXT":
                    if(!string.IsNullOrWhiteSpace(_parameter.StaticTextPrefix) && !actualItem.Name.StartsWith(_parameter.StaticTextPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "STATICHYPERLINK":
                    if(!string.IsNullOrWhiteSpace(_parameter.StaticHyperLinkPrefix) && !actualItem.Name.StartsWith(_parameter.StaticHyperLinkPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                // PICTURE and PICTUREHYPERLINK are separate cases with separate prefixes, even
                // though one name contains the other.
                case "PICTURE":
                    if(!string.IsNullOrWhiteSpace(_parameter.PicturePrefix) && !actualItem.Name.StartsWith(_parameter.PicturePrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "PICTUREHYPERLINK":
                    if(!string.IsNullOrWhiteSpace(_parameter.PictureHyperLinkPrefix) && !actualItem.Name.StartsWith(_parameter.PictureHyperLinkPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "GROUPBOX":
                    if(!string.IsNullOrWhiteSpace(_parameter.GroupBoxPrefix) && !actualItem.Name.StartsWith(_parameter.GroupBoxPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "LINE":
                    if(!string.IsNullOrWhiteSpace(_parameter.LinePrefix) && !actualItem.Name.StartsWith(_parameter.LinePrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "OVAL":
                    if(!string.IsNullOrWhiteSpace(_parameter.OvalPrefix) && !actualItem.Name.StartsWith(_parameter.OvalPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "RECTANGLE":
                    if(!string.IsNullOrWhiteSpace(_parameter.RectanglePrefix) && !actualItem.Name.StartsWith(_parameter.RectanglePrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "ROUNDRECTANGLE":
                    if(!string.IsNullOrWhiteSpace(_parameter.RoundRectanglePrefix) && !actualItem.Name.StartsWith(_parameter.RoundRectanglePrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "SINGLELINEEDIT":
                    if(!string.IsNullOrWhiteSpace(_parameter.SingleLineEditPrefix) && !actualItem.Name.StartsWith(_parameter.SingleLineEditPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "EDITMASK":
                    if(!string.IsNullOrWhiteSpace(_parameter.EditMaskPrefix) && !actualItem.Name.StartsWith(_parameter.EditMaskPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "MULTILINEEDIT":
                    if(!string.IsNullOrWhiteSpace(_parameter.MultiLineEditPrefix) && !actualItem.Name.StartsWith(_parameter.MultiLineEditPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "RICHTEXTEDIT":
                    if(!string.IsNullOrWhiteSpace(_parameter.RichTextEditPrefix) && !actualItem.Name.StartsWith(_parameter.RichTextEditPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "HSCROLLBAR":
                    if(!string.IsNullOrWhiteSpace(_parameter.HScrollBarPrefix) && !actualItem.Name.StartsWith(_parameter.HScrollBarPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "ANIMATION":
                    if(!string.IsNullOrWhiteSpace(_parameter.AnimationPrefix) && !actualItem.Name.StartsWith(_parameter.AnimationPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;

                case "MONTHCALENDAR":
                    if(!string.IsNullOrWhiteSpace(_parameter.MonthCalendarPrefix) && !actualItem.Name.StartsWith(_parameter.MonthCalendarPrefix))
                    {
                        hasInvalidPrefix = true;
                    }
                    break;
            }
            
            // At most one case runs, so the result reflects only the prefix tied to the nearest
            // system-type ancestor.
            return hasInvalidPrefix;
        }

        /// <summary>
        /// Follows the Ancestor chain upward and returns the name of the first PBSystemType it
        /// meets, or an empty string when the chain ends first. For example, an item inheriting
        /// u_btn_base, which inherits commandbutton, yields "commandbutton".
        /// </summary>
        private string GetAncestorSystemTypeItemName(VEPowerBuilderObjectItem urItem)
        {
            string result = string.Empty;

            VEPowerBuilderItem ancestor = urItem.Ancestor;

            while(ancestor != null)
            {
                // Stops at the nearest system type, so any system types further up the chain are
                // never seen.
                if(ancestor.Type == VEItemType.PBSystemType)
                {
                    result = ancestor.Name;
                    break;
                }

                ancestor = ancestor.Ancestor;
            }

            return result;
        }

        /// <summary>
        /// Only PBObject items are checked; every other item type is skipped before any attribute
        /// is read.
        /// </summary>
        private bool IsValidPBItemType(VEItemType type)
        {
            return type == VEItemType.PBObject;
        }

        /// <summary>
        /// Reports VEPBRule80Parameters as this rule's parameter type, matching the object the
        /// default constructor installs and the cast in Process.
        /// </summary>
        protected override Type GetParameterType()
        {
            return typeof(VEPBRule80Parameters);
        }
    }
}
