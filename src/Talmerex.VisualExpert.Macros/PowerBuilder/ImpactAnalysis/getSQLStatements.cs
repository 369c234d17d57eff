/*
 * Finds the embedded SQL statements stored under a PowerBuilder item in one analysis's VeItem and
 * VeLink tables, and shapes them for display. GetResultCore picks a query text by the item's type,
 * fills in the analysis id and type numbers with string.Format, and runs it through
 * PrepareSQLQuery and ExecuteQuery on one connection. It then filters or reshapes the rows
 * according to the PBSQLStatementConfiguration held in _parameter. Depending on those options, the
 * rows are narrowed to a table and CRUD operation, expanded with the tables they reference,
 * regrouped under windows, or built into a tree with TransformListToHierarchy.
 */
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    /// <summary>
    /// Impact-analysis macro that lists the SQL statements reachable from a selected PowerBuilder
    /// object.
    /// </summary>
    public class GetSQLStatements : CommonMacroBase
    {
        /// <summary>
        /// Passes to the base the key PB_GetSQLStatements, the impact-analysis macro type and the
        /// offered item types: function objects, windows, user objects, application objects and
        /// events. CanSupportedVeItem narrows this list further.
        /// </summary>
        public GetSQLStatements()
            : base("PB_GetSQLStatements", VEMacroType.ImpactAnalysis, new VEItemType[] { VEItemType.PBFunctionObject, VEItemType.PBWindow, VEItemType.PBUserObject, VEItemType.PBApplicationObject, VEItemType.PBEvent }, null)
        {
        }

        #region [fields]

        /// <summary>
        /// Options of the current run, re-read from Parameters at the start of every GetResultCore
        /// call. The filtering steps read TableId, Operation, ShowTableReferences and the Select,
        /// Insert, Update and Delete flags from it.
        /// </summary>
        private PBSQLStatementConfiguration _parameter;

        #endregion

        #region [default]

        /// <summary>
        /// Accepts what the base accepts, minus number-reference items whose type is function
        /// object or window; a number-reference item of type user object, for example, still
        /// passes.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !((veItem is NumberRefVEItemType) && veItem.Type == VEItemType.PBFunctionObject) && !((veItem is NumberRefVEItemType) && veItem.Type == VEItemType.PBWindow);
        }

        /// <summary>
        /// Returns the PL_SQL bitmap from the macro image resources as this macro's image.
        /// </summary>
        protected override System.Drawing.Bitmap InitImg()
        {
            return VisualExpert.Macros.Images.Img.PL_SQL;
        }

        #endregion

        #region [public]

        /// <summary>
        /// Builds the result for one selected item in three stages: choose and format a query by
        /// item type, execute it, then filter or reshape the rows according to _parameter. The
        /// returned list may be flat or a tree, depending on which shaping branch runs.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var result = new List<VEItemUI>();
            // The cast throws InvalidCastException if Parameters holds another type; a null
            // Parameters gives a null _parameter, which fails later at the first option read.
            _parameter = (PBSQLStatementConfiguration) Parameters;

            // One connection serves the main query and every follow-up lookup of references,
            // parents and items by id, and it is disposed when the method returns.
            using (var conn = GetNewConnection())
            {
                string query = string.Empty;
                // Stays empty for the window query and the first query, which take no parameters;
                // the hierarchy-bound queries add @HierarchyId to it.
                var sqlParameters = new List<SqlParameter>();

                // query builder
                if (!(veitem.Type != VEItemType.PBPblFolder && veitem.Type != VEItemType.PBUserObject &&
                    veitem.Type != VEItemType.PBFunctionObject && veitem.Type != VEItemType.PBDataWindow && veitem.Type != VEItemType.PBMenu) || veitem.Type == VEItemType.PBApplicationObject)
                {
                    // Taken for PBL folders, user objects, function objects, DataWindows, menus
                    // and application objects. It returns every SQL_SQL item that descends from
                    // any item of the parent type in this analysis's VeItem table, so the match is
                    // by type across the whole analysis, not by veitem's own hierarchy id. {0}
                    // picks the per-analysis table and {1} the parent type.
                    query = "SELECT DISTINCT(VI.Id), VI.Id.ToString() as IdString, VI.Name,VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, \r\n" +
                                    "VI.StartIndex, VI.EndIndex, VI.VeItemType_Id, VI.CharPositionInLine, VI.DatabaseId,\r\n" +
                                    "VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  \r\n" +
                                "FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK) \r\n" +
	                                "INNER JOIN [dbo].[VeItem_{0}] as VIP WITH (NOLOCK) ON VI.Id.IsDescendantOf(VIP.Id) = 1 AND VIP.VeItemType_Id = {1}\r\n" +
                                "WHERE VI.VeItemType_Id = #VEItemType.SQL_SQL";

                    // Type tokens are inserted as text such as #VEItemType.PBUserObject, in the
                    // same form as the #VEItemType.SQL_SQL token in the WHERE clause; the whole
                    // query then goes through PrepareSQLQuery before it runs. The PBL folder case
                    // and any unmatched type both fall back to #VEItemType.PBPbl.
                    var veItemParentType = "#VEItemType.PBPbl";

                    switch (veitem.Type)
                    {
                        case VEItemType.PBPblFolder:
                            veItemParentType = "#VEItemType.PBPbl";
                            break;
                        case VEItemType.PBWindow:
                            veItemParentType = "#VEItemType.PBWindow";
                            break;
                        case VEItemType.PBUserObject:
                            veItemParentType = "#VEItemType.PBUserObject";
                            break;
                        case VEItemType.PBFunctionObject:
                            veItemParentType = "#VEItemType.PBFunctionObject";
                            break;
                        case VEItemType.PBDataWindow:
                            veItemParentType = "#VEItemType.PBDataWindow";
                            break;
                        case VEItemType.PBMenu:
                            veItemParentType = "#VEItemType.PBMenu";
                            break;
                        case VEItemType.PBApplicationObject:
                            veItemParentType = "#VEItemType.PBApplicationObject";
                            break;
                    }

                    // With AnalyseId 12 and a user object, the FROM clause reads [dbo].[VeItem_12]
                    // and the join filter reads VIP.VeItemType_Id = #VEItemType.PBUserObject.
                    query = string.Format(query, AnalyseId, veItemParentType);
                }
                else if (veitem.Type == VEItemType.PBWindow)
                {
                    // Union of two row sets, both taken across all windows in the analysis. The
                    // first half returns SQL_SQL items under any window, with ParentId set to the
                    // statement's own Id. The second half starts from each window, finds its
                    // descendant named by {4}, follows that item's outgoing link of the
                    // data-object link type, and returns descendants of the link target that carry
                    // the SELECT icon, with ParentId set to the window's Id. The window reshaping
                    // step below relies on that ParentId.
                    query = "SELECT DISTINCT(VI.Id), VI.Id.ToString() as IdString, VI.Name,VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, \r\n" +
                                    "VI.StartIndex, VI.EndIndex, VI.VeItemType_Id, VI.CharPositionInLine, VI.DatabaseId,\r\n" +
                                    "VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level, VI.Id as ParentId  \r\n" +
                                "FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK) \r\n" +
	                                "INNER JOIN [dbo].[VeItem_{0}] as VIP WITH (NOLOCK) ON VI.Id.IsDescendantOf(VIP.Id) = 1 AND VIP.VeItemType_Id = {1}\r\n" +
                                "WHERE VI.VeItemType_Id = #VEItemType.SQL_SQL\r\n" +
								"union\r\n" +
"Select DISTINCT(viii.Id), viii.Id.ToString() as IdString, viii.Name,viii.Description, viii.SourceCodeExtracted_Id, viii.LineNumber, \r\n" +
                                "viii.StartIndex, viii.EndIndex, viii.VeItemType_Id, viii.CharPositionInLine, viii.DatabaseId,\r\n" +
                                "viii.Fullname, viii.SourceCodeId, viii.ApplicationId, viii.DisplayIcon, viii.Level, vi.Id as ParentId  \r\n" +
"FROM [dbo].[VeItem_{0}] as vi WITH (NOLOCK) \r\n" +
"Inner Join [dbo].[VeItem_{0}] as vii WITH (NOLOCK) on vii.Id.IsDescendantOf(vi.Id) = 1 and vii.Name = '{4}'\r\n" +
"Inner Join [dbo].[VeLink_{0}] as vl  WITH (NOLOCK) on vl.Source_Id = vii.Id AND vl.VeLinkType_Id = {2} \r\n" +
"Inner Join [dbo].[VeItem_{0}] as viii WITH (NOLOCK) on viii.Id.IsDescendantOf(vl.Destination_Id) = 1 and viii.DisplayIcon = {3}\r\n" +
"Where vi.VeItemType_Id = {1}";
                    // Placeholder order: {0} AnalyseId, {1} window type, {2} link type, {3} SELECT
                    // icon, {4} child name; the last argument is not used. Changing the argument order changes
                    // which filter each value lands in.
                    query = string.Format(query, AnalyseId, (int) VEItemType.PBWindow, 
                        (int) VEItemType.PBWindow_DataObject , (int) VEDisplayIconType.PB_SQL_Select, string.Format(
                    "dataobject", StringComparison.CurrentCultureIgnoreCase), (int) VEDisplayIconType.PBWindow);
                }
                else if (veitem.Type == VEItemType.PBFunctionObject || veitem.Type == VEItemType.PBUserObject)
                {
                    query = "SELECT DISTINCT(VI.Id), VI.Id.ToString() as IdString, VI.Name,VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, \r\n" +
                                "VI.StartIndex, VI.EndIndex, VI.VeItemType_Id, VI.CharPositionInLine, VI.DatabaseId,\r\n" +
                                "VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  \r\n" +
                            "FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK) \r\n" +
                            "WHERE VI.VeItemType_Id = #VEItemType.SQL_SQL\r\n" +
	                            "AND VI.Id.IsDescendantOf(@HierarchyId) = 1";
                    query = string.Format(query, AnalyseId);
                    sqlParameters.Add(new SqlParameter("@HierarchyId", string.Format("{0}", veitem.HierarchyId)));
                }
                else if (veitem.Type == VEItemType.PBApplicationObject)
                {
                    query = "SELECT DISTINCT(VI.Id), VI.Id.ToString() as IdString, VI.Name,VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, \r\n" +
                                "VI.StartIndex, VI.EndIndex, VI.VeItemType_Id, VI.CharPositionInLine, VI.DatabaseId,\r\n" +
                                "VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  \r\n" +
                            "FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK) \r\n" +
                            "WHERE VI.VeItemType_Id = #VEItemType.SQL_SQL\r\n" +
	                            "AND VI.Id.IsDescendantOf(@HierarchyId) = 1";
                    query = string.Format(query, AnalyseId);
                    sqlParameters.Add(new SqlParameter("@HierarchyId", string.Format("{0}", veitem.HierarchyId)));
                }
                else if (veitem.Type == VEItemType.PBWindow)
                {
                    query = "SELECT DISTINCT(VI.Id), VI.Id.ToString() as IdString, VI.Name,VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, \r\n" +
                                "VI.StartIndex, VI.EndIndex, VI.VeItemType_Id, VI.CharPositionInLine, VI.DatabaseId,\r\n" +
                                "VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  \r\n" +
                            "FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK) \r\n" +
                            "WHERE VI.VeItemType_Id = #VEItemType.SQL_SQL\r\n" +
	                            "AND VI.Id.IsDescendantOf(@HierarchyId) = 1\r\n" +
"union\r\n" +
"Select DISTINCT(viii.Id), viii.Id.ToString() as IdString, viii.Name,viii.Description, viii.SourceCodeExtracted_Id, viii.LineNumber, \r\n" +
                                "viii.StartIndex, viii.EndIndex, viii.VeItemType_Id, viii.CharPositionInLine, viii.DatabaseId,\r\n" +
                                "viii.Fullname, viii.SourceCodeId, viii.ApplicationId, viii.DisplayIcon, viii.Level\r\n" +
"FROM [dbo].[VeItem_{0}] as vi WITH (NOLOCK) \r\n" +
"Inner Join [dbo].[VeItem_{0}] as vii WITH (NOLOCK) on vii.Id.IsDescendantOf(vi.Id) = 1 and vii.Name = '{4}'\r\n" +
"Inner Join [dbo].[VeLink_{0}] as vl  WITH (NOLOCK) on vl.Source_Id = vii.Id AND vl.VeLinkType_Id = {1} \r\n" +
"Inner Join [dbo].[VeItem_{0}] as viii WITH (NOLOCK) on viii.Id.IsDescendantOf(vl.Destination_Id) = 1 and viii.DisplayIcon = {2}\r\n" +
"Where vi.Id.IsDescendantOf(@HierarchyId) = 1 and\r\n" +
"vi.DisplayIcon = {3}";

                    query = string.Format(query, AnalyseId,
                        (int)VEItemType.PBWindow_DataObject, (int)VEDisplayIconType.PB_SQL_Select,
                        (int)VEDisplayIconType.PBDataWindow, string.Format(
                    "dataobject", StringComparison.CurrentCultureIgnoreCase));
                    sqlParameters.Add(new SqlParameter("@HierarchyId", string.Format("{0}", veitem.HierarchyId)));
                }
                else if (veitem.Type == VEItemType.PBSummaryFunction || veitem.Type == VEItemType.PBEvent)
                {
                    // Reached for summary functions and events. Unlike the other queries, it
                    // accepts three statement types (SQL_SQL, PL_SQL and TS_SQL) and keeps only
                    // descendants of the selected item via @HierarchyId. The second half starts
                    // only from descendants of that item that carry the DataWindow icon. From
                    // there it follows the data-object link from their child named by {4} and
                    // keeps SELECT-icon items under the link target.
                    query = "SELECT DISTINCT(VI.Id), VI.Id.ToString() as IdString, VI.Name,VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, \r\n" +
                                "VI.StartIndex, VI.EndIndex, VI.VeItemType_Id, VI.CharPositionInLine, VI.DatabaseId,\r\n" +
                                "VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  \r\n" +
                            "FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK) \r\n" +
                            "WHERE VI.VeItemType_Id In ( #VEItemType.SQL_SQL , #VEItemType.PL_SQL , #VEItemType.TS_SQL )\r\n" +
	                            "AND VI.Id.IsDescendantOf(@HierarchyId) = 1\r\n" +
"union\r\n" +
"Select DISTINCT(viii.Id), viii.Id.ToString() as IdString, viii.Name,viii.Description, viii.SourceCodeExtracted_Id, viii.LineNumber, \r\n" +
                                "viii.StartIndex, viii.EndIndex, viii.VeItemType_Id, viii.CharPositionInLine, viii.DatabaseId,\r\n" +
                                "viii.Fullname, viii.SourceCodeId, viii.ApplicationId, viii.DisplayIcon, viii.Level\r\n" +
"FROM [dbo].[VeItem_{0}] as vi WITH (NOLOCK) \r\n" +
"Inner Join [dbo].[VeItem_{0}] as vii WITH (NOLOCK) on vii.Id.IsDescendantOf(vi.Id) = 1 and vii.Name = '{4}'\r\n" +
"Inner Join [dbo].[VeLink_{0}] as vl  WITH (NOLOCK) on vl.Source_Id = vii.Id AND vl.VeLinkType_Id = {1} \r\n" +
"Inner Join [dbo].[VeItem_{0}] as viii WITH (NOLOCK) on viii.Id.IsDescendantOf(vl.Destination_Id) = 1 and viii.DisplayIcon = {2}\r\n" +
"Where vi.Id.IsDescendantOf(@HierarchyId) = 1 and\r\n" +
"vi.DisplayIcon = {3}";
                    // Here {1} is the link type, {2} the SELECT icon, {3} the DataWindow icon and
                    // {4} the child name. The inner string.Format has no placeholders, so it
                    // yields the literal dataobject.
                    query = string.Format(query, AnalyseId,
                        (int)VEItemType.PBWindow_DataObject, (int)VEDisplayIconType.PB_SQL_Select,
                        (int)VEDisplayIconType.PBDataWindow, string.Format(
                    "dataobject", StringComparison.CurrentCultureIgnoreCase));
                    // The hierarchy id is sent in its string form, and both halves of the union
                    // read the same @HierarchyId value.
                    sqlParameters.Add(new SqlParameter("@HierarchyId", string.Format("{0}", veitem.HierarchyId)));
                }

                // Runs after string.Format, so the #VEItemType tokens reach PrepareSQLQuery
                // already embedded in the final text.
                query = PrepareSQLQuery(query);

                // Only the window query runs without the parameter list, since it has no
                // @HierarchyId. Every other type passes sqlParameters, which is an empty array
                // when its query used none.
                if (veitem.Type != VEItemType.PBWindow)
                    result = this.ExecuteQuery(conn, query, false, sqlParameters.ToArray());
                else
                    result = this.ExecuteQuery(conn, query, false, true, false);

                // The operation flags only apply when the table-and-operation filter is incomplete
                // and table references are off. For example, with Select false and the rest true,
                // every row whose icon counts as a SELECT is dropped while INSERT, UPDATE and
                // DELETE rows stay. A row is removed if any disabled flag matches its icon.
                if ((VECommonHelper.IsNullOrEmpty(_parameter.TableId) || VECommonHelper.IsNullOrEmpty(_parameter.Operation)) && _parameter.ShowTableReferences == false)
                {
                    if (_parameter.Select == false) result.RemoveAll(X => X.DisplayIcon.IsValidSelectItem());
                    if (_parameter.Insert == false) result.RemoveAll(X => X.DisplayIcon.IsValidInsertItem());
                    if (_parameter.Update == false) result.RemoveAll(X => X.DisplayIcon.IsValidUpdateItem());
                    if (_parameter.Delete == false) result.RemoveAll(X => X.DisplayIcon.IsValidDeleteItem());
                }

                // Table-and-operation mode needs both TableId and Operation set, and it takes
                // precedence over ShowTableReferences. It replaces the result with the statements
                // that perform the operation on that exact table, plus matching operation calls
                // made by veitem.
                if (VECommonHelper.IsNullOrEmpty(_parameter.TableId) == false && VECommonHelper.IsNullOrEmpty(_parameter.Operation) == false)
                {
                    var updatedResult = new List<VEItemUI>();
                    foreach (var item in result)
                    {
                        var select = false;
                        // C maps to insert, R to select, U to update and D to delete. Any other
                        // value leaves select false, so no statement is kept here and no call is
                        // kept below.
                        switch (_parameter.Operation)
                        {
                            case "C":
                                select = item.DisplayIcon.IsValidInsertItem();
                                break;
                            case "R":
                                select = item.DisplayIcon.IsValidSelectItem();
                                break;
                            case "U":
                                select = item.DisplayIcon.IsValidUpdateItem();
                                break;
                            case "D":
                                select = item.DisplayIcon.IsValidDeleteItem();
                                break;
                        }
                        if (select)
                        {
                            // Only tables and synonyms among the items this statement references
                            // are considered.
                            var AllVEItemsReferencingIn = this.GetAllVEItemsReferencingIn(conn, item).FindAll(x => this.AllTableTypes().Contains(x.Type) || this.AllSynonymTypes().Contains(x.Type));
                            AllVEItemsReferencingIn.ForEach(x =>
                            {
                                // The statement is added once per referenced entry equal to
                                // TableId. Each match is attached as a child, with the statement's
                                // origin set to the table id and the table's source view pointing
                                // at the statement.
                                if (_parameter.TableId == x.HierarchyId)
                                {
                                    x.VeItemMacroOrigin = x.HierarchyId;
                                    x.DisplaySourceCodeView = item.HierarchyId;
                                    item.Children.Add(x);
                                    item.VeItemMacroOrigin = x.HierarchyId;
                                    updatedResult.Add(item);
                                }
                            });
                        }
                    }

                    // Also looks at what veitem itself references: events and control procedure
                    // references whose name contains the operation's method name.
                    var col = this.GetAllVEItemsReferencingIn(conn, veitem);
                    var dll = col.FindAll(x => x.Type == VEItemType.PBEvent || x.Type == VEItemType.PBControlProcedureRef);
                    if (dll != null)
                    {
                        foreach (var RefItem in dll)
                        {
                            switch (_parameter.Operation)
                            {
                                case "C":
                                    // Contains is a case-sensitive ordinal substring test, so a
                                    // name such as ue_insertrow matches while InsertRow does not.
                                    // Calls kept here are not checked against TableId.
                                    if (RefItem.Name.Contains("insertrow"))
                                    {
                                        updatedResult.Add(RefItem);
                                        RefItem.VeItemMacroOrigin = RefItem.HierarchyId;
                                        RefItem.DisplaySourceCodeView = veitem.HierarchyId;
                                    }
                                    break;
                                case "R":
                                    if (RefItem.Name.Contains("retrieve"))
                                    {
                                        updatedResult.Add(RefItem);
                                        RefItem.VeItemMacroOrigin = RefItem.HierarchyId;
                                        RefItem.DisplaySourceCodeView = veitem.HierarchyId;
                                    }
                                    break;
                                case "U":
                                    if (RefItem.Name.Contains("update"))
                                    {
                                        updatedResult.Add(RefItem);
                                        RefItem.VeItemMacroOrigin = RefItem.HierarchyId;
                                        RefItem.DisplaySourceCodeView = veitem.HierarchyId;
                                    }
                                    break;
                                case "D":
                                    if (RefItem.Name.Contains("deleterow"))
                                    {
                                        updatedResult.Add(RefItem);
                                        RefItem.VeItemMacroOrigin = RefItem.HierarchyId;
                                        RefItem.DisplaySourceCodeView = veitem.HierarchyId;
                                    }
                                    break;
                            }
                        }
                    }
                    // Rows that were never added to updatedResult, such as statements of other
                    // operations or on other tables, are dropped.
                    result = updatedResult;
                }
                else if (_parameter.ShowTableReferences)
                {
                    // Table-reference mode keeps rows whose icon marks a table, synonym or
                    // external object and hangs their table and synonym references under them,
                    // then adds veitem's own operation calls.
                    var updatedResult = new List<VEItemUI>();
                    foreach (var item in result)
                    {
                        // Twelve icons: the on and off variants of extended table, ghost table,
                        // external, table, synonym and ghost synonym.
                        List<VEDisplayIconType> DategoriesIconsForTables = new List<VEDisplayIconType>()
                        {VEDisplayIconType.VE_PData_TableExtended_On, VEDisplayIconType.VE_PData_TableExtended_Off,
                         VEDisplayIconType.VE_PData_TableGhost_On, VEDisplayIconType.VE_PData_TableGhost_Off,
                         VEDisplayIconType.VE_PData_External_On, VEDisplayIconType.VE_PData_External_Off,
                         VEDisplayIconType.VE_PData_Table_On, VEDisplayIconType.VE_PData_Table_Off,
                         VEDisplayIconType.VE_PData_Synonym_On, VEDisplayIconType.VE_PData_Synonym_Off,
                         VEDisplayIconType.VE_PData_SynonymGhost_On, VEDisplayIconType.VE_PData_SynonymGhost_Off};
                        // Rows with any other icon, including plain statement icons, are left out
                        // of the result in this mode.
                        if (DategoriesIconsForTables.Contains(item.DisplayIcon))
                        {
                            var AllVEItemsReferencingIn = this.GetAllVEItemsReferencingIn(conn, item).FindAll(x => this.AllTableTypes().Contains(x.Type) || this.AllSynonymTypes().Contains(x.Type));
                            AllVEItemsReferencingIn.ForEach(x =>
                            {
                                // As in the mode above, a row is added once per reference it
                                // gains, and a row with no table or synonym references is not
                                // added at all.
                                x.VeItemMacroOrigin = x.HierarchyId;
                                x.DisplaySourceCodeView = item.HierarchyId;
                                item.Children.Add(x);
                                item.VeItemMacroOrigin = x.HierarchyId;
                                updatedResult.Add(item);
                            });
                        }
                    }

                    // This filter is broader than in table-and-operation mode: tables and synonyms
                    // are included alongside events and control procedure references.
                    var AllVEItemsReferencingIn2 = this.GetAllVEItemsReferencingIn(conn, veitem).FindAll(x => this.AllTableTypes().Contains(x.Type) || this.AllSynonymTypes().Contains(x.Type) || x.Type == VEItemType.PBControlProcedureRef || x.Type == VEItemType.PBEvent);
                    if (AllVEItemsReferencingIn2 != null)
                    {
                        List<string> validOperation = new List<string>()
                                { "insertrow", "retrieve", "update", "deleterow"
                                };
                        // Unlike the substring test above, List.Contains needs the name to equal
                        // one of the four strings exactly and case-sensitively, so retrieve
                        // matches but dw_1.retrieve does not.
                        var item = AllVEItemsReferencingIn2.FindAll(x => validOperation.Contains(x.Name));
                        if (item.Count > 0)
                        {
                            updatedResult.AddRange(item);
                        }
                        // Runs over everything collected, including rows from the first loop. Each
                        // row ends with its own hierarchy id as origin, replacing the table id set
                        // there, and with veitem as its source view.
                        updatedResult.ForEach(x =>
                        {
                            x.VeItemMacroOrigin = x.HierarchyId;
                            x.DisplaySourceCodeView = veitem.HierarchyId;
                        });
                    }
                    result = updatedResult;
                }
                else if (veitem.Type == VEItemType.PBWindow)
                {
                    // This is a deferred query that re-reads result each time it is enumerated.
                    // The Count, the loop and the RemoveAll below each evaluate it against the
                    // list as it stands at that moment.
                    var allRetriveSQL = result.Where(x => x.DisplayIcon == VEDisplayIconType.PB_SQL_Select);
                    // Adds one progress step per SELECT row, matched by one SetIncrease per loop
                    // pass.
                    Progress.TotalStep += allRetriveSQL.Count();
                    var newRetriveLists = new List<VEItemUI>();
                    foreach (var item in allRetriveSQL)
                    {
                        // Each SELECT row becomes a small branch: a clone of the row under its
                        // first parent, and that parent under the item named by ParentId. That
                        // item is the window for data-object rows and the statement itself for
                        // direct ones.
                        var parent = this.GetFirstParent(conn, item);
                        parent.Children.Add(item.Clone());
                        // The lookup runs once per statement, and each pass adds its own entry to
                        // newRetriveLists.
                        var retrivelyParent = GetVeItemById(conn, item.ParentId);
                        retrivelyParent.Children.Add(parent);
                        newRetriveLists.Add(retrivelyParent);
						this.Progress.SetIncrease();
                    }
                    // The window branches are added and the flat SELECT rows are then removed, so
                    // each of those rows appears only inside its branch; rows with other icons
                    // stay as they are.
                    result.AddRange(newRetriveLists);
                    result.RemoveAll(x => allRetriveSQL.Contains(x));
                    // The mixed list is then turned into a tree without an explicit root.
                    result = this.TransformListToHierarchy(conn, result);
                }
                else if (veitem.Type == VEItemType.PBWindow)
                {
                    var firstParent = this.GetFirstParent(conn, veitem);
                    result = this.TransformListToHierarchy(conn, result, firstParent);
                    List<VEItemUI> newChildLists = new List<VEItemUI>();
                    foreach (var item in result)
                    {
                        if (item.HierarchyId == veitem.HierarchyId)
                        {
                            newChildLists.AddRange(item.VeItemChildren);
                        }
                        this.Progress.SetIncrease();
                    }
                    result.AddRange(newChildLists);
                    result.RemoveAll(x => x.HierarchyId == veitem.HierarchyId);

                }
                else if (veitem.Type == VEItemType.PBApplicationObject)
                {
                    if (veitem.Type == VEItemType.PBApplicationObject)
                        result.ForEach(x =>
                        {
                            x.VeItemMacroOrigin = x.HierarchyId;
                            x.DisplaySourceCodeView = veitem.HierarchyId;
                        });
                    // Application objects get their origin and source-view markers first, then a
                    // tree rooted at the first parent of veitem.
                    var firstParent = this.GetFirstParent(conn, veitem);
                    result = this.TransformListToHierarchy(conn, result, firstParent);
                }
                else if (veitem.Type == VEItemType.PBSummaryFunction || veitem.Type == VEItemType.PBEvent)
                {
                    // Summary functions and events only get origin and source-view markers; their
                    // result is returned flat, without a hierarchy.
                    result.ForEach(x =>
                    {
                        x.VeItemMacroOrigin = x.HierarchyId;
                        x.DisplaySourceCodeView = veitem.HierarchyId;
                    });
                }
                else
                {
                    // Every other type, such as user objects and function objects, is built into a
                    // tree without an explicit root.
                    result = this.TransformListToHierarchy(conn, result);
                }
            }
            // Returns whichever list the last branch assigned. In the two filter modes, that is a
            // new list rather than the one ExecuteQuery returned.
            return result;
        }
        #endregion
    }
}
