namespace Talmerex.VisualExpert.Engine.Macro;

using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

public static partial class IVEMacroBaseExt
{
    /// <summary>
    /// <para>IVEMacroBase Extension : Executing query which must return a list of items</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="query">SELECT query</param>   
    /// <param name="containsLink">Set to TRUE to match items retreived from the given link keyword or set to FALSE to match items retreived from the validation mask</param>
    /// <param name="sqlParams">Array of SQL parameters</param>      
    /// <returns>Return a list of items retreived with the SELECT query</returns>
    public static List<VEItemUI> ExecuteQuery(this IVEMacroBase macro, SqlConnection connection, string query, bool containsLink = false, params SqlParameter[] sqlParams)
    {
        // Forwards using the macro's own query context and cancel token, so callers only supply
        // the connection and the query.
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, connection, query, macro.CancelToken, containsLink, sqlParams);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Executing query which must return a list of items</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="query">SELECT query</param>   
    /// <param name="containsLink">Set to TRUE to match items retreived from the given link keyword or set to FALSE to match items retreived from the validation mask</param>
    /// <param name="attributeTypes">Array of Attribute Types</param>   
    /// <param name="sqlParams">Array of SQL parameters</param>      
    /// <returns>Return a list of items retreived with the SELECT query</returns>
    public static List<VEItemUI> ExecuteQuery(this IVEMacroBase macro, SqlConnection connection, string query, bool containsLink = false, VEAttributeType[]? attributeTypes = null, params SqlParameter[] sqlParams)
    {
        // Passes false for the parent-id flag, so rows are read without a parent id column.
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, connection, query, macro.CancelToken, containsLink, false, attributeTypes, sqlParams);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Executing query which must return a list of items</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="query">SELECT query</param>   
    /// <param name="containsLink">Set to TRUE to match items retreived from the given link keyword or set to FALSE to match items retreived from the validation mask</param>
    /// <param name="attributeTypes">Array of Attribute Types</param>   
    /// <param name="sqlParams">Array of SQL parameters</param>      
    /// <returns>Return a list of items retreived with the SELECT query</returns>
    public static List<VEItemUI> ExecuteQuery(this IVEMacroBase macro, SqlConnection connection, string query, bool containsLink = false, bool containsParentId = false, bool containsParserId = false, VEAttributeType[]? attributeTypes = null, params SqlParameter[] sqlParams)
    {
        // Passes false as the argument after containsParserId, ahead of the attribute types.
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, connection, query, macro.CancelToken, containsLink, containsParentId, containsParserId, false, attributeTypes, sqlParams);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Executing query which must return a list of items</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="query">SELECT query</param>   
    /// <param name="containsLink">Set to TRUE to match items retreived from the given link keyword or set to FALSE to match items retreived from the validation mask</param>
    /// <param name="attributeTypes">Array of Attribute Types</param>   
    /// <param name="sqlParams">Array of SQL parameters</param>      
    /// <returns>Return a list of items retreived with the SELECT query</returns>
    public static List<VEItemUI> ExecuteQuery(this IVEMacroBase macro, SqlConnection connection, string query, bool containsLink = false, bool containsParentId = false, VEAttributeType[]? attributeTypes = null, params SqlParameter[] sqlParams)
    {
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, connection, query, macro.CancelToken, containsLink, containsParentId, attributeTypes, sqlParams);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : the form the macros call with named options (ExportToCRUDMatrix, GetDuplicatedComponents).</para>
    /// <para>isParameter: the rows are parameters whose ParentId column holds their routine's id; noTree false: the rows
    /// name the item they hang from in a ParentId column, unless queryByLeftRight (the query reaches its items through the
    /// source and destination sides of links and selects no parent). The engine adds no ORDER BY in any form: the
    /// caller's SQL holds its own order, so noOrder changes nothing. Lower priority: a call that another form takes
    /// keeps that form.</para>
    /// </summary>
    [System.Runtime.CompilerServices.OverloadResolutionPriority(-1)]
    public static List<VEItemUI> ExecuteQuery(this IVEMacroBase macro, SqlConnection connection, string query, bool containsLink = false, bool noTree = true, bool noOrder = false, bool queryByLeftRight = false, bool isParameter = false, VEAttributeType[]? attTypes = null, params SqlParameter[] sqlParams)
    {
        bool containsParentId = isParameter || (!noTree && !queryByLeftRight);
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, connection, query, macro.CancelToken, containsLink, containsParentId, attTypes, sqlParams);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Get the first parent of a VeItem impacted</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veitemImpacted">VeItem impacted, children of the type searched</param>
    /// <returns>Return the first parent found</returns>       
    public static VEItemUI? GetFirstParent(this IVEMacroBase macro, SqlConnection connection, VEItemUI veitemImpacted)
    {
        return VEMacroHelper.GetFirstParent(connection, veitemImpacted, macro.ExecuteQueryContext, macro.CancelToken);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Get the first parent of a VeItem impacted</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veitemImpacted">VeItem impacted, children of the type searched</param>
    /// <param name="type">Type of Parent to find</param>
    /// <returns>Return the first parent found of the specified type</returns>    
    public static VEItemUI? GetFirstParent(this IVEMacroBase macro, SqlConnection connection, VEItemUI veitemImpacted, VEItemType type)
    {
        return VEMacroHelper.GetFirstParent(connection, veitemImpacted, type, macro.ExecuteQueryContext, macro.CancelToken);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Get the first parent of a VeItem impacted</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veitemImpacted">VeItem impacted, children of the type searched</param>
    /// <param name="types">Types of Parent to find</param>
    /// <returns>Return the first parent found of one of the types listed</returns>  
    public static VEItemUI? GetFirstParent(this IVEMacroBase macro, SqlConnection connection, VEItemUI veitemImpacted, VEItemType[] types)
    {
        return VEMacroHelper.GetFirstParent(connection, veitemImpacted, types, macro.ExecuteQueryContext, macro.CancelToken);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Get all parent of a VeItem impacted</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veitemImpacted">VeItem impacted, children of the item broken by rule</param>
    /// <returns>Return a list</returns>  
    public static List<VEItemUI> GetAllParent(this IVEMacroBase macro, SqlConnection connection, VEItemUI veitemImpacted, VEItemType type)
    {
        // Keeps only parents of exactly this type; returns an empty list when none match.
        return macro.GetAllParents(connection, veitemImpacted).FindAll(X => X.Type == type);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Get all parents of a VeItem impacted</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veitemImpacted">VeItem impacted</param>
    /// <returns>Return the list of all parents</returns>  
    public static List<VEItemUI> GetAllParents(this IVEMacroBase macro, SqlConnection connection, VEItemUI veitemImpacted)
    {
        return VEMacroHelper.GetAllParents(connection, veitemImpacted, macro.ExecuteQueryContext, macro.CancelToken);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Convert a list of VeItems to a complete hierarchical list</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veItems">List of Vitems</param>
    /// <returns>Return a list of VeItems recreating the system hierarchy</returns>  
    public static List<VEItemUI> TransformListToHierarchy(this IVEMacroBase macro, SqlConnection connection, List<VEItemUI> veItems)
    {
        // Passes null for the code-highlighting hierarchy, which this type documents as all.
        return macro.TransformListToHierarchy(connection, veItems, null);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Convert a list of VeItems to a complete comparision hierarchical list</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veItems">List of Vitems</param>
    /// <returns>Return a list of VeItems recreating the system hierarchy</returns>  
    public static List<VEItemUI> TransformListToHierarchyForComparision(this IVEMacroBase macro, SqlConnection connection, List<VEItemUI> veItems, bool displayCompleteHierarchy)
    {
        return macro.TransformListToHierarchyForComparision(connection, veItems, null, displayCompleteHierarchy);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Convert a list of VeItems to a complete targeted hierarchical list</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veItems">List of Vitems</param>
    /// <returns>Return a list of VeItems recreating the system hierarchy</returns>  
    public static List<VEItemUI> TransformListToHierarchyTarget(this IVEMacroBase macro, SqlConnection connection, List<VEItemUI> veItems, bool displayCompleteHierarchy)
    {
        return macro.TransformListToHierarchyTarget(connection, veItems, null, displayCompleteHierarchy);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Convert a list of VeItems to a complete hierarchical list</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veItems">List of Vitems</param>
    /// <param name="HierarchyIdForCodeHighlighting">Hierarchy for Code highlighting, null : all</param>
    /// <returns>Return a list of VeItems recreating the system hierarchy</returns>  
    public static List<VEItemUI> TransformListToHierarchy(this IVEMacroBase macro, SqlConnection connection, List<VEItemUI> veItems, string HierarchyIdForCodeHighlighting, VEItemUI? target)
    {
        return VEMacroHelper.TransformListToHierarchy(connection, veItems, target, HierarchyIdForCodeHighlighting, macro.ExecuteQueryContext, macro.Progress, macro.CancelToken);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Convert a list of VeItems to a complete hierarchical list</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veItems">List of Vitems</param>
    /// <param name="HierarchyIdForCodeHighlighting">Hierarchy for Code highlighting, null : none</param>
    /// <param name="filteredSystemFunction">Display system function or not</param>
    /// <param name="sqlIdSystemRoot">Hierarchy Id Root</param>
    /// <param name="excludedTypeContainers">List of container type exceptioned from the filter container (usually storing external call)</param>
    /// <returns>Return a list of VeItems recreating the system hierarchy</returns>  
    public static List<VEItemUI> TransformListToHierarchyForDiagram(this IVEMacroBase macro, SqlConnection connection, List<VEItemUI> veItems, string HierarchyIdForCodeHighlighting, VEItemUI? target, Microsoft.SqlServer.Types.SqlHierarchyId sqlIdSystemRoot, List<VEItemType> excludedTypeContainers, bool filteredSystemFunction = false)
    {
        return VEMacroHelper.TransformListToHierarchyForDiagram(connection, veItems, target, HierarchyIdForCodeHighlighting, macro.ExecuteQueryContext, macro.Progress, macro.CancelToken, sqlIdSystemRoot, excludedTypeContainers, filteredSystemFunction);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Convert a list of VeItems to a complete hierarchical list</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veItems">List of Vitems</param>
    /// <param name="HierarchyIdForCodeHighlighting">Hierarchy for Code highlighting, null : none</param>
    /// <param name="filteredSystemFunction">Display system function or not</param> 
    /// <param name="filteredContainer">List of containers in the hierarchy to copy (usually the analysed program)</param>
    /// <param name="sqlIdSystemRoot">Hierarchy Id Root</param>
    /// <returns>Return a list of VeItems recreating the system hierarchy</returns>  
    public static List<VEItemUI> TransformListToHierarchyWithFilter(this IVEMacroBase macro, SqlConnection connection, List<VEItemUI> veItems, List<VEItemType> filteredContainer, string HierarchyIdForCodeHighlighting, VEItemUI? target, bool filteredSystemFunction, Microsoft.SqlServer.Types.SqlHierarchyId sqlIdSystemRoot)
    {
        return VEMacroHelper.TransformListToHierarchyWithFilter(connection, veItems, filteredContainer, target, filteredSystemFunction, sqlIdSystemRoot, HierarchyIdForCodeHighlighting, macro.ExecuteQueryContext, macro.Progress, macro.CancelToken);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Convert a list of VeItems to a complete hierarchical list</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veItems">List of Vitems</param>     
    /// <returns>Return a list of VeItems recreating the system hierarchy</returns>  
    public static List<VEItemUI> TransformListToHierarchy(this IVEMacroBase macro, SqlConnection connection, List<VEItemUI> veItems, VEItemUI? target)
    {
        // Passes String.Empty, not null, for the code-highlighting hierarchy.
        return VEMacroHelper.TransformListToHierarchy(connection, veItems, target, String.Empty, macro.ExecuteQueryContext, macro.Progress, macro.CancelToken);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Convert a list of VeItems to a complete hierarchical list</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veItems">List of Vitems</param>      
    /// <param name="displayCompleteHierarchy">Display the complete hierarchy (more long to process)</param>   
    /// <returns>Return a list of VeItems recreating the system hierarchy</returns>  
    public static List<VEItemUI> TransformListToHierarchyTarget(this IVEMacroBase macro, SqlConnection connection, List<VEItemUI> veItems, VEItemUI? target, bool displayCompleteHierarchy)
    {
        return VEMacroHelper.TransformListToHierarchyTarget(connection, veItems, target, String.Empty, macro.ExecuteQueryContext, macro.Progress, macro.CancelToken, displayCompleteHierarchy);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Convert a list of VeItems to a complete hierarchical list</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veItems">List of Vitems</param>      
    /// <param name="displayCompleteHierarchy">Display the complete hierarchy (more long to process)</param>   
    /// <returns>Return a list of VeItems recreating the system hierarchy</returns>  
    public static List<VEItemUI> TransformListToHierarchyForComparision(this IVEMacroBase macro, SqlConnection connection, List<VEItemUI> veItems, VEItemUI? target, bool displayCompleteHierarchy)
    {
        return VEMacroHelper.TransformListToHierarchyForComparision(connection, veItems, target, String.Empty, macro.ExecuteQueryContext, macro.Progress, macro.CancelToken, displayCompleteHierarchy);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Retreive a list of VeItems by Display Icon</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veItemSource">VEItem Source</param>         
    /// <param name="displayIcon">VEDisplayIconType</param>               
    /// <returns>Return a list of VeItems retreived from veItemSource subhierarchy matching the Display Icon</returns>  
    public static List<VEItemUI> GetVEItemListByDisplayIcon(this IVEMacroBase macro, SqlConnection conn, VEItemUI? veItemSource, VEDisplayIconType displayIconType)
    {
        // IsDescendantOf is also true for the node itself, so the Id <> test keeps veItemSource
        // out of its own results and only strict descendants come back.
        var query = @"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level
                            FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK)                               
                            WHERE ve.DisplayIcon = {2}
                                    AND ve.Id.IsDescendantOf('{1}') = 1 
                                    AND ve.Id <> ('{1}')   
                            ORDER BY ve.Name";

        // Fills the per-analysis table name, the source's hierarchy id and the icon as an integer;
        // for example AnalyseId 12, source "/1/3/" and icon 4 give VeItem_12,
        // IsDescendantOf('/1/3/') and DisplayIcon = 4.
        query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, veItemSource.HierarchyId, (int)displayIconType);
        // Checks for cancellation before the query is sent, so a macro that has already been
        // cancelled runs no SQL.
        macro.CancelToken.ThrowIfCancellationRequested();
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Retreive a list of VeItems by Display Icon</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veItemSource">VEItem Source</param>         
    /// <param name="displayIcon">List of VEDisplayIconType</param>               
    /// <returns>Return a list of VeItems retreived from veItemSource subhierarchy matching the Display Icon</returns>  
    public static List<VEItemUI> GetVEItemListByDisplayIcon(this IVEMacroBase macro, SqlConnection conn, VEItemUI? veItemSource, List<VEDisplayIconType> displayIconTypes)
    {
        var query = @"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level
                            FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK)                               
                            WHERE ve.DisplayIcon IN ({2})
                                    AND ve.Id.IsDescendantOf('{1}') = 1 
                                    AND ve.Id <> ('{1}')   
                            ORDER BY ve.Name";

        // Turns the enum list into the IN list; for example icons with values 3 and 7 become "3,
        // 7".
        var lstDisplayIcons = string.Join(", ", displayIconTypes.ConvertAll(X => (int)X));
        query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, veItemSource.HierarchyId, lstDisplayIcons);
        macro.CancelToken.ThrowIfCancellationRequested();
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Retreive a list of VeItems by VEItemType and DisplayIcon</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veItemSource">VEItem Source</param>    
    /// <param name="veitemType">VEItemType</param>             
    /// <param name="displayIcon">VEDisplayIconType</param>               
    /// <returns>Return a list of VeItems retreived from veItemSource subhierarchy matching the VEItemType and Display Icon</returns>  
    public static List<VEItemUI> GetVEItemListByTypeDisplayIcon(this IVEMacroBase macro, SqlConnection conn, VEItemUI? veItemSource, VEItemType veitemType, VEDisplayIconType displayIconType)
    {
        // The type and icon tests are joined by OR, so an item matching only one of them is
        // returned.
        var query = @"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level
                            FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK)                               
                            WHERE (ve.VeItemType_Id = #VeItemType OR ve.DisplayIcon = #DisplayIconType)
                                    AND ve.Id.IsDescendantOf('{1}') = 1 
                                    AND ve.Id <> ('{1}')   
                            ORDER BY ve.Name";

        // Only {0} and {1} are filled here; the #VeItemType and #DisplayIconType tokens are left
        // in the text for PrepareSQLQuery to replace below.
        query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, veItemSource.HierarchyId);

        List<VEMacroBase.VEMacroSQLQueryParameter> sqlParams = new List<VEMacroBase.VEMacroSQLQueryParameter>();
        sqlParams.Add(new VEMacroBase.VEMacroSQLQueryParameter("#VeItemType", ((int)veitemType).ToString()));
        sqlParams.Add(new VEMacroBase.VEMacroSQLQueryParameter("#DisplayIconType", ((int)displayIconType).ToString()));
        // Values are passed as integer strings, so the tokens become numeric literals in the final
        // SQL.
        query = VEMacroBase.PrepareSQLQuery(query, sqlParams);

        macro.CancelToken.ThrowIfCancellationRequested();
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Retreive a list of VeItems by Type and Display Icon</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veItemSource">VEItem Source</param>    
    /// <param name="veitemType">VEItemType</param>             
    /// <param name="displayIcon">VEDisplayIconType</param>    
    /// <param name="attributeTypes">List of VEAttributeType to be retreived</param>                   
    /// <returns>Return a list of VeItems retreived from veItemSource subhierarchy matching the VEItemType and Display Icon</returns>  
    public static List<VEItemUI> GetVEItemListByTypeDisplayIcon(this IVEMacroBase macro, SqlConnection conn, VEItemUI? veItemSource, VEItemType veitemType, VEDisplayIconType displayIconType, VEAttributeType[] attributeTypes)
    {
        var attriQry = macro.GetAttributeQuery(attributeTypes);
        var query = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name, I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
	                            I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level " + attriQry.SelectQuery + @" FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) " + attriQry.FromQuery + @" WHERE (I.VeItemType_Id = #VeItemType OR I.DisplayIcon = #DisplayIconType)
                                    AND I.Id.IsDescendantOf('{1}') = 1 
                                    AND I.Id <> ('{1}')   
                            ORDER BY I.Name";

        query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, veItemSource.HierarchyId);

        List<VEMacroBase.VEMacroSQLQueryParameter> sqlParams = new List<VEMacroBase.VEMacroSQLQueryParameter>();
        sqlParams.Add(new VEMacroBase.VEMacroSQLQueryParameter("#VeItemType", ((int)veitemType).ToString()));
        sqlParams.Add(new VEMacroBase.VEMacroSQLQueryParameter("#DisplayIconType", ((int)displayIconType).ToString()));
        query = VEMacroBase.PrepareSQLQuery(query, sqlParams);

        macro.CancelToken.ThrowIfCancellationRequested();

        // attributeTypes is passed on as well, so the extra attribute columns added to the SELECT
        // can be read back into the items.
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false, attributeTypes);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Retreive a list of VeItems matching the source code's filter</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veitem">VEItem Source</param>
    /// <param name="sourceCodeFilter">Code filter to select VeItems</param>
    /// <param name="MatchWholeWordOnly">True to restrict filter on a whole word</param>
    /// <param name="SourceCodeMatchCase">True to take into account the case while filtering</param>                       
    /// <returns>Return a list of VeItems</returns>  
    public static List<VEItemUI> GetVEItemFilter(this IVEMacroBase macro, SqlConnection conn, VEItemUI? veitem, VEItemType veitemType, string sourceCodeFilter, bool MatchWholeWordOnly, bool SourceCodeMatchCase)
    {
        return macro.GetVEItemFilter(conn, veitem, veitemType, sourceCodeFilter, MatchWholeWordOnly, SourceCodeMatchCase, string.Empty);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Retreive a list of VeItems matching the source code's filter</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veitem">VEItem Source</param>
    /// <param name="sourceCodeFilter">Code filter to select VeItems</param>
    /// <param name="MatchWholeWordOnly">True to restrict filter on a whole word</param>
    /// <param name="SourceCodeMatchCase">True to take into account the case while filtering</param>         
    /// <param name="PBLContainingObjects">List of PBL objects containing (to find ex. : Powerbuilder object in a set of PBL)</param>           
    /// <returns>Return a list of VeItems</returns>  
    public static List<VEItemUI> GetVEItemFilter(this IVEMacroBase macro, SqlConnection conn, VEItemUI? veitem, VEItemType veitemType, string sourceCodeFilter, bool MatchWholeWordOnly, bool SourceCodeMatchCase, string PBLContainingObjects)
    {
        var sourceExtracted = string.Empty;
        var pblContainingJoin = string.Empty;
        var pblContaining = string.Empty;
        var queryParams = new List<SqlParameter>();

        if (!String.IsNullOrEmpty(sourceCodeFilter))
        {
            // CROSS APPLY keeps only source rows for which GetFullMatches returns at least one
            // row, so adding the filter narrows the result; it uses the real parameter
            // @filterString and the text token #matchCase.
            sourceExtracted = @" CROSS APPLY dbo.GetFullMatches(E.SourceCodeParsed, @filterString, #matchCase) ";
        }

        if (!String.IsNullOrEmpty(PBLContainingObjects))
        {
            // GetAncestor(1) joins each item to its direct parent only, so items nested deeper
            // under a listed container do not match.
            pblContainingJoin = @" LEFT OUTER JOIN [dbo].[VeItem_{0}] as ve1 WITH (NOLOCK) on ve.Id.GetAncestor(1) = ve1.Id ";

            string lstPblContainingObjects = string.Empty;
            // Empty entries are dropped; for example "A,,B" gives two values bound as @pbl0 and
            // @pbl1.
            var arrPblContainingObjects = PBLContainingObjects.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < arrPblContainingObjects.Length; i++)
            {
                var paramName = "@pbl" + i;
                lstPblContainingObjects += paramName + ",";
                queryParams.Add(new SqlParameter(paramName, arrPblContainingObjects[i]));
            }

            // Removes the comma after the last name, so "@pbl0,@pbl1," becomes "@pbl0,@pbl1" for
            // the IN list.
            lstPblContainingObjects = lstPblContainingObjects.TrimEnd(',');
            // The container names go in as SQL parameters, while the #VEItemType.PBPbl token is
            // not in sqlParams here and is left for PrepareSQLQuery to resolve.
            pblContaining = String.Format(@" AND ve1.Id IN ({0}) AND ve1.VeItemType_Id = #VEItemType.PBPbl ", lstPblContainingObjects);
        }

        // DISTINCT folds duplicates that occur when CROSS APPLY returns several matches for one
        // source row. Unlike the other queries this SELECT has no IdString column.
        var query = @"SELECT DISTINCT(ve.Id), ve.Name, ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level 
                            FROM [dbo].[SourceCodeExtracted_{0}] as E WITH (NOLOCK) " + sourceExtracted + @" LEFT OUTER JOIN [dbo].[VeItem_{0}] as ve WITH (NOLOCK) on ve.SourceCodeExtracted_Id = E.Id " + pblContainingJoin + @" WHERE ve.VeItemType_Id = #VeItemType " + pblContaining + @" ORDER BY ve.Name";

        query = string.Format(query, macro.ExecuteQueryContext.AnalyseId);

        List<VEMacroBase.VEMacroSQLQueryParameter> sqlParams = new List<VEMacroBase.VEMacroSQLQueryParameter>();
        sqlParams.Add(new VEMacroBase.VEMacroSQLQueryParameter("#VeItemType", ((int)veitemType).ToString()));

        if (!String.IsNullOrEmpty(sourceCodeFilter))
        {
            // Match case is sent as the text "1" or "0" and replaces the #matchCase token in the
            // CROSS APPLY call.
            if (SourceCodeMatchCase)
                sqlParams.Add(new VEMacroBase.VEMacroSQLQueryParameter("#matchCase", "1"));
            else
                sqlParams.Add(new VEMacroBase.VEMacroSQLQueryParameter("#matchCase", "0"));

            // Whole word wraps the filter in word boundaries, so "foo" matches only "foo".
            // Otherwise \w* on both sides matches any word containing the text, for example
            // "myfoobar". The filter text is not escaped, so any pattern syntax in it is kept.
            if (MatchWholeWordOnly)
                queryParams.Add(new SqlParameter("@filterString", @"\b" + sourceCodeFilter + @"\b"));
            else
                queryParams.Add(new SqlParameter("@filterString", @"\b\w*" + sourceCodeFilter + @"\w*\b"));
        }

        // Runs after all tokens are collected, including #matchCase, so every # token in the text
        // is present in sqlParams when it is replaced.
        query = VEMacroBase.PrepareSQLQuery(query, sqlParams);

        macro.CancelToken.ThrowIfCancellationRequested();
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false, queryParams.ToArray());
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Retreive a list of VeItems matching the source code's filter</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veitem">VEItem Source</param>
    /// <param name="veitemType">VEItemType</param> 
    /// <param name="displayIcon">VEDisplayIconType</param>           
    /// <param name="sourceCodeFilter">Code filter to select VeItems</param>
    /// <param name="MatchWholeWordOnly">True to restrict filter on a whole word</param>
    /// <param name="SourceCodeMatchCase">True to take into account the case while filtering</param>         
    /// <param name="PblContainingObjects">List of PBL objects containing (to find ex. : Powerbuilder object in a set of PBL)</param>           
    /// <returns>Return a list of VeItems</returns>  
    public static List<VEItemUI> GetVEItemFilterWithDisplayIcon(this IVEMacroBase macro, SqlConnection conn, VEItemUI? veitem, VEItemType veitemType, VEDisplayIconType displayIconType, string sourceCodeFilter, bool MatchWholeWordOnly, bool SourceCodeMatchCase, string PblContainingObjects)
    {
        var sourceExtracted = string.Empty;
        var pblContainingJoin = string.Empty;
        var pblContaining = string.Empty;
        var queryParams = new List<SqlParameter>();

        if (!string.IsNullOrWhiteSpace(sourceCodeFilter))
        {
            sourceExtracted = @" CROSS APPLY dbo.GetFullMatches(E.SourceCodeParsed, @filterString, #matchCase) ";
        }

        if (!string.IsNullOrEmpty(PblContainingObjects))
        {
            // Unlike GetVEItemFilter, this join matches any ancestor, and also the item itself,
            // because IsDescendantOf is true for the node itself; items at any depth under a
            // listed container qualify.
            pblContainingJoin = @" LEFT OUTER JOIN [dbo].[VeItem_{0}] as ve1 WITH (NOLOCK) on ve.Id.IsDescendantOf(ve1.Id) = 1 ";

            string lstPblContainingObjects = string.Empty;
            var arrPblContainingObjects = PblContainingObjects.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < arrPblContainingObjects.Length; i++)
            {
                var paramName = "@pbl" + i;
                lstPblContainingObjects += paramName + ",";
                queryParams.Add(new SqlParameter(paramName, arrPblContainingObjects[i]));
            }

            lstPblContainingObjects = lstPblContainingObjects.TrimEnd(',');
            pblContaining = string.Format(@" AND ve1.Id IN ({0}) AND ve1.VeItemType_Id = #VEItemType.PBPbl ", lstPblContainingObjects);
        }

        var query = @"SELECT DISTINCT(ve.Id), ve.Name, ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level 
                            FROM [dbo].[SourceCodeExtracted_{0}] as E WITH (NOLOCK) " + sourceExtracted + @" LEFT OUTER JOIN [dbo].[VeItem_{0}] as ve WITH (NOLOCK) on ve.SourceCodeExtracted_Id = E.Id " + pblContainingJoin + @" WHERE (ve.VeItemType_Id = #VeItemType OR ve.DisplayIcon = #DisplayIconType) " + pblContaining + @" ORDER BY ve.Name";

        // Cancellation is checked again before execution, after the text is built.
        macro.CancelToken.ThrowIfCancellationRequested();
        // The format text has only {0}, so the extra type argument is not placed in the text; the
        // type reaches the SQL through the #VeItemType token.
        query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, (int)veitemType);

        List<VEMacroBase.VEMacroSQLQueryParameter> sqlParams = new List<VEMacroBase.VEMacroSQLQueryParameter>();
        sqlParams.Add(new VEMacroBase.VEMacroSQLQueryParameter("#VeItemType", ((int)veitemType).ToString()));
        sqlParams.Add(new VEMacroBase.VEMacroSQLQueryParameter("#DisplayIconType", ((int)displayIconType).ToString()));

        if (!string.IsNullOrEmpty(sourceCodeFilter))
        {
            if (SourceCodeMatchCase)
                sqlParams.Add(new VEMacroBase.VEMacroSQLQueryParameter("#matchCase", "1"));
            else
                sqlParams.Add(new VEMacroBase.VEMacroSQLQueryParameter("#matchCase", "0"));

            if (MatchWholeWordOnly)
                queryParams.Add(new SqlParameter("@filterString", @"\b" + sourceCodeFilter + @"\b"));
            else
                queryParams.Add(new SqlParameter("@filterString", @"\b\w*" + sourceCodeFilter + @"\w*\b"));
        }

        query = VEMacroBase.PrepareSQLQuery(query, sqlParams);

        macro.CancelToken.ThrowIfCancellationRequested();
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false, queryParams.ToArray());
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Retreive a list of all Global variable within Packages</para>
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <param name="veItemSource">VEItem Source</param>    
    /// <param name="veitemType">VEItemType</param>                          
    /// <returns>Return a list of VeItems of the VEItemType directly under a package</returns>  
    public static List<VEItemUI> GetAllGlobalVariableInPackages(this IVEMacroBase macro, SqlConnection conn, VEItemUI? veItemSource, VEItemType veitemType)
    {
        // The Level = parent Level + 1 test limits results to direct children of each package-type
        // item rather than all descendants.
        var query = @"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level
                            From [dbo].[VeItem_{0}] as pkgVE WITH (NOLOCK)      
                            Inner Join [dbo].[VeItem_{0}] as ve WITH (NOLOCK) on ve.Id.IsDescendantOf(pkgVE.Id) = 1 and ve.Level = (pkgVE.Level + 1)   
                            WHERE pkgVE.VeItemType_Id = {3} 
                                  AND ve.VeItemType_Id = {2}
                                  --AND ve.Id.IsDescendantOf('{1}') = 1 
                                  --AND ve.Id <> ('{1}')   
                            ORDER BY ve.Name";

        // {3} is the type id of the parent items joined as pkgVE, and {2} is the requested child
        // type.
        query = string.Format(query, macro.ExecuteQueryContext.AnalyseId, veItemSource.HierarchyId, (int)veitemType, 5008);

        macro.CancelToken.ThrowIfCancellationRequested();
        return VEMacroHelper.ExecuteQuery(macro.ExecuteQueryContext, conn, query, macro.CancelToken, false);
    }

    /// <summary>
    /// <para>IVEMacroBase Extension : Retreive a list of all vitem of the type t</para>
    /// </summary>
    /// <param name="veItemSource">VEItem Source</param>    
    /// <param name="veitemType">VEItemType</param>                          
    /// <returns>Return a list of VeItems retreived from veItemSource subhierarchy matching the VEItemType</returns>  
    public static List<VEItemUI> GetAllVEItemListByType(this IVEMacroBase macro, VEItemUI? veItemSource, VEItemType veitemType)
    {
        // Fetches a connection from GetNewConnection on each call and passes it to the overload
        // that takes a connection.
        using var connection = macro.GetNewConnection();
        return macro.GetAllVEItemListByType(connection, veItemSource, veitemType);
    }
}
