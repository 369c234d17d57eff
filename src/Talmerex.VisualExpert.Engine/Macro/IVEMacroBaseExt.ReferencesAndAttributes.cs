/*
 * Extension methods on IVEMacroBase that read one analysis's item, link and attribute tables,
 * whose names end in the context's AnalyseId. Each method builds its SQL text, puts the suffix in
 * with string.Format and passes the target item's HierarchyId as the @VeItemId parameter. It
 * checks the cancel token before the database call. Some methods hand the SQL to
 * VEMacroHelper.ExecuteQuery or macro.ExecuteQuery; others read the rows themselves. The queries
 * cover: items linking to an item, items outside a subtree referenced from inside it, children by
 * link type, per-type counts of descendants, attribute values, and global variables or functions
 * with a reference-count label.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.Macro;

public static partial class IVEMacroBaseExt
{
    /// <summary>
    /// Returns the source items of every link whose destination is exactly this item; descendants
    /// of the item are not matched. DISTINCT applies to the whole select list, not just Id, so it
    /// does not collapse a source that has several link types. For example, if A links to this item
    /// with types 1 and 2, A comes back twice, once for each FromVELink value.
    /// </summary>
    public static List<VEItemUI> GetVEItemsByDestinationWithFromLink(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem)
    {
        List<VEItemUI> foundItems = new List<VEItemUI>();
        string SQLGetReferenced = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VELinks.VeLinkType_Id as FromVELink  
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                                Where VELinks.Destination_Id = @VeItemId
                                Order by VeItemType_Id";

        // Table names cannot be SQL parameters, so the analysis suffix is put into the text here,
        // before anything runs; only the item id travels as a parameter.
        SQLGetReferenced = string.Format(SQLGetReferenced, macro.ExecuteQueryContext.AnalyseId);

        macro.CancelToken.ThrowIfCancellationRequested();

        // The flag is true here and in the other overloads whose SELECT returns FromVELink, and
        // false in the calls whose SELECT has no FromVELink.
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, SQLGetReferenced, macro.CancelToken, true,
            new SqlParameter("VeItemId", veitem.HierarchyId)
        );
    }

    /// <summary>
    /// Same link lookup, but it adds the attribute columns and joins from GetAttributeQuery, reads
    /// the rows itself and sorts by Name instead of by type id.
    /// </summary>
    public static List<VEItemUI> GetVEItemsByDestinationWithFromLink(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VEAttributeType[] attributeTypes)
    {
        List<VEItemUI> foundItems = new List<VEItemUI>();

        // SelectQuery and FromQuery are spliced in through ?.ToString(); a null part adds an empty
        // string, which leaves the base query unchanged.
        VEDynamicAttributeQuery attributeQuery = GetAttributeQuery(macro, attributeTypes);
        string SQLGetReferenced = @"SELECT DISTINCT(I.Id), I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, I.StartIndex, I.EndIndex, 
                                    I.CharPositionInLine, I.VeItemType_Id, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, VELinks.VeLinkType_Id as FromVELink " + attributeQuery.SelectQuery?.ToString() + " FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) " + attributeQuery.FromQuery?.ToString() + @" JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on I.Id = VELinks.Source_Id 
                                Where VELinks.Destination_Id = @VeItemId 
                                ORDER BY Name";

        SQLGetReferenced = string.Format(SQLGetReferenced, macro.ExecuteQueryContext.AnalyseId);

        using (SqlCommand cmdReferenced = new SqlCommand(SQLGetReferenced, conn))
        {
            macro.CancelToken.ThrowIfCancellationRequested();
            cmdReferenced.Parameters.Add(new SqlParameter("VeItemId", veitem.HierarchyId));
            // In debug mode the final SQL, with the suffix already formatted in, is written to the
            // trace.
            if (VEDebugConfig.IsDebugMode)
            {
                VETraceHelper.Write(cmdReferenced.CommandText);
            }
            // The MacroCancel scope is built from the token and this command and stays open until
            // the reader has been fully consumed.
            using (MacroCancel.New(macro.CancelToken, cmdReferenced))
            {
                using (SqlDataReader readerReferenced = cmdReferenced.ExecuteReader())
                {
                    // Checked again after ExecuteReader returns, so a cancel raised during
                    // execution stops before any row is transformed.
                    macro.CancelToken.ThrowIfCancellationRequested();
                    if (readerReferenced.HasRows)
                    {
                        // Column names are lower-cased once per result set and shared with every
                        // row through the context, instead of being looked up again for each row.
                        string[] columnNames = Enumerable.Range(0, readerReferenced.FieldCount)
                            .Select(i => readerReferenced.GetName(i).ToLower())
                            .ToArray();
                        VEMacroContext context = new VEMacroContext { ResultColumns = columnNames };

                        while (readerReferenced.Read())
                        {
                            foundItems.Add(Transform(macro, readerReferenced, context, true, attributeTypes));
                        }
                    }
                }
            }
        }
        // With no matching rows the list comes back empty, never null.
        return foundItems;
    }

    /// <summary>
    /// Finds items outside veitem's subtree that are link destinations of anything inside it,
    /// veitem included, since a hierarchyid is its own descendant. For veitem /1/, a link /1/3/ →
    /// /2/ yields /2/, while /1/3/ → /1/4/ is dropped as internal.
    /// </summary>
    public static List<VEItemUI> GetAllVEItemsReferencingIn(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem)
    {
        List<VEItemUI> foundItems = new List<VEItemUI>();
        string SQLGetReferenced = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
                                Where VELinks.Source_Id.IsDescendantOf(@VeItemId) = 1
                                AND VELinks.Destination_Id.IsDescendantOf(@VeItemId) <> 1
                                ORDER BY Name";

        SQLGetReferenced = string.Format(SQLGetReferenced, macro.ExecuteQueryContext.AnalyseId);

        macro.CancelToken.ThrowIfCancellationRequested();

        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, SQLGetReferenced, macro.CancelToken, false,
            new SqlParameter("VeItemId", veitem.HierarchyId));
    }

    /// <summary>
    /// Attribute-aware version of the cross-boundary lookup; it also returns FromVELink, so one
    /// item reached through two link types appears once per type.
    /// </summary>
    public static List<VEItemUI> GetAllVEItemsReferencingIn(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VEAttributeType[] attributeTypes)
    {
        List<VEItemUI> foundItems = new List<VEItemUI>();

        VEDynamicAttributeQuery attributeQuery = GetAttributeQuery(macro, attributeTypes);
        string SQLGetReferenced = @"SELECT DISTINCT(I.Id), I.Name, I.Description, I.SourceCodeExtracted_Id, I.LineNumber, I.StartIndex, I.EndIndex, 
                                    I.CharPositionInLine, I.VeItemType_Id, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, VELinks.VeLinkType_Id as FromVELink " + attributeQuery.SelectQuery?.ToString() + " FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) " + attributeQuery.FromQuery?.ToString() + @" JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on I.Id = VELinks.Destination_Id 
                                Where VELinks.Source_Id.IsDescendantOf(@VeItemId) = 1
                                    AND VELinks.Destination_Id.IsDescendantOf(@VeItemId) <> 1
                                ORDER BY I.Name";

        SQLGetReferenced = string.Format(SQLGetReferenced, macro.ExecuteQueryContext.AnalyseId);

        macro.CancelToken.ThrowIfCancellationRequested();
        // The attribute types are forwarded so the helper can read the extra columns added by the
        // attribute query.
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, SQLGetReferenced, macro.CancelToken, true, attributeTypes,
            new SqlParameter("VeItemId", veitem.HierarchyId));
    }

    /// <summary>
    /// Gets the items linked from veitem, ordered by type id, then passes that flat list to
    /// TransformListToHierarchy and returns its result.
    /// </summary>
    public static List<VEItemUI> GetImpactingVEItemsBySource(this IVEMacroBase macro, SqlConnection connection, VEItemUI veitem)
    {
        // get link s
        List<VEItemUI> linkedItem = macro.GetVEItemsBySource(connection, veitem, VEItemOrderByStrategy.ByVeItemType_Id);
        List<VEItemUI> tree = macro.TransformListToHierarchy(connection, linkedItem);
        return tree;
    }

    /// <summary>
    /// Same as above, but only links of the given type are fetched before the hierarchy step.
    /// </summary>
    public static List<VEItemUI> GetImpactingVEItemsBySource(this IVEMacroBase macro, SqlConnection connection, VEItemUI veitem, VELinkType type)
    {
        // get link s
        List<VEItemUI> linkedItem = macro.GetVEItemsBySource(connection, veitem, type);
        List<VEItemUI> tree = macro.TransformListToHierarchy(connection, linkedItem);
        return tree;
    }

    /// <summary>
    /// Returns destinations of links whose source is exactly veitem and whose type matches
    /// linkType; links from descendants of veitem are not included.
    /// </summary>
    public static List<VEItemUI> GetChildrenByLinkType(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem, VELinkType linkType)
    {
        List<VEItemUI> foundItems = new List<VEItemUI>();
        string SQLGetReferenced = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                    VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level  
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id
                                Where VELinks.Source_Id = @VeItemId AND VELinks.VeLinkType_Id = @LinkType
                                Order by VeItemType_Id";

        SQLGetReferenced = string.Format(SQLGetReferenced, macro.ExecuteQueryContext.AnalyseId);

        List<SqlParameter> parameters = new List<SqlParameter>();
        parameters.Add(new SqlParameter("VeItemId", veitem.HierarchyId));
        // The enum is sent as its int value to match the VeLinkType_Id column.
        parameters.Add(new SqlParameter("LinkType", (int)linkType));

        macro.CancelToken.ThrowIfCancellationRequested();
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, SQLGetReferenced, macro.CancelToken, false, parameters.ToArray());
    }

    /// <summary>
    /// Counts the descendants of veitem, itself excluded by the Id &lt;&gt; filter, grouped by type
    /// and display icon. A type whose items use two icons gives two entries, and every entry is
    /// stamped with veitem's HierarchyId.
    /// </summary>
    public static List<NumberRefVEItemType> GetVEItemTypeRef(this IVEMacroBase macro, SqlConnection connection, VEItemUI veitem)
    {
        List<NumberRefVEItemType> numbers = new List<NumberRefVEItemType>();

        string query = @"SELECT VeItem.VeItemType_Id, VeItem.DisplayIcon, count(VeItem.Id) as ItemCount
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) 
                                WHERE Id.IsDescendantOf(@VeItemId) = 1 
                                AND Id <> (@VeItemId)
                                group by VeItem.VeItemType_Id, VeItem.DisplayIcon";

        query = string.Format(query, macro.ExecuteQueryContext.AnalyseId);
        using (SqlCommand cmd = new SqlCommand(query, connection))
        {
            // CommandTimeout is in seconds; the subtree scan with grouping gets a longer limit
            // than the default.
            cmd.CommandTimeout = 500;
            cmd.Parameters.Add(new SqlParameter("VeItemId", veitem.HierarchyId));
            using (MacroCancel.New(macro.CancelToken, cmd))
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    macro.CancelToken.ThrowIfCancellationRequested();
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // Columns are read by position, so the SELECT must keep the order
                            // type, icon, count, and each must be an int column for GetInt32.
                            int vIntTemp = reader.GetInt32(0);
                            VEItemType type = (VEItemType)vIntTemp;
                            vIntTemp = reader.GetInt32(1);
                            VEDisplayIconType icon = (VEDisplayIconType)vIntTemp;
                            vIntTemp = reader.GetInt32(2);
                            // The int count from SQL is widened to long for the
                            // NumberRefVEItemType constructor.
                            NumberRefVEItemType numberReference = new NumberRefVEItemType(type, icon, ((long)vIntTemp));

                            numberReference.HierarchyId = veitem.HierarchyId;

                            numbers.Add(numberReference);
                            // The token is checked after each row, so a long read can stop between
                            // rows.
                            macro.CancelToken.ThrowIfCancellationRequested();
                        }
                    }
                }
            }
        }
        return numbers;
    }

    /// <summary>
    /// Delegates with an empty exclusion list, so no subtree is left out.
    /// </summary>
    public static List<NumberRefVEItemType> GetVEItemTypeRef(this IVEMacroBase macro, SqlConnection connection, VEItemUI veitem, List<VEItemType> veItemTypes)
    {
        return macro.GetVEItemTypeRef(connection, veitem, veItemTypes, new List<VEItemUI>());
    }

    /// <summary>
    /// Counts items of the listed types, grouped by type, within veitem's subtree minus every
    /// subtree in withOuts. An empty type list returns an empty result without querying, because an
    /// empty IN () is not valid SQL.
    /// </summary>
    public static List<NumberRefVEItemType> GetVEItemTypeRef(this IVEMacroBase macro, SqlConnection connection, VEItemUI veitem, List<VEItemType> veItemTypes, List<VEItemUI> withOuts)
    {
        List<NumberRefVEItemType> numbers = new List<NumberRefVEItemType>();

        if (veItemTypes.Count == 0) { return numbers; }

        List<SqlParameter> parameters = new List<SqlParameter>();

        string vecondition = "";
        // The enum values are written as literals, not parameters. For types with values 3 and 7
        // the loop builds "3,7,", which is trimmed to "3,7" and wrapped as IN (3,7).
        foreach (VEItemType type in veItemTypes)
        {
            vecondition += ((int)type).ToString() + ",";
        }
        vecondition = vecondition.TrimEnd(',');
        vecondition = " VeItem.VeItemType_Id IN (" + vecondition + ") ";

        string hierarchyIdFilter = ""; //cas de tout le projet/database
        // The root path "/" has every row as a descendant, so the filter and its @VeItemId
        // parameter are both skipped.
        if (veitem.HierarchyId != "/")
        {
            hierarchyIdFilter = " AND VeItem.Id.IsDescendantOf(@VeItemId) = 1 ";
            parameters.Add(new SqlParameter("VeItemId", veitem.HierarchyId));
        }

        string withOutFilter = "";
        if (withOuts != null && 0 < withOuts.Count)
        {
            foreach (VEItemUI item in withOuts)
            {
                SqlHierarchyId itemId = item.GetSqlHierarchyId();
                // Names come from the current parameter count, so they stay unique. At the root,
                // two exclusions become WithOut0 and WithOut1; with the subtree filter present
                // they become WithOut1 and WithOut2.
                string parameterName = "WithOut" + parameters.Count.ToString();
                // Each exclusion adds its own AND clause, so an item is counted only when it lies
                // outside every excluded subtree.
                withOutFilter += string.Format(" AND VeItem.Id.IsDescendantOf(@{0}) != 1 ", parameterName);
                parameters.Add(new SqlParameter(parameterName, itemId.ToString()));
            }
        }

        // The type condition comes first because the hierarchy and exclusion fragments each begin
        // with AND and need something to attach to.
        string query = @"SELECT  VeItem.VeItemType_Id, count(VeItem.Id) as ItemCount
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) 
                                WHERE
                                " + vecondition + @" 
                                " + hierarchyIdFilter + @" 
                                " + withOutFilter + @" 
                                group by VeItem.VeItemType_Id";

        // The assembled text, fragments included, passes through string.Format, so no fragment may
        // contain literal braces.
        query = string.Format(query, macro.ExecuteQueryContext.AnalyseId);
        using (SqlCommand cmd = new SqlCommand(query, connection))
        {
            cmd.CommandTimeout = 500;
            cmd.Parameters.AddRange(parameters.ToArray());

            macro.CancelToken.ThrowIfCancellationRequested();
            using (MacroCancel.New(macro.CancelToken, cmd))
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    macro.CancelToken.ThrowIfCancellationRequested();
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            int vIntTemp = reader.GetInt32(0);
                            VEItemType type = (VEItemType)vIntTemp;
                            vIntTemp = reader.GetInt32(1);
                            // Grouping is by type only, so there is no icon here; types with no
                            // matching items produce no entry at all.
                            NumberRefVEItemType numberReference = new NumberRefVEItemType(type, ((long)vIntTemp));

                            numberReference.HierarchyId = veitem.HierarchyId;

                            numbers.Add(numberReference);
                        }
                    }
                }
            }
        }
        return numbers;
    }

    /// <summary>
    /// Returns the Value of the first attribute row for the item, limited to the given types when
    /// the list is non-empty, otherwise from any of its attributes. It returns null when
    /// ExecuteScalar finds no row.
    /// </summary>
    public static string GetAttributValue(this IVEMacroBase macro, SqlConnection connection, VEItemUI target, List<VEAttributeType> types)
    {
        string query = @"SELECT VeAttribut.Value
                                FROM [dbo].[VeAttribute_{0}] as VeAttribut WITH (NOLOCK)
                                Where VeAttribut.VeItem_Id = @VeItemId
                                   {1}";

        string typevalue = "";
        if (types != null && types.Count > 0)
        {
            // Each attribute type is turned into its int value through the VEItemType loop
            // variable to build the IN list.
            foreach (VEItemType vetype in types)
            {
                typevalue = typevalue + ((int)vetype).ToString() + ",";
            }

            typevalue = typevalue.TrimEnd(',');
            typevalue = " and VeAttribut.VeAttributType IN (" + typevalue + ") ";
        }

        // Placeholder {1} receives either the type filter or an empty string, leaving only the
        // item condition.
        query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, typevalue);

        macro.CancelToken.ThrowIfCancellationRequested();
        using (SqlCommand cmd = new SqlCommand(query, connection))
        {
            cmd.Parameters.Add(new SqlParameter("VeItemId", target.HierarchyId));
            object value = cmd.ExecuteScalar();
            if (value == null)
            {
                return null;
            }
            return value.ToString();
        }
    }

    /// <summary>
    /// Single-type form: the type's int value is written into the SQL as a literal, and the first
    /// matching Value is returned, or null when no row exists.
    /// </summary>
    public static string GetAttributValue(this IVEMacroBase macro, SqlConnection connection, VEItemUI target, VEAttributeType type)
    {
        string query = @"SELECT VeAttribut.Value
                                FROM [dbo].[VeAttribute_{0}] as VeAttribut WITH (NOLOCK)
                                Where VeAttribut.VeItem_Id = @VeItemId
                                  and VeAttribut.VeAttributType = {1}";

        query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, (int)type);

        macro.CancelToken.ThrowIfCancellationRequested();
        using (SqlCommand cmd = new SqlCommand(query, connection))
        {
            cmd.Parameters.Add(new SqlParameter("VeItemId", target.HierarchyId));
            object value = cmd.ExecuteScalar();
            if (value == null)
            {
                return null;
            }
            return value.ToString();
        }
    }

    /// <summary>
    /// Returns every attribute row of the item, type and value, each turned into a VEItemUI by
    /// TransfromAttribut, in the order the server gives.
    /// </summary>
    public static List<VEItemUI> GetAllAttributes(this IVEMacroBase macro, SqlConnection connection, VEItemUI target)
    {
        List<VEItemUI> attributes = new List<VEItemUI>();

        string query = @"SELECT VeAttribut.VeAttributType, VeAttribut.Value
                                FROM [dbo].[VeAttribute_{0}] as VeAttribut WITH (NOLOCK)
                                Where VeAttribut.VeItem_Id = @VeItemId";

        query = string.Format(query, macro.ExecuteQueryContext.AnalyseId);
        using (SqlCommand cmd = new SqlCommand(query, connection))
        {
            cmd.Parameters.Add(new SqlParameter("VeItemId", target.HierarchyId));
            macro.CancelToken.ThrowIfCancellationRequested();
            using (MacroCancel.New(macro.CancelToken, cmd))
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    macro.CancelToken.ThrowIfCancellationRequested();
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            attributes.Add(macro.TransfromAttribut(reader));
                        }
                    }
                }
            }
        }
        return attributes;
    }

    /// <summary>
    /// Lists PBAttribute items under veitem whose PB_VariableScope attribute equals 'global'. The
    /// lower() call makes the match ignore case. Each result then gets a reference-count label.
    /// </summary>
    public static List<VEItemUI> GetGlobalVariables(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem)
    {
        List<VEItemUI> variables = new List<VEItemUI>();

        // Progress is advanced once before the query and once after the counts, so the reporter
        // moves twice per call.
        IVEProgressReporterHelper.SetIncrease(macro.Progress);

        string SQLGetReferenced = @"SELECT distinct(Ve2.Id), Ve2.Name,Ve2.Description, Ve2.SourceCodeExtracted_Id, 
                                    Ve2.LineNumber, Ve2.StartIndex, Ve2.EndIndex, 
                                    Ve2.CharPositionInLine, Ve2.VeItemType_Id, Ve2.DatabaseId, Ve2.ParserId,
                                     Ve2.Fullname, Ve2.SourceCodeId, Ve2.ApplicationId, Ve2.DisplayIcon, Ve2.Level  
                                FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
                                    INNER JOIN [dbo].[VeItem_{0}] as Ve2 WITH (NOLOCK) ON Ve2.VeItemType_Id = #VEItemType.PBAttribute AND Ve2.Id.IsDescendantOf(ve1.Id) = 1
                                    INNER JOIN [dbo].[VeAttribute_{0}] as va  WITH (NOLOCK) ON Ve2.Id = va.VeItem_Id AND va.VeAttributType = #VEAttributeType.PB_VariableScope and lower(va.Value) = 'global'
                                WHERE ve1.Id = @VeItemId 
                                ORDER BY Ve2.Name";

        // The #-prefixed tokens are not valid SQL, so the text goes through PrepareSQLQuery after
        // string.Format and before execution; this order must stay.
        SQLGetReferenced = string.Format(SQLGetReferenced, macro.ExecuteQueryContext.AnalyseId);

        SQLGetReferenced = VEMacroBase.PrepareSQLQuery(SQLGetReferenced);

        macro.CancelToken.ThrowIfCancellationRequested();
        variables = macro.ExecuteQuery(conn, SQLGetReferenced, false, new SqlParameter("VeItemId", veitem.HierarchyId));

        // 5351: Performance is a greater constraint than having all the attributes
        foreach (VEItemUI item in variables)
        {
            // Each variable costs one more count query on the same connection, so n results mean n
            // + 1 round trips.
            macro.SetReferenceCount(conn, item);
        }
        IVEProgressReporterHelper.SetIncrease(macro.Progress);


        return variables;
    }

    /// <summary>
    /// Lists PBFunction items that lie under any PBFunctionObject within veitem's subtree, veitem
    /// itself included when it is such an object. DISTINCT merges identical rows when nested
    /// function objects both contain the same function.
    /// </summary>
    public static List<VEItemUI> GetGlobalFunctions(this IVEMacroBase macro, SqlConnection conn, VEItemUI veitem)
    {
        List<VEItemUI> functions = new List<VEItemUI>();

        IVEProgressReporterHelper.SetIncrease(macro.Progress);

        string SQLGetReferenced = @"SELECT distinct(Ve2.Id), Ve2.Name, Ve2.Description, Ve2.SourceCodeExtracted_Id, 
                                     Ve2.LineNumber, Ve2.StartIndex, Ve2.EndIndex, 
                                     Ve2.CharPositionInLine, Ve2.VeItemType_Id, Ve2.DatabaseId, Ve2.ParserId,
                                     Ve2.Fullname, Ve2.SourceCodeId, Ve2.ApplicationId, Ve2.DisplayIcon, Ve2.Level 
                                FROM [dbo].[VeItem_{0}] as ve1 WITH (NOLOCK)
                                    INNER JOIN [dbo].[VeItem_{0}] as Ve2 WITH (NOLOCK) ON Ve2.Id.IsDescendantOf(ve1.Id) = 1 
                                        AND Ve2.VeItemType_Id = #VEItemType.PBFunction
                                WHERE ve1.Id.IsDescendantOf(@VeItemId) = 1 AND ve1.VeItemType_Id = #VEItemType.PBFunctionObject 
                                ORDER BY Ve2.Name";

        SQLGetReferenced = string.Format(SQLGetReferenced, macro.ExecuteQueryContext.AnalyseId);

        SQLGetReferenced = VEMacroBase.PrepareSQLQuery(SQLGetReferenced);

        macro.CancelToken.ThrowIfCancellationRequested();
        // As with variables, each function found then gets its own reference-count query.
        functions = macro.ExecuteQuery(conn, SQLGetReferenced, false, new SqlParameter("VeItemId", veitem.HierarchyId));
        foreach (VEItemUI item in functions)
        {
            macro.SetReferenceCount(conn, item);
        }
        IVEProgressReporterHelper.SetIncrease(macro.Progress);

        return functions;
    }

    /// <summary>
    /// Writes a reference label into DescriptionDisplay by counting distinct source items of links
    /// that point exactly at this item. Three links from two distinct sources give "#ref = 2"; zero
    /// gives "(no ref.)".
    /// </summary>
    public static void SetReferenceCount(this IVEMacroBase macro, SqlConnection conn, VEItemUI item)
    {
        // The label is cleared first, so the item never keeps an older label while the query runs.
        item.DescriptionDisplay = "";

        string SQLGetReferences = @"SELECT count(distinct(ve1.Id)) as RefCount
                            FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
	                        INNER JOIN [dbo].[VeLink_{0}] as vl WITH (NOLOCK) ON ve1.Id = vl.Source_Id
                            WHERE vl.Destination_Id = @VeItemId";

        SQLGetReferences = string.Format(SQLGetReferences, macro.ExecuteQueryContext.AnalyseId);

        using (SqlCommand cmdReferenced = new SqlCommand(SQLGetReferences, conn))
        {
            cmdReferenced.Parameters.Add(new SqlParameter("VeItemId", item.HierarchyId));
            macro.CancelToken.ThrowIfCancellationRequested();
            if (VEDebugConfig.IsDebugMode)
            {
                VETraceHelper.Write(cmdReferenced.CommandText);
            }
            // SQL count returns int, so the boxed scalar unboxes directly to int; no MacroCancel
            // scope wraps this call.
            int refCount = (int)cmdReferenced.ExecuteScalar();

            if (0 < refCount)
            {
                item.DescriptionDisplay = "#ref = " + refCount.ToString();
            }
            else
            {
                item.DescriptionDisplay = "(no ref.)";
            }
        }
    }

    /// <summary>
    /// Defaults to the full TransfromAttribut conversion for each row.
    /// </summary>
    public static List<VEItemUI> GetAttributeValues(this IVEMacroBase macro, SqlConnection connection, VEItemUI target, VEAttributeType[] attributeTypes)
    {
        return GetAttributeValues(macro, connection, target, attributeTypes, true);
    }
    /// <summary>
    /// Returns the item's attributes whose type is in attributeTypes; the types are written as an
    /// IN list of int literals, as in the other attribute queries.
    /// </summary>
    public static List<VEItemUI> GetAttributeValues(this IVEMacroBase macro, SqlConnection connection, VEItemUI target, VEAttributeType[] attributeTypes, bool TransformWithInfo)
    {
        List<VEItemUI> attributes = new List<VEItemUI>();

        string typevalue = string.Empty;

        foreach (VEAttributeType vetype in attributeTypes)
        {
            typevalue = typevalue + ((int)vetype).ToString() + ",";
        }

        typevalue = typevalue.TrimEnd(',');

        string query = @"SELECT VeAttribut.VeAttributType, VeAttribut.Value
                                FROM [dbo].[VeAttribute_{0}] as VeAttribut WITH (NOLOCK)
                                Where VeAttribut.VeItem_Id = @VeItemId
                                AND VeAttribut.VeAttributType in ({1})";

        query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, typevalue);

        using (SqlCommand cmd = new SqlCommand(query, connection))
        {
            cmd.Parameters.Add(new SqlParameter("VeItemId", target.HierarchyId));
            macro.CancelToken.ThrowIfCancellationRequested();
            using (MacroCancel.New(macro.CancelToken, cmd))
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    macro.CancelToken.ThrowIfCancellationRequested();
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // The flag is checked per row and chooses between TransfromAttribut
                            // and TransfromAttributWithoutInfo for that row.
                            if (TransformWithInfo)
                            {
                                attributes.Add(macro.TransfromAttribut(reader));
                            }
                            else
                            {
                                attributes.Add(macro.TransfromAttributWithoutInfo(reader));
                            }
                        }
                    }
                }
            }
        }
        return attributes;
    }

}
