/*
 * Looks up, for the selected item, every item whose direct child has a link pointing at it, using
 * the VEITEM and VeLink tables of the current analysis. Each returned row becomes a result through
 * Transform, every result gets an undefined link type, and the list is rebuilt as a hierarchy on
 * the same connection. Progress is raised before the query, once per row and after reading, and
 * cancellation is checked between steps.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System;
using System.Data;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    /// <summary>
	/// Represents a macro in the datawindows modification impact analysis. The macro allows to
	/// retrieve the database columns referenced by a given datawindow.
	/// </summary>
    public class GetReferencedDWColumns:CommonMacroBase
    {
        public GetReferencedDWColumns()
            : base("PB_GetReferencedDWColumns", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        /// <summary>
		/// Indicate if this macro can be use with a specified VEItem
		/// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
			// Same test as the base class, except that items of type NumberRefVEItemType are
			// refused.
			return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        /// <summary>
		/// Initilialize the Icon ok the macro who will be displayed in the UI.
		/// </summary>
		/// <returns>Icon ok the macro</returns>
        protected override Bitmap InitImg()
        {
            return Img.ve_referenced;
        }

		/// <summary>
		/// Process the retrieving references for each VEItem.
		/// </summary>
		/// <param name="veitem">The unique VEItem.</param>
        /// <returns>list of results object found for the veitem</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {            
            // The connection stays open until TransformListToHierarchy has returned, since that
            // call reuses it.
            using (SqlConnection conn = GetNewConnection())
            {
                Common.IVEProgressReporterHelper.SetIncrease(Progress);

                List<VEItemUI> results = new List<VEItemUI>();

                // Matches links whose destination is the selected item, takes each link's source,
                // and returns that source's parent through GetAncestor(1); DISTINCT removes a
                // parent reached through several children. The {0} placeholder selects the table
                // set of the analysis, and NOLOCK reads do not wait on writers.
                string query = "SELECT distinct(ve2.Id), ve2.Name, ve2.Description, ve2.SourceCodeExtracted_Id, \r\n                                    ve2.LineNumber, ve2.StartIndex, ve2.EndIndex, \r\n                                    ve2.CharPositionInLine, ve2.VeItemType_Id, ve2.DatabaseId, ve2.ParserId,\r\n                                    ve2.Fullname, ve2.SourceCodeId, ve2.ApplicationId, ve2.DisplayIcon, ve2.Level   \r\n                                FROM VEITEM_{0} ve WITH (NOLOCK) \r\n\t                                INNER JOIN VeLink_{0} vl WITH (NOLOCK) ON ve.Id = vl.Source_Id   \r\n\t                                INNER JOIN veItem_{0} ve2 WITH (NOLOCK) ON ve2.Id = vl.Source_Id.GetAncestor(1)\r\n                                WHERE vl.destination_id = @destinationId";

                query = string.Format(query, AnalyseId);

                using (SqlCommand cmd = new SqlCommand(query, conn))
                {
                    // A null HierarchyId is sent as DBNull so the parameter is still supplied to
                    // the command.
                    cmd.Parameters.AddWithValue("@destinationId", (object)veitem.HierarchyId ?? DBNull.Value);

                    CancelToken.ThrowIfCancellationRequested();

                    using (MacroCancel.New(CancelToken, cmd))
                    {
                        using (var reader = cmd.ExecuteReader())
                        {
                            CancelToken.ThrowIfCancellationRequested();

                            if (reader.HasRows)
                            {
                                // Column names are read once, lower-cased, and handed to Transform
                                // through the context instead of being looked up per row.
                                string[] resultColumns = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();

                                VEMacroContext macroContext = new VEMacroContext { ResultColumns = resultColumns };

                                while (reader.Read())
                                {
                                    CancelToken.ThrowIfCancellationRequested();

                                    // The total grows by one per row before the increment, so the
                                    // reported total follows the number of rows read.
                                    Progress.TotalStep++;
                                    Common.IVEProgressReporterHelper.SetIncrease(Progress);

                                    results.Add(this.Transform(reader, macroContext, false));
                                }
                            }
                        }
                    }
                }
                Common.IVEProgressReporterHelper.SetIncrease(Progress);

                // Every result's link type is reset before the hierarchy is built; with no rows
                // the empty list is passed on as is.
                results.ForEach(X=>X.LinkType = LinkInfo.Undefine);

                CancelToken.ThrowIfCancellationRequested();

                return this.TransformListToHierarchy(conn, results);
            }
        }
    }
}
