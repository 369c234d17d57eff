using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.Database.CodeReview.Documentation
{
    /// <summary>
    /// Macro that retrieves all scripts with a number of lines of code greater than a given threshold.
    /// </summary>   
    public abstract class GetLargeScriptsBase : CommonMacroBase
    {
        /// <summary>
        /// The parameters of the macro.
        /// </summary>
        private LargeScriptParameter _parameter = new();

        /// <summary>
        /// Initializes a new instance of the <see cref="GetLargeScriptsBase" /> class.
        /// </summary>
        /// <param name="id">The identifier of the macro.</param>
        public GetLargeScriptsBase(string id, VEItemType[] supportedVEItems)
            : base(id, VEMacroType.Documentation, supportedVEItems, null)
        {
            this.SetParam(_parameter);

            _parameter = (LargeScriptParameter)this.Parameters;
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
            return false;
        }

        /// <summary>
        /// Initializes the macro icon.
        /// </summary>
        /// <returns>The image corresponding to the macro icon in bitmap format.</returns>
        protected override Bitmap InitImg()
        {
            return Img.Heavy_16x16;
        }

        internal void SetItemTypes(List<VEItemType> itemTypes)
        {
            Itemtypes = itemTypes;
        }

        /// <summary>
        /// Gets or sets the item types searched by the macro.
        /// </summary>
        public List<VEItemType> Itemtypes
        {
            get; set;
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
            List<VEItemUI> list = new();

            _parameter = (LargeScriptParameter)this.Parameters;

            using (SqlConnection connection = this.GetNewConnection())
            {
                this.CancelToken.ThrowIfCancellationRequested();

                string query = string.Empty;

                query = @"SELECT Count(VeItemScripts.Id)
                        FROM [dbo].[VeItem_{0}] VeItemScripts WITH (NOLOCK)
                                INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON VeItemScripts.Id = VA.VeItem_Id
                        WHERE VA.VeAttributType IN ( #VEAttributeType.PL_TotalLines, #VEAttributeType.TS_TotalLines )";

                query = string.Format(query, this.AnalyseId);
                query = VEMacroBase.PrepareSQLQuery(query);
                int count = Convert.ToInt32(VEMacroHelper.ExecuteScalar(connection, query, this.CancelToken));


                this.CancelToken.ThrowIfCancellationRequested();
                this.Progress.SetIncrease();

                // Parameters
                string types = string.Join(",", Array.ConvertAll(Itemtypes.ToArray(), x => (int)x));

                if (count > 0)
                {
                    // Si nombres de lignes de code parsé

                    string condition = $"WHERE vi.VeItemType_Id In ( {types} ) ";
                    if (veitem.HierarchyId != "/")
                    {
                        condition = $"WHERE vi.VeItemType_Id In ( {types} ) AND vi.ID.IsDescendantOf(@hierarchyId) = 1 ";
                    }

                    query = @" Select (vi.Id), vi.Id.ToString() as IdString, vi.Name, vi.SourceCodeExtracted_Id, vi.LineNumber, 
                                    vi.StartIndex, vi.EndIndex, vi.VeItemType_Id, vi.CharPositionInLine, vi.DatabaseId, vi.Fullname, vi.SourceCodeId, 
                                    vi.ApplicationId, vi.DisplayIcon, vi.Level, 
                                    veatt.Value AS Description
								 From [dbo].[VeItem_{0}] vi WITH (NOLOCK) 
								 Inner Join [dbo].[VeAttribute_{0}] veatt  WITH (NOLOCK) on veatt.VeItem_Id = vi.Id and veatt.VeAttributType In ({2}) and {3} <= CAST(veatt.Value as int)
								 {1}";

                    VEAttributeType[] types1 = new VEAttributeType[] { VEAttributeType.PL_TotalLines, VEAttributeType.TS_TotalLines };

                    string types2 = string.Join(",", Array.ConvertAll(types1, x => (int)x));
                    query = string.Format(query, this.AnalyseId, condition, types2, Convert.ToString(_parameter.LineLimit, System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    //Si 0 lignes de code parsé alors compter à partir des SourceCodeExtracted
                    string condition = "WHERE I.VeItemType_Id In ( " + types + " ) AND #lineLimit <= dbo.LinesOfCode(SCE.SourceCodeParsed, I.StartIndex, I.EndIndex)";
                    if (veitem.HierarchyId != "/")
                    {
                        condition = " WHERE I.VeItemType_Id In ( " + types + " ) AND #lineLimit <= dbo.LinesOfCode(SCE.SourceCodeParsed, I.StartIndex, I.EndIndex) AND I.ID.IsDescendantOf(@hierarchyId) = 1 ";
                    }

                    // Query
                    query = @"SELECT DISTINCT(I.Id), I.Id.ToString() as IdString, I.Name, I.SourceCodeExtracted_Id, I.LineNumber, 
                                    I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId, I.Fullname, I.SourceCodeId, 
                                    I.ApplicationId, I.DisplayIcon, I.Level, 
                                    dbo.LinesOfCode(SCE.SourceCodeParsed, I.StartIndex, I.EndIndex) AS Description
                                FROM [dbo].[SourceCodeExtracted_{0}] SCE WITH (NOLOCK) 
	                                INNER JOIN [dbo].[VeItem_{0}] I WITH (NOLOCK) ON SCE.Id = I.SourceCodeExtracted_Id
                                {1}";

                    List<VEMacroBase.VEMacroSQLQueryParameter> parameters = new List<VEMacroBase.VEMacroSQLQueryParameter>();

                    parameters.Add(new VEMacroBase.VEMacroSQLQueryParameter("#lineLimit", Convert.ToString(_parameter.LineLimit, System.Globalization.CultureInfo.InvariantCulture)));


                    query = string.Format(query, this.AnalyseId, condition);
                    query = VEMacroBase.PrepareSQLQuery(query, parameters);
                }

                this.Progress.SetIncrease();
                list = this.ExecuteQuery(connection, query, false, new SqlParameter("@hierarchyId", veitem.HierarchyId ?? string.Empty));


                this.Progress.SetIncrease();

                list.SortByTypeAndName();

                return list;
            }
        }
    }
}
