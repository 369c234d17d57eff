/*
 * Lists the views that depend on other views, as a flat list. One SQL query selects each PL_View
 * or TS_View item that is the source of at least one link whose destination is also such a view.
 * The results can be narrowed to the subtree of the item the macro runs on.
 */
namespace Talmerex.VisualExpert.Macros.Database.Description
{
    using System;
    using System.Collections.Generic;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;
    using Microsoft.Data.SqlClient;

    public class GetViewsBasedOnViews : CommonMacroBase
    {
        /// <summary>
        /// Registers under the key Plsql_GetViewsBasedOnViews as a Description macro offered for
        /// PL_View items.
        /// </summary>
        public GetViewsBasedOnViews() :
          base("Plsql_GetViewsBasedOnViews", VEMacroType.Description, new VEItemType[] { VEItemType.PL_View }, null)
        {
            this.Priority = 150;
            IsLimitedMacro = true;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_relationships;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            using (SqlConnection sqlcon = base.GetNewConnection())
            {
                // {0} becomes the analysis id, which picks the per-analysis VeItem_ and VeLink_
                // tables, and {1} takes the optional subtree filter. The inner query keeps the
                // distinct sources of links that point at a view, and the outer WHERE requires the
                // source to be a view too.
                string query = @"SELECT DISTINCT(VI.Id), VI.Id.ToString() as strng, VI.Name, VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                    VI.StartIndex, VI.EndIndex, VI.CharPositionInLine, VI.VeItemType_Id, VI.DatabaseId,
                                    VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  
                                FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
                                INNER JOIN
                                (   SELECT DISTINCT(VL.Source_Id) as SourceId
                                    FROM [dbo].[VeLink_{0}] VL WITH (NOLOCK)
		                                INNER JOIN [dbo].[VeItem_{0}] VI1 WITH (NOLOCK) ON VL.Destination_Id = VI1.Id 					
                                    WHERE VI1.VeItemType_Id In ( #VEItemType.PL_View, #VEItemType.TS_View)
                                ) AS A ON A.SourceId = VI.Id
                                WHERE VI.VeItemType_Id In ( #VEItemType.PL_View, #VEItemType.TS_View) {1}";

                string filter = string.Empty;
                List<SqlParameter> sqlParameters = new List<SqlParameter>();
                // The root id "/" means no narrowing. Any other id, null included, adds the
                // IsDescendantOf filter, and a null id is sent as DBNull.
                if (veitem.HierarchyId != "/")
                {
                    filter = " AND VI.Id.IsDescendantOf(@hierarchyId) = 1  ";
                    sqlParameters.Add(new SqlParameter("@hierarchyId", (object)veitem.HierarchyId ?? DBNull.Value));
                }

                query = string.Format(query, this.AnalyseId, filter);
                // PrepareSQLQuery receives the formatted text, which still holds the #VEItemType
                // tokens.
                query = VEMacroBase.PrepareSQLQuery(query);
                CancelToken.ThrowIfCancellationRequested();
                result = this.ExecuteQuery(sqlcon, query, false, sqlParameters.ToArray());
            }

            return result;
        }
    }
}
