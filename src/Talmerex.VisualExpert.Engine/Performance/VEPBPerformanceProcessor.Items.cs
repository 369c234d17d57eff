/*
 * Loads every PowerBuilder function and event of the current analysis from the project database so
 * the performance processor can check them. The query reads the item table of this analysis and
 * left-joins the data-type attribute, so an item without that attribute still appears with a null
 * PB_DataType_value. VEMacroHelper.ExecuteQuery maps the rows to VEItemUI objects.
 */
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Engine.Performance
{
    public partial class VEPBPerformanceProcessor
    {
        /// <summary>
        /// Every PowerBuilder function and event of the current analysis, with its full name, description and
        /// the PB_DataType attribute (the ancestor type of an event) that IsValidItem reads.
        /// </summary>
        private List<VEItemUI> GetAllPBFunctionsEvents()
        {
            string query = @"SELECT VeItem.Id.ToString() as IdString, VeItem.Id, VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber,
                                VeItem.StartIndex, VeItem.EndIndex, VeItem.VeItemType_Id, VeItem.CharPositionInLine, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level,
                                PB_DataType.Value as PB_DataType_value
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as PB_DataType WITH (NOLOCK) on VeItem.Id = PB_DataType.VeItem_Id and PB_DataType.VeAttributType = @DataTypeAttribute
                            WHERE VeItem.VeItemType_Id = @FunctionType OR VeItem.VeItemType_Id = @EventType";
            // Table names carry the analysis id as a suffix, so {0} is filled by string.Format;
            // the filter values travel as SqlParameters. With AnalyseId 12 the query reads
            // VeItem_12 and VeAttribute_12.
            query = string.Format(query, engine.AnalyseId);

            using (SqlConnection connection = new SqlConnection(engine.ProjectDatabaseCS))
            {
                connection.Open();
                // CancellationToken.None is passed, so this query cannot be cancelled once it
                // starts.
                return VEMacroHelper.ExecuteQuery(new VEExecuteQueryContext(engine.MasterDatabaseId, engine.CurrentProject.Id, engine.AnalyseId), connection, query,
                    System.Threading.CancellationToken.None, false, new[] { VEAttributeType.PB_DataType },
                    new SqlParameter("DataTypeAttribute", (int)VEAttributeType.PB_DataType),
                    new SqlParameter("FunctionType", (int)VEItemType.PBFunction),
                    new SqlParameter("EventType", (int)VEItemType.PBEvent));
            }
        }
    }
}
