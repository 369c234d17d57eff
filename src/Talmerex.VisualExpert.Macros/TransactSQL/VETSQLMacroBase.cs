/*
 * Counts and lists Transact-SQL items in one analysis's VeItem table, and sets the default display
 * options for T-SQL hierarchy macros. GetTSQLItemTypeRef counts items of the requested types below
 * a given item. It picks a source-code-based query or a hierarchy-based query, depending on
 * whether the item is a TS file with a server node. It tags each count with the hierarchy id it
 * came from. GetVEItemListByDisplayIcon loads full item rows that have one display icon. Both
 * methods put the analysis id into the table name, bind the hierarchy id as a parameter, and check
 * the cancellation token before running SQL.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Global;
using System;
using System.Collections.Generic;

#nullable enable

namespace Talmerex.VisualExpert.Macros.TransactSQL;

public abstract class VETSQLMacroBase : CommonMacroBase, IVETSQLMacroBaseExt, IVEMacroBase
{
    public VETSQLMacroBase(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, Object Parameters) :
        base(Id, macroType, SupportedVEItems, Parameters)
    {
    }

    /// <summary>
    /// Returns one entry per requested type that has matching items; types with no rows are left
    /// out, and the list is empty, not null, when nothing matches.
    /// </summary>
    protected List<NumberRefVEItemType>? GetTSQLItemTypeRef(SqlConnection conn, VEItemUI veitem, 
        List<VEItemType> veItemTypes)
    {
        var veItemTypeString = string.Empty;
        foreach (VEItemType item in veItemTypes)
        {
            // Builds the integer list for the SQL IN clause: for enum values 3 and 7 the loop
            // gives "3,7," and TrimEnd then gives "3,7".
            veItemTypeString += ((int)item) + ",";
        }

        veItemTypeString = veItemTypeString.TrimEnd(',');
        var serverHierarchyId = GetServerNodeHierarchyId(conn, veitem);

        var itemTypeRef = new List<NumberRefVEItemType>();

        var loadQuery = string.Empty;
        string? queryHierarchyId;
        // A TS file with no server node is counted through its source code: the query counts items
        // that share a SourceCodeExtracted_Id with any TS_File at or below the file
        // (IsDescendantOf includes the node itself). Every other case counts the descendants of
        // one node.
        if (string.IsNullOrEmpty(serverHierarchyId) && veitem.Type == VEItemType.TS_File)
        {
            loadQuery = @"SELECT VeItem.VeItemType_Id, count(VeItem.Id) as ItemCount
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) 
	                            LEFT OUTER JOIN [dbo].[VeItem_{0}] as VeItemFiles WITH (NOLOCK) 
		                            ON VeItem.SourceCodeExtracted_Id = VeItemFiles.SourceCodeExtracted_Id
                            WHERE VeItemFiles.VeItemType_Id = #VEItemType.TS_File AND
	                             VeItemFiles.Id.IsDescendantOf(@HierarchyId) = 1 
	                            AND VeItem.VeItemType_Id IN ({1})
                            GROUP BY VeItem.VeItemType_Id";

            // Table names cannot be SQL parameters, so the analysis id is formatted into the name.
            loadQuery = string.Format(loadQuery, AnalyseId, veItemTypeString);
            queryHierarchyId = veitem.HierarchyId;
            loadQuery = VEMacroBase.PrepareSQLQuery(loadQuery);
        }
        else
        {
            loadQuery = @"SELECT vi.VeItemType_Id, count(vi.Id) as ItemCount
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) 
	                        Inner Join  [dbo].[VeItem_{0}] vi on vi.Id.IsDescendantOf(VeItem.Id) = 1 
                            WHERE VeItem.Id = @HierarchyId
	                            AND vi.VeItemType_Id IN ({1})
                            GROUP BY vi.VeItemType_Id";

            loadQuery = string.Format(loadQuery, AnalyseId, veItemTypeString);
            // A TS file reaching this branch has a server hierarchy id, so its counts come from
            // the server node's subtree instead of the file's own.
            if (veitem.Type != VEItemType.TS_File)
                queryHierarchyId = veitem.HierarchyId;
            else
                queryHierarchyId = serverHierarchyId;

            loadQuery = VEMacroBase.PrepareSQLQuery(loadQuery);
        }

        base.CancelToken.ThrowIfCancellationRequested();
        using (SqlCommand cmd = new(loadQuery, conn))
        {
            // A null hierarchy id is sent as DBNull, because ADO.NET treats a null parameter value
            // as not supplied.
            cmd.Parameters.AddWithValue("@HierarchyId", (object?)queryHierarchyId ?? DBNull.Value);
            cmd.SetCommandTimeout(conn, 500);

            base.CancelToken.ThrowIfCancellationRequested();
            using (MacroCancel.New(base.CancelToken, cmd))
            {
                using (var dr = cmd.ExecuteReader())
                {
                    base.CancelToken.ThrowIfCancellationRequested();

                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            int id = dr.GetInt32(0);
                            VEItemType itemType = (VEItemType)id;
                            // COUNT returns int, so column 1 is read as Int32 and widened to long.
                            long count = (long)dr.GetInt32(1);

                            var itemRef = new NumberRefVEItemType(itemType, count);

                            // The tag names the node the counts came from: the server node for a
                            // TS file that has one, otherwise the item itself, which also covers
                            // the source-code branch where the server id is empty.
                            if (!string.IsNullOrEmpty(serverHierarchyId) && veitem.Type == VEItemType.TS_File)
                            {
                                itemRef.HierarchyId = serverHierarchyId;
                            }
                            else
                            {
                                itemRef.HierarchyId = veitem.HierarchyId;
                            }
                            
                            itemTypeRef.Add(itemRef);
                        }
                    }
                }
            }
        }

        return itemTypeRef;
    }

    /// <summary>
    /// Returns rows with the given DisplayIcon whose SourceCodeExtracted_Id matches a direct child
    /// of veitem (GetAncestor(1) is the parent), excluding veitem, sorted by name; the WHERE on
    /// VeItemFiles drops rows the outer join left unmatched.
    /// </summary>
    protected List<VEItemUI> GetVEItemListByDisplayIcon(SqlConnection conn, VEItemUI veitem, VEDisplayIconType displayIcon)
    {
        var loadQuery = @"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
                                ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level
                            FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK)  
                            LEFT OUTER JOIN [dbo].[VeItem_{0}] as VeItemFiles WITH (NOLOCK) 
		                            ON ve.SourceCodeExtracted_Id = VeItemFiles.SourceCodeExtracted_Id 
                            WHERE ve.DisplayIcon = {1}
                                    AND VeItemFiles.Id.GetAncestor(1) = @HierarchyId
                                    AND ve.Id <> (@HierarchyId)   
                            ORDER BY ve.Name";
        loadQuery = string.Format(loadQuery, AnalyseId, (int)displayIcon);

        base.CancelToken.ThrowIfCancellationRequested();
        var veitemList = VEMacroHelper.ExecuteQuery(ExecuteQueryContext, conn, loadQuery, base.CancelToken, false,
            new SqlParameter("@HierarchyId", (object?)veitem.HierarchyId ?? DBNull.Value));
        return veitemList;
    }
}

[Serializable]
public class TSHierarchyMacroConfiguration : GlobalHierarchyMacroConfiguration
{
    /// <summary>
    /// Defaults show tables, views, functions, procedures, triggers and all four statement kinds,
    /// and hide the rest. Passed to GetAllowedTSTypesForHierarchyMacros, they yield TS_Table,
    /// TS_External_Table, TS_View, TS_Procedure, TS_Function, TS_Trigger and TS_SQL.
    /// ShowSqlStatementExecute is not set here and keeps the base class value.
    /// </summary>
    public TSHierarchyMacroConfiguration()
    {
        ShowTables = true;
        ShowTableColumns = false;
        ShowViews = true;
        ShowViewColumns = false;
        ShowSQLStmtSelect = true;
        ShowSQLStmtInsert = true;
        ShowSQLStmtUpdate = true;
        ShowSQLStmtDelete = true;
        ShowSequences = false;
        ShowFunctions = true;
        ShowProcedures = true;
        ShowTypeInterfaces = false;
        ShowParameters = false;
        GetTriggers = true;
        GetBlocks = false;
        GetCursors = false;
        ShowVariables = false;
        ShowCodeRules = false;
        ShowOtherElements = false;
        ShowSystemFunctions = false;
        ShowSystemTypes = false;
        ExploreAllComponents = false;
    }
}
