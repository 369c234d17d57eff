/*
 * Gives PowerBuilder macros shared queries over an analysis's item, link and attribute tables,
 * each named by AnalyseId. Inheritance is read from PBAncestor links whose source is the
 * inheriting item and whose destination is its ancestor: following links from the source gives
 * ancestors, and matching on the destination gives descendants. Most helpers build SQL with
 * string.Format and turn rows into VEItemUI objects through IVEMacroBase members. The override
 * helpers read the reader directly so they can also set IsOverriding and IsOverridden from extra
 * columns. GetParentMembers chains GetAncestor and GetChildrenWithOverrideInfo to collect members
 * along the inheritance chain.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PowerBuilder
{
    /// <summary>
    /// Defines a PowerBuilder macro base.
    /// <para>See <see cref="VEMacroBase" />.</para>
    /// <para>See <see cref="IVEPBMacroBaseExt" />.</para>
    /// </summary>
    public abstract class VEPBMacroBase : CommonMacroBase, IVEPBMacroBaseExt, IVEMacroBase
    {
        /// <summary>
        /// See <see cref="VEMacroBase.VEMacroBase(String, VEMacroType, VEItemType[], Object)" />.
        /// </summary>
        public VEPBMacroBase(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object? Parameters) : base(Id, macroType, SupportedVEItems, Parameters) { }

        /// <summary>
        /// Gets entry point for the PowerBuilder library node for the selected VE item. May be null if no parent for <paramref name="item"/>
        /// </summary>
        /// <param name="conn">Sql connection.</param>
        /// <param name="item">Selected VE item.</param>
        protected VEItemUI? GetPbl(SqlConnection conn, VEItemUI item)
        {
            // Walks up to the nearest parent of type PBLibrariesEntryPoint and, when one exists,
            // marks it as the package parent.
            VEItemUI? vEItemUI = ((IVEMacroBase)this).GetFirstParent(conn, item, VEItemType.PBLibrariesEntryPoint);
            if (vEItemUI != null)
                vEItemUI.LinkType = LinkInfo.ParentOfPackage;
            return vEItemUI;
        }

        /// <summary>
        /// Gets first parent for the specified VE item. Returns null if no parent.
        /// </summary>
        /// <param name="conn">Sql connection.</param>
        /// <param name="item">Selected VE item.</param>
        protected VEItemUI? GetAncestor(SqlConnection conn, VEItemUI item)
        {
            VEItemUI? vEItemUI = null;
            List<VEItemUI> lstVeItems = ((IVEMacroBase)this).GetVEItemsBySource(conn, item, VELinkType.PBAncestor);
            // Only the first PBAncestor link from the item is used, and an item with no such link
            // yields null.
            if (0 < lstVeItems.Count)
            {
                vEItemUI = lstVeItems[0];
                vEItemUI.LinkType = LinkInfo.Ancestor;
            }
            return vEItemUI;
        }

        /// <summary>
        /// Gets all VE items which have the given VE item in their PBAncestor graph link.
        /// </summary>
        /// <param name="conn">Sql connection.</param>
        /// <param name="veitem">Selected VE item.</param>
        protected List<VEItemUI> GetAllAncestors(SqlConnection conn, VEItemUI veitem)
        {
            List<VEItemUI> lstVeItems = new List<VEItemUI>();
            // The recursive CTE starts at links whose source is the item (recLevel 0, the direct
            // ancestor) and follows each destination's own PBAncestor links, adding one level per
            // step. Sorting by recLevel descending lists the farthest ancestor first: for a chain
            // item → B → S, S (level 1) comes before B (level 0).
            string query = @"WITH cte as ( 
	                            SELECT *, 0 as recLevel
	                            FROM [dbo].[VeLink_{0}] WITH (NOLOCK) 
	                            WHERE VeLinkType_Id = #VELinkType.PBAncestor AND Source_Id = '{1}'
	                            UNION ALL
	                            SELECT VELinks.*, recLevel + 1
	                            FROM [dbo].[VeLink_{0}] VELinks WITH (NOLOCK)
		                            INNER JOIN cte ON VELinks.Source_Id = cte.Destination_Id
	                            WHERE VELinks.VeLinkType_Id = #VELinkType.PBAncestor 
                            )
                            SELECT Distinct(I.Id), I.Name, I.Description, I.SourceCodeExtracted_Id, I.LineNumber, I.StartIndex, 
                                    I.EndIndex, I.CharPositionInLine, I.VeItemType_Id, I.DatabaseId, I.Fullname, I.SourceCodeId, 
                                    I.ApplicationId, I.DisplayIcon, I.Level, cte.recLevel
                            FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK)
	                            INNER JOIN cte ON I.Id = cte.Destination_Id
                            ORDER BY cte.recLevel DESC";
            // {1} is the item's hierarchy id, compared as text with Source_Id in the anchor part
            // of the CTE.
            query = string.Format(query, AnalyseId, veitem.HierarchyId);
            query = VEMacroBase.PrepareSQLQuery(query);
            // No SQL parameters are passed, because every value is already formatted into the
            // text.
            lstVeItems = ((IVEMacroBase)this).ExecuteQuery(conn, query, false, Array.Empty<SqlParameter>());
            return lstVeItems;
        }

        /// <summary>
        /// Gets all VE items which have the given VE item in their PBAncestor graph link.
        /// </summary>
        /// <param name="conn">Sql connection.</param>
        /// <param name="veitem">Selected VE item.</param>
        /// <param name="GetFirstSystemTypeAncestor">If true, will return the result from last parent to first system object defined, order by descending parent level.</param>
        protected List<VEItemUI> GetAllAncestors(SqlConnection conn, VEItemUI veitem, bool GetFirstSystemTypeAncestor)
        {
            List<VEItemUI> lstVeItems = new List<VEItemUI>();
            // Same walk as the other overload, but sorted ascending, so the direct ancestor comes
            // first and the search below moves outward from it.
            string query = @"WITH cte as ( 
	                            SELECT *, 0 as recLevel
	                            FROM [dbo].[VeLink_{0}] WITH (NOLOCK) 
	                            WHERE VeLinkType_Id = #VELinkType.PBAncestor AND Source_Id = '{1}'
	                            UNION ALL
	                            SELECT VELinks.*, recLevel + 1
	                            FROM [dbo].[VeLink_{0}] VELinks WITH (NOLOCK)
		                            INNER JOIN cte ON VELinks.Source_Id = cte.Destination_Id
	                            WHERE VELinks.VeLinkType_Id = #VELinkType.PBAncestor
                            )
                            SELECT Distinct(I.Id), I.Name, I.Description, I.SourceCodeExtracted_Id, I.LineNumber, I.StartIndex, 
                                    I.EndIndex, I.CharPositionInLine, I.VeItemType_Id, I.DatabaseId, I.Fullname, I.SourceCodeId, 
                                    I.ApplicationId, I.DisplayIcon, I.Level, cte.recLevel 
                            FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK)
	                            INNER JOIN cte ON I.Id = cte.Destination_Id
                            ORDER BY cte.recLevel";
            query = string.Format(query, AnalyseId, veitem.HierarchyId);
            query = VEMacroBase.PrepareSQLQuery(query);
            lstVeItems = ((IVEMacroBase)this).ExecuteQuery(conn, query, false, Array.Empty<SqlParameter>());
            if (GetFirstSystemTypeAncestor)
            {
                // Keeps everything up to and including the first system type. For B (level 0), S
                // as system type (level 1) and T (level 2), the index is 1 and RemoveRange(2, 1)
                // leaves B and S. With no system type FindIndex returns -1, so RemoveRange(0,
                // Count) empties the list.
                int index = lstVeItems.FindIndex(X => X.Type == VEItemType.PBSystemType);
                lstVeItems.RemoveRange(index + 1, lstVeItems.Count - index - 1);
            }
            else
            {
                // Without the flag, system types are dropped wherever they sit and only the
                // user-defined ancestors remain, still nearest first.
                lstVeItems.RemoveAll(X => X.Type == VEItemType.PBSystemType);
            }
            return lstVeItems;
        }

        /// <summary>
        /// Gets all PB items which have the given PB item as ancestor.
        /// </summary>
        /// <param name="conn">Sql connection.</param>
        /// <param name="item">Selected VE item.</param>
        protected List<VEItemUI> GetDescendants(SqlConnection conn, VEItemUI item)
        {
            // Descendants are items whose PBAncestor link points at this item, so only direct
            // inheritors are returned, with no recursion.
            List<VEItemUI> lstVeItems = ((IVEMacroBase)this).GetVEItemsByDestination(conn, item, VELinkType.PBAncestor);
            // Each element is a separate object, so setting LinkType in parallel touches no shared
            // state.
            lstVeItems.AsParallel().ForAll(X => X.LinkType = LinkInfo.Use);
            return lstVeItems;
        }

        /// <summary>
        /// Determine if the given VE item is a PB VE item.
        /// </summary>
        /// <param name="item">A VE item.</param>
        protected bool IsPbVeItem(VEItemUI item)
        {
            // Tests the enum name without regard to case: PBWindow gives true and Application
            // gives false.
            return item.Type.ToString().ToUpper().StartsWith("PB");
        }

        /// <summary>
        /// Gets all children for the given VE item for specific children VE item type and with the given attribute types.
        /// <para>Used in order to display documentation. </para>
        /// </summary>
        /// <param name="conn">Sql connection.</param>
        /// <param name="veitem">Selected VE item.</param>
        /// <param name="veitemType">VE item type.</param>
        /// <param name="attributeTypes">Attribute types to return with children.</param>
        /// <returns>List of descendants VE items.</returns>
        protected List<VEItemUI> Doc_GetChildrenWithAncestor(SqlConnection conn, VEItemUI veitem, VEItemType veitemType, VEAttributeType[] attributeTypes)
        {
            // Create dynamic query for attributes
            VEDynamicAttributeQuery attrQuery = ((IVEMacroBase)this).GetAttributeQuery(attributeTypes);

            // Selects direct children (GetAncestor(1)) of the requested type, each left-joined to
            // the name of the item its PBAncestor link points at, returned as
            // PB_DOC_ANSCESTOR_value. The attribute query adds its own select and join fragments
            // around that. Children without an ancestor link still appear, with a null ancestor
            // name.
            string selectQuery = @"SELECT DISTINCT(I.Id), Name, Description, SourceCodeExtracted_Id, LineNumber, 
	                            StartIndex, EndIndex, VeItemType_Id, CharPositionInLine, DatabaseId, 
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level,PB_DOC_ANSCESTOR_value " + attrQuery.SelectQuery + @" FROM [dbo].[VeItem_{0}] I WITH (NOLOCK) " + attrQuery.FromQuery + @" LEFT JOIN (
                                    SELECT VeItemAnsTmp.Name as PB_DOC_ANSCESTOR_value, VELinksAnsTmp.Source_Id as VEItemSource
                                    FROM [dbo].[VeItem_{0}] as VeItemAnsTmp WITH (NOLOCK)
                                        INNER JOIN [dbo].[VeLink_{0}] as VELinksAnsTmp WITH (NOLOCK) 
                                            ON VeItemAnsTmp.Id = VELinksAnsTmp.Destination_Id 
                                    WHERE VELinksAnsTmp.VeLinkType_Id = #VELinkType.PBAncestor                                    
                                    ) 
                                VeItemAncestor ON VeItemAncestor.VEItemSource = I.Id
                            WHERE I.Id.GetAncestor(1) = '{1}' 
                                AND I.VeItemType_Id = {2}                         
                            ORDER BY I.Name";
            // The item type goes in as its integer value because VeItemType_Id is compared with a
            // number.
            selectQuery = string.Format(selectQuery, AnalyseId, veitem.HierarchyId, (int)veitemType);
            selectQuery = VEMacroBase.PrepareSQLQuery(selectQuery);

            // Copies the caller's array before adding PB_DOC_ANSCESTOR, so the caller's array is
            // left unchanged, and ExecuteQuery receives the extended list that asks for the
            // ancestor value alongside the requested attributes.
            List<VEAttributeType> lstAttributeTypes = attributeTypes.ToList();
            lstAttributeTypes.Add(VEAttributeType.PB_DOC_ANSCESTOR);
            attributeTypes = lstAttributeTypes.ToArray();

            List<VEItemUI> lstVeItems = ((IVEMacroBase)this).ExecuteQuery(conn, selectQuery, false, attributeTypes);
            return lstVeItems;
        }


        #region Override Methods

        /// <summary>
        /// Recurses up the PBAncestor chain and appends each ancestor's direct children to the
        /// caller's list, nearest ancestor first. It stops at the first ancestor that is missing or
        /// is a system type, so built-in members are not added. The list is filled in place and
        /// nothing is returned.
        /// </summary>
        internal void GetParentMembers(SqlConnection conn, VEItemUI veitem, List<VEItemUI> parentMembers)
        {
            VEItemUI? vEItemAncestor = GetAncestor(conn, veitem);
            if (vEItemAncestor != null && vEItemAncestor.Type != VEItemType.PBSystemType)
            {
                parentMembers.AddRange(GetChildrenWithOverrideInfo(conn, vEItemAncestor));
                GetParentMembers(conn, vEItemAncestor, parentMembers);
            }
        }

        internal List<VEItemUI> GetChildrenWithOverrideInfo(SqlConnection conn, VEItemUI item)
        {
            // Passing false explicitly selects the overload that has the optional parameter, which
            // then reads direct children only.
            return GetChildrenWithOverrideInfo(conn, item, false);
        }

        internal List<VEItemUI> GetChildrenWithOverrideInfo(SqlConnection conn, VEItemUI item, bool GetAllChildren = false)
        {
            List<VEItemUI> lstVeItems = new List<VEItemUI>();
            string whereClause = string.Empty;
            // VA1 matches a PBOverridenMethod attribute held by the item itself. VA2 matches one
            // held by another item whose Value equals this item's id. Each match becomes a bit
            // column that is 1 when a row joined, and {1} takes the where clause chosen below.
            string query = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
	                            VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, 
                                CAST(CASE WHEN VA1.VeAttributType IS NULL THEN 0 ELSE 1 END as bit) AS OverridesAncestor, 
                                CAST(CASE WHEN VA2.VeAttributType IS NULL THEN 0 ELSE 1 END as bit) AS OverridenByDescendant
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            LEFT OUTER JOIN 
	                            (SELECT VEAttributes.VeAttributType, VEAttributes.Value, VEAttributes.VeItem_Id
	                            FROM [dbo].[VeAttribute_{0}] as VEAttributes 
	                            WHERE VEAttributes.VeAttributType = #VEAttributeType.PBOverridenMethod) AS VA1 ON VA1.VeItem_Id = VeItem.Id
                            LEFT OUTER JOIN 
	                            (SELECT VEAttributes.VeAttributType, VEAttributes.Value, VEAttributes.VeItem_Id
	                            FROM [dbo].[VeAttribute_{0}] as VEAttributes 
	                            WHERE VEAttributes.VeAttributType = #VEAttributeType.PBOverridenMethod) AS VA2 ON VA2.Value = VeItem.Id
                            {1}";
            // With GetAllChildren the whole subtree is read, including the item itself because
            // IsDescendantOf counts the node; otherwise only direct children are read.
            if (GetAllChildren)
                whereClause = string.Format("WHERE VeItem.Id.IsDescendantOf('{0}') = 1 ", item.HierarchyId);
            else
                whereClause = string.Format("WHERE VeItem.Id.GetAncestor(1) = '{0}' ", item.HierarchyId);
            query = string.Format(query, base.AnalyseId, whereClause);
            query = VEMacroBase.PrepareSQLQuery(query);

            // Cancellation is checked before the command runs, after the reader opens and on every
            // row.
            CancelToken.ThrowIfCancellationRequested();

            using (SqlCommand sqlCommand = new SqlCommand(query, conn))
            {
                using (MacroCancel.New(CancelToken, sqlCommand))
                {
                    using (SqlDataReader reader = sqlCommand.ExecuteReader())
                    {
                        CancelToken.ThrowIfCancellationRequested();

                        if (reader.HasRows)
                        {
                            string[] resultColumns = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();

                            // Create context
                            VEMacroContext context = new VEMacroContext { ResultColumns = resultColumns };

                            // Perform request
                            while (reader.Read())
                            {
                                CancelToken.ThrowIfCancellationRequested();

                                // Transform SQL result into VEItem
                                VEItemUI veObject = ((IVEMacroBase)this).Transform(reader, context, false);

                                // The bit columns come back as bool, and Convert.ToBoolean maps
                                // them onto the two flags that the loop below reads.
                                veObject.IsOverriding = Convert.ToBoolean(reader["OverridesAncestor"]);
                                veObject.IsOverridden = Convert.ToBoolean(reader["OverridenByDescendant"]);

                                lstVeItems.Add(veObject);
                            }
                        }
                    }
                }
            }

            // Marks override relations in the display text. An item that both overrides and is
            // overridden keeps the second text because that assignment runs last; either case sets
            // TemplateOption to None.
            foreach (VEItemUI i in lstVeItems)
            {
                if (i.IsOverriding)
                {
                    i.DescriptionDisplay = string.Format("Overrides an ancestor script - {0}", i.Description);
                    i.TemplateOption = VEItemTemplateOptions.None; // Allow only one usage for macro
                }
                if (i.IsOverridden)
                {
                    i.DescriptionDisplay = string.Format("Overriden by a descendant script - {0}", i.Description);
                    i.TemplateOption = VEItemTemplateOptions.None; // Allow only one usage for macro
                }
            }

            return lstVeItems;
        }

        internal List<VEItemUI> GetVEItemsByDestinationWithOverriddenFlag(SqlConnection conn, VEItemUI veitem)
        {
            // Uses the macro's own analysis id.
            return GetVEItemsByDestinationWithOverriddenFlag(base.AnalyseId, conn, veitem);
        }

        /// <summary>The same, in the given analysis (the code-compare macros read the analysis and the one compared).</summary>
        internal List<VEItemUI> GetVEItemsByDestinationWithOverriddenFlag(int analyseId, SqlConnection conn, VEItemUI veitem)
        {
            List<VEItemUI> vEItems = new List<VEItemUI>();
            // Returns every item that has a link of any type whose destination is veitem.
            // IsOverridden is computed from the value of the item's VeVSSLabel or VeHTMLSCMUrl
            // attribute.
            string selectQuery = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level,
                                CASE WHEN Va.Value = '' THEN 1 ELSE 0 END AS IsOverridden 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            LEFT OUTER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                            LEFT OUTER JOIN 
                            (
                                SELECT va.Value, va.VeItem_Id
                                FROM [dbo].[VeAttribute_{0}] va  
                                WHERE va.VeAttributType IN {1}
                            ) as Va ON Va.VeItem_Id = VeItem.Id
                            Where VELinks.Destination_Id = '{2}' 
                            Order by VeItemType_Id";
            // Builds the IN list from the integer values of the two attribute types, as a
            // parenthesised, comma-separated pair.
            string attributesList = string.Format("({0}, {1})", (int)VEAttributeType.VeVSSLabel, (int)VEAttributeType.VeHTMLSCMUrl);

            // The text holds no # tokens and is used as formatted, without PrepareSQLQuery.
            selectQuery = string.Format(selectQuery, analyseId, attributesList, veitem.HierarchyId);
            using (SqlCommand sqlCommand = new SqlCommand(selectQuery, conn))
            {
                using (MacroCancel.New(CancelToken, sqlCommand))
                {
                    using (SqlDataReader reader = sqlCommand.ExecuteReader())
                    {
                        CancelToken.ThrowIfCancellationRequested();

                        if (reader.HasRows)
                        {
                            string[] resultColumns = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();

                            // Create context
                            VEMacroContext context = new VEMacroContext { ResultColumns = resultColumns };

                            while (reader.Read())
                            {
                                VEItemUI veObject = ((IVEMacroBase)this).Transform(reader, context, false);
                                // The IsOverridden column arrives as an integer and is converted
                                // here, while Transform fills the remaining fields.
                                veObject.IsOverridden = Convert.ToBoolean(reader["IsOverridden"]);
                                vEItems.Add(veObject);
                            }
                        }
                    }
                }
                return vEItems;
            }
        }

        internal List<VEItemUI> GetVEItemsByDestinationWithChildItemsWithOverriddenFlag(SqlConnection conn, VEItemUI veitem)
        {
            List<VEItemUI> vEItems = new List<VEItemUI>();
            // Like the destination query above, except that a link counts when its destination is
            // veitem or any item in its subtree, since IsDescendantOf includes the node itself.
            string selectQuery = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level,
                                CASE WHEN Va.Value = '' THEN 1 ELSE 0 END AS IsOverridden 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            LEFT OUTER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                            LEFT OUTER JOIN 
                            (
                                SELECT va.Value, va.VeItem_Id
                                FROM [dbo].[VeAttribute_{0}] va  
                                WHERE va.VeAttributType IN {1}
                            ) as Va ON Va.VeItem_Id = VeItem.Id
                            Where VELinks.Destination_Id.IsDescendantOf('{2}') = 1 
                            Order by VeItemType_Id";
            string attributesList = string.Format("({0}, {1})", (int)VEAttributeType.VeVSSLabel, (int)VEAttributeType.VeHTMLSCMUrl);

            selectQuery = string.Format(selectQuery, base.AnalyseId, attributesList, veitem.HierarchyId);
            using (SqlCommand sqlCommand = new SqlCommand(selectQuery, conn))
            {
                using (MacroCancel.New(CancelToken, sqlCommand))
                {
                    using (SqlDataReader reader = sqlCommand.ExecuteReader())
                    {
                        CancelToken.ThrowIfCancellationRequested();

                        if (reader.HasRows)
                        {
                            string[] resultColumns = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();

                            // Create context
                            VEMacroContext context = new VEMacroContext { ResultColumns = resultColumns };

                            while (reader.Read())
                            {
                                VEItemUI veObject = ((IVEMacroBase)this).Transform(reader, context, false);
                                veObject.IsOverridden = Convert.ToBoolean(reader["IsOverridden"]);
                                vEItems.Add(veObject);
                            }
                        }
                    }
                }
                return vEItems;
            }
        }

        #endregion

    }
}
