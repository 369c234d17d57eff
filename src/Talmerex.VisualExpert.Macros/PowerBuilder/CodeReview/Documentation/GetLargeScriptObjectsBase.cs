/*
 * Finds container objects, chosen by display icon, that own at least one event or function script
 * whose line count reaches a configured limit. Subclasses set ItemType and then call
 * GetResultCore. That method reads the LineLimit parameter and counts PB_TotalLines attributes in
 * the analysis to choose a line source. With any attributes present it compares their stored
 * values. Otherwise it computes lines from parsed source with dbo.LinesOfCode minus 1. It then
 * formats the analysis id and an optional hierarchy filter into the SQL and runs it. It copies
 * each result's Comment attribute into Description and reports five progress steps in all.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using static Talmerex.VisualExpert.Engine.Macro.VEMacroBase;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation
{
    public abstract class GetLargeScriptObjectsBase : CommonMacroBase
    {
        public GetLargeScriptObjectsBase(string id, VEItemType[] supportedVEItems) : base(id, VEMacroType.Documentation, supportedVEItems, null) {
            // The field initializer has already run at this point, so SetParam receives a fresh
            // LargeScriptParameter. _parameter is then reassigned to whatever the base exposes as
            // Parameters, cast back to LargeScriptParameter.
            base.SetParam(_parameter);
            _parameter = (LargeScriptParameter)Parameters;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return false;
        }

        LargeScriptParameter _parameter = new LargeScriptParameter();
        /// <summary>
        /// The value is a VEItemType, but the query casts it to int and compares it with the
        /// DisplayIcon column of root items. A subclass that never calls SetItemType leaves the
        /// type's default value in that filter.
        /// </summary>
        public VEItemType ItemType { get; set; }

        protected override Bitmap InitImg()
        {
            return Img.Heavy_16x16;
        }

        internal void SetItemType(VEItemType itemType)
        {
            this.ItemType = itemType;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Parameters is read again on each run, so the LineLimit used is the current setting,
            // not the one from construction.
            _parameter = (LargeScriptParameter)this.Parameters;

            IVEProgressReporterHelper.SetIncrease(Progress);
            List<VEItemUI> items = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                // This count covers the whole analysis table, not only items under veitem. Any
                // nonzero result chooses the stored-attribute query.
                String query = @"SELECT Count(VeItemScripts.Id)
                        FROM [dbo].[VeItem_{0}] VeItemScripts WITH (NOLOCK)
                                INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON VeItemScripts.Id = VA.VeItem_Id
                        WHERE VA.VeAttributType = #VEAttributeType.PB_TotalLines";

                query = String.Format(query, AnalyseId);
                query = PrepareSQLQuery(query);
                int lineCount = Convert.ToInt32(VEMacroHelper.ExecuteScalar(conn, query, CancelToken));
                CancelToken.ThrowIfCancellationRequested();

                IVEProgressReporterHelper.SetIncrease(Progress);
                // On the attribute path, only scripts that carry a PB_TotalLines attribute can
                // match. DISTINCT returns a root once even when several of its scripts pass. For
                // example, with LineLimit 200, a window holding events of 250 and 300 lines
                // appears once.
                if (lineCount > 0)
                {
                    //The analyze seemed to be up to date, we can use lines information
                    query = @"SELECT DIStinct VeRootTypes.Id, VeRootTypes.Name, VeRootTypes.SourceCodeExtracted_Id, 
                                        VeRootTypes.LineNumber, VeRootTypes.StartIndex, VeRootTypes.EndIndex, VeRootTypes.CharPositionInLine, 
                                        VeRootTypes.VeItemType_Id, VeRootTypes.DatabaseId, VeRootTypes.Fullname, VeRootTypes.SourceCodeId, 
                                        VeRootTypes.ApplicationId, VeRootTypes.DisplayIcon, VeRootTypes.Level, VeRootTypes.Description, 
                                        Comment.Value as Comment_value
                                FROM VeItem_{0} VeItemScripts WITH (NOLOCK)
                                    INNER JOIN VeItem_{0} VeRootTypes WITH (NOLOCK) ON VeItemScripts.Id.IsDescendantOf(VeRootTypes.Id) = 1 AND VeRootTypes.DisplayIcon In (" + ((int)ItemType).ToString() + @") 
                                    Inner Join VeAttribute_{0} veatt WITH (NOLOCK) ON  veatt.VeItem_Id =VeItemScripts.Id and veatt.VeAttributType = " + ((int)VEAttributeType.PB_TotalLines).ToString() + @" and #lineLimit <= CAST(veatt.Value as int)
                                    LEFT OUTER JOIN VeAttribute_{0} as Comment on VeRootTypes.Id = Comment.VeItem_Id and Comment.VeAttributType = #VEAttributeType.Comment 
                                WHERE VeItemScripts.VeItemType_Id IN (#VEItemType.PBEvent, #VEItemType.PBFunction) {1}";
                }
                else
                {
                    //The analyze is not up to date, we use the sourceCode lines count information
                    query = @"SELECT DIStinct VeRootTypes.Id, VeRootTypes.Name, VeRootTypes.SourceCodeExtracted_Id, 
                                        VeRootTypes.LineNumber, VeRootTypes.StartIndex, VeRootTypes.EndIndex, VeRootTypes.CharPositionInLine, 
                                        VeRootTypes.VeItemType_Id, VeRootTypes.DatabaseId, VeRootTypes.Fullname, VeRootTypes.SourceCodeId, 
                                        VeRootTypes.ApplicationId, VeRootTypes.DisplayIcon, VeRootTypes.Level, VeRootTypes.Description, 
                                        Comment.Value as Comment_value
                                FROM VeItem_{0} VeItemScripts WITH (NOLOCK)
                                    INNER JOIN VeItem_{0} VeRootTypes WITH (NOLOCK) ON VeItemScripts.Id.IsDescendantOf(VeRootTypes.Id) = 1 AND VeRootTypes.DisplayIcon In (" + ((int)ItemType).ToString() + @") 
                                    INNER JOIN SourceCodeExtracted_{0} SCE WITH (NOLOCK) ON SCE.Id = VeItemScripts.SourceCodeExtracted_Id		
		                                AND #lineLimit <= dbo.LinesOfCode(CAST(SCE.SourceCodeParsed As nvarchar(max)),VeItemScripts.StartIndex,VeItemScripts.EndIndex)	- 1
                                    LEFT OUTER JOIN VeAttribute_{0} as Comment on VeRootTypes.Id = Comment.VeItem_Id and Comment.VeAttributType = #VEAttributeType.Comment 
                                WHERE VeItemScripts.VeItemType_Id IN (#VEItemType.PBEvent, #VEItemType.PBFunction) {1}";
                }

                string hierarchyFilter = string.Empty;
                // Only Application and PBPbl items narrow the search to their own descendants. For
                // any other item type the filter stays empty, and roots from the whole analysis
                // are returned.
                if (veitem.Type == VEItemType.Application || veitem.Type == VEItemType.PBPbl)
                {
                    hierarchyFilter = string.Format(" AND VeItemScripts.Id.IsDescendantOf('{0}') = 1", veitem.HierarchyId);
                }

                List<VEMacroSQLQueryParameter> parameters = new List<VEMacroSQLQueryParameter>();
                // The limit is converted with the invariant culture, so the number text does not
                // depend on the machine's regional settings.
                parameters.Add(new VEMacroSQLQueryParameter("#lineLimit", Convert.ToString(_parameter.LineLimit, System.Globalization.CultureInfo.InvariantCulture)));

                IVEProgressReporterHelper.SetIncrease(Progress);
                // The format runs after the query text is chosen, filling {0} with the analysis
                // table suffix and {1} with the hierarchy filter, which may be empty.
                query = string.Format(query, AnalyseId, hierarchyFilter);
                query = PrepareSQLQuery(query, parameters);

                IVEProgressReporterHelper.SetIncrease(Progress);
                // Comment is requested as an attribute, and the next line copies it into
                // Description for display. Items without a comment get whatever GetAttribute
                // returns for a missing attribute.
                items = this.ExecuteQuery(conn, query, false, new VEAttributeType[] { VEAttributeType.Comment });
                items.ForEach(X => X.Description = X.GetAttribute(VEAttributeType.Comment));
                // This is the fifth increment, after those before the count query, after it,
                // before formatting and before execution. That matches the TotalStepDefault of 5
                // set by the subclasses.
                IVEProgressReporterHelper.SetIncrease(Progress);
            }
            return items;
        }
    }
}
