/*
 * Lists PowerBuilder events under the selected item whose script length is at or above the
 * configured line limit. Each row's Description holds the event's own line count. A count query
 * over the whole analysis chooses the line source: stored PB_TotalLines values when any exist,
 * otherwise dbo.LinesOfCode over the parsed source minus 1. The query always limits results to
 * descendants of veitem's hierarchy id. It runs on one connection and reports five progress
 * increments. The macro never claims support for an item directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview;
using static Talmerex.VisualExpert.Engine.Macro.VEMacroBase;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation
{
    public class GetLargeScriptsEvent : CommonMacroBase
    {
        public GetLargeScriptsEvent()
            : base("PB_GetLargeScriptsEvent", VEMacroType.Documentation, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// The field is reassigned from Parameters at the start of each run and is only read inside
        /// GetResultCore.
        /// </summary>
        private LargeScriptParameter _parameter;
        protected override Bitmap InitImg()
        {
            return Img.Heavy_16x16;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return false;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The cast assumes the macro's Parameters object is a LargeScriptParameter, since
            // LineLimit is read from it below.
            _parameter = (LargeScriptParameter)this.Parameters;

            IVEProgressReporterHelper.SetIncrease(Progress);
            List<VEItemUI> items = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {
                // The count is not restricted to veitem. One PB_TotalLines attribute anywhere in
                // the analysis switches to the attribute-based query.
                String query = @"SELECT Count(VeItemScripts.Id)
                        FROM [dbo].[VeItem_{0}] VeItemScripts WITH (NOLOCK)
                                INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON VeItemScripts.Id = VA.VeItem_Id
                        WHERE VA.VeAttributType = #VEAttributeType.PB_TotalLines";

                query = String.Format(query, AnalyseId);
                query = PrepareSQLQuery(query);
                int lineCount = Convert.ToInt32(VEMacroHelper.ExecuteScalar(conn, query, CancelToken));
                CancelToken.ThrowIfCancellationRequested();
                    
                IVEProgressReporterHelper.SetIncrease(Progress);
                // On this path Description is the stored attribute value, and events without the
                // attribute fall out of the inner join. On the other path Description is the
                // computed count. For example, a 120-line script with LineLimit 100 is returned
                // with Description 120.
                if (lineCount > 0)
                {
                    //The analyze seemed to be up to date, we can use lines information
                    query = @"SELECT VE.Id, VE.Name, VE.SourceCodeExtracted_Id, VE.LineNumber, VE.StartIndex, 
                                    VE.EndIndex, VE.CharPositionInLine, VE.VeItemType_Id, VE.DatabaseId, VE.Fullname, 
                                    VE.SourceCodeId, VE.ApplicationId, VE.DisplayIcon, VE.Level,
                                    veatt.Value AS Description
                                FROM VeItem_{0} VE WITH (NOLOCK)
	                                Inner Join VeAttribute_{0} veatt WITH (NOLOCK) ON  veatt.VeItem_Id =VE.Id and veatt.VeAttributType = " + ((int)VEAttributeType.PB_TotalLines).ToString() + @" and #lineLimit <= CAST(veatt.Value as int)
                                WHERE VE.Id.IsDescendantOf('{1}') = 1
                                        AND VE.VeItemType_Id = #VEItemType.PBEvent";
                }
                else
                {
                    //The analyze is not up to date, we use the sourceCode lines count information
                    query = @"SELECT VE.Id, VE.Name, VE.SourceCodeExtracted_Id, VE.LineNumber, VE.StartIndex, 
                                    VE.EndIndex, VE.CharPositionInLine, VE.VeItemType_Id, VE.DatabaseId, VE.Fullname, 
                                    VE.SourceCodeId, VE.ApplicationId, VE.DisplayIcon, VE.Level,
                                    (dbo.LinesOfCode(CAST(SCE.SourceCodeParsed As nvarchar(max)), VE.StartIndex, VE.EndIndex) - 1) AS Description
                                FROM VeItem_{0} VE WITH (NOLOCK)
	                                INNER JOIN SourceCodeExtracted_{0} SCE WITH (NOLOCK) ON SCE.Id = VE.SourceCodeExtracted_Id
                                        AND #lineLimit <= dbo.LinesOfCode(CAST(SCE.SourceCodeParsed As nvarchar(max)), VE.StartIndex, VE.EndIndex) - 1
                                WHERE VE.Id.IsDescendantOf('{1}') = 1
                                        AND VE.VeItemType_Id = #VEItemType.PBEvent";
                }

                IVEProgressReporterHelper.SetIncrease(Progress);
                // {1} is filled with veitem.HierarchyId, so the result always covers only veitem's
                // subtree. Unlike the object-level base, there is no case that widens it to the
                // whole analysis.
                query = String.Format(query, AnalyseId, veitem.HierarchyId);
                List<VEMacroSQLQueryParameter> parameters = new List<VEMacroSQLQueryParameter>();
                // The limit is written with the invariant culture so the SQL comparison receives a
                // plain number.
                parameters.Add(new VEMacroSQLQueryParameter("#lineLimit", Convert.ToString(_parameter.LineLimit, System.Globalization.CultureInfo.InvariantCulture)));
                query = PrepareSQLQuery(query, parameters);

                IVEProgressReporterHelper.SetIncrease(Progress);
                // No attribute types are requested here, because Description already comes from
                // the SELECT list.
                items = this.ExecuteQuery(conn, query, false);
                IVEProgressReporterHelper.SetIncrease(Progress);
            }

            return items;
        }
    }
}
