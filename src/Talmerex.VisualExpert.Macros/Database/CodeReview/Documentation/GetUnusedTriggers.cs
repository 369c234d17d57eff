/*
 * Lists the trigger-type items under a chosen root that nothing outside themselves references,
 * then drops some of them again after further checks. One SQL query against the per-analysis item
 * and link tables finds the candidates, and the result is copied into a list that later checks can
 * shrink. When the root is a database, items below the system-object root are removed. Each
 * trigger or procedure item then has its source text cut down to an event phrase. If its
 * references reach tables, views or functions through insert, update or delete links that match
 * that phrase, the item is removed too.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.TransactSQL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.CodeReview.Documentation
{
    /// <summary>
    /// Macro that reports items with no incoming references, using the connection, progress,
    /// cancellation and query helpers inherited from its base class.
    /// </summary>
    public class GetUnusedTriggers : CommonMacroBase, IVETSQLMacroBaseExt
    {
        /// <summary>
        /// Registers the macro under its resource name as a documentation macro, with TS_Database
        /// as its only item type.
        /// </summary>
        public GetUnusedTriggers()
            : base("Doc_GetUnusedTriggers", VEMacroType.Documentation, new VEItemType[] { VEItemType.TS_Database }, null)
        {
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_unused;
        }

        /// <summary>
        /// Returns false for every item, whatever its type.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
			return false;
        }

        /// <summary>
        /// Builds the unused-item list for the item the user selected, whose hierarchy id is the
        /// root of the search; every query and attribute lookup runs over the single connection
        /// opened here.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            string query = string.Empty;
            string queryTable = string.Empty;
            List<VEItemUI> allResults = new List<VEItemUI>();
            List<VEItemUI> veitems = new List<VEItemUI>();
            // One progress step before the connection opens, another after the query text is built
            // and a third after the query runs.
            this.Progress.SetIncrease();
            using (SqlConnection connection = this.GetNewConnection())
            {
                // Turns the trigger item types into a comma-separated list of their integer values
                // for the IN clause; for instance, values 3 and 8 give "3,8".
                var triggers = string.Join(",", Array.ConvertAll(this.AllTriggersTypes().ToArray(), x => (int)x)); ;
                // The LEFT JOIN matches links whose destination is the item itself or one of its
                // direct children and whose source lies outside the item's subtree. Requiring both
                // link columns to be NULL keeps only items with no such link, which means no
                // reference from anywhere else. The root itself is excluded, and NOLOCK reads
                // without taking shared locks.
                queryTable =
                            @"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
                                ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level
                                FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK)
	                                LEFT OUTER JOIN [dbo].[VeLink_{0}] VL WITH (NOLOCK)
		                                ON VL.Source_Id.IsDescendantOf(ve.Id) = 0 AND 
		                                 (VL.Destination_Id = ve.Id OR VL.Destination_Id.GetAncestor(1) = ve.Id)
                                WHERE ve.Id.IsDescendantOf(CAST(@rootId AS hierarchyid)) = 1 AND ve.Id != CAST(@rootId AS hierarchyid) 
                                    AND ve.VeItemType_Id IN ({1})                          
	                                AND VL.Source_Id IS NULL
	                                AND VL.Destination_Id IS NULL";

                // Placeholder {0} takes AnalyseId and picks the VeItem_/VeLink_ table pair for the
                // current analysis, and {1} takes the type list; the root stays a SQL parameter.
                queryTable = string.Format(queryTable, AnalyseId, triggers);

                this.Progress.SetIncrease();

                // Cancellation is honoured only here, before the one expensive query; the per-item
                // loop below does not check it.
                this.CancelToken.ThrowIfCancellationRequested();

                // The root's hierarchy id goes in as a string and is cast back to hierarchyid
                // inside the SQL.
                veitems = this.ExecuteQuery(connection, queryTable, false, new SqlParameter("@rootId", Convert.ToString(veitem.HierarchyId)));

                // The loop walks veitems while removals go to allResults, so removing entries does
                // not disturb the enumeration.
                allResults.AddRange(veitems);
                this.Progress.SetIncrease();
                // The system-object root is looked up only for database roots; while it stays
                // null, the system filter inside the loop is skipped.
                VEItemUI tsqlSystemRoot = null;
                if (veitem.Type == VEItemType.TS_Database)
                {
                    tsqlSystemRoot = this.GetTSQLSytemObjectRoot(connection);
                }
                foreach (VEItemUI objectValue in veitems)
                {
                    if (veitem.Type == VEItemType.TS_Database && tsqlSystemRoot != null)
                    {
                        // Items in the system-object subtree are dropped from the result, but the
                        // loop still runs the trigger and procedure checks on them; a second
                        // Remove on an item already gone just returns false.
                        if (objectValue.GetSqlHierarchyId().IsDescendantOf(tsqlSystemRoot.GetSqlHierarchyId()))
                        {
                            allResults.Remove(objectValue);
                        }
                    }
                    
                    if (objectValue.Type == VEItemType.TS_Trigger)
                    {
                        bool DDLTrigger = false;
                        // Fetches the trigger's source attribute, which is cut down below to the
                        // part that names the firing events.
                        string ddlTriggerEvent = this.GetAttributValue(connection, objectValue, VEAttributeType.CodeTrigger);

                        if (!string.IsNullOrEmpty(ddlTriggerEvent))
                        {
                            // Multi-line text keeps only its first line after trimming and
                            // lowercasing; for example, "Instead of Delete\nbegin" becomes
                            // "instead of delete".
                            if (ddlTriggerEvent.IndexOf("\n") > 0)
                            {
                                ddlTriggerEvent = ddlTriggerEvent.Trim().ToLower();
                                if (ddlTriggerEvent.IndexOf("\n") >= 0)
                                    ddlTriggerEvent = ddlTriggerEvent.Substring(0, ddlTriggerEvent.IndexOf("\n"));
                            }
                            else
                            {
                                // This runs on the untrimmed text before lowercasing, so the match
                                // is case-sensitive, and a word at position 0 does not count. A
                                // match marks the trigger as database- or server-level, and the
                                // reference check below is skipped, so such a trigger stays in the
                                // result.
                                if (ddlTriggerEvent.IndexOf("database") > 0 || ddlTriggerEvent.IndexOf("server") > 0)
                                {
                                    DDLTrigger = true;
                                }
                                else
                                {
                                    // Single-line text is cut before the first " on"; for example,
                                    // "after insert, update on t" becomes "after insert, update".
                                    ddlTriggerEvent = ddlTriggerEvent.Trim().ToLower();
                                    if (ddlTriggerEvent.IndexOf(" on") >= 0)
                                        ddlTriggerEvent = ddlTriggerEvent.Substring(0, ddlTriggerEvent.IndexOf(" on"));
                                }
                            }
                        }
                        if (!DDLTrigger)
                        {
                            // Follows the trigger's table-trigger reference links; each target is
                            // then resolved to the tables, views and functions that point to it.
                            List<VEItemUI> triggerEvent = this.GetVEItemsBySource(connection, objectValue, VELinkType.TSQLDatabaseTableTriggersReference);
                            List<VEItemUI> BugTypes = new List<VEItemUI>();
                            foreach (VEItemUI objectValueTable in triggerEvent)
                            {
                                List<VEItemUI> objectValuesTable = this.GetVEItemsByDestination(connection, objectValueTable)
                                                                    .FindAll(X => X.Type == VEItemType.TS_Table
                                                                                || X.Type == VEItemType.TS_View
                                                                                || X.Type == VEItemType.TS_Function
                                                                                || X.Type == VEItemType.TS_Function);
                                // Every event word found in the phrase adds the references with
                                // the matching icons; the matches use case-insensitive IndexOf, so
                                // "insert" also matches inside a longer word.
                                if (ddlTriggerEvent.IndexOf("insert", StringComparison.InvariantCultureIgnoreCase) > -1)
                                {
                                    BugTypes.AddRange(objectValuesTable.FindAll(X => X.DisplayIcon == VEDisplayIconType.TSQLTriggerInsertColumnReference));
                                    BugTypes.AddRange(objectValuesTable.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert));
                                    BugTypes.AddRange(objectValuesTable.FindAll(X => X.DisplayIcon == VEDisplayIconType.TSQLTriggerInsertOutputColumnReference));
                                    BugTypes.AddRange(objectValuesTable.FindAll(X => X.DisplayIcon == VEDisplayIconType.TSQLFunctionInsertOperationReferenceOut));
                                }
                                if (ddlTriggerEvent.IndexOf("update", StringComparison.InvariantCultureIgnoreCase) > -1)
                                {
                                    BugTypes.AddRange(objectValuesTable.FindAll(X => X.DisplayIcon == VEDisplayIconType.TSQLTriggerUpdateColumnReference));
                                    BugTypes.AddRange(objectValuesTable.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Update));
                                    BugTypes.AddRange(objectValuesTable.FindAll(X => X.DisplayIcon == VEDisplayIconType.TSQLTriggerUpdateOutputColumnReference));
                                    BugTypes.AddRange(objectValuesTable.FindAll(X => X.DisplayIcon == VEDisplayIconType.TSQLFunctionUpdateOperationReferenceOut));
                                }
                                if (ddlTriggerEvent.IndexOf("delete", StringComparison.InvariantCultureIgnoreCase) > -1)
                                {
                                    BugTypes.AddRange(objectValuesTable.FindAll(X => X.DisplayIcon == VEDisplayIconType.TSQLTriggerDeleteColumnReference));
                                    BugTypes.AddRange(objectValuesTable.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete));
                                    BugTypes.AddRange(objectValuesTable.FindAll(X => X.DisplayIcon == VEDisplayIconType.TSQLTriggerDeleteOutputColumnReference));
                                    BugTypes.AddRange(objectValuesTable.FindAll(X => X.DisplayIcon == VEDisplayIconType.TSQLFunctionDeleteOperationReferenceOut));
                                }

                            }
                            // A single matching reference is enough to treat the trigger as used
                            // and remove it from the result.
                            if (BugTypes.Count > 0)
                                allResults.Remove(objectValue);
                        }
                    }
                    // Procedure items go through the same cut of their source text, without the
                    // database/server check.
                    if (objectValue.Type == VEItemType.TS_Procedure)
                    {

                        string ddlTriggerEvent = this.GetAttributValue(connection, objectValue, VEAttributeType.CodeProcedure);

                        if (!string.IsNullOrEmpty(ddlTriggerEvent))
                        {
                            if (ddlTriggerEvent.IndexOf("\n") > 0)
                            {
                                ddlTriggerEvent = ddlTriggerEvent.Trim().ToLower();
                                if (ddlTriggerEvent.IndexOf("\n") >= 0)
                                    ddlTriggerEvent = ddlTriggerEvent.Substring(0, ddlTriggerEvent.IndexOf("\n"));
                            }
                            else
                            {
                                ddlTriggerEvent = ddlTriggerEvent.Trim().ToLower();
                                if (ddlTriggerEvent.IndexOf(" on") >= 0)
                                    ddlTriggerEvent = ddlTriggerEvent.Substring(0, ddlTriggerEvent.IndexOf(" on"));

                            }
                        }
                        // Follows the procedure's instruction links, and resolves each one as is
                        // done for triggers.
                        List<VEItemUI> triggerEvent = this.GetVEItemsBySource(connection, objectValue, VELinkType.TSQLProcedureInstruction);
                        List<VEItemUI> objectValuesTable = new List<VEItemUI>();
                        // Widens the progress total by the number of links, so the SetIncrease
                        // call on each pass keeps the bar in range.
                        this.Progress.TotalStep += triggerEvent.Count;
                        foreach (VEItemUI objectValueTable in triggerEvent)
                        {
                            this.Progress.SetIncrease();
                            List<VEItemUI> objectValues = this.GetVEItemsByDestination(connection, objectValueTable)
                                                                .FindAll(X => X.Type == VEItemType.TS_Table
                                                                            || X.Type == VEItemType.TS_View
                                                            || X.Type == VEItemType.TS_Function);
                            // Procedures match three icon kinds per event: the plain statement,
                            // output-column and column references, with no function-operation
                            // icons.
                            if (ddlTriggerEvent.IndexOf("insert", StringComparison.InvariantCultureIgnoreCase) > -1)
                            {
                                objectValuesTable.AddRange(objectValues.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert));
                                objectValuesTable.AddRange(objectValues.FindAll(X => X.DisplayIcon == VEDisplayIconType.TSQLTriggerInsertOutputColumnReference));
                                objectValuesTable.AddRange(objectValues.FindAll(X => X.DisplayIcon == VEDisplayIconType.TSQLTriggerInsertColumnReference));
                            }
                            if (ddlTriggerEvent.IndexOf("update", StringComparison.InvariantCultureIgnoreCase) > -1)
                            {
                                objectValuesTable.AddRange(objectValues.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Update));
                                objectValuesTable.AddRange(objectValues.FindAll(X => X.DisplayIcon == VEDisplayIconType.TSQLTriggerUpdateOutputColumnReference));
                                objectValuesTable.AddRange(objectValues.FindAll(X => X.DisplayIcon == VEDisplayIconType.TSQLTriggerUpdateColumnReference));

                            }
                            if (ddlTriggerEvent.IndexOf("delete", StringComparison.InvariantCultureIgnoreCase) > -1)
                            {
                                objectValuesTable.AddRange(objectValues.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete));
                                objectValuesTable.AddRange(objectValues.FindAll(X => X.DisplayIcon == VEDisplayIconType.TSQLTriggerDeleteOutputColumnReference));
                                objectValuesTable.AddRange(objectValues.FindAll(X => X.DisplayIcon == VEDisplayIconType.TSQLTriggerDeleteColumnReference));
                            }
                        }
						// Any matching reference removes the procedure from the result.
						if (objectValuesTable.Count > 0)
							allResults.Remove(objectValue);

                    }
                }
			}

            // Returns the query rows left after the removals; an empty query result gives an empty
            // list.
            return allResults;
        }
    }
}
