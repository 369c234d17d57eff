/*
 * Finds PowerBuilder controls whose names do not start with the prefix configured for their kind
 * of control, and returns them as code-review results. GetResultCore reads the naming-convention
 * settings, opens one connection and takes one of three routes. If the code rule is enabled, it
 * reads items already linked to that rule. Otherwise, if CheckUsingDescendant is set, it judges
 * each control by the name of its last ancestor. Otherwise it runs a SQL filter built from the
 * prefixes. Every route labels each hit with its required prefix through SetItemDescription and
 * sorts by type and name. The per-kind prefix rules are written three times: as SQL clauses keyed
 * by numeric icon code, as a switch on ancestor names, and as an icon-to-prefix mapping for
 * descriptions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview
{
    /// <summary>
    /// Code-review macro that lists PowerBuilder controls breaking the prefix naming rule; the
    /// heavy work is in the SQL queries and the per-kind prefix checks.
    /// </summary>
    public class GetUnnamedControls : VEPBMacroBase
    {
        /// <summary>
        /// Registers the macro under the key "PB_GetUnnamedControls" as a code-review macro,
        /// passing an empty item-type array and null to the base constructor.
        /// </summary>
        public GetUnnamedControls()
            : base("PB_GetUnnamedControls", VEMacroType.CodeReview, new VEItemType[] { }, null)
        {
        }

        public override void ChangeProject()
        {
            base.ChangeProject();
        }

        /// <summary>
        /// Accepts whatever the base accepts, except items of type NumberRefVEItemType.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }


        protected override Bitmap InitImg()
        {
            return Img.Tag;
        }

        /// <summary>
        /// Entry point for one selected item; the result list is fully built before the using block
        /// disposes the connection, so nothing returned depends on it staying open.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Reads the naming-convention settings once; the same parameter object drives the SQL
            // filter, the ancestor checks and the description text.
            VEPBRule80Parameters parameter = Engine.GetPowerBuilderNamingConventionConfig();
            using (SqlConnection conn = GetNewConnection())
            {
                // The code-rule route wins over CheckUsingDescendant; that flag only chooses
                // between the other two routes when the rule parser "VEPBRULE80" is not enabled
                // for this connection.
                if (IsCodeRuleEnable(conn, GetNamingConventionsCodeRuleParserId()))
                    return GetResultFromCodeRules(veitem, parameter, conn);
                else if (parameter.CheckUsingDescendant)
                    return GetResultByUsingDescendant(veitem, conn, parameter);
                else
                    return GetNormalResult(veitem, conn, parameter);
            }
        }

        /// <summary>
        /// Direct SQL route: a control is reported when its own DisplayIcon code matches a clause
        /// whose prefix its name does not start with, searched only under the selected item's
        /// hierarchy.
        /// </summary>
        private List<VEItemUI> GetNormalResult(VEItemUI veitem, SqlConnection conn, VEPBRule80Parameters parameter)
        {
            // Either an empty string, when no prefix is configured, or a " AND (...) " fragment
            // that is appended straight after the content-type condition.
            string parameterString = GetQueryStringFromParameters(parameter);
            List<VEItemUI> result = new List<VEItemUI>();
            IVEProgressReporterHelper.SetIncrease(Progress);
            // Reads the per-analysis table VeItem_{AnalyseId}, limited to rows under the selected
            // item's hierarchyid path and of the PBContent item type, ordered by type and name.
            string query = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.ParserId,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                    I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId, 
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level 
                                    FROM [dbo].[VeItem_{0}] I WITH (NOLOCK) 								
                                    WHERE Id.IsDescendantOf('{1}') = 1 
                                        AND I.VeItemType_Id = #VEItemType.PBContent " + parameterString + "ORDER BY I.VeItemType_Id, I.Name";
            // AnalyseId fills the table name and veitem.HierarchyId fills the IsDescendantOf
            // literal; this must happen before PrepareSQLQuery, which gets the finished text.
            query = string.Format(query, AnalyseId, veitem.HierarchyId);
            query = PrepareSQLQuery(query);
            // Gives a cancelled run a chance to stop before the query is sent.
            CancelToken.ThrowIfCancellationRequested();
            // With no configured prefix there is nothing to break, so the query is skipped and an
            // empty list is returned; running it would list every content item under the
            // selection.
            if (!string.IsNullOrWhiteSpace(parameterString))
                result = this.ExecuteQuery(conn, query, false, Array.Empty<SqlParameter>());
            // Replaces each item's Description with the prefix it should carry, so the report
            // tells the user what name is expected.
            result.ForEach(X => SetItemDescription(X, parameter));
            IVEProgressReporterHelper.SetIncrease(Progress);
            // Sorting is done again in memory even though the SQL already orders rows.
            result.SortByTypeAndName();
            return result;
        }

        /// <summary>
        /// Picks the required prefix from the item's DisplayIcon with the first matching branch and
        /// writes it into Description. An icon that matches no branch gets the text "Prefix
        /// required : " with nothing after it. The UserObject icon is paired with the tab-page
        /// prefix, while PBUserObject and UserObjectControl share the user-object prefix, matching
        /// the split made in CheckVEItem.
        /// </summary>
        void SetItemDescription(VEItemUI item, VEPBRule80Parameters parameter)
        {
            string prefixRequired = string.Empty;
            // Example: an item whose DisplayIcon is Vscrollbar, with VScrollBarPrefix "vsb_", ends
            // with Description "Prefix required : vsb_".
            if (item.DisplayIcon == VEDisplayIconType.Vscrollbar)
                prefixRequired = parameter.VScrollBarPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.Htrackbar)
                prefixRequired = parameter.HTrackBarPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.Vtrackbar)
                prefixRequired = parameter.VTrackBarPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.Hprogressbar)
                prefixRequired = parameter.HProgressBarPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.Vprogressbar)
                prefixRequired = parameter.VProgressBarPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.DropdownListbox)
                prefixRequired = parameter.DropDownListBoxPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.DropdownPictureListbox)
                prefixRequired = parameter.DropDownPictureListBoxPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.Listbox)
                prefixRequired = parameter.ListBoxPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.PictureListbox)
                prefixRequired = parameter.PictureListBoxPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.ListView)
                prefixRequired = parameter.ListViewPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.TreeView)
                prefixRequired = parameter.TreeViewPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.DataWindowControl)
                prefixRequired = parameter.DataWindowPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.Graph)
                prefixRequired = parameter.GraphPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.OleControl)
                prefixRequired = parameter.OleControlPrefix;
            else if ((item.DisplayIcon == VEDisplayIconType.PBUserObject) || (item.DisplayIcon == VEDisplayIconType.UserObjectControl))
                prefixRequired = parameter.UserObjectPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.Tab)
                prefixRequired = parameter.TabControlPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.UserObject)
                prefixRequired = parameter.TabPagePrefix;
            else if (item.DisplayIcon == VEDisplayIconType.DatePicker)
                prefixRequired = parameter.DatePickerPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.InkEdit)
                prefixRequired = parameter.InkEditPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.InkPicture)
                prefixRequired = parameter.InkPicturePrefix;
            else if (item.DisplayIcon == VEDisplayIconType.CommandButton)
                prefixRequired = parameter.CommandButtonPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.PictureButton)
                prefixRequired = parameter.PictureButtonPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.RadioButton)
                prefixRequired = parameter.RadioButtonPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.StaticText)
                prefixRequired = parameter.StaticTextPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.StaticHyperlink)
                prefixRequired = parameter.StaticHyperLinkPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.Picture)
                prefixRequired = parameter.PicturePrefix;
            else if (item.DisplayIcon == VEDisplayIconType.PictureHyperlink)
                prefixRequired = parameter.PictureHyperLinkPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.Groupbox)
                prefixRequired = parameter.GroupBoxPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.Line)
                prefixRequired = parameter.LinePrefix;
            else if (item.DisplayIcon == VEDisplayIconType.Oval)
                prefixRequired = parameter.OvalPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.Rectangle)
                prefixRequired = parameter.RectanglePrefix;
            else if (item.DisplayIcon == VEDisplayIconType.RoundRectangle)
                prefixRequired = parameter.RoundRectanglePrefix;
            else if (item.DisplayIcon == VEDisplayIconType.SingleLineEdit)
                prefixRequired = parameter.SingleLineEditPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.EditMask)
                prefixRequired = parameter.EditMaskPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.MultilineEdit)
                prefixRequired = parameter.MultiLineEditPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.RichTextEdit)
                prefixRequired = parameter.RichTextEditPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.Hscrollbar)
                prefixRequired = parameter.HScrollBarPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.Animation)
                prefixRequired = parameter.AnimationPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.MonthCalendar)
                prefixRequired = parameter.MonthCalendarPrefix;
            else if (item.DisplayIcon == VEDisplayIconType.Checkbox)
                prefixRequired = parameter.CheckBoxPrefix;
            // A null prefix formats as an empty string, so this line does not fail when a setting
            // is missing.
            item.Description = string.Format("Prefix required : {0}", prefixRequired);
        }

        /// <summary>
        /// Makes a prefix usable inside a quoted T-SQL LIKE pattern. "[" is escaped first, so the
        /// brackets added for "%" and "_" are not escaped a second time. The single quote is
        /// doubled so the string literal is not closed early.
        /// </summary>
        static string EscapeLikePrefix(string prefix)
        {
            // Example: prefix "dw_" becomes "dw[_]", so LIKE 'dw[_]%' matches only names that
            // start with a literal "dw_". Without the escape, "_" would match any single
            // character.
            return prefix.Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]").Replace("'", "''");
        }

        /// <summary>
        /// Builds one clause per configured prefix, each true for a row with that icon code whose
        /// name does not start with the prefix. The clauses are joined with OR and wrapped as " AND
        /// ( ... ) ". Blank or whitespace-only prefixes are left out, which turns that control
        /// kind's check off.
        /// </summary>
        string GetQueryStringFromParameters(VEPBRule80Parameters parameter)
        {
            List<string> parameterList = new List<string>();
            // Every clause has the same shape: a literal DisplayIcon code and an escaped prefix
            // followed by the LIKE wildcard "%".
            if (!string.IsNullOrWhiteSpace(parameter.VScrollBarPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20043, EscapeLikePrefix(parameter.VScrollBarPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.HTrackBarPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20018, EscapeLikePrefix(parameter.HTrackBarPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.VTrackBarPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20044, EscapeLikePrefix(parameter.VTrackBarPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.HProgressBarPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20016, EscapeLikePrefix(parameter.HProgressBarPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.VProgressBarPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20042, EscapeLikePrefix(parameter.VProgressBarPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.DropDownListBoxPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20012, EscapeLikePrefix(parameter.DropDownListBoxPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.DropDownPictureListBoxPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20013, EscapeLikePrefix(parameter.DropDownPictureListBoxPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.ListBoxPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20021, EscapeLikePrefix(parameter.ListBoxPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.PictureListBoxPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20022, EscapeLikePrefix(parameter.PictureListBoxPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.ListViewPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20023, EscapeLikePrefix(parameter.ListViewPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.TreeViewPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20040, EscapeLikePrefix(parameter.TreeViewPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.DataWindowPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20010, EscapeLikePrefix(parameter.DataWindowPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.GraphPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20014, EscapeLikePrefix(parameter.GraphPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.OleControlPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20031, EscapeLikePrefix(parameter.OleControlPrefix)));
            // Only the single code 534 is filtered here for the user-object prefix, whereas
            // SetItemDescription and CheckVEItem treat two icons as user objects.
            if (!string.IsNullOrWhiteSpace(parameter.UserObjectPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 534, EscapeLikePrefix(parameter.UserObjectPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.TabControlPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20039, EscapeLikePrefix(parameter.TabControlPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.TabPagePrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20041, EscapeLikePrefix(parameter.TabPagePrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.DatePickerPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20011, EscapeLikePrefix(parameter.DatePickerPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.InkEditPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20019, EscapeLikePrefix(parameter.InkEditPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.InkPicturePrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20020, EscapeLikePrefix(parameter.InkPicturePrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.CommandButtonPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20007, EscapeLikePrefix(parameter.CommandButtonPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.PictureButtonPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20008, EscapeLikePrefix(parameter.PictureButtonPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.CheckBoxPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20006, EscapeLikePrefix(parameter.CheckBoxPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.RadioButtonPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20034, EscapeLikePrefix(parameter.RadioButtonPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.StaticTextPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20037, EscapeLikePrefix(parameter.StaticTextPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.StaticHyperLinkPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20038, EscapeLikePrefix(parameter.StaticHyperLinkPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.PicturePrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20032, EscapeLikePrefix(parameter.PicturePrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.PictureHyperLinkPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20033, EscapeLikePrefix(parameter.PictureHyperLinkPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.GroupBoxPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20015, EscapeLikePrefix(parameter.GroupBoxPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.LinePrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20045, EscapeLikePrefix(parameter.LinePrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.OvalPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20046, EscapeLikePrefix(parameter.OvalPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.RectanglePrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20047, EscapeLikePrefix(parameter.RectanglePrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.RoundRectanglePrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20048, EscapeLikePrefix(parameter.RoundRectanglePrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.SingleLineEditPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20036, EscapeLikePrefix(parameter.SingleLineEditPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.EditMaskPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20026, EscapeLikePrefix(parameter.EditMaskPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.MultiLineEditPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20025, EscapeLikePrefix(parameter.MultiLineEditPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.RichTextEditPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20035, EscapeLikePrefix(parameter.RichTextEditPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.HScrollBarPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20017, EscapeLikePrefix(parameter.HScrollBarPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.AnimationPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20005, EscapeLikePrefix(parameter.AnimationPrefix)));
            if (!string.IsNullOrWhiteSpace(parameter.MonthCalendarPrefix))
                parameterList.Add(string.Format("(I.DisplayIcon={0} AND I.Name NOT LIKE '{1}%')", 20024, EscapeLikePrefix(parameter.MonthCalendarPrefix)));
            // Stays empty when no clause was added; callers use that empty string to skip their
            // query.
            string children = string.Empty;
            if (parameterList.Count > 0)
            {
                // Example: with only CommandButtonPrefix "cb_" and CheckBoxPrefix "cbx_" set, the
                // result is " AND ((I.DisplayIcon=20007 AND I.Name NOT LIKE 'cb[_]%') OR
                // (I.DisplayIcon=20006 AND I.Name NOT LIKE 'cbx[_]%')) ".
                children = string.Join(" OR ", parameterList.ToArray());
                children = " AND (" + children + ") ";
            }
            return children;
        }

        /// <summary>
        /// Ancestor-based route. The SQL fetches every content item under the selection without the
        /// prefix filter. Each item is then judged in C# by the name of the last entry in its
        /// ancestor list, and the hits are rebuilt into a hierarchy.
        /// </summary>
        private List<VEItemUI> GetResultByUsingDescendant(VEItemUI veitem, SqlConnection conn, VEPBRule80Parameters parameters)
        {
            // Here the built filter is used only as an on/off gate; its text is never put into
            // this query.
            string parameterString = GetQueryStringFromParameters(parameters);
            List<VEItemUI> result = new List<VEItemUI>();
            IVEProgressReporterHelper.SetIncrease(Progress);
            // DISTINCT on Id keeps one row per item even if the outer join to VeLink returns
            // several link rows.
            string query = @"SELECT DISTINCT(VeItem.Id),VeItem.Id.ToString() as IdStr, VeItem.Name, VeItem.Description,VeItem.ParserId, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level
                                    FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                    LEFT OUTER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id AND VELinks.Destination_Id = '{1}'
                                    Where VeItem.Id.IsDescendantOf('{1}') = 1 AND VeItem.VeItemType_Id = #VEItemType.PBContent 
                                    Order by VeItemType_Id";
            query = string.Format(query, AnalyseId, veitem.HierarchyId);
            query = PrepareSQLQuery(query);
            CancelToken.ThrowIfCancellationRequested();
            // As in the direct route, no configured prefix means no query and an empty result.
            if (!string.IsNullOrWhiteSpace(parameterString))
                result = this.ExecuteQuery(conn, query, false, Array.Empty<SqlParameter>());
            // Adds one step to the total, for the step reported right after it.
            ++Progress.TotalStep;
            IVEProgressReporterHelper.SetIncrease(Progress);
            List<VEItemUI> resultFiltered = new List<VEItemUI>();
            foreach (VEItemUI item in result)
            {
                // Loads the ancestors of each item with a separate call on the same connection, so
                // the cost grows with the number of content items found.
                var allAncestors = GetAllAncestors(conn, item, true);
                // The last element of the ancestor list is the item whose Name selects the prefix
                // rule in CheckVEItem.
                var systemTypeItem = allAncestors.LastOrDefault();
                // Items with no ancestors are skipped entirely and do not add a progress step.
                if (systemTypeItem == null)
                    continue;
                // The parameters are passed through so the switch can read each kind's prefix.
                if (CheckVEItem(systemTypeItem, item, parameters))
                    resultFiltered.Add(item);
                // Grows the total before each increase so the reported progress keeps pace with
                // the loop.
                Progress.TotalStep++;
                IVEProgressReporterHelper.SetIncrease(Progress);
            }
            // Descriptions are set before the hierarchy transform, which works on the filtered
            // items.
            resultFiltered.ForEach(X => SetItemDescription(X, parameters));
            // Reshapes the flat list through TransformListToHierarchy before the final sort.
            resultFiltered = this.TransformListToHierarchy(conn, resultFiltered);
            IVEProgressReporterHelper.SetIncrease(Progress);
            resultFiltered.SortByTypeAndName();
            return resultFiltered;
        }

        /// <summary>
        /// Returns true only when the ancestor's name, upper-cased with the invariant culture,
        /// names a known control kind, that kind has a non-blank prefix, and the actual item's name
        /// does not start with it. StartsWith(string) here compares with the current culture and is
        /// case-sensitive.
        /// </summary>
        bool CheckVEItem(VEItemUI systemTypeItem, VEItemUI actualItem, VEPBRule80Parameters _parameter)
        {
            bool result = false;
            // The ancestor name is upper-cased so that matching does not depend on how the name is
            // written; the item's own name keeps its case.
            switch (systemTypeItem.Name.ToUpperInvariant())
            {
                case "VSCROLLBAR":
                    // Example: with VScrollBarPrefix "vsb_", a control named "vsb_main" gives
                    // false and one named "scroll1" gives true. A blank prefix always gives false.
                    if (!string.IsNullOrWhiteSpace(_parameter.VScrollBarPrefix) && !actualItem.Name.StartsWith(_parameter.VScrollBarPrefix))
                        result = true;
                    break;
                case "HTRACKBAR":
                    if (!string.IsNullOrWhiteSpace(_parameter.HTrackBarPrefix) && !actualItem.Name.StartsWith(_parameter.HTrackBarPrefix))
                        result = true;
                    break;
                case "VTRACKBAR":
                    if (!string.IsNullOrWhiteSpace(_parameter.VTrackBarPrefix) && !actualItem.Name.StartsWith(_parameter.VTrackBarPrefix))
                        result = true;
                    break;
                case "HPROGRESSBAR":
                    if (!string.IsNullOrWhiteSpace(_parameter.HProgressBarPrefix) && !actualItem.Name.StartsWith(_parameter.HProgressBarPrefix))
                        result = true;
                    break;
                case "VPROGRESSBAR":
                    if (!string.IsNullOrWhiteSpace(_parameter.VProgressBarPrefix) && !actualItem.Name.StartsWith(_parameter.VProgressBarPrefix))
                        result = true;
                    break;
                case "DROPDOWNLISTBOX":
                    if (!string.IsNullOrWhiteSpace(_parameter.DropDownListBoxPrefix) && !actualItem.Name.StartsWith(_parameter.DropDownListBoxPrefix))
                        result = true;
                    break;
                case "DROPDOWNPICTURELISTBOX":
                    if (!string.IsNullOrWhiteSpace(_parameter.DropDownPictureListBoxPrefix) && !actualItem.Name.StartsWith(_parameter.DropDownPictureListBoxPrefix))
                        result = true;
                    break;
                case "LISTBOX":
                    if (!string.IsNullOrWhiteSpace(_parameter.ListBoxPrefix) && !actualItem.Name.StartsWith(_parameter.ListBoxPrefix))
                        result = true;
                    break;
                case "PICTURELISTBOX":
                    if (!string.IsNullOrWhiteSpace(_parameter.PictureListBoxPrefix) && !actualItem.Name.StartsWith(_parameter.PictureListBoxPrefix))
                        result = true;
                    break;
                case "LISTVIEW":
                    if (!string.IsNullOrWhiteSpace(_parameter.ListViewPrefix) && !actualItem.Name.StartsWith(_parameter.ListViewPrefix))
                        result = true;
                    break;
                case "TREEVIEW":
                    if (!string.IsNullOrWhiteSpace(_parameter.TreeViewPrefix) && !actualItem.Name.StartsWith(_parameter.TreeViewPrefix))
                        result = true;
                    break;
                case "DATAWINDOW":
                    if (!string.IsNullOrWhiteSpace(_parameter.DataWindowPrefix) && !actualItem.Name.StartsWith(_parameter.DataWindowPrefix))
                        result = true;
                    break;
                case "GRAPH":
                    if (!string.IsNullOrWhiteSpace(_parameter.GraphPrefix) && !actualItem.Name.StartsWith(_parameter.GraphPrefix))
                        result = true;
                    break;
                case "OLECONTROL":
                    if (!string.IsNullOrWhiteSpace(_parameter.OleControlPrefix) && !actualItem.Name.StartsWith(_parameter.OleControlPrefix))
                        result = true;
                    break;
                case "USEROBJECTCONTROL":
                    if (!string.IsNullOrWhiteSpace(_parameter.UserObjectPrefix) && !actualItem.Name.StartsWith(_parameter.UserObjectPrefix))
                        result = true;
                    break;
                case "TAB":
                    if (!string.IsNullOrWhiteSpace(_parameter.TabControlPrefix) && !actualItem.Name.StartsWith(_parameter.TabControlPrefix))
                        result = true;
                    break;
                // A USEROBJECT ancestor covers two cases told apart by icon code. Icons 20053 and 534 are
                // held to the user-object prefix, and any other icon to the tab-page prefix.
                case "USEROBJECT":
                    if (actualItem.DisplayIcon == VEDisplayIconType.UserObjectControl || actualItem.DisplayIcon == VEDisplayIconType.PBUserObject)
                    {
                        if (!string.IsNullOrWhiteSpace(_parameter.UserObjectPrefix) && !actualItem.Name.StartsWith(_parameter.UserObjectPrefix))
                            result = true;
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(_parameter.TabPagePrefix) && !actualItem.Name.StartsWith(_parameter.TabPagePrefix))
                            result = true;
                    }
                    break;
                case "DATEPICKER":
                    if (!string.IsNullOrWhiteSpace(_parameter.DatePickerPrefix) && !actualItem.Name.StartsWith(_parameter.DatePickerPrefix))
                        result = true;
                    break;
                case "INKEDIT":
                    if (!string.IsNullOrWhiteSpace(_parameter.InkEditPrefix) && !actualItem.Name.StartsWith(_parameter.InkEditPrefix))
                        result = true;
                    break;
                case "INKPICTURE":
                    if (!string.IsNullOrWhiteSpace(_parameter.InkPicturePrefix) && !actualItem.Name.StartsWith(_parameter.InkPicturePrefix))
                        result = true;
                    break;
                case "COMMANDBUTTON":
                    if (!string.IsNullOrWhiteSpace(_parameter.CommandButtonPrefix) && !actualItem.Name.StartsWith(_parameter.CommandButtonPrefix))
                        result = true;
                    break;
                case "PICTUREBUTTON":
                    if (!string.IsNullOrWhiteSpace(_parameter.PictureButtonPrefix) && !actualItem.Name.StartsWith(_parameter.PictureButtonPrefix))
                        result = true;
                    break;
                case "CHECKBOX":
                    if (!string.IsNullOrWhiteSpace(_parameter.CheckBoxPrefix) && !actualItem.Name.StartsWith(_parameter.CheckBoxPrefix))
                        result = true;
                    break;
                case "RADIOBUTTON":
                    if (!string.IsNullOrWhiteSpace(_parameter.RadioButtonPrefix) && !actualItem.Name.StartsWith(_parameter.RadioButtonPrefix))
                        result = true;
                    break;
                case "STATICTEXT":
                    if (!string.IsNullOrWhiteSpace(_parameter.StaticTextPrefix) && !actualItem.Name.StartsWith(_parameter.StaticTextPrefix))
                        result = true;
                    break;
                case "STATICHYPERLINK":
                    if (!string.IsNullOrWhiteSpace(_parameter.StaticHyperLinkPrefix) && !actualItem.Name.StartsWith(_parameter.StaticHyperLinkPrefix))
                        result = true;
                    break;
                case "PICTURE":
                    if (!string.IsNullOrWhiteSpace(_parameter.PicturePrefix) && !actualItem.Name.StartsWith(_parameter.PicturePrefix))
                        result = true;
                    break;
                case "PICTUREHYPERLINK":
                    if (!string.IsNullOrWhiteSpace(_parameter.PictureHyperLinkPrefix) && !actualItem.Name.StartsWith(_parameter.PictureHyperLinkPrefix))
                        result = true;
                    break;
                case "GROUPBOX":
                    if (!string.IsNullOrWhiteSpace(_parameter.GroupBoxPrefix) && !actualItem.Name.StartsWith(_parameter.GroupBoxPrefix))
                        result = true;
                    break;
                case "LINE":
                    if (!string.IsNullOrWhiteSpace(_parameter.LinePrefix) && !actualItem.Name.StartsWith(_parameter.LinePrefix))
                        result = true;
                    break;
                case "OVAL":
                    if (!string.IsNullOrWhiteSpace(_parameter.OvalPrefix) && !actualItem.Name.StartsWith(_parameter.OvalPrefix))
                        result = true;
                    break;
                case "RECTANGLE":
                    if (!string.IsNullOrWhiteSpace(_parameter.RectanglePrefix) && !actualItem.Name.StartsWith(_parameter.RectanglePrefix))
                        result = true;
                    break;
                case "ROUNDRECTANGLE":
                    if (!string.IsNullOrWhiteSpace(_parameter.RoundRectanglePrefix) && !actualItem.Name.StartsWith(_parameter.RoundRectanglePrefix))
                        result = true;
                    break;
                case "SINGLELINEEDIT":
                    if (!string.IsNullOrWhiteSpace(_parameter.SingleLineEditPrefix) && !actualItem.Name.StartsWith(_parameter.SingleLineEditPrefix))
                        result = true;
                    break;
                case "EDITMASK":
                    if (!string.IsNullOrWhiteSpace(_parameter.EditMaskPrefix) && !actualItem.Name.StartsWith(_parameter.EditMaskPrefix))
                        result = true;
                    break;
                case "MULTILINEEDIT":
                    if (!string.IsNullOrWhiteSpace(_parameter.MultiLineEditPrefix) && !actualItem.Name.StartsWith(_parameter.MultiLineEditPrefix))
                        result = true;
                    break;
                case "RICHTEXTEDIT":
                    if (!string.IsNullOrWhiteSpace(_parameter.RichTextEditPrefix) && !actualItem.Name.StartsWith(_parameter.RichTextEditPrefix))
                        result = true;
                    break;
                case "HSCROLLBAR":
                    if (!string.IsNullOrWhiteSpace(_parameter.HScrollBarPrefix) && !actualItem.Name.StartsWith(_parameter.HScrollBarPrefix))
                        result = true;
                    break;
                case "ANIMATION":
                    if (!string.IsNullOrWhiteSpace(_parameter.AnimationPrefix) && !actualItem.Name.StartsWith(_parameter.AnimationPrefix))
                        result = true;
                    break;
                case "MONTHCALENDAR":
                    if (!string.IsNullOrWhiteSpace(_parameter.MonthCalendarPrefix) && !actualItem.Name.StartsWith(_parameter.MonthCalendarPrefix))
                        result = true;
                    break;
                // Any ancestor name not listed here leaves the result false, so such controls are
                // never reported.
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Code-rule route: reads items linked, with link type 80001, to the item whose ParserId is
        /// the naming rule's id. The results come from links already stored for the rule, not from
        /// the prefix settings. The parameters are used only for descriptions and to choose between
        /// the two query shapes.
        /// </summary>
        List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, VEPBRule80Parameters parameter, SqlConnection conn)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            IVEProgressReporterHelper.SetIncrease(Progress);
            CancelToken.ThrowIfCancellationRequested();
            string query = string.Empty;
            string reqItemAnalysed = string.Empty;
            // A HierarchyId of "/" means the whole analysis, so no descendant filter is added. Any
            // other value restricts results to rows under that path.
            if (veitem.HierarchyId != "/")
                reqItemAnalysed = string.Format(" AND VeItem.Id.IsDescendantOf('{0}') = 1", veitem.HierarchyId);
            // The descendant shape returns distinct items and is later reshaped into a hierarchy;
            // the plain shape is ordered by type and name.
            if (parameter.CheckUsingDescendant)
            {
                // The first join finds the links pointing at the rule item, and the second join
                // loads their source items. The extra outer join is keyed on the selected item's
                // hierarchy path.
                query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                            VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                            VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            LEFT OUTER JOIN[dbo].[VeLink_{0}] as vel WITH(NOLOCK) on VeItem.Id = vel.Source_Id AND vel.Destination_Id = '{4}'
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            {3}
                            ORDER BY VeItem.VeItemType_Id";
                // Placeholders: {0} table suffix, {1} rule parser id, {2} link type, {3} optional
                // descendant filter, {4} selected hierarchy path used in the outer join.
                query = string.Format(query, AnalyseId, GetNamingConventionsCodeRuleParserId(), 80001, reqItemAnalysed, veitem.HierarchyId);
            }
            else
            {
                // Same link walk as above, without DISTINCT or the extra outer join, so an item
                // linked more than once may appear more than once.
                query = @"SELECT  VeItem.Id, VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                            VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                            VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            {3}
                            ORDER BY VeItem.VeItemType_Id, VeItem.Name";
                // Only four placeholders are filled here because this query has no {4}.
                query = string.Format(query, AnalyseId, GetNamingConventionsCodeRuleParserId(), 80001, reqItemAnalysed);
            }
            // The query text is finished by string.Format before PrepareSQLQuery receives it, as
            // in the other routes.
            query = PrepareSQLQuery(query);
            CancelToken.ThrowIfCancellationRequested();
            // Runs through VEMacroHelper with the cancel token, unlike the other routes, which
            // call this.ExecuteQuery.
            result = VEMacroHelper.ExecuteQuery(ExecuteQueryContext, conn, query, CancelToken);
            // A null or empty result is returned as it is, skipping descriptions, hierarchy and
            // sorting.
            if (result != null && result.Count > 0)
            {
                result.ForEach(X => SetItemDescription(X, parameter));
                // In descendant mode the list is reshaped into a hierarchy; otherwise, items with
                // the UserObjectControl icon are removed.
                if (parameter.CheckUsingDescendant)
                    result = this.TransformListToHierarchy(conn, result);
                else
                    result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.UserObjectControl);
                result.SortByTypeAndName();
            }
            return result;
        }
        /// <summary>
        /// Single source of the rule parser id; GetResultCore uses it to test whether the rule is
        /// enabled and GetResultFromCodeRules uses it to find the rule item, so both must see the
        /// same value.
        /// </summary>
        string GetNamingConventionsCodeRuleParserId()
        {
            return "VEPBRULE80";
        }
    }
}
