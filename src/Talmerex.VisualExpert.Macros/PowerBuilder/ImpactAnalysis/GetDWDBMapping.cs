/*
 * Finds the database columns that a DataWindow's columns map to, and returns the DataWindow
 * columns with those database columns nested under them. A single SQL connection runs two queries
 * against the current analysis's tables. The first query reads the item's DataWindow column
 * children, and the second reads the database columns linked to those children. The database
 * columns are then attached to their DataWindow column by matching hierarchy ids, and DataWindow
 * columns with no mapped database column are discarded.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    public class GetDWDBMapping : CommonMacroBase
    {
        /// <summary>
        /// The macro is registered as an impact-analysis macro offered only for PBDataWindow items,
        /// and it is limited to three progress steps.
        /// </summary>
        public GetDWDBMapping() : base("PB_GetDWDBMapping", VEMacroType.ImpactAnalysis, new VEItemType[] { VEItemType.PBDataWindow }, null)
        {
            Priority = 230;
            TotalStepDefault = 3;
            IsLimitedMacro = true;
        }

        /// <summary>
        /// Nous indique si le type d'objet est supporté
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // NumberRefVEItemType items are refused even when the base class would accept their
            // type.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        /// <summary>
        /// Initialisation de l'icone de le macro
        /// </summary>
        protected override Bitmap InitImg()
        {
            return Images.Img.ve_referencing;
        }

        /// <summary>
        /// Surcharge de la méthode GetResult pour récupérer la valeur question
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            try
            {
                using (SqlConnection cnn = this.GetNewConnection())
                {
                    this.Progress.SetIncrease();
                    List<VEItemUI> results = new List<VEItemUI>();
                    
                    // The column and table type enums are turned into comma-joined integer lists
                    // so they can be written straight into the IN clauses of the second query.
                    VEItemType[] columnTypes = this.AllColumnTypes().ToArray();
                    int[] columnItems = Array.ConvertAll(columnTypes, X => (int)X);
                    String colTypes = string.Join(",", columnItems);

                    VEItemType[] tableTypes = this.AllTableTypes().ToArray();
                    int[] tableItems = Array.ConvertAll(tableTypes, X => (int)X);
                    String tabTypes = string.Join(",", tableItems);

                    // This query reads the direct children of the analysed item that are
                    // DataWindow UI columns; because of the LEFT OUTER JOIN, SQL yields a single
                    // row of nulls when the item has no such child.
                    string sqlQuery = @"SELECT distinct(VI2.Id), VI2.Name, VI2.Description, VI2.SourceCodeExtracted_Id, 
                                            VI2.LineNumber, VI2.StartIndex, VI2.EndIndex, VI2.CharPositionInLine, 
                                            VI2.VeItemType_Id, VI2.DatabaseId, VI2.ParserId,
                                            VI2.Fullname, VI2.SourceCodeId, VI2.ApplicationId, VI2.DisplayIcon, VI2.Level AS Level
                                    FROM VeItem_{0} as VI1 WITH (NOLOCK)
                                        LEFT OUTER JOIN VeItem_{0} as VI2 WITH (NOLOCK) ON VI2.Id.GetAncestor(1) = VI1.Id
                                            AND VI2.VeItemType_Id = #VEItemType.PBDWColumnUI
                                    WHERE VI1.Id = @hierarchyId";
                    // {0} is the analysis id, which selects the VeItem_ and VeLink_ tables of the
                    // current analysis; the # tokens are still in the text and pass through
                    // PrepareSQLQuery before execution.
                    sqlQuery = string.Format(sqlQuery, this.AnalyseId);
                    sqlQuery = PrepareSQLQuery(sqlQuery);
                    CancelToken.ThrowIfCancellationRequested();
                    // The hierarchy id is sent as a string parameter, so only the analysis id and
                    // type lists are spliced into the SQL text.
                    results = this.ExecuteQuery(cnn, sqlQuery, false, false, false, null, new SqlParameter("@hierarchyId", Convert.ToString(veitem.HierarchyId)));

                    // This query walks from each DataWindow column along its PBDWDBColumn link to
                    // a database column, keeping only targets of a column type whose parent is of
                    // a table type. Fullname is built as table.column, so a column NAME under
                    // table CUSTOMER reads "CUSTOMER.NAME", and ParentId carries the DataWindow
                    // column's id for the later match.
                    sqlQuery = @"SELECT distinct(VI3.Id), VI3.Name, VI3.Description, VI3.SourceCodeExtracted_Id, 
                                            VI3.LineNumber, VI3.StartIndex, VI3.EndIndex, VI3.CharPositionInLine, 
                                            VI3.VeItemType_Id, VI3.DatabaseId, VI3.ParserId, VI4.Name +'.'+ VI3.Name AS Fullname,
                                            VI3.SourceCodeId, VI3.ApplicationId, VI3.DisplayIcon, VI3.Level AS Level,
                                            VI2.Id as ParentId
                            FROM VeItem_{0} as VI1 WITH (NOLOCK) 
                                INNER JOIN VeItem_{0} as VI2 WITH (NOLOCK) ON VI2.Id.GetAncestor(1) = VI1.Id AND VI2.VeItemType_Id = #VEItemType.PBDWColumnUI
                                INNER JOIN VeLink_{0} as VL1 WITH (NOLOCK) ON VL1.Source_Id = VI2.Id AND VL1.VeLinkType_Id = #VELinkType.PBDWDBColumn
                                INNER JOIN VeItem_{0} as VI3 WITH (NOLOCK) ON VI3.Id = VL1.Destination_Id 
                                            AND VI3.VeItemType_Id IN ({1})
                                INNER JOIN VeItem_{0} as VI4 WITH (NOLOCK) ON VI3.Id.GetAncestor(1) = VI4.Id 
											AND VI4.VeItemType_Id IN ({2})
                            WHERE VI1.Id = @hierarchyId";
                    sqlQuery = string.Format(sqlQuery, this.AnalyseId, colTypes, tabTypes);
                    sqlQuery = PrepareSQLQuery(sqlQuery);
                    CancelToken.ThrowIfCancellationRequested();
                    List<VEItemUI> dwDbColumns = this.ExecuteQuery(cnn, sqlQuery, false, true, false, null, new SqlParameter("@hierarchyId", Convert.ToString(veitem.HierarchyId)));

                    foreach (VEItemUI col in dwDbColumns)
                    {
                        // ParentId is matched against the string form of each DataWindow column's
                        // HierarchyId, so both sides are compared as text.
                        var result = results.Find(X => Convert.ToString(X.HierarchyId).Equals(col.ParentId));

                        if (result != null)
                        {
                           
                            // Each mapped database column is marked as an Ancestor link before it
                            // is nested under its DataWindow column.
                            col.LinkType = LinkInfo.Ancestor;
                            col.TemplateOption |= VEItemTemplateOptions.None;
                            result.Children.Add(col);
                        }
                    }

                    // DataWindow columns left without any mapped database column, including any
                    // all-null row from the first query, are removed from the result.
                    results.RemoveAll(X => X.Children.Count == 0);

                    // The description shown for each remaining DataWindow column is replaced by
                    // its full name before the list is sorted by type and name.
                    results.ForEach(X => X.DescriptionDisplay = X.FullName);
                    results.SortByTypeAndName();
                    return results;
                }
            }
            catch (Exception ex)
            {
                // Any failure goes to VETraceHelper.WriteException, and whatever exception that
                // returns is rethrown.
                throw VETraceHelper.WriteException(ex);
            }
        }
    }
}
