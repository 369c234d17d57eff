/*
 * Returns the application root items of an analysis by querying that analysis's own VeItem table
 * for the item types in ApplicationItemTypes. The table name is built from analyseId with
 * string.Format, while the item types go in as SQL parameters. The query runs through
 * VEMacroHelper.ExecuteQuery on a project-database connection opened for this call.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPICurrentProjectInstance
    {
        // The root item a source location records for its application, by language (VESourceCodeLocationBase.GetTypeByVELanguage).
        private static readonly VEItemType[] ApplicationItemTypes =
        {
            VEItemType.Application, VEItemType.PL_Application, VEItemType.AL_Language, VEItemType.CS_Application, VEItemType.TS_Application
        };

        /// <summary>
        /// The application items (one root item per source location) of an analysis, ordered by name.
        /// </summary>
        public List<VEItemUI> GetApplicationVEItem(int analyseId)
        {
            // {0} becomes analyseId to pick the per-analysis table, and {1} becomes the list of
            // parameter placeholders.
            string query = @"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level 
                            FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK)                               
                            WHERE   ve.VeItemType_Id IN ({1})
                            ORDER BY ve.Name";
            // One parameter per item type, named by position, e.g. VeItemType0 = Application up to
            // VeItemType4 = TS_Application.
            var parameters = ApplicationItemTypes.Select((type, index) => new SqlParameter("VeItemType" + index, (int)type)).ToArray();
            // Produces "@VeItemType0, @VeItemType1, ..." inside IN, so adding a type to the array
            // needs no SQL change.
            query = string.Format(query, analyseId, string.Join(", ", parameters.Select(parameter => "@" + parameter.ParameterName)));

            using (SqlConnection projConnection = new SqlConnection(Engine.ProjectDatabaseCS))
            {
                projConnection.Open();
                // ExecuteQuery returns a List, so the rows are read before the using block
                // disposes the connection.
                return VEMacroHelper.ExecuteQuery(new VEExecuteQueryContext(this.Engine.MasterDatabaseId, this.Engine.CurrentProject.Id, analyseId), projConnection, query, System.Threading.CancellationToken.None, false, parameters);
            }
        }
    }
}
