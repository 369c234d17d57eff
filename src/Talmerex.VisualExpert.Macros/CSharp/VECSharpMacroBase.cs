/*
 * Base class for C# macros that adds three SQL helpers over the per-analysis VeItem, VeLink and
 * VeAttribute tables, whose names are completed with AnalyseId through string.Format. One helper
 * walks ancestor links recursively. The other two fetch descendants of a given type together with
 * their modifiers attribute, one bounded by level and one not. Each helper passes its query
 * through PrepareSQLQuery to substitute #-tokens and binds the item's HierarchyId as its only SQL
 * parameter, using an empty string when that id is null.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.CSharp
{
    public abstract class VECSharpMacroBase : CommonMacroBase, IVECSharpMacroBaseExt
    {
        static VECSharpMacroBase()
        {
        }

        public VECSharpMacroBase(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) : base(Id, macroType, SupportedVEItems, Parameters)
        {
        }

        /// <summary>
        /// Follows CS_Ancestor_Object_Reference links outward from the item: the anchor takes links
        /// whose source is the item, and each recursive step takes links whose source is the
        /// previous destination, counting depth in recLevel. For a chain A to B to C, B gets level
        /// 0 and C gets level 1; sorting by recLevel in descending order returns C first, so the
        /// most distant ancestor leads the list.
        /// </summary>
        protected List<VEItemUI> GetAllAncestors(SqlConnection conn, VEItemUI veitem)
        {
            List<VEItemUI> ancestors = new List<VEItemUI>();
            // Distinct covers the whole selected row, including recLevel, so an item reached at
            // two depths yields two rows.
            string commande = @"WITH cte as ( 
	                            SELECT *, 0 as recLevel
	                            FROM [dbo].[VeLink_{0}] WITH (NOLOCK) 
	                            WHERE VeLinkType_Id = #VELinkType.CS_Ancestor_Object_Reference AND Source_Id = @HierarchyId
	                            UNION ALL
	                            SELECT VELinks.*, recLevel + 1
	                            FROM [dbo].[VeLink_{0}] VELinks WITH (NOLOCK)
		                            INNER JOIN cte ON VELinks.Source_Id = cte.Destination_Id
	                            WHERE VELinks.VeLinkType_Id = #VELinkType.CS_Ancestor_Object_Reference  
                            )
                            SELECT Distinct(I.Id), I.Name, I.Description, I.SourceCodeExtracted_Id, I.LineNumber, I.StartIndex, 
                                    I.EndIndex, I.CharPositionInLine, I.VeItemType_Id, I.DatabaseId, I.Fullname, I.SourceCodeId, 
                                    I.ApplicationId, I.DisplayIcon, I.Level, cte.recLevel
                            FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK)
	                            INNER JOIN cte ON I.Id = cte.Destination_Id
                            ORDER BY cte.recLevel DESC";
            // Only {0} is formatted here; the #VELinkType tokens are left for PrepareSQLQuery.
            commande = string.Format(commande, AnalyseId);
            commande = VEMacroBase.PrepareSQLQuery(commande);
            ancestors = this.ExecuteQuery(conn, commande, false, new SqlParameter("@HierarchyId", veitem.HierarchyId ?? string.Empty));
            return ancestors;
        }

        /// <summary>
        /// Returns every descendant of the given type at any depth, excluding the source item
        /// itself, ordered by name, with the CS_Modifiers value joined in; the left outer join
        /// keeps items that have no such attribute.
        /// </summary>
        protected List<VEItemUI> GetAllVEItemListByTypeWithAtrributeValue(SqlConnection conn, VEItemUI veItemSource, VEItemType veitemType)
        {
            string commandeSQL = @"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level, VEAttributes.Value AS Comment_Value
                            FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK) 
                            LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as VEAttributes WITH (NOLOCK) ON ve.Id = VEAttributes.VeItem_Id 
                                AND VEAttributes.VeAttributType = #VEAttributeType.CS_Modifiers                            
                            WHERE   ve.VeItemType_Id = {1}
                                    AND ve.Id.IsDescendantOf(@HierarchyId) = 1 
                                    AND ve.Id <> (@HierarchyId)   
                            ORDER BY ve.Name";
            // {1} receives the numeric enum value, so the filter compares VeItemType_Id against
            // the integer behind veitemType.
            commandeSQL = string.Format(commandeSQL, AnalyseId, (int)veitemType);
            commandeSQL = VEMacroBase.PrepareSQLQuery(commandeSQL);
            this.CancelToken.ThrowIfCancellationRequested();
            // The attribute list names CS_Modifiers, the same attribute the query joins in.
            return VEMacroHelper.ExecuteQuery(this.ExecuteQueryContext, conn, commandeSQL, this.CancelToken, false, [VEAttributeType.CS_Modifiers], new SqlParameter("@HierarchyId", veItemSource.HierarchyId ?? string.Empty));
        }

        /// <summary>
        /// Works like the unbounded variant but adds a level limit: an item is kept only when its
        /// Level is at most the selected item's Level plus the level argument.
        /// </summary>
        protected List<VEItemUI> GetAllChildrenWithAtrributeValue(SqlConnection conn, VEItemUI veitem, int level, VEItemType veitemType)
        {
            List<VEItemUI> list = new List<VEItemUI>();
            string commandeSQL = @"SELECT I.Id.ToString() as IdString, I.Id, Name,Description, SourceCodeExtracted_Id, LineNumber, 
	                            StartIndex, EndIndex, VeItemType_Id, CharPositionInLine, DatabaseId, 
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, VEAttributes.Value AS Comment_Value 
                                FROM [dbo].[VeItem_{0}] I WITH (NOLOCK) 
                                LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as VEAttributes WITH (NOLOCK) ON I.Id = VEAttributes.VeItem_Id 
                                    AND VEAttributes.VeAttributType = #VEAttributeType.CS_Modifiers 
                                WHERE I.VeItemType_Id = #VeItemType                          
                                AND #QueryLevel >= I.Level
                                AND I.Id.IsDescendantOf(@HierarchyId) = 1 
                                AND I.Id <> (@HierarchyId)
                                ORDER BY I.Name";
            commandeSQL = string.Format(commandeSQL, AnalyseId);
            // Example: a selected item at Level 3 with a level argument of 100 gives 103, so
            // descendants with Level up to 103 are returned.
            int queryLevel = veitem.Level + level;
            List<VEMacroBase.VEMacroSQLQueryParameter> parameters = new List<VEMacroBase.VEMacroSQLQueryParameter>();
            parameters.Add(new VEMacroBase.VEMacroSQLQueryParameter("#QueryLevel", Convert.ToString(queryLevel)));
            parameters.Add(new VEMacroBase.VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)veitemType)));
            // Type and level are passed as #-tokens that PrepareSQLQuery substitutes, not through
            // string.Format.
            commandeSQL = VEMacroBase.PrepareSQLQuery(commandeSQL, parameters);

            this.CancelToken.ThrowIfCancellationRequested();
            return VEMacroHelper.ExecuteQuery(this.ExecuteQueryContext, conn, commandeSQL, this.CancelToken, false, [VEAttributeType.CS_Modifiers], new SqlParameter("@HierarchyId", veitem.HierarchyId ?? string.Empty));
        }
    }
}
