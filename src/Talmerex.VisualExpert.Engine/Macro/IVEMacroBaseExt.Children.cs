/*
 * Extension methods that read code items from the per-analysis tables VeItem_{AnalyseId} and
 * VeAttribute_{AnalyseId}, walking the hierarchyid column Id to fetch one item, its direct
 * children (GetAncestor(1)) or its descendants down to a depth limit (IsDescendantOf plus Level).
 * Many overloads only fill in empty filter or attribute arrays and forward to a fuller overload.
 * The full ones build SQL text with string.Format and concatenation, bind the item's HierarchyId
 * as @VeItemId, check the macro's cancellation token and pass the query to
 * VEMacroHelper.ExecuteQuery. GetAttributeQuery supplies the extra columns and joins for requested
 * attribute types, and overloads with no connection argument open their own through
 * GetNewConnection and dispose it once the list is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Engine.Macro
{
    public static partial class IVEMacroBaseExt
    {
        #region ToMacro

        /// <summary>
        /// Returns the single item whose Id equals the given item's HierarchyId, with its
        /// HtmlDescription attribute value left-joined in as HtmlDescription_value. The column is
        /// null when the item has no such attribute, and the list is empty when no row matches.
        /// </summary>
        public static List<VEItemUI> GetCodeRuleItemsDescription(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem)
        {
            string sqlQuery =
                @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId, VeItem.ParserId ,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level, HtmlDescription.Value as HtmlDescription_value 
FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as HtmlDescription WITH (NOLOCK) on VeItem.Id = HtmlDescription.VeItem_Id and HtmlDescription.VeAttributType={1}
Where VeItem.Id = @VeItemId
ORDER BY Name";

            // {0} picks the analysis-specific tables and {1} becomes the numeric value of the
            // HtmlDescription attribute type, so both joined tables come from the same analysis.
            sqlQuery = string.Format(sqlQuery, macro.ExecuteQueryContext.AnalyseId, (int)VEAttributeType.HtmlDescription);
            // Checking cancellation here stops the work before any round trip to the database.
            macro.CancelToken.ThrowIfCancellationRequested();
            return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, sqlQuery, macro.CancelToken, false, false, true, false, new VEAttributeType[] { VEAttributeType.HtmlDescription }, new SqlParameter("VeItemId", veitem.HierarchyId));
        }

        /// <summary>
        /// Same lookup as the overload above, but it takes the id as a string and its SELECT omits
        /// ParserId. It also calls a different ExecuteQuery overload, one with a single boolean
        /// flag.
        /// </summary>
        public static List<VEItemUI> GetCodeRuleItemsDescription(this IVEMacroBase macro, SqlConnection conn, string veitemId)
        {
            string sqlQuery =
                @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level, HtmlDescription.Value as HtmlDescription_value 
FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as HtmlDescription WITH (NOLOCK) on VeItem.Id = HtmlDescription.VeItem_Id and HtmlDescription.VeAttributType={1}
Where VeItem.Id = @VeItemId
ORDER BY Name";

            sqlQuery = string.Format(sqlQuery, macro.ExecuteQueryContext.AnalyseId, (int)VEAttributeType.HtmlDescription);
            macro.CancelToken.ThrowIfCancellationRequested();
            return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, sqlQuery, macro.CancelToken, false, new VEAttributeType[] { VEAttributeType.HtmlDescription }, new SqlParameter("VeItemId", veitemId));
        }

        /// <summary>
        /// Direct children of one item type, with no attribute columns, on the caller's connection.
        /// </summary>
        public static List<VEItemUI> GetChildren(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VEItemType veitemType, VEItemOrderByStrategy orderByStrategy = VEItemOrderByStrategy.ByName)
        {
            return GetChildren(macro, conn, veitem, veitemType, new VEAttributeType[0], orderByStrategy);
        }

        /// <summary>
        /// Direct children whose type is in the given array; an empty array applies no type filter.
        /// </summary>
        public static List<VEItemUI> GetChildren(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VEItemType[] veitemTypes, VEItemOrderByStrategy orderByStrategy = VEItemOrderByStrategy.ByName)
        {
            return GetChildren(macro, conn, veitem, veitemTypes, new VEAttributeType[0], orderByStrategy);
        }

        /// <summary>
        /// Direct children filtered by item types and display icons; either array may be empty to
        /// skip that filter.
        /// </summary>
        public static List<VEItemUI> GetChildren(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VEItemType[] veitemTypes, VEDisplayIconType[] veDisplayIconType, VEItemOrderByStrategy orderByStrategy = VEItemOrderByStrategy.ByName)
        {
            return GetChildren(macro, conn, veitem, veitemTypes, veDisplayIconType, new VEAttributeType[0], orderByStrategy);
        }

        #endregion

        #region ToTest

        /// <summary>
        /// The connection opened here is disposed when the method returns, after ExecuteQuery has
        /// already built the returned list.
        /// </summary>
        public static List<VEItemUI> GetChildren(this IVEMacroBase macro, VEItemUI veitem, VEItemType veitemType, VEItemOrderByStrategy orderByStrategy = VEItemOrderByStrategy.ByName)
        {
            using (SqlConnection conn = macro.GetNewConnection())
            {
                return GetChildren(macro, conn, veitem, veitemType, new VEAttributeType[0], orderByStrategy);
            }
        }

        /// <summary>
        /// Returns every direct child, of any type, with one joined value column per requested
        /// attribute type, sorted by type id and then name.
        /// </summary>
        public static List<VEItemUI> GetChildren(this IVEMacroBase macro, VEItemUI veitem, params VEAttributeType[] attributeTypes)
        {
            using (SqlConnection conn = macro.GetNewConnection())
            {
                VEDynamicAttributeQuery selectQuery = GetAttributeQuery(macro, attributeTypes);

                // The attribute joins refer to the alias I, so the item table must keep that
                // alias. string.Format runs after the fragments are concatenated, so a fragment
                // must not contain braces; enum names and integers do not.
                string sqlQuery =
                @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
	                                I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId, 
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level " + selectQuery.SelectQuery?.ToString() + @" FROM [dbo].[VeItem_{0}] I WITH (NOLOCK) " + selectQuery.FromQuery?.ToString() + @" WHERE I.Id.GetAncestor(1) = @VeItemId
                                ORDER BY I.VeItemType_Id, I.Name";

                sqlQuery = string.Format(sqlQuery, macro.ExecuteQueryContext.AnalyseId);

                macro.CancelToken.ThrowIfCancellationRequested();
                return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, sqlQuery, macro.CancelToken,
                    false, attributeTypes, new SqlParameter("VeItemId", veitem.HierarchyId));
            }
        }

        /// <summary>
        /// Returns only the direct children whose type is in the fixed list below, with the
        /// requested attribute columns, ordered by type id and then name.
        /// </summary>
        public static List<VEItemUI> GetProjectDetails(this IVEMacroBase macro, VEItemUI veitem, VEAttributeType[] attributeTypes)
        {
            using (SqlConnection conn = macro.GetNewConnection())
            {
                VEDynamicAttributeQuery selectQuery = GetAttributeQuery(macro, attributeTypes);

                List<VEItemType> veItemTypeList = new List<VEItemType>()
                {
                    VEItemType.ProjectXml,
                    VEItemType.Region,
                    VEItemType.CSharpOrVB,
                    VEItemType.VisualStudioSolution,
                    VEItemType.CS_Assembly,
                    VEItemType.SourceForge,
                    VEItemType.Nuget,
                    VEItemType.PackagePython,
                    VEItemType.Yarn
                };

                // The enum values are cast to int and comma-joined, so the IN list below holds
                // numbers rather than names.
                var veItemTypeString = string.Join<int>(",", veItemTypeList.ConvertAll(x => (int)x));

                string sqlQuery =
                    @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
	                                I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId, 
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level " + selectQuery.SelectQuery?.ToString() +
                         @" FROM [dbo].[VeItem_{0}] I WITH (NOLOCK) " + selectQuery.FromQuery?.ToString() +
                         @" WHERE I.Id.GetAncestor(1) = @VeItemId and I.VeItemType_Id In ({1})
                                ORDER BY I.VeItemType_Id, I.Name";

                // {0} selects the analysis tables and {1} fills the IN list built above.
                sqlQuery = string.Format(sqlQuery, macro.ExecuteQueryContext.AnalyseId, veItemTypeString);

                macro.CancelToken.ThrowIfCancellationRequested();
                return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, sqlQuery, macro.CancelToken,
                    false, attributeTypes, new SqlParameter("VeItemId", veitem.HierarchyId));
            }
        }

        /// <summary>
        /// Wraps the single type in a one-element array, so this always filters on exactly that
        /// type.
        /// </summary>
        public static List<VEItemUI> GetChildren(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem,
            VEItemType veitemType, VEAttributeType[] attributeTypes, VEItemOrderByStrategy orderByStrategy = VEItemOrderByStrategy.ByName)
        {
            return GetChildren(macro, conn, veitem, new VEItemType[] { veitemType }, attributeTypes, orderByStrategy);
        }

        /// <summary>
        /// Passes an empty display-icon array, so no icon filter is added.
        /// </summary>
        public static List<VEItemUI> GetChildren(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem,
            VEItemType[] veitemTypes, VEAttributeType[] vEAttributeType, VEItemOrderByStrategy orderByStrategy = VEItemOrderByStrategy.ByName)
        {
            return GetChildren(macro, conn, veitem, veitemTypes, new VEDisplayIconType[] { }, vEAttributeType, orderByStrategy);
        }

        /// <summary>
        /// The overload the other GetChildren variants funnel into. It returns the direct children
        /// of veitem, optionally filtered by type and icon, with optional attribute columns and
        /// sort order.
        /// </summary>
        public static List<VEItemUI> GetChildren(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem,
            VEItemType[] veitemTypes, VEDisplayIconType[] veDisplayIconTypes, VEAttributeType[] vEAttributeType, VEItemOrderByStrategy orderByStrategy = VEItemOrderByStrategy.ByName)
        {
            // Each filter is appended only for a non-empty array; an empty array would give an
            // invalid "IN ()". For example, types whose int values are 3 and 5 give " AND
            // I.VeItemType_Id IN (3,5) ".
            string veitemTypesCondition = string.Empty;
            if (veitemTypes.Length > 0)
            {
                var veitemtypeids = string.Join(",", veitemTypes.Select(x => (int)x).ToArray());
                veitemTypesCondition = string.Format(" AND I.VeItemType_Id IN ({0}) ", veitemtypeids);
            }

            if (veDisplayIconTypes.Length > 0)
            {
                var typeIds = string.Join(",", veDisplayIconTypes.Select(x => (int)x).ToArray());
                // Uses += so the icon filter is ANDed onto any type filter already built.
                veitemTypesCondition += string.Format(" AND I.DisplayIcon IN ({0}) ", typeIds);
            }

            string orderByCondition = string.Empty;
            // None, and any value not listed here, leave orderByCondition empty, so the row order
            // is then up to the database.
            switch (orderByStrategy)
            {
                case VEItemOrderByStrategy.None:
                    break;
                case VEItemOrderByStrategy.ByName:
                    orderByCondition = " ORDER BY I.Name ";
                    break;
                case VEItemOrderByStrategy.ByStartIndex:
                    orderByCondition = " ORDER BY I.StartIndex ";
                    break;
                case VEItemOrderByStrategy.ByVeItemType_Id:
                    orderByCondition = " ORDER BY I.VeItemType_Id ";
                    break;
            }


            // With an empty attribute array this returns an object whose fragments add nothing to
            // the query.
            VEDynamicAttributeQuery selectQuery = GetAttributeQuery(macro, vEAttributeType);

            string sqlQuery =
            @"SELECT I.Id.ToString() as IdString, I.Id, Name,Description, SourceCodeExtracted_Id, LineNumber, 
	                            StartIndex, EndIndex, VeItemType_Id, CharPositionInLine, DatabaseId, 
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level " + selectQuery.SelectQuery?.ToString() + @" FROM [dbo].[VeItem_{0}] I WITH (NOLOCK) " + selectQuery.FromQuery?.ToString() + @" WHERE I.Id.GetAncestor(1) = @VeItemId {1}  {2}";

            // {1} receives the filter text and {2} the ORDER BY text; both may be empty strings.
            sqlQuery = string.Format(sqlQuery, macro.ExecuteQueryContext.AnalyseId, veitemTypesCondition, orderByCondition);

            macro.CancelToken.ThrowIfCancellationRequested();
            return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, sqlQuery, macro.CancelToken, false, vEAttributeType, new SqlParameter("VeItemId", veitem.HierarchyId));
        }

        /// <summary>
        /// Builds one LEFT OUTER JOIN per attribute type on VeAttribute_{AnalyseId}, aliased by the
        /// enum name, plus a select column "&lt;Name&gt;.Value as &lt;Name&gt;_value". With
        /// HtmlDescription and analysis 7, the select gets ", HtmlDescription.Value as
        /// HtmlDescription_value" and the join reads "LEFT OUTER JOIN VeAttribute_7 as
        /// HtmlDescription ... on I.Id = HtmlDescription.VeItem_Id". Each type must appear only
        /// once, because a repeated type produces a repeated alias, which SQL Server rejects.
        /// </summary>
        public static VEDynamicAttributeQuery GetAttributeQuery(this IVEMacroBase macro, VEAttributeType[] attributeTypes)
        {
            VEDynamicAttributeQuery veDynamicAttributeQuery = new VEDynamicAttributeQuery();

            // Returning early leaves both fragments empty, so callers can splice them in without
            // any special case.
            if (attributeTypes.Length == 0)
            {
                return veDynamicAttributeQuery;
            }

            for (int i = 0; i < attributeTypes.Length; i++)
            {
                VEAttributeType attributeType = attributeTypes[i];
                veDynamicAttributeQuery.SelectQuery.Append(", " + attributeType.ToString() + ".Value as " + attributeType.ToString() + "_value");
                veDynamicAttributeQuery.FromQuery.Append("LEFT OUTER JOIN VeAttribute_" + macro.ExecuteQueryContext.AnalyseId.ToString() + " as " + attributeType.ToString() + " WITH (NOLOCK) on I.Id = " + attributeType.ToString() + ".VeItem_Id and " + attributeType.ToString() + ".VeAttributType = " + (int)attributeType);
                // The trailing space keeps consecutive joins apart and separates the last join
                // from the WHERE that follows.
                veDynamicAttributeQuery.FromQuery.Append(" ");
            }

            return veDynamicAttributeQuery;
        }

        public static List<VEItemUI> GetAllChildren(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, int level)
        {
            // IsDescendantOf is true for the node itself as well, which is why the query also
            // excludes Id = @VeItemId.
            string sqlQuery =
            @"SELECT Id.ToString() as IdString, * FROM [dbo].[VeItem_{0}] WITH (NOLOCK)
                            WHERE   Id.IsDescendantOf(@VeItemId) = 1 
                                    AND Id <> (@VeItemId)
                                    AND @Level >= Level
                            ORDER BY DisplayIcon, Name";

            sqlQuery = string.Format(sqlQuery, macro.ExecuteQueryContext.AnalyseId);
            List<SqlParameter> sqlParameter = new List<SqlParameter>();
            // This overload takes the depth from the hierarchyid's GetLevel, while the overloads
            // below use veitem.Level.
            int baseLevel = (short)veitem.GetSqlHierarchyId().GetLevel();
            sqlParameter.Add(new SqlParameter("VeItemId", veitem.HierarchyId));
            sqlParameter.Add(new SqlParameter("Level", baseLevel + level));

            macro.CancelToken.ThrowIfCancellationRequested();
            return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, sqlQuery, macro.CancelToken, false, sqlParameter.ToArray());
        }

        /// <summary>
        /// Descendants of a single type down to the depth limit, with no attribute columns.
        /// </summary>
        public static List<VEItemUI> GetAllChildren(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType veitemType)
        {
            return GetAllChildren(macro, conn, veitem, level, veitemType, new VEAttributeType[0]);
        }

        public static List<VEItemUI> GetAllChildren(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType[] veitemTypes, VEItemOrderByStrategy orderByStrategy = VEItemOrderByStrategy.ByName)
        {
            return GetAllChildren(macro, conn, veitem, level, veitemTypes, new VEAttributeType[0], orderByStrategy);
        }

        /// <summary>
        /// Descendants with a single display icon down to the depth limit, with no attribute
        /// columns.
        /// </summary>
        public static List<VEItemUI> GetAllChildren(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, int level, VEDisplayIconType veDisplayIconType)
        {
            return GetAllChildren(macro, conn, veitem, level, veDisplayIconType, new VEAttributeType[0]);
        }

        /// <summary>
        /// Descendants of any type down to depth veitem.Level + level, with the requested attribute
        /// columns, sorted by name.
        /// </summary>
        public static List<VEItemUI> GetAllChildren(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, int level, VEAttributeType[] attributeTypes)
        {
            VEDynamicAttributeQuery selectQuery = GetAttributeQuery(macro, attributeTypes);

            string sqlQuery =
            @"SELECT I.Id.ToString() as IdString, I.Id, Name,Description, SourceCodeExtracted_Id, LineNumber, 
	                            StartIndex, EndIndex, VeItemType_Id, CharPositionInLine, DatabaseId, 
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level " + selectQuery.SelectQuery?.ToString() + @" FROM [dbo].[VeItem_{0}] I WITH (NOLOCK) " + selectQuery.FromQuery?.ToString() + @" WHERE #QueryLevel >= I.Level
                            AND I.Id.IsDescendantOf(@VeItemId) = 1 
                            AND I.Id <> (@VeItemId)
                            ORDER BY I.Name";

            sqlQuery = string.Format(sqlQuery, macro.ExecuteQueryContext.AnalyseId);
            // For example, with veitem.Level 2 and level 3 the limit is 5, so descendants whose
            // Level is at most 5 are returned.
            int IQueryLevel = veitem.Level + level;


            macro.CancelToken.ThrowIfCancellationRequested();

            // #QueryLevel is not an @-parameter. PrepareSQLQuery must replace it in the text
            // before ExecuteQuery runs, which is why only @VeItemId is passed as a SqlParameter.
            List<VEMacroBase.VEMacroSQLQueryParameter> parameters = new List<VEMacroBase.VEMacroSQLQueryParameter>();
            parameters.Add(new VEMacroBase.VEMacroSQLQueryParameter("#QueryLevel", Convert.ToString(IQueryLevel)));
            sqlQuery = VEMacroBase.PrepareSQLQuery(sqlQuery, parameters);

            return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, sqlQuery, macro.CancelToken,
                false, attributeTypes, new SqlParameter("VeItemId", veitem.HierarchyId));
        }

        /// <summary>
        /// Same as the overload above, but also restricted to a single item type, which is inserted
        /// as the #VeItemType token.
        /// </summary>
        public static List<VEItemUI> GetAllChildren(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, int level, VEItemType veitemType, VEAttributeType[] attributeTypes)
        {
            VEDynamicAttributeQuery selectQuery = GetAttributeQuery(macro, attributeTypes);

            string sqlQuery =
            @"SELECT I.Id.ToString() as IdString, I.Id, Name,Description, SourceCodeExtracted_Id, LineNumber, 
	                            StartIndex, EndIndex, VeItemType_Id, CharPositionInLine, DatabaseId, 
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level " + selectQuery.SelectQuery?.ToString() + @" FROM [dbo].[VeItem_{0}] I WITH (NOLOCK) " + selectQuery.FromQuery?.ToString() + @" WHERE I.VeItemType_Id = #VeItemType                            
                            AND #QueryLevel >= I.Level
                            AND I.Id.IsDescendantOf(@VeItemId) = 1 
                            AND I.Id <> (@VeItemId)
                            ORDER BY I.Name";

            sqlQuery = string.Format(sqlQuery, macro.ExecuteQueryContext.AnalyseId);
            int IQueryLevel = veitem.Level + level;

            List<VEMacroBase.VEMacroSQLQueryParameter> parameters = new List<VEMacroBase.VEMacroSQLQueryParameter>();
            // The type is inserted as its integer value in text form, matching the numeric
            // VeItemType_Id column.
            parameters.Add(new VEMacroBase.VEMacroSQLQueryParameter ("#VeItemType", Convert.ToString((int)veitemType)));
            parameters.Add(new VEMacroBase.VEMacroSQLQueryParameter ("#QueryLevel", Convert.ToString(IQueryLevel)));
            sqlQuery = VEMacroBase.PrepareSQLQuery(sqlQuery, parameters);

            macro.CancelToken.ThrowIfCancellationRequested();
            return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, sqlQuery, macro.CancelToken, false, attributeTypes, new SqlParameter("VeItemId", veitem.HierarchyId));
        }

        /// <summary>
        /// Same depth-limited descendant query, restricted to a single display icon, which is
        /// inserted as the #VeDisplayIconType token.
        /// </summary>
        public static List<VEItemUI> GetAllChildren(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem,
            int level, VEDisplayIconType veDisplayIconType, VEAttributeType[] attributeTypes)
        {
            VEDynamicAttributeQuery selectQuery = GetAttributeQuery(macro, attributeTypes);

            string sqlQuery =
            @"SELECT I.Id.ToString() as IdString, I.Id, Name,Description, SourceCodeExtracted_Id, LineNumber, 
	                            StartIndex, EndIndex, VeItemType_Id, CharPositionInLine, DatabaseId, 
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level " + selectQuery.SelectQuery?.ToString() + @" FROM [dbo].[VeItem_{0}] I WITH (NOLOCK) " + selectQuery.FromQuery?.ToString() + @" WHERE I.DisplayIcon = #VeDisplayIconType                              
                            AND #QueryLevel >= I.Level
                            AND I.Id.IsDescendantOf(@VeItemId) = 1 
                            AND I.Id <> (@VeItemId)
                            ORDER BY I.Name";

            sqlQuery = string.Format(sqlQuery, macro.ExecuteQueryContext.AnalyseId);
            int IQueryLevel = veitem.Level + level;

            List<VEMacroBase.VEMacroSQLQueryParameter> parameters = new List<VEMacroBase.VEMacroSQLQueryParameter>();
            parameters.Add(new VEMacroBase.VEMacroSQLQueryParameter("#VeDisplayIconType", Convert.ToString((int)veDisplayIconType)));
            parameters.Add(new VEMacroBase.VEMacroSQLQueryParameter("#QueryLevel", Convert.ToString(IQueryLevel)));
            sqlQuery = VEMacroBase.PrepareSQLQuery(sqlQuery, parameters);

            macro.CancelToken.ThrowIfCancellationRequested();
            return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, sqlQuery, macro.CancelToken, false, attributeTypes, new SqlParameter("VeItemId", veitem.HierarchyId));
        }

        /// <summary>
        /// Descendants whose display icon is in the given array, down to depth veitem.Level +
        /// level. No attribute columns are selected.
        /// </summary>
        public static List<VEItemUI> GetAllChildren(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem,
            int level, VEDisplayIconType[] veDisplayIconTypes)
        {
            List<SqlParameter> sqlParameters = new List<SqlParameter>();

            string veDisplayIconCondition = string.Empty;
            if (veDisplayIconTypes.Length > 0)
            {
                var typeIds = string.Join(",", veDisplayIconTypes.Select(x => (int)x).ToArray());
                veDisplayIconCondition = string.Format(" AND I.DisplayIcon IN ({0}) ", typeIds);
            }

            // For the root id "/" the descendant filter and the @VeItemId parameter are both left
            // out, so the query covers the whole table up to the depth limit and ExecuteQuery gets
            // an empty parameter array.
            if (!veitem.HierarchyId.Equals("/"))
            {
                veDisplayIconCondition += @" AND I.Id.IsDescendantOf(@VeItemId) = 1 
                                    AND I.Id <> (@VeItemId)";
                sqlParameters.Add(new SqlParameter("VeItemId", veitem.HierarchyId));
            }

            // DISTINCT applies to the whole selected row; the parentheses around I.Id do not
            // restrict it to that column.
            string sqlQuery =
            @"SELECT DISTINCT(I.Id), Name,Description, SourceCodeExtracted_Id, LineNumber, 
	                            StartIndex, EndIndex, VeItemType_Id, CharPositionInLine, DatabaseId, 
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level 
                            FROM [dbo].[VeItem_{0}] I WITH (NOLOCK) 
                            WHERE #QueryLevel >= I.Level {1}                            
                            ORDER BY I.Name";

            // {1} carries both the icon filter and the descendant filter, either of which may be
            // empty.
            sqlQuery = string.Format(sqlQuery, macro.ExecuteQueryContext.AnalyseId, veDisplayIconCondition);
            int IQueryLevel = veitem.Level + level;

            List<VEMacroBase.VEMacroSQLQueryParameter> parameters = new List<VEMacroBase.VEMacroSQLQueryParameter>();
            parameters.Add(new VEMacroBase.VEMacroSQLQueryParameter("#QueryLevel", Convert.ToString(IQueryLevel)));
            sqlQuery = VEMacroBase.PrepareSQLQuery(sqlQuery, parameters);

            macro.CancelToken.ThrowIfCancellationRequested();
            return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, sqlQuery, macro.CancelToken, false, sqlParameters.ToArray());
        }

        #endregion
    }
}
