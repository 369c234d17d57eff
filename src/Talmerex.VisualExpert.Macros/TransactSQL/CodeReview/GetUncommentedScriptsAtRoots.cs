/*
 * Lists T-SQL scripts with no comments below a tree root. GetResultCore opens one connection and
 * asks whether the code rule named by GetUncommentedScriptsCodeRuleParserId is enabled on it. If
 * it is, the result comes only from GetResultFromCodeRules, which returns items linked to that
 * rule's results. Otherwise the method first looks for items that have no TotalCommentedLines
 * attribute. If that finds nothing, it looks for items with no TS_Comment descendant. It then
 * drops functions under the system-object root and items whose SourceCodeExtractedId is -1. Both
 * paths map the root type to a child item type and restrict the search to the node's subtree
 * unless its HierarchyId is "/".
 */
using System.Drawing;

using Microsoft.Data.SqlClient;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeReview
{
    /// <summary>
    /// Registered under the key TS_GetUncommentedScriptsAtRoots as a code-review macro, with an
    /// empty item-type list and a null last argument.
    /// </summary>
    public class GetUncommentedScriptsAtRoots : VETSQLMacroBase, VEIUncommentedScriptExecution
    {
        public GetUncommentedScriptsAtRoots()
            : base("TS_GetUncommentedScriptsAtRoots", VEMacroType.CodeReview, new VEItemType[] { }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Img.PBUncommented;
        }

        /// <summary>
        /// Macro's processing with CODERULE
        /// </summary>
        /// <param name="veitem">Item</param>
        /// <param name="conn">Connexion to database</param>
        /// <returns>Result</returns>
        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> result = new();


            // Advances one progress step and checks for cancellation before any SQL is built.
            this.Progress.SetIncrease();
            this.CancelToken.ThrowIfCancellationRequested();
            // Holds the child type searched for under the selected root, for example TSRootTrigger
            // gives TS_Trigger. For any other location type it stays 0, and 0 is written into the
            // query.
            int VEItemTypeParameter = 0;

            //Parameter of CodeRule
            switch (veitem.Type)
            {
                case VEItemType.TSRootProcedure:
                    VEItemTypeParameter = (int)VEItemType.TS_Procedure;
                    break;

                case VEItemType.TSRootFunction:
                    VEItemTypeParameter = (int)VEItemType.TS_Function;
                    break;

                case VEItemType.TS_Defaults:
                    VEItemTypeParameter = (int)VEItemType.TS_Default_Key;
                    break;

                case VEItemType.TSRootTrigger:
                    VEItemTypeParameter = (int)VEItemType.TS_Trigger;
                    break;

                case VEItemType.TSRootTable:
                    VEItemTypeParameter = (int)VEItemType.TS_Table;
                    break;

                case VEItemType.TS_FullSQLScripts:
                    VEItemTypeParameter = (int)VEItemType.TS_FullSQLScript;
                    break;
            }
            // Stays empty for the root "/", so the whole analysis is searched. Otherwise the query
            // keeps only descendants of the node, using the @HierarchyId parameter supplied at
            // execution.
            string HierarchyCondition = string.Empty;

            //Filtre pour les items enfant du noeud parent
            if (veitem.HierarchyId != "/")
            {
                //Filtre par HierarchyId
                HierarchyCondition = " AND VeItem.Id.IsDescendantOf(@HierarchyId) = 1  ";
            }

            // Selects items of the mapped type that are the source of a Re_LinkResult link whose
            // destination is the rule item with the given ParserId. DISTINCT removes duplicate
            // rows when an item has several such links. {0} picks the per-analysis tables, so
            // AnalyseId 7 reads VeItem_7 and VeLink_7.
            string query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            AND VeItem.VeItemType_Id = {3}
                            {4}";

            //Modification de la requête SQL en fonction du type de location
            query = String.Format(query, this.AnalyseId, GetUncommentedScriptsCodeRuleParserId(),
                                        (int)VELinkType.Re_LinkResult, VEItemTypeParameter,
                                        HierarchyCondition);

            query = VEMacroBase.PrepareSQLQuery(query);
            this.CancelToken.ThrowIfCancellationRequested();

            // @HierarchyId is passed even when HierarchyCondition is empty; SQL Server ignores a
            // parameter that the text does not reference.
            result = VEMacroHelper.ExecuteQuery(this.ExecuteQueryContext, conn, query, this.CancelToken, false,
                                        new SqlParameter("@HierarchyId", veitem.HierarchyId));

            return result;
        }

        /// <summary>
        /// return CodeRule's Id
        /// </summary>
        /// <returns></returns>
        private string GetUncommentedScriptsCodeRuleParserId()
        {
            // The same id is used for the IsCodeRuleEnable check and for the ParserId filter, so
            // both refer to one rule.
            return "VETSQLRULE83";
        }

        #region GetResultCore

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new();

            // The using block disposes the connection on every exit, including the early return of
            // the code-rule path.
            using (SqlConnection conn = GetNewConnection())
            {
                //We launch processing with CodeRule's method 
                if (this.IsCodeRuleEnable(conn, GetUncommentedScriptsCodeRuleParserId()))
                {
                    return GetResultFromCodeRules(veitem, conn);
                }


                string query = string.Empty;
                string HierarchyCondition = string.Empty;
                int TypeCondition = 0;

                // Same root-to-child mapping as in GetResultFromCodeRules; unmapped location types
                // leave 0.
                switch (veitem.Type)
                {
                    case VEItemType.TSRootProcedure:
                        TypeCondition = (int)VEItemType.TS_Procedure;
                        break;

                    case VEItemType.TSRootFunction:
                        TypeCondition = (int)VEItemType.TS_Function;
                        break;

                    case VEItemType.TS_Defaults:
                        TypeCondition = (int)VEItemType.TS_Default_Key;
                        break;

                    case VEItemType.TSRootTrigger:
                        TypeCondition = (int)VEItemType.TS_Trigger;
                        break;

                    case VEItemType.TSRootTable:
                        TypeCondition = (int)VEItemType.TS_Table;
                        break;

                    case VEItemType.TS_FullSQLScripts:
                        TypeCondition = (int)VEItemType.TS_FullSQLScript;
                        break;
                }

                if (veitem.HierarchyId != "/")
                {
                    //Filtre par HierarchyId
                    HierarchyCondition = " AND I.Id.IsDescendantOf(@HierarchyId) = 1  ";
                }

                this.Progress.SetIncrease();
                // The LEFT OUTER JOIN keeps every item of the type, and VA.Value IS NULL then
                // keeps only items with no TotalCommentedLines attribute. The #VEAttributeType
                // token is not a format placeholder, so String.Format leaves it in the text passed
                // to PrepareSQLQuery. In the kept rows, the second Description column is always
                // NULL.
                query = @"SELECT I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                            I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                            I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, 
	                        VA.Value AS Description
                        FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) 	
	                        LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON I.Id = VA.VeItem_Id AND VA.VeAttributType = #VEAttributeType.TS_TotalCommentedLines
                        WHERE I.VeItemType_Id = {1}
	                        AND VA.Value IS NULL {2}";

                this.Progress.SetIncrease();
                query = String.Format(query, this.AnalyseId, TypeCondition, HierarchyCondition);

                query = VEMacroBase.PrepareSQLQuery(query);
                this.CancelToken.ThrowIfCancellationRequested();

                result = this.ExecuteQuery(conn, query, false, new SqlParameter("@HierarchyId", veitem.HierarchyId));

                // Runs only when the attribute query found nothing. It treats an item as
                // uncommented when no item of type TS_Comment lies in its subtree, and orders the
                // result by name.
                if (result.Count == 0)
                {
                    query = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                    I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level  
                                FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) 	
                                WHERE I.VeItemType_Id = {1} {2} 
	                                AND NOT EXISTS
		                                (SELECT VIC.Id
		                                FROM [dbo].[VeItem_{0}] as VIC WITH (NOLOCK)
		                                WHERE VIC.Id.IsDescendantOf(I.Id) = 1 AND VIC.VeItemType_Id = #VEItemType.TS_Comment)
                                ORDER BY I.Name";
                    this.Progress.SetIncrease();
                    query = String.Format(query, this.AnalyseId, TypeCondition, HierarchyCondition);

                    query = VEMacroBase.PrepareSQLQuery(query);
                    this.CancelToken.ThrowIfCancellationRequested();

                    result = this.ExecuteQuery(conn, query, false, new SqlParameter("@HierarchyId", veitem.HierarchyId));
                }

                // Only function roots remove entries below the system-object root. The comparison
                // goes through SqlHierarchyId, and .IsTrue is needed because IsDescendantOf
                // returns a SqlBoolean. If no system root is found, nothing is removed.
                if (veitem.Type == VEItemType.TSRootFunction)
                {
                    VEItemUI systemRoot = this.GetTSQLSytemObjectRoot(conn);
                    if (systemRoot is not null)
                    {
                        result.RemoveAll(X => X.GetSqlHierarchyId().IsDescendantOf(systemRoot.GetSqlHierarchyId()).IsTrue);
                    }
                }

                this.Progress.SetIncrease();
                // Entries with SourceCodeExtractedId -1 are removed from whichever of the two
                // queries produced the result.
                result.RemoveAll(x => x.SourceCodeExtractedId == -1);
            }

            return result;
        }

        #endregion
    }
}
