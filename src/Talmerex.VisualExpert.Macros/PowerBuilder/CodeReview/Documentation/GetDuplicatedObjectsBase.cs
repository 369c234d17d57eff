/*
 * Finds items whose names are duplicated below a selected tree node. Derived macros set ItemType
 * and then call GetResultCore. GetResultCore runs one SQL query on the VeItem table of the current
 * analysis. The query joins the table to itself to pair items with equal lower-cased names,
 * different ids, the same type and the same application. It keeps rows of ItemType where both
 * items descend from the selected item's hierarchyid. Each row becomes a VEItemUI whose
 * DescriptionDisplay is the name of a level-2 ancestor. Cancellation is checked before the query
 * and on every row, and progress advances once per row.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation
{
    /// <summary>
    /// Get Duplicated Object
    /// </summary>
    public abstract class GetDuplicatedObjectsBase : CommonMacroBase
    {
        #region Public constructor

        /// <summary>
        /// Constructeur
        /// Instantiate a new instance of a duplicated objects macro
        /// </summary>
        public GetDuplicatedObjectsBase(string id, VEItemType[] supportedVEItems) : base(id, VEMacroType.Documentation, supportedVEItems, null)
        {
        }

        #endregion Public constructor

        #region Public properties

        /// <summary>
        /// Overridden. <see cref="VEMacro.InitImg"/>
        /// </summary>
        /// <returns></returns>
        protected override Bitmap InitImg()
        {
            // Every duplicated-object macro derived from this class shows this image.
            return Img.ve_duplicate;
        }

        #endregion Public properties

        /// <summary>
        /// Indicate if the verbs can support the selected items.
        /// </summary>
        /// <param name="veItem">The VE items.</param>
        /// <returns>
        /// A boolean that has the value TRUE of the verb can support the VE item type;
        /// otherwise, FALSE.
        /// </returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // No item passes this check, whatever its type.
            return false;
        }

        /// <summary>
        /// Set item type
        /// </summary>
        /// <param name="itemType"></param>
        internal void SetItemType(VEItemType itemType)
        {
            // Each derived GetResultCore calls this just before the base query; the value is then
            // cast to int and placed in the SQL text.
            ItemType = itemType;
        }

        /// <summary>
        /// Item Type
        /// </summary>
        public VEItemType ItemType { get; set; }

        /// <summary>
        /// Get Core Result
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Starts empty, so a query with no rows returns an empty list rather than null.
            List<VEItemUI> result = new List<VEItemUI>();
            using (SqlConnection connection = GetNewConnection())
            {
                result = new List<VEItemUI>();
                // One step for opening the connection and preparing the query, before any rows are
                // counted.
                IVEProgressReporterHelper.SetIncrease(Progress);
                // DISTINCT is needed because an item joins once to every same-named peer: three
                // functions named f_calc, F_Calc and F_CALC under the root give six joined rows,
                // which collapse to three. Both sides must descend from @rootId, so a clash with
                // an item outside the selection does not count. PblName walks Level-2 steps up
                // from the item; for example, an item at Level 5 climbs 3 steps to its level-2
                // ancestor.
                var query = $@"SELECT distinct(ve1.Id), ve1.Name, ve1.Description, ve1.SourceCodeExtracted_Id, 
                                    ve1.LineNumber, ve1.StartIndex, ve1.EndIndex, 
                                    ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId, ve1.ParserId,
                                    ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level,
                                    (SELECT ve3.Name FROM VeItem_{AnalyseId} as ve3 WITH (NOLOCK) WHERE ve3.Id = ve1.Id.GetAncestor(ve1.Level-2)) as PblName                                    
                                FROM [dbo].[VeItem_{AnalyseId}] ve1 WITH (NOLOCK)
	                                INNER JOIN [dbo].[VeItem_{AnalyseId}] ve2 WITH (NOLOCK) ON lower(ve1.Name) = lower(ve2.Name) 
                                        AND ve1.Id <> ve2.Id 
                                        AND ve1.VeItemType_Id = ve2.VeItemType_Id
	                                    AND ve1.ApplicationId = ve2.ApplicationId
                                        AND ve1.VeItemType_Id = {(int)ItemType}
                                        AND ve1.Id.IsDescendantOf(CAST(@rootId AS hierarchyid)) = 1
                                        AND ve2.Id.IsDescendantOf(CAST(@rootId AS hierarchyid)) = 1
                                    --INNER JOIN [dbo].[VeItem_{AnalyseId}] ve3 WITH (NOLOCK) ON ve3.Id = ve1.Id.GetAncestor(-(2 - ve1.Level))                                                                  
                                ORDER BY ve1.Name";
                using (var command = new SqlCommand(query, connection))
                {
                    // The hierarchyid goes in as a string parameter and is cast back with
                    // CAST(@rootId AS hierarchyid) in both descendant tests.
                    command.Parameters.AddWithValue("@rootId", Convert.ToString((object)veitem.HierarchyId));
                    VECommonHelper.SetCommandTimeout(command, connection, 100);

                    // Checked before execution, so a cancel during setup skips the query entirely.
                    CancelToken.ThrowIfCancellationRequested();
                    // MacroCancel.New receives both the token and the command, and it is disposed
                    // only after the reader is closed.
                    using (MacroCancel.New(CancelToken, command))
                    {
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            CancelToken.ThrowIfCancellationRequested();

                            // With no rows the column context is never built, and the empty result
                            // goes straight to sorting.
                            if (reader.HasRows)
                            {
                                // Column names are read once per query and lower-cased, then
                                // passed to Transform for every row through the shared context.
                                var columnsName = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();
                                var context = new VEMacroContext() { ResultColumns = columnsName };
                                while (reader.Read())
                                {
                                    // The total is raised before the increase, so done and total
                                    // move together and the bar never passes its end.
                                    Progress.TotalStep++;
                                    IVEProgressReporterHelper.SetIncrease(Progress);
                                    CancelToken.ThrowIfCancellationRequested();
                                    var item = this.Transform(reader, context, false);
                                    // Replaces the displayed description with the ancestor name.
                                    // Convert.ToString is used instead of a cast, so a NULL from
                                    // the subquery does not throw.
                                    item.DescriptionDisplay = Convert.ToString(reader["PblName"]);

                                    result.Add(item);
                                }
                            }
                        }
                    }
                }                

                result.ForEach(X => X.TemplateOption |= VEItemTemplateOptions.None);
                // The final order comes from SortByTypeAndName, which is applied after the SQL
                // ORDER BY on name.
                result.SortByTypeAndName();
                // Returning inside the using block disposes the connection after the list is
                // complete.
                return result;
            }
        }
    }
}
