/*
 * For a PBDWColumnUI item, returns those of its children that have an item named "update" whose
 * attribute value is "yes". Both the name and the value are trimmed and compared
 * case-insensitively. One parameterised query runs as written, with no token preparation,
 * hierarchy regrouping or sorting.
 */
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    /// <summary>
    /// Classe permettant de récupérer les colonnes modifiables du DW.
    /// </summary>
    public class GetDWUpdatableColumns : CommonMacroBase
    {
        public GetDWUpdatableColumns() : base("PB_GetDWUpdatableColumns"
            ,VEMacroType.Description
            , [VEItemType.PBDWColumnUI], null)
        {
            Priority = 125;
            IsLimitedMacro = true;
        }
        
        /// <summary>
        /// Items that are NumberRefVEItemType instances are refused, even when the base check
        /// accepts their type.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && veItem is not NumberRefVEItemType;
        }  

        protected override Bitmap InitImg()
        {
            return Images.Img.PBDWColumnUI;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
          List<VEItemUI> linkUIList = [];

          using SqlConnection connection = GetNewConnection();
          // VI1 is a grandchild of the selected item and VI2 is its parent. With the item at /1/,
          // a row /1/4/2/ named "update" with value "yes" returns /1/4/. There is no DISTINCT, so
          // several matching attribute rows return the same VI2 more than once.
          string sqlQuery = $@"SELECT VI2.Id, VI2.Name, VI2.Description, VI2.SourceCodeExtracted_Id, 
                                    VI2.LineNumber, VI2.StartIndex, VI2.EndIndex, 
                                    VI2.CharPositionInLine, VI2.VeItemType_Id, VI2.DatabaseId, VI2.ParserId,
                                    VI2.Fullname, VI2.SourceCodeId, VI2.ApplicationId, VI2.DisplayIcon, VI2.Level
                                FROM [dbo].[VeItem_{AnalyseId}] as VI1 WITH (NOLOCK)
	                                INNER JOIN [dbo].[VeAttribute_{AnalyseId}] as VA WITH (NOLOCK)
		                                ON VI1.Id = VA.VeItem_Id 
	                                INNER JOIN [dbo].[VeItem_{AnalyseId}] as VI2 WITH (NOLOCK)
		                                ON VI1.Id.GetAncestor(1) = VI2.Id
                                WHERE VI1.Id.GetAncestor(2) = CAST(@hierarchyId AS hierarchyid)
	                                AND lower(ltrim(rtrim(VI1.Name))) = 'update'
	                                AND lower(ltrim(rtrim(VA.Value))) = 'yes'";

          CancelToken.ThrowIfCancellationRequested();
          // HierarchyId is sent in its string form and cast to hierarchyid inside the query.
          linkUIList = this.ExecuteQuery(connection, sqlQuery, false, new SqlParameter("@hierarchyId", $"{veitem.HierarchyId}"));
          return linkUIList;
        }
    }
}
