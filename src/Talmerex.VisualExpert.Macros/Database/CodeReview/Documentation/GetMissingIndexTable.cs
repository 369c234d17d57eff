/*
 * Finds column items that are the destination of a VeLink of one of five link location types, do
 * not carry a primary-key display icon, and have no index item linked to them. Depending on the
 * context item's type, it returns either the parents of those columns or the columns themselves.
 * GetResultCore fills a fixed SQL template through string.Format with the analysis id as
 * table-name suffix, the link location list, an optional parent join, the column type list and an
 * optional hierarchy filter. It then passes the text to VEMacroBase.PrepareSQLQuery and runs it on
 * a new connection. The context item's HierarchyId is always bound as @hierarchyId, as an empty
 * string when null, even when the chosen branch does not use it.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.Database.CodeReview.Documentation
{
    /// <summary>
    /// Macro that retrieves all missing indexes for a given table.
    /// </summary>
    /// <seealso cref="Talmerex.VisualExpert.Macros.CommonMacroBase" />
    /// <seealso cref="VisualExpert.Engine.Macro.Options.VEIMissingIndexesExecution" />
    public class GetMissingIndexTable
        : CommonMacroBase, VEIMissingIndexesExecution
    {
        /// <summary>
        /// Registers the macro id, the Documentation macro type and both TS and PL table items as
        /// supported items.
        /// </summary>
        public GetMissingIndexTable()
            : base("DB_GetMissingIndexTable", VEMacroType.Documentation, new VEItemType[] { VEItemType.TS_Table, VEItemType.PL_Table }, null)
        {
        }

        /// <summary>
        /// Initializes the macro icon.
        /// </summary>
        /// <returns>The image corresponding to the macro icon in bitmap format.</returns>
        protected override Bitmap InitImg()
        {
            return Img.ve_Table;
        }

        /// <summary>
        /// Indicates if the macro can be launched on a given item.
        /// </summary>
        /// <param name="veItem">The item.</param>
        /// <returns>
        /// True if the macro can be launched on this item
        /// </returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Answers false for every item, whatever its type.
            return false;
        }

        /// <summary>
        /// Executes the macro.
        /// </summary>
        /// <param name="veitem">The optional context item (used to compute result like Documentation, CPX).</param>
        /// <returns>
        /// The result of the macro execution.
        /// </returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> list = new List<VEItemUI>();
            // First of four progress steps, taken before the connection is opened.
            this.Progress.SetIncrease();

            // The using block disposes the connection once the query has run, including when it
            // throws.
            using (SqlConnection connection = this.GetNewConnection())
            {
                // Both fragments stay empty unless a branch sets them, and an empty value makes
                // placeholder {2} or {4} vanish from the query text.
                string condition = string.Empty;
                string requestedItems = string.Empty;

                // Query
                string query = @"SELECT DISTINCT(VIT.Id), VIT.Id.ToString() as IdString, VIT.Name,VIT.Description, VIT.SourceCodeExtracted_Id, 
                                        VIT.LineNumber, VIT.StartIndex, VIT.EndIndex, VIT.VeItemType_Id, VIT.CharPositionInLine, 
                                        VIT.DatabaseId, VIT.Fullname, VIT.SourceCodeId, VIT.ApplicationId, VIT.DisplayIcon, VIT.Level   
                                FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)	
	                                INNER JOIN [dbo].[VeLink_{0}] VL WITH (NOLOCK) ON VI.Id = VL.Destination_Id AND VL.LinkLocationType IN ({1})
                                    {2} 
                                WHERE VI.VeItemType_Id IN ({3}) AND VI.DisplayIcon NOT IN (#VEDisplayIconType.PL_Primary_Key, #VEDisplayIconType.TS_Primary_Key)
                                    {4}
                                AND NOT EXISTS
	                                (SELECT VII.Id, VII.*
	                                FROM [dbo].[VeItem_{0}] VII WITH (NOLOCK)
		                                INNER JOIN [dbo].[VeLink_{0}] VLI WITH (NOLOCK) ON VI.Id = VLI.Destination_Id AND VII.Id = VLI.Source_Id
	                                WHERE VII.VeItemType_Id IN (#VEDisplayIconType.PL_Index, #VEDisplayIconType.TS_Index))";

                // Diagram
                if (veitem.Type == VEItemType.TS_Table || veitem.Type == VEItemType.PL_Table)
                {
                    // For a table context item the query returns the parent of each qualifying
                    // column, joined as VIT; no hierarchy filter is added, so every matching
                    // parent in the analysis is listed, not only the context table.
                    string tableTypes = string.Empty;

                    // Either kind of table item takes its list from AllTableTypes.
                    if (veitem.Type == VEItemType.TS_Table)
                        tableTypes = string.Join(",", Array.ConvertAll(this.AllTableTypes().ToArray(), x => (int)(x)));
                    else
                        tableTypes = string.Join(",", Array.ConvertAll(this.AllTableTypes().ToArray(), x => (int)(x)));

                    // GetAncestor(1) goes one level up the hierarchy, so VIT is the direct parent
                    // of column VI; every selected field comes from VIT, so DISTINCT folds several
                    // unindexed columns of one parent into a single row.
                    condition = string.Format("INNER JOIN [dbo].[VeItem_{0}] VIT WITH (NOLOCK) ON VI.Id.GetAncestor(1) = VIT.Id AND VIT.VeItemType_Id IN ({1})  ", this.AnalyseId, tableTypes);
                }
                // Item    
                else if (veitem.Type == VEItemType.PL_Decision || veitem.Type == VEItemType.PL_Loop || veitem.Type == VEItemType.PL_SQL_Select
                    || veitem.Type == VEItemType.TS_Decision || veitem.Type == VEItemType.TS_Loop || veitem.Type == VEItemType.TS_SQL_Select
                    || veitem.Type == VEItemType.PL_Begin_While || veitem.Type == VEItemType.TS_Begin_While)
                {
                    // Keeps only columns that lie below the context statement in the hierarchy.
                    requestedItems = "and VI.Id.IsDescendantOf(@hierarchyId) = 1 ";

                    string tableTypes = tableTypes = string.Join(",", Array.ConvertAll(this.AllTableTypes().ToArray(), x => (int)(x))); ;
                    // Same parent join as the table branch, limited to table types.
                    condition = string.Format("INNER JOIN [dbo].[VeItem_{0}] VIT WITH (NOLOCK) ON VI.Id.GetAncestor(1) = VIT.Id AND VIT.VeItemType_Id IN ({1})  ", this.AnalyseId, tableTypes);
                }

                // Column and index for a table
                else
                {
                    // Query
                    query = @"SELECT DISTINCT(VI.Id), VI.Id.ToString() as IdString, VI.Name,VI.Description, VI.SourceCodeExtracted_Id, 
	                                VI.LineNumber, VI.StartIndex, VI.EndIndex, VI.VeItemType_Id, VI.CharPositionInLine, 
	                                VI.DatabaseId, VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  
                                FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)	
	                                INNER JOIN [dbo].[VeLink_{0}] VL WITH (NOLOCK) ON VI.Id = VL.Destination_Id AND VL.LinkLocationType IN ({1})                                   
                                    {2}                           
                                WHERE VI.VeItemType_Id IN ({3}) AND VI.DisplayIcon NOT IN (#VEDisplayIconType.PL_Primary_Key, #VEDisplayIconType.TS_Primary_Key)
                                    {4}
                                AND NOT EXISTS
	                                (SELECT VII.Id, VII.*
	                                FROM [dbo].[VeItem_{0}] VII WITH (NOLOCK)
		                                INNER JOIN [dbo].[VeLink_{0}] VLI WITH (NOLOCK) ON VI.Id = VLI.Destination_Id AND VII.Id = VLI.Source_Id
	                                WHERE VII.VeItemType_Id IN ( #VEDisplayIconType.PL_Index , #VEDisplayIconType.TS_Index ))";

                    // Any other context item gets a template that selects the columns themselves,
                    // with no parent join, limited to columns whose direct parent is the context
                    // item; the leading AND attaches to the WHERE clause after the primary-key
                    // filter.
                    requestedItems = "AND VI.Id.GetAncestor(1) = @hierarchyId ";
                }

                // Parameters
                string columnTypes = string.Join(",", Array.ConvertAll(this.AllColumnTypes().ToArray(), x => (int)(x)));
                // Only links of these five location kinds are matched by the INNER JOIN, so a
                // column linked only in other ways is never returned.
                int[] linkLocationType = new int[] {
                    (int)VELinkLocationType.PL_Columns,
                    (int)VELinkLocationType.PL_Parameters,
                    (int)VELinkLocationType.PL_Return,
                    (int)VELinkLocationType.SQL_Where,
                    (int)VELinkLocationType.SQL_From
                };
                // The enum values are written as integer codes separated by commas, the form an
                // SQL IN list needs.
                string linkLocationTypes = string.Join(",", linkLocationType);

                this.Progress.SetIncrease();
                // Fills {0} with the analysis id in every VeItem_ and VeLink_ table name, {1} with
                // link locations, {2} with the parent join, {3} with column types and {4} with the
                // hierarchy filter.
                query = string.Format(query, this.AnalyseId, linkLocationTypes, condition, columnTypes, requestedItems);
                // Runs after Format, so the #-prefixed names still in the text reach
                // PrepareSQLQuery together with the filled-in lists.
                query = VEMacroBase.PrepareSQLQuery(query);

                try
                {
                    // @hierarchyId is bound as an SqlParameter rather than written into the text.
                    list = this.ExecuteQuery(connection, query, false, new SqlParameter("@hierarchyId", veitem.HierarchyId ?? string.Empty));
                }
                catch (Exception)
                {
                    // A bare throw rethrows with the original stack trace; the catch adds no
                    // handling.
                    throw;
                }

                this.Progress.SetIncrease();
                // Each result records its own HierarchyId as its macro origin.
                list.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
                // Cancellation is checked only here, after the query has run; a cancelled run
                // throws and its results are not returned.
                this.CancelToken.ThrowIfCancellationRequested();
                this.Progress.SetIncrease();
            }

            // Yields an empty list when the query finds no rows; errors propagate instead.
            return list;
        }
    }
}
