/*
 * Finds PowerBuilder controls whose names do not start with the prefix configured for their
 * control type, and returns them as a sorted tree of result items. GetResultCore picks one of
 * three strategies. If the "VEPBRULE80" code rule is enabled, it reads the offending items from
 * the links that rule has already stored. Otherwise it either filters by prefix directly in SQL,
 * or loads every content item in scope and checks each name in C# against the type of its top
 * ancestor. The three paths share the same scope rules for the selected item, the same "Prefix
 * required" description and the same final hierarchy transform and sort.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview
{
    /// <summary>
    /// Naming-convention macro for PowerBuilder controls. The base class provides the connection,
    /// the analysis id, progress reporting, cancellation and the query helpers used below.
    /// </summary>
    public class GetUnnamedControlsAtRootItems : VEPBMacroBase
    {
        /// <summary>
        /// Registers the macro under the id "PB_GetUnnamedControlsAtRootItems" as a CodeReview
        /// macro, passing an empty item-type array and null to the base constructor.
        /// </summary>
        public GetUnnamedControlsAtRootItems()
            : base("PB_GetUnnamedControlsAtRootItems", VEMacroType.CodeReview, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// Supplies the icon shown for this macro; it reuses the shared tag image instead of owning
        /// a bitmap of its own.
        /// </summary>
        protected override Bitmap InitImg()
        {
            return Img.Tag;
        }

        /// <summary>
        /// Keeps no project-specific state of its own, so switching projects only needs the base
        /// class reset.
        /// </summary>
        public override void ChangeProject()
        {
            base.ChangeProject();
        }

        /// <summary>
        /// Accepts whatever the base class accepts, except items that are both a
        /// NumberRefVEItemType and of type CustomVisualItem; those are rejected even though the
        /// query methods have a branch for CustomVisualItem.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) &&
                   !(veItem is NumberRefVEItemType && veItem.Type == VEItemType.CustomVisualItem);
        }

        /// <summary>
        /// Entry point that returns the violating controls under veitem. The configuration is read
        /// once and passed to every helper, so all three strategies see the same prefixes and the
        /// same CheckUsingDescendant flag.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var parameters = Engine.GetPowerBuilderNamingConventionConfig();
            // One connection serves the whole run, including the hierarchy transform inside the
            // helpers, and is disposed when the chosen helper returns, so no helper may keep it.
            using (var conn = GetNewConnection())
            {
                // The code-rule path comes first: when the rule with this parser id is enabled,
                // its stored links are used and the CheckUsingDescendant flag only changes how
                // that query is shaped.
                if (IsCodeRuleEnable(conn, GetNamingConventionsCodeRuleParserId()))
                {
                    return GetResultFromCodeRules(veitem, parameters, conn);
                }

                // Without the code rule, CheckUsingDescendant selects the slower path that decides
                // per item from its ancestors instead of by DisplayIcon in SQL.
                if (parameters.CheckUsingDescendant)
                {
                    return GetResultByUsingDescendant(veitem, conn, parameters);
                }

                // Default path: the prefix test runs inside SQL against each item's own
                // DisplayIcon.
                return GetNormalResult(veitem, conn, parameters);
            }
        }

        /// <summary>
        /// Builds one SQL query that returns content items whose DisplayIcon has a configured
        /// prefix and whose name does not start with it, limited to the scope of veitem. It then
        /// adds descriptions, nests the rows into a tree and sorts them. If no prefix is configured
        /// at all, the query is skipped and an empty list flows through the later steps.
        /// </summary>
        private List<VEItemUI> GetNormalResult(VEItemUI veitem, SqlConnection conn,
            VEPBRule80Parameters parameters)
        {
            // Built before the query so its emptiness can decide whether the database is queried
            // at all.
            var parameterCondition = GetQueryStringFromParameters(parameters);
            var result = new List<VEItemUI>();
            string rootCondition = string.Empty;
            // Three progress increments mark the query, the description pass and the hierarchy
            // transform.
            Progress.SetIncrease();
            string joinCondition = string.Empty;
            string whereCondition = string.Empty;

            // Placeholders: {0} is the analysis id that suffixes the VeItem table, {1} an optional
            // join, {2} an optional scope filter and {3} the OR-ed prefix conditions. Any literal
            // brace added here must be doubled because the text goes through string.Format.
            string query = @"SELECT VeItemScripts.Id, VeItemScripts.Name, VeItemScripts.SourceCodeExtracted_Id, 
                                        VeItemScripts.LineNumber, VeItemScripts.StartIndex, VeItemScripts.EndIndex, VeItemScripts.CharPositionInLine, 
                                        VeItemScripts.VeItemType_Id, VeItemScripts.DatabaseId, VeItemScripts.Fullname, VeItemScripts.SourceCodeId, 
                                        VeItemScripts.ApplicationId, VeItemScripts.DisplayIcon, VeItemScripts.Level, VeItemScripts.Description                                   
                                FROM VeItem_{0} VeItemScripts WITH (NOLOCK)                                		                                
			                            {1}                                     
                                     WHERE VeItemScripts.VeItemType_Id = #VEItemType.PBContent
                                     {2} {3}";
            // A Component selection adds neither join nor filter, so every content item in the
            // analysis table is checked.
            if (veitem.Type == VEItemType.Component)
            {
            }
            else if (veitem.Type == VEItemType.PBWindow || veitem.Type == VEItemType.CustomVisualItem)
            {
                // Windows and custom visual items limit the search to rows under the selected
                // node, using the SQL Server hierarchyid IsDescendantOf test with the item's
                // HierarchyId.
                whereCondition = $" AND VeItemScripts.Id.IsDescendantOf('{veitem.HierarchyId}') = 1";
            }
            else
            {
                // Any other selection is scoped by root type: a content row is kept only if some
                // row with the mapped DisplayIcon is its ancestor. A type missing from this chain
                // leaves the filter at 0, so the join then looks for roots whose DisplayIcon is 0.
                int intDisplayIconFilter = 0;
                if (veitem.Type == VEItemType.PBProject)
                    intDisplayIconFilter = (int)VEDisplayIconType.Application;

                else if (veitem.Type == VEItemType.PBObject)
                    intDisplayIconFilter = (int)VEDisplayIconType.Menu;
                else if (veitem.Type == VEItemType.PBFunction)
                    intDisplayIconFilter = (int)VEDisplayIconType.Function;
                else if (veitem.Type == VEItemType.PBEvent)
                    intDisplayIconFilter = (int)VEDisplayIconType.SQLType;
                else if (veitem.Type == VEItemType.PBStructure)
                    intDisplayIconFilter = (int)VEDisplayIconType.Structure;
                else if (veitem.Type == VEItemType.VisualItem)
                    intDisplayIconFilter = (int)VEDisplayIconType.Window;
                else if (veitem.Type == VEItemType.PBNonVisualObject)
                    intDisplayIconFilter = (int)VEDisplayIconType.UserObject;

                // An INNER JOIN against the same table on IsDescendantOf keeps only rows lying
                // under at least one root of the mapped icon type; IsDescendantOf also counts a
                // node as its own descendant.
                joinCondition = string.Format("INNER JOIN VeItem_{0} VeRootTypes WITH (NOLOCK) ON VeItemScripts.Id.IsDescendantOf(VeRootTypes.Id) = 1 AND VeRootTypes.DisplayIcon = {1} ", AnalyseId, intDisplayIconFilter);
            }

            // An empty condition means no prefix is configured, so there is nothing to violate and
            // the database is not queried.
            if (!string.IsNullOrWhiteSpace(parameterCondition))
            {
                // The four arguments fill the four placeholders in order; the join and where
                // strings stay empty for the cases that do not set them.
                query = string.Format(query, AnalyseId, joinCondition, whereCondition, parameterCondition);
                // After formatting, the text still carries the #VEItemType.PBContent token and
                // goes through PrepareSQLQuery before it is executed.
                query = VEMacroBase.PrepareSQLQuery(query);
                result = this.ExecuteQuery(conn, query, false, Array.Empty<SqlParameter>());
            }

            Progress.SetIncrease();

            // Each row's Description is overwritten with the prefix expected for its DisplayIcon,
            // so the user sees what name start was required.
            result.ForEach(X => SetItemDescription(X, parameters));

            // Flat rows are nested into a tree; this needs the still-open connection, so it must
            // run inside GetResultCore's using block.
            result = this.TransformListToHierarchy(conn, result);

            Progress.SetIncrease();

            // Sorting happens after the transform so the final tree is what gets ordered.
            result.SortByTypeAndName();

            return result;
        }

        /// <summary>
        /// Makes a configured prefix literal inside a T-SQL LIKE pattern. Quotes are doubled for
        /// the string literal, and [, % and _ are wrapped in brackets so they match themselves.
        /// Example: "cb_" becomes "cb[_]", giving LIKE 'cb[_]%'; "a'b" becomes "a''b".
        /// </summary>
        private static string EscapeLikePrefix(string prefix)
        {
            // "[" must be escaped before "%" and "_", because those two replacements insert
            // brackets of their own. In the reverse order "%" would turn into "[%]" and then
            // "[[]%]", which no longer matches a literal percent sign.
            return prefix.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]");
        }

        /// <summary>
        /// Turns every non-blank prefix into one clause "(DisplayIcon = type AND Name NOT LIKE
        /// 'prefix%')". The clauses are joined with OR, so a row matches when it violates the rule
        /// for its own control type. Blank or whitespace prefixes add nothing, which switches the
        /// check off for that type.
        /// </summary>
        private string GetQueryStringFromParameters(VEPBRule80Parameters parameters)
        {
            // One entry per configured prefix, in the fixed order of the checks below; the order
            // only affects the text of the SQL, not its result.
            var conditions = new List<string>();
            // Each clause pairs the icon number of one control type with its prefix, so a name is
            // only tested against the prefix for its own type.
            if (!string.IsNullOrWhiteSpace(parameters.VScrollBarPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.Vscrollbar} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.VScrollBarPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.HTrackBarPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.Htrackbar} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.HTrackBarPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.VTrackBarPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.Vtrackbar} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.VTrackBarPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.HProgressBarPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.Hprogressbar} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.HProgressBarPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.VProgressBarPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.Vprogressbar} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.VProgressBarPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.DropDownListBoxPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.DropdownListbox} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.DropDownListBoxPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.DropDownPictureListBoxPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.DropdownPictureListbox} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.DropDownPictureListBoxPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.ListBoxPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.Listbox} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.ListBoxPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.PictureListBoxPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.PictureListbox} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.PictureListBoxPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.ListViewPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.ListView} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.ListViewPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.TreeViewPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.TreeView} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.TreeViewPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.DataWindowPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.DataWindow} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.DataWindowPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.GraphPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.GraphControl} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.GraphPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.OleControlPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.OleControl} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.OleControlPrefix)}%')");
            // Only the UserObject icon is tested here. SetItemDescription also maps
            // PBNonVisualObject to this prefix, but a PBNonVisualObject row gets no clause of its
            // own in this SQL filter.
            if (!string.IsNullOrWhiteSpace(parameters.UserObjectPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.UserObject} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.UserObjectPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.TabControlPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.TabControl} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.TabControlPrefix)}%')");
            // The tab-page prefix is tied to the Tab icon, while TabControlPrefix above uses the
            // separate TabControl icon.
            if (!string.IsNullOrWhiteSpace(parameters.TabPagePrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.Tab} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.TabPagePrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.DatePickerPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.DatePicker} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.DatePickerPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.InkEditPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.InkEdit} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.InkEditPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.InkPicturePrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.InkPicture} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.InkPicturePrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.CommandButtonPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.CommandButton} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.CommandButtonPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.PictureButtonPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.PictureButton} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.PictureButtonPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.CheckBoxPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.Checkbox} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.CheckBoxPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.RadioButtonPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.RadioButton} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.RadioButtonPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.StaticTextPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.StaticText} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.StaticTextPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.StaticHyperLinkPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.StaticHyperlink} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.StaticHyperLinkPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.PicturePrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.Picture} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.PicturePrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.PictureHyperLinkPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.PictureHyperlink} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.PictureHyperLinkPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.GroupBoxPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.Groupbox} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.GroupBoxPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.LinePrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.Line} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.LinePrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.OvalPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.Oval} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.OvalPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.RectanglePrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.Rectangle} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.RectanglePrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.RoundRectanglePrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.RoundRectangle} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.RoundRectanglePrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.SingleLineEditPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.SingleLineEdit} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.SingleLineEditPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.EditMaskPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.EditMask} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.EditMaskPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.MultiLineEditPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.MultilineEdit} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.MultiLineEditPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.RichTextEditPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.RichTextEdit} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.RichTextEditPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.HScrollBarPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.Hscrollbar} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.HScrollBarPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.AnimationPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.Animation} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.AnimationPrefix)}%')");
            if (!string.IsNullOrWhiteSpace(parameters.MonthCalendarPrefix))
                conditions.Add($"(VeItemScripts.DisplayIcon={(int)VEDisplayIconType.MonthCalendar} AND VeItemScripts.Name NOT LIKE '{EscapeLikePrefix(parameters.MonthCalendarPrefix)}%')");

            // Stays empty when no prefix is set; callers use that emptiness as the signal to skip
            // querying.
            string parameterCondition = string.Empty;
            if (conditions.Count > 0)
            {
                // Example with two prefixes set: "(A) OR (B)" becomes " AND ((A) OR (B)) ". The
                // outer parentheses keep the OR from binding against the earlier AND terms of the
                // WHERE clause.
                parameterCondition = string.Join(" OR ", conditions.ToArray());
                parameterCondition = " AND (" + parameterCondition + ") ";
            }

            return parameterCondition;
        }
        /// <summary>
        /// Descendant-based variant: fetches every content item in scope without a prefix filter,
        /// then judges each one in C# by the name of the last entry from GetAllAncestors. That lets
        /// a control be checked by the type it is based on rather than by its own DisplayIcon. It
        /// costs one ancestor lookup per row.
        /// </summary>
        private List<VEItemUI> GetResultByUsingDescendant(VEItemUI veitem, SqlConnection conn, VEPBRule80Parameters parameters)
        {
            // Here the condition is never placed in the SQL; it only serves as the gate that skips
            // the query when no prefix is configured.
            var parameterCondition = GetQueryStringFromParameters(parameters);
            List<VEItemUI> result = new List<VEItemUI>();
            // Each step raises TotalStep before advancing, so the progress total grows with the
            // work actually done, including one step per fetched item.
            Progress.TotalStep++;
            Progress.SetIncrease();
            string joinCondition = string.Empty;
            string whereCondition = string.Empty;

            // Unlike the normal query there is no prefix placeholder. DISTINCT on the Id keeps one
            // row per item even when the joins below produce several matches for it.
            string query = @"SELECT DISTINCT(VeItemScripts.Id), VeItemScripts.Name, VeItemScripts.SourceCodeExtracted_Id, 
                                        VeItemScripts.LineNumber, VeItemScripts.StartIndex, VeItemScripts.EndIndex, VeItemScripts.CharPositionInLine, 
                                        VeItemScripts.VeItemType_Id, VeItemScripts.DatabaseId, VeItemScripts.Fullname, VeItemScripts.SourceCodeId, 
                                        VeItemScripts.ApplicationId, VeItemScripts.DisplayIcon, VeItemScripts.Level, VeItemScripts.Description                                   
                                FROM VeItem_{0} VeItemScripts WITH (NOLOCK)                                                            		                                
			                            {1}  
                                WHERE VeItemScripts.VeItemType_Id = #VEItemType.PBContent
                                            {2}";

            // Scope rules match GetNormalResult: Component means the whole analysis, windows and
            // custom visual items mean descendants of the selected node.
            if (veitem.Type == VEItemType.Component)
            {
            }
            else if (veitem.Type == VEItemType.PBWindow || veitem.Type == VEItemType.CustomVisualItem)
            {
                whereCondition = $" AND VeItemScripts.Id.IsDescendantOf('{veitem.HierarchyId}') = 1";
            }
            else
            {
                // Same type-to-icon mapping as in GetNormalResult. The PBObject test starts a new
                // if rather than an else if, but a PBProject selection still ends with the
                // Application icon because no later branch matches it.
                int intDisplayIconFilter = 0;
                if (veitem.Type == VEItemType.PBProject)
                    intDisplayIconFilter = (int)VEDisplayIconType.Application;
                if (veitem.Type == VEItemType.PBObject)
                    intDisplayIconFilter = (int)VEDisplayIconType.Menu;
                else if (veitem.Type == VEItemType.PBFunction)
                    intDisplayIconFilter = (int)VEDisplayIconType.Function;
                else if (veitem.Type == VEItemType.PBEvent)
                    intDisplayIconFilter = (int)VEDisplayIconType.SQLType;
                else if (veitem.Type == VEItemType.PBStructure)
                    intDisplayIconFilter = (int)VEDisplayIconType.Structure;
                else if (veitem.Type == VEItemType.VisualItem)
                    intDisplayIconFilter = (int)VEDisplayIconType.Window;
                else if (veitem.Type == VEItemType.PBNonVisualObject)
                    intDisplayIconFilter = (int)VEDisplayIconType.UserObject;

                // Keeps only rows that lie under a root of the mapped icon type.
                joinCondition = $" INNER JOIN VeItem_{AnalyseId} VeRootTypes WITH (NOLOCK) ON VeItemScripts.Id.IsDescendantOf(VeRootTypes.Id) = 1 AND VeRootTypes.DisplayIcon = {intDisplayIconFilter} ";

                // Left join to link rows from the item to the matched root; no VELinks column is
                // selected or filtered, so the join never drops a row, and the DISTINCT collapses
                // any repeats it adds.
                joinCondition += $" LEFT OUTER JOIN [dbo].[VeLink_{AnalyseId}] as VELinks WITH (NOLOCK) on VeItemScripts.Id = VELinks.Source_Id AND VELinks.Destination_Id = VeRootTypes.Id ";
            }
            // All three placeholders are filled before PrepareSQLQuery runs, just as in
            // GetNormalResult.
            query = string.Format(query, AnalyseId, joinCondition, whereCondition);
            query = VEMacroBase.PrepareSQLQuery(query);
            if (!string.IsNullOrWhiteSpace(parameterCondition))
            {
                result = this.ExecuteQuery(conn, query, false, Array.Empty<SqlParameter>());
            }
            Progress.TotalStep++;
            Progress.SetIncrease();

            // Descriptions are set on every fetched row before filtering, so they come from each
            // row's own DisplayIcon even though the pass/fail decision below uses the ancestor's
            // name.
            result.ForEach(X => SetItemDescription(X, parameters));

            // Collects only the rows that fail the ancestor-based check; rows that pass are
            // dropped here.
            var resultFilter = new List<VEItemUI>();
            foreach (var item in result)
            {
                // One database lookup per row: the row's ancestors are resolved with the same open
                // connection.
                var ancestors = GetAllAncestors(conn, item, true);
                // The last entry of the returned ancestor list is the item whose name is matched
                // against control type names in CheckVEItem.
                var systemTypeItem = ancestors.LastOrDefault();
                // A row with no ancestors cannot be typed, so it is skipped without being reported
                // or counted in progress.
                if (systemTypeItem == null)
                    continue;
                // CheckVEItem returns true when the name breaks the prefix rule, so true means
                // keep the row as a finding.
                if (CheckVEItem(systemTypeItem, item, parameters))
                {
                    resultFilter.Add(item);
                }
                Progress.TotalStep++;
                Progress.SetIncrease();
            }

            // Only the violating rows are nested and sorted; the unfiltered list is discarded.
            resultFilter = this.TransformListToHierarchy(conn, resultFilter);

            Progress.TotalStep++;
            Progress.SetIncrease();

            resultFilter.SortByTypeAndName();

            return resultFilter;
        }

        /// <summary>
        /// Writes "Prefix required : X" into the item's Description, where X is the configured
        /// prefix for its DisplayIcon. An icon without a mapping, a blank setting or a null setting
        /// all give an empty X, because string.Format renders a null argument as an empty string.
        /// </summary>
        private void SetItemDescription(VEItemUI item, VEPBRule80Parameters parameters)
        {

            // Starts empty so unmapped icons still get a well-formed description rather than an
            // exception.
            string prefix = string.Empty;
            if (item.DisplayIcon == VEDisplayIconType.Vscrollbar)
            {
                prefix = parameters.VScrollBarPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.Htrackbar)
            {
                prefix = parameters.HTrackBarPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.Vtrackbar)
            {
                prefix = parameters.VTrackBarPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.Hprogressbar)
            {
                prefix = parameters.HProgressBarPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.Vprogressbar)
            {
                prefix = parameters.VProgressBarPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.DropdownListbox)
            {
                prefix = parameters.DropDownListBoxPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.DropdownPictureListbox)
            {
                prefix = parameters.DropDownPictureListBoxPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.Listbox)
            {
                prefix = parameters.ListBoxPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.PictureListbox)
            {
                prefix = parameters.PictureListBoxPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.ListView)
            {
                prefix = parameters.ListViewPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.TreeView)
            {
                prefix = parameters.TreeViewPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.DataWindow)
            {
                prefix = parameters.DataWindowPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.GraphControl)
            {
                prefix = parameters.GraphPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.OleControl)
            {
                prefix = parameters.OleControlPrefix;
            }
            else if ((item.DisplayIcon == VEDisplayIconType.UserObject) || (item.DisplayIcon == VEDisplayIconType.PBNonVisualObject))
            {
                // Both user objects and non-visual objects report the user-object prefix, which
                // matches the way CheckVEItem handles PBNonVisualObject items under a "USEROBJECT"
                // ancestor.
                prefix = parameters.UserObjectPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.TabControl)
            {
                prefix = parameters.TabControlPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.Tab)
            {
                prefix = parameters.TabPagePrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.DatePicker)
            {
                prefix = parameters.DatePickerPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.InkEdit)
            {
                prefix = parameters.InkEditPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.InkPicture)
            {
                prefix = parameters.InkPicturePrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.CommandButton)
            {
                prefix = parameters.CommandButtonPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.PictureButton)
            {
                prefix = parameters.PictureButtonPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.RadioButton)
            {
                prefix = parameters.RadioButtonPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.StaticText)
            {
                prefix = parameters.StaticTextPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.StaticHyperlink)
            {
                prefix = parameters.StaticHyperLinkPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.Picture)
            {
                prefix = parameters.PicturePrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.PictureHyperlink)
            {
                prefix = parameters.PictureHyperLinkPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.Groupbox)
            {
                prefix = parameters.GroupBoxPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.Line)
            {
                prefix = parameters.LinePrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.Oval)
            {
                prefix = parameters.OvalPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.Rectangle)
            {
                prefix = parameters.RectanglePrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.RoundRectangle)
            {
                prefix = parameters.RoundRectanglePrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.SingleLineEdit)
            {
                prefix = parameters.SingleLineEditPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.EditMask)
            {
                prefix = parameters.EditMaskPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.MultilineEdit)
            {
                prefix = parameters.MultiLineEditPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.RichTextEdit)
            {
                prefix = parameters.RichTextEditPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.Hscrollbar)
            {
                prefix = parameters.HScrollBarPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.Animation)
            {
                prefix = parameters.AnimationPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.MonthCalendar)
            {
                prefix = parameters.MonthCalendarPrefix;
            }
            else if (item.DisplayIcon == VEDisplayIconType.Checkbox)
            {
                prefix = parameters.CheckBoxPrefix;
            }
            // Description is replaced outright; any text the query loaded into it is lost.
            item.Description = string.Format("Prefix required : {0}",prefix);
        }
        /// <summary>
        /// Decides whether actualItem breaks the naming rule, based on the upper-cased name of
        /// systemTypeItem. Each case applies only when its prefix is non-blank and fails when the
        /// name does not start with it. StartsWith here is case-sensitive and culture-aware.
        /// Example: with CommandButtonPrefix "cb_", an item "btnOk" under "CommandButton" returns
        /// true, and "cb_ok" returns false.
        /// </summary>
        private bool CheckVEItem(VEItemUI systemTypeItem, VEItemUI actualItem, VEPBRule80Parameters parameters)
        {
            // Stays false unless a case finds a violation, so unknown types and blank prefixes
            // count as passing.
            bool isContainsError = false;
            // ToUpperInvariant makes the match independent of how the ancestor's name is cased,
            // for example "CommandButton" or "commandbutton".
            switch (systemTypeItem.Name.ToUpperInvariant())
            {
                case "VSCROLLBAR":
                    if (!string.IsNullOrWhiteSpace(parameters.VScrollBarPrefix))
                    {
                        // The test is against the item's own name, not its full name, so the
                        // prefix must start the short control name.
                        if (!actualItem.Name.StartsWith(parameters.VScrollBarPrefix))
                            isContainsError = true;
                    }
                    break;
                case "HTRACKBAR":
                    if (!string.IsNullOrWhiteSpace(parameters.HTrackBarPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.HTrackBarPrefix))
                            isContainsError = true;
                    }
                    break;
                case "VTRACKBAR":
                    if (!string.IsNullOrWhiteSpace(parameters.VTrackBarPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.VTrackBarPrefix))
                            isContainsError = true;
                    }
                    break;
                case "HPROGRESSBAR":
                    if (!string.IsNullOrWhiteSpace(parameters.HProgressBarPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.HProgressBarPrefix))
                            isContainsError = true;
                    }
                    break;
                case "VPROGRESSBAR":
                    if (!string.IsNullOrWhiteSpace(parameters.VProgressBarPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.VProgressBarPrefix))
                            isContainsError = true;
                    }
                    break;
                case "DROPDOWNLISTBOX":
                    if (!string.IsNullOrWhiteSpace(parameters.DropDownListBoxPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.DropDownListBoxPrefix))
                            isContainsError = true;
                    }
                    break;
                case "DROPDOWNPICTURELISTBOX":
                    if (!string.IsNullOrWhiteSpace(parameters.DropDownPictureListBoxPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.DropDownPictureListBoxPrefix))
                            isContainsError = true;
                    }
                    break;
                case "LISTBOX":
                    if (!string.IsNullOrWhiteSpace(parameters.ListBoxPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.ListBoxPrefix))
                            isContainsError = true;
                    }
                    break;
                case "PICTURELISTBOX":
                    if (!string.IsNullOrWhiteSpace(parameters.PictureListBoxPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.PictureListBoxPrefix))
                            isContainsError = true;
                    }
                    break;
                case "LISTVIEW":
                    if (!string.IsNullOrWhiteSpace(parameters.ListViewPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.ListViewPrefix))
                            isContainsError = true;
                    }
                    break;
                case "TREEVIEW":
                    if (!string.IsNullOrWhiteSpace(parameters.TreeViewPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.TreeViewPrefix))
                            isContainsError = true;
                    }
                    break;
                case "DATAWINDOW":
                    if (!string.IsNullOrWhiteSpace(parameters.DataWindowPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.DataWindowPrefix))
                            isContainsError = true;
                    }
                    break;
                case "GRAPH":
                    if (!string.IsNullOrWhiteSpace(parameters.GraphPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.GraphPrefix))
                            isContainsError = true;
                    }
                    break;
                case "OLECONTROL":
                    if (!string.IsNullOrWhiteSpace(parameters.OleControlPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.OleControlPrefix))
                            isContainsError = true;
                    }
                    break;
                // "USEROBJECTCONTROL" and "USEROBJECT" are separate cases; only the second one
                // distinguishes non-visual objects from other items.
                case "USEROBJECTCONTROL":
                    if (!string.IsNullOrWhiteSpace(parameters.UserObjectPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.UserObjectPrefix))
                            isContainsError = true;
                    }
                    break;
                // An ancestor named "TAB" is checked with the tab-control prefix, while tab pages
                // are handled under "USEROBJECT" below.
                case "TAB":
                    if (!string.IsNullOrWhiteSpace(parameters.TabControlPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.TabControlPrefix))
                            isContainsError = true;
                    }
                    break;
                // Under a "USEROBJECT" ancestor, non-visual objects must carry the user-object
                // prefix and every other item the tab-page prefix.
                case "USEROBJECT":
                    if (actualItem.DisplayIcon == VEDisplayIconType.PBNonVisualObject)
                    {
                        if (!string.IsNullOrWhiteSpace(parameters.UserObjectPrefix))
                        {
                            if (!actualItem.Name.StartsWith(parameters.UserObjectPrefix))
                                isContainsError = true;
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(parameters.TabPagePrefix))
                        {
                            if (!actualItem.Name.StartsWith(parameters.TabPagePrefix))
                                isContainsError = true;
                        }
                    }
                    break;
                case "DATEPICKER":
                    if (!string.IsNullOrWhiteSpace(parameters.DatePickerPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.DatePickerPrefix))
                            isContainsError = true;
                    }
                    break;
                case "INKEDIT":
                    if (!string.IsNullOrWhiteSpace(parameters.InkEditPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.InkEditPrefix))
                            isContainsError = true;
                    }
                    break;
                case "INKPICTURE":
                    if (!string.IsNullOrWhiteSpace(parameters.InkPicturePrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.InkPicturePrefix))
                            isContainsError = true;
                    }
                    break;
                case "COMMANDBUTTON":
                    if (!string.IsNullOrWhiteSpace(parameters.CommandButtonPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.CommandButtonPrefix))
                            isContainsError = true;
                    }
                    break;
                case "PICTUREBUTTON":
                    if (!string.IsNullOrWhiteSpace(parameters.PictureButtonPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.PictureButtonPrefix))
                            isContainsError = true;
                    }
                    break;
                case "CHECKBOX":
                    if (!string.IsNullOrWhiteSpace(parameters.CheckBoxPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.CheckBoxPrefix))
                            isContainsError = true;
                    }
                    break;
                case "RADIOBUTTON":
                    if (!string.IsNullOrWhiteSpace(parameters.RadioButtonPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.RadioButtonPrefix))
                            isContainsError = true;
                    }
                    break;
                case "STATICTEXT":
                    if (!string.IsNullOrWhiteSpace(parameters.StaticTextPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.StaticTextPrefix))
                            isContainsError = true;
                    }
                    break;
                case "STATICHYPERLINK":
                    if (!string.IsNullOrWhiteSpace(parameters.StaticHyperLinkPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.StaticHyperLinkPrefix))
                            isContainsError = true;
                    }
                    break;
                case "PICTURE":
                    if (!string.IsNullOrWhiteSpace(parameters.PicturePrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.PicturePrefix))
                            isContainsError = true;
                    }
                    break;
                case "PICTUREHYPERLINK":
                    if (!string.IsNullOrWhiteSpace(parameters.PictureHyperLinkPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.PictureHyperLinkPrefix))
                            isContainsError = true;
                    }
                    break;
                case "GROUPBOX":
                    if (!string.IsNullOrWhiteSpace(parameters.GroupBoxPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.GroupBoxPrefix))
                            isContainsError = true;
                    }
                    break;
                case "LINE":
                    if (!string.IsNullOrWhiteSpace(parameters.LinePrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.LinePrefix))
                            isContainsError = true;
                    }
                    break;
                case "OVAL":
                    if (!string.IsNullOrWhiteSpace(parameters.OvalPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.OvalPrefix))
                            isContainsError = true;
                    }
                    break;
                case "RECTANGLE":
                    if (!string.IsNullOrWhiteSpace(parameters.RectanglePrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.RectanglePrefix))
                            isContainsError = true;
                    }
                    break;
                case "ROUNDRECTANGLE":
                    if (!string.IsNullOrWhiteSpace(parameters.RoundRectanglePrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.RoundRectanglePrefix))
                            isContainsError = true;
                    }
                    break;
                case "SINGLELINEEDIT":
                    if (!string.IsNullOrWhiteSpace(parameters.SingleLineEditPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.SingleLineEditPrefix))
                            isContainsError = true;
                    }
                    break;
                case "EDITMASK":
                    if (!string.IsNullOrWhiteSpace(parameters.EditMaskPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.EditMaskPrefix))
                            isContainsError = true;
                    }
                    break;
                case "MULTILINEEDIT":
                    if (!string.IsNullOrWhiteSpace(parameters.MultiLineEditPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.MultiLineEditPrefix))
                            isContainsError = true;
                    }
                    break;
                case "RICHTEXTEDIT":
                    if (!string.IsNullOrWhiteSpace(parameters.RichTextEditPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.RichTextEditPrefix))
                            isContainsError = true;
                    }
                    break;
                case "HSCROLLBAR":
                    if (!string.IsNullOrWhiteSpace(parameters.HScrollBarPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.HScrollBarPrefix))
                            isContainsError = true;
                    }
                    break;
                case "ANIMATION":
                    if (!string.IsNullOrWhiteSpace(parameters.AnimationPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.AnimationPrefix))
                            isContainsError = true;
                    }
                    break;
                case "MONTHCALENDAR":
                    if (!string.IsNullOrWhiteSpace(parameters.MonthCalendarPrefix))
                    {
                        if (!actualItem.Name.StartsWith(parameters.MonthCalendarPrefix))
                            isContainsError = true;
                    }
                    break;
                // Names not listed above, such as windows or menus, are never reported by this
                // check.
                default:
                    break;
            }
            // true means the item is a finding and is kept by GetResultByUsingDescendant.
            return isContainsError;
        }

        /// <summary>
        /// Reads violations already recorded by the naming-convention code rule. It finds the
        /// rule's item by parser id and follows VEPBRULE80 links back to their source items, then
        /// scopes those sources like the other paths. When CheckUsingDescendant is off, non-visual
        /// objects are dropped before descriptions, nesting and sorting.
        /// </summary>
        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, VEPBRule80Parameters parameters, SqlConnection conn)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            // Progress is advanced once at the start; this path does not add steps per item.
            Progress.SetIncrease();

            // Cancellation is checked before any SQL is built and again just before it runs, so a
            // cancelled run does no database work.
            CancelToken.ThrowIfCancellationRequested();

            string query = string.Empty;
            string whereCondition = string.Empty;
            string joinCondition = string.Empty;

            // Unlike the other paths there is no Component case, so a Component selection falls
            // through to the root-type join with a filter of 0.
            if (veitem.Type == VEItemType.PBWindow || veitem.Type == VEItemType.CustomVisualItem)
            {
                whereCondition = string.Format(" AND VeItem.Id.IsDescendantOf('{0}') = 1", veitem.HierarchyId);
            }
            else
            {
                // Same type-to-icon mapping as the other two strategies; keep the three copies in
                // step when adding types.
                var displayIconFilter = 0;
                if (veitem.Type == VEItemType.PBProject)
                    displayIconFilter = (int)VEDisplayIconType.Application;
                else if (veitem.Type == VEItemType.PBObject)
                    displayIconFilter = (int)VEDisplayIconType.Menu;
                else if (veitem.Type == VEItemType.PBFunction)
                    displayIconFilter = (int)VEDisplayIconType.Function;
                else if (veitem.Type == VEItemType.PBEvent)
                    displayIconFilter = (int)VEDisplayIconType.SQLType;
                else if (veitem.Type == VEItemType.PBStructure)
                    displayIconFilter = (int)VEDisplayIconType.Structure;
                else if (veitem.Type == VEItemType.VisualItem)
                    displayIconFilter = (int)VEDisplayIconType.Window;
                else if (veitem.Type == VEItemType.PBNonVisualObject)
                    displayIconFilter = (int)VEDisplayIconType.UserObject;

                // Keeps only linked items that lie under a root of the mapped icon type; the alias
                // here is VeItem, so these fragments cannot be reused with the VeItemScripts
                // queries.
                joinCondition = string.Format(" INNER JOIN VeItem_{0} VeRootTypes WITH (NOLOCK) ON VeItem.Id.IsDescendantOf(VeRootTypes.Id) = 1 AND VeRootTypes.DisplayIcon = {1} ", AnalyseId, displayIconFilter);
                // The extra link join is only added for the descendant mode, where the query also
                // uses DISTINCT to collapse the repeated rows it may produce.
                if (parameters.CheckUsingDescendant)
                    joinCondition += string.Format(" LEFT OUTER JOIN [dbo].[VeLink_{0}] as vel WITH (NOLOCK) on VeItem.Id = vel.Source_Id AND vel.Destination_Id = VeRootTypes.Id ", AnalyseId);
            }

            // The two templates differ only in DISTINCT. Placeholders: {0} analysis id, {1} parser
            // id, {2} link type, {3} join, {4} scope filter.
            if (parameters.CheckUsingDescendant)
            {
                // Starts from the code-rule item, follows its links from the Destination side back
                // to the Source items, and returns those sources, which are the controls the rule
                // flagged.
                query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                            VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                            VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            {3}
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            {4}";
            }
            else
            {
                // Without DISTINCT, an item linked more than once to the rule item appears once
                // per link.
                query = @"SELECT  VeItem.Id, VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                            VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                            VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            {3}
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            {4}";
            }
            // The parser id used here must be the same string that GetResultCore passed to
            // IsCodeRuleEnable, or the enabled rule would match no rows.
            query = string.Format(query, AnalyseId, GetNamingConventionsCodeRuleParserId(), (int)VELinkType.VEPBRULE80, joinCondition, whereCondition);
            query = VEMacroBase.PrepareSQLQuery(query);
            CancelToken.ThrowIfCancellationRequested();

            // Runs through the shared helper with the cancel token, unlike the other paths, which
            // call this.ExecuteQuery without one.
            result = VEMacroHelper.ExecuteQuery(ExecuteQueryContext, conn, query, CancelToken);
            // A null or empty result is returned as it came back, without the description,
            // hierarchy or sort steps.
            if (result != null && result.Count > 0)
            {
                // Non-visual objects are removed only in the non-descendant mode; in descendant
                // mode they are kept and described with the user-object prefix.
                if (!parameters.CheckUsingDescendant)
                {
                    result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PBNonVisualObject);
                }

                // Checked again because RemoveAll can empty the list, and the transform and sort
                // are skipped for an empty result.
                if (result != null && result.Count > 0)
                {
                    // Descriptions are set before nesting, the same order the other two paths use.
                    result.ForEach(X => SetItemDescription(X, parameters));

                    result = this.TransformListToHierarchy(conn, result);
                    result.SortByTypeAndName();
                }
            }

            return result;
        }
        /// <summary>
        /// Single source of the rule identifier, shared by the enablement check in GetResultCore
        /// and the ParserId filter in the code-rule query.
        /// </summary>
        private string GetNamingConventionsCodeRuleParserId()
        {
            return "VEPBRULE80";
        }
    }
}
