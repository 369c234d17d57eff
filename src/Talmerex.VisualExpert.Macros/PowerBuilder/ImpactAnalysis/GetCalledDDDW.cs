/*
 * Finds, for one PowerBuilder DataWindow, the columns that carry a drop-down DataWindow and the
 * DataWindows those columns point to. GetResultCore uses a single connection. It first runs one
 * SQL query that lists those columns as direct children of the DataWindow's hierarchy node. It
 * then runs one query per column that follows the column's 'dddw.name' attribute through links of
 * type PBDDDWReference. Each DataWindow found is attached as a LinkOut child of its column, so the
 * result is a two-level tree of columns and their drop-down targets, with progress and
 * cancellation checked around each query and on every row read.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    /// <summary>
    /// Return the drop-down DataWindows called by a DataWindow.
    /// </summary>
    public class GetCalledDDDW : CommonMacroBase
    {
        /// <summary>
        /// Only PBDataWindow items are accepted by this macro.
        /// </summary>
        public GetCalledDDDW() : base("PB_GetCalledDDDW", VEMacroType.PowerBuilder,
                                      new[]
                                      {
                                          VEItemType.PBDataWindow,
                                      }, null)
        {
            Priority = 250;
            // Three fixed SetIncrease calls in GetResultCore line up with this default: one before
            // the first query, one between the two phases and one before returning. Each row read
            // adds its own step on top of these.
            TotalStepDefault = 3;
            IsLimitedMacro = true;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // NumberRefVEItemType instances are refused even when their item type would otherwise
            // match.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        protected override Bitmap InitImg()
        {
            return Img.PBDataWindow;
        }

        public override System.Collections.Generic.List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // One connection serves every query. Each reader is disposed before the next command
            // runs, because a SqlConnection without multiple active result sets allows only one
            // open reader at a time.
            using (var cnx = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);

                // lVEItems holds the columns found; it is both the return value and the list that
                // drives the second phase.
                var lVEItems = new List<VEItemUI>();

                // Generate query
                var q = @"SELECT distinct(ve2.Id), ve2.Name, ve2.Description, ve2.SourceCodeExtracted_Id, 
                                    ve2.LineNumber, ve2.StartIndex, ve2.EndIndex, 
                                    ve2.CharPositionInLine, ve2.VeItemType_Id, ve2.DatabaseId, ve2.ParserId,
                                    ve2.Fullname, ve2.SourceCodeId, ve2.ApplicationId, ve2.DisplayIcon, ve2.Level
                                FROM VeItem_{0} ve1 WITH (NOLOCK)
                                    INNER JOIN VeItem_{0} as ve2 WITH (NOLOCK) on ve2.VeItemType_Id = #VEItemType.PBDWColumnUI AND ve2.Id.GetAncestor(1) = ve1.Id
                                    INNER JOIN VeItem_{0} as ve3 WITH (NOLOCK) on ve3.VeItemType_Id = #VEItemType.PBDWAttribute AND ve3.Id.GetAncestor(1) = ve2.Id AND ve3.Name = 'dddw.name'
                                WHERE ve1.Id = @hierarchyId";
                // The query returns direct children (GetAncestor(1)) of the DataWindow that are
                // PBDWColumnUI items and own a PBDWAttribute child named 'dddw.name'. DISTINCT on
                // Id keeps a column once even if the join matches it several times. {0} selects
                // the per-analysis VeItem_ table from AnalyseId.
                q = string.Format(q, AnalyseId);
                // The text, still holding its #VEItemType tokens, goes through PrepareSQLQuery
                // before any command is built from it, so the {0} substitution must come first.
                q = VEMacroBase.PrepareSQLQuery(q);
                using (var cmd = new SqlCommand(q, cnx))
                {
                    // HierarchyId is sent as a string, and SQL Server converts it when comparing
                    // with the hierarchyid column ve1.Id that GetAncestor is called on.
                    cmd.Parameters.AddWithValue("@hierarchyId", Convert.ToString(veitem.HierarchyId));
                    CancelToken.ThrowIfCancellationRequested();
                    // MacroCancel.New receives both the token and the command, and its scope ends
                    // together with the reader's.
                    using (MacroCancel.New(CancelToken, cmd))
                    using (var reader = cmd.ExecuteReader())
                    {
                        CancelToken.ThrowIfCancellationRequested();
                        // With no rows nothing is added, the loop over lVEItems below does no
                        // work, and an empty list is returned.
                        if (reader.HasRows)
                        {
                            // Column names are lower-cased once per result set and passed to
                            // Transform through the context, so every row is read against the same
                            // name list.
                            var resultColumns = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();

                            var contextMacro = new VEMacroContext()
                            {
                                ResultColumns = resultColumns
                            };

                            while (reader.Read())
                            {
                                CancelToken.ThrowIfCancellationRequested();
                                // Each row raises the total by one and reports one increase,
                                // keeping done and total in step. For example, 2 columns raise
                                // TotalStep by 2 and report 2 increases.
                                Progress.TotalStep += 1;
                                IVEProgressReporterHelper.SetIncrease(Progress);

                                lVEItems.Add(this.Transform(reader, contextMacro, false));
                            }
                        }
                    }
                }

                IVEProgressReporterHelper.SetIncrease(Progress);

                // One query runs per column, so n columns mean n round trips on the same
                // connection.
                foreach (VEItemUI veitemDddw in lVEItems)
                {
                    q = @"SELECT distinct(ve3.Id), ve3.Name, ve3.SourceCodeExtracted_Id, 
                                    ve3.LineNumber, ve3.StartIndex, ve3.EndIndex, 
                                    ve3.CharPositionInLine, ve3.VeItemType_Id, ve3.DatabaseId, ve3.ParserId,
                                    ve3.Fullname, ve3.SourceCodeId, ve3.ApplicationId, ve3.DisplayIcon, ve3.Level
                            FROM VeItem_{0} ve1 WITH (NOLOCK)
                                INNER JOIN VeItem_{0} as ve2 WITH (NOLOCK) on ve2.VeItemType_Id = #VEItemType.PBDWAttribute AND ve2.Id.GetAncestor(1) = ve1.Id AND ve2.Name = 'dddw.name'-- Attributs of DW
                                INNER JOIN VeLink_{0} as vl WITH (NOLOCK) on vl.Source_Id = ve2.Id
                                INNER JOIN VeItem_{0} as ve3 WITH (NOLOCK) on ve3.Id = vl.Destination_Id
                            WHERE ve1.Id = @hierarchyId
                                AND vl.VeLinkType_Id = #VELinkType.PBDDDWReference";
                    // Here ve1 is the column. The query takes the column's 'dddw.name' attribute,
                    // follows VeLink rows of type PBDDDWReference from that attribute, and returns
                    // the link destinations. A column whose attribute has no such link stays in
                    // the result with no children.
                    q = string.Format(q, AnalyseId);
                    q = VEMacroBase.PrepareSQLQuery(q);
                    using (var cmd = new SqlCommand(q, cnx))
                    {
                        // The column's own HierarchyId is bound here, not the DataWindow's.
                        cmd.Parameters.AddWithValue("@hierarchyId", Convert.ToString(veitemDddw.HierarchyId));
                        CancelToken.ThrowIfCancellationRequested();
                        using (MacroCancel.New(CancelToken, cmd))
                        using (var reader = cmd.ExecuteReader())
                        {
                            CancelToken.ThrowIfCancellationRequested();
                            if (reader.HasRows)
                            {
                                var resultColumns = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();

                                var contextMacro = new VEMacroContext()
                                {
                                    ResultColumns = resultColumns
                                };

                                while (reader.Read())
                                {
                                    CancelToken.ThrowIfCancellationRequested();
                                    Progress.TotalStep += 1;
                                    IVEProgressReporterHelper.SetIncrease(Progress);

                                    var veitemTo = this.Transform(reader, contextMacro, false);
                                    // The target is marked LinkOut and goes into the column's
                                    // Children, not into lVEItems, which is what gives the result
                                    // its two levels.
                                    veitemTo.LinkType = LinkInfo.LinkOut;
                                    veitemDddw.Children.Add(veitemTo);
                                }
                            }
                        }
                    }
                }

                // This is the last fixed step, reported after every column has been resolved.
                IVEProgressReporterHelper.SetIncrease(Progress);

                return lVEItems;
            }
        }

        public override System.Collections.Generic.List<VEItemUI> GetResultCore(System.Collections.Generic.List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
