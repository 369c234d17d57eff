using System.Collections.Generic;

using Microsoft.SqlServer.Types;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.Controller;

/// <summary>
/// Decides whether a tree item belongs in the report for one selected item, either by hierarchy
/// position or by display icon kind.
/// </summary>
internal class Filter
{
    /// <summary>
    /// Defaults to matching by hierarchy; any recognized container kind below switches to matching
    /// by icon kind instead.
    /// </summary>
    private bool _filterById = true;
    private bool _filterByType = false;
    private List<VEDisplayIconType> _displayIconFilter = new();

    internal Filter(VEItemUI item)
    {
        this.Item = item;
        this.Id = this.Item.GetSqlHierarchyId();

        // Check the case by case filter conditions
        switch (this.Item.DisplayIcon)
        {
            case VEDisplayIconType.DB_SCHEMA:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.DB_SCHEMA_TABLE);
                break;

            case VEDisplayIconType.DB_TYPE:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.DB_TYPE_SPEC);
                this._displayIconFilter.Add(VEDisplayIconType.DB_TYPE_BODY);
                break;

            case VEDisplayIconType.DB_TABLE:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.DB_TABLE_COL);
                break;

            case VEDisplayIconType.DB_DATABASE:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.DB_DATABASE_SCHEMA);
                this._displayIconFilter.Add(VEDisplayIconType.DB_DB_Link);
                break;

            case VEDisplayIconType.DB_VIEW:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.DB_VIEW_COL);
                this._displayIconFilter.Add(VEDisplayIconType.DB_VIEW_MAT);
                break;

            case VEDisplayIconType.DB_PROCEDURE:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.DB_PROCEDURE_PARAMETER);
                break;

            case VEDisplayIconType.DB_FUNCTION:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.DB_FUNCTION_PARAMETER);
                break;

            case VEDisplayIconType.PL_TS_Object:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.TS_SQL);
                this._displayIconFilter.Add(VEDisplayIconType.TS_DBProc);
                this._displayIconFilter.Add(VEDisplayIconType.TS_DBFunc);
                this._displayIconFilter.Add(VEDisplayIconType.PL_DBTable);
                break;

            case VEDisplayIconType.PL_STRUCTURE:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PL_FIELD);
                break;

            case VEDisplayIconType.PL_DATAWINDOW:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PL_CONTROL_DETAILS);
                this._displayIconFilter.Add(VEDisplayIconType.PL_NORMAL_DIAGRAM);
                this._displayIconFilter.Add(VEDisplayIconType.PL_DATAWINDOW_SQL);
                break;
            // The prefix checks below only add icon kinds; they never turn on type matching, so
            // for an unlisted kind their additions are never consulted.
            case VEDisplayIconType.PL_WINDOW:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PL_WINDOW_CONTROL);
                this._displayIconFilter.Add(VEDisplayIconType.PL_WINDOW_MENU);
                break;

            case VEDisplayIconType.PL_PBL_File:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PL_PBL_Object);
                break;

            case VEDisplayIconType.PL_ApplicationObject_Event:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add( VEDisplayIconType.PL_ApplicationObject_Event_Body);
                break;

            case VEDisplayIconType.PL_Window_Event:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PL_Window_Event_Body);
                break;

            case VEDisplayIconType.PL_MenuItem_Event:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PL_MenuItem_Event_Body);
                break;

            case VEDisplayIconType.PL_UserObject_Event:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PL_UserObject_Event_Body);
                break;

            case VEDisplayIconType.PL_ScriptVerbFunction:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PL_ScriptVerbFunctionBody);
                break;

            case VEDisplayIconType.PL_GlobalFunction:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PL_GlobalFunctionBody);
                break;

            case VEDisplayIconType.PL_NonVisualObject_Function:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PL_NonVisualObject_FunctionBody);
                break;
            case VEDisplayIconType.PL_ApplicationObject_GlobalVariables:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PL_ApplicationObject_GlobalVariablesBody);
                break;

            case VEDisplayIconType.PL_GlobalVariables:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PL_GlobalVariablesBody);
                break;

            case VEDisplayIconType.PL_NonVisualObject_Variables:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PL_NonVisualObject_VariablesBody);
                break;

        }

        if (this.Item.DisplayIcon.ToString().ToUpperInvariant().StartsWith("PLROOT"))
        {
            this.AddPLRoot();
            this.AddGeneric();
        }

        // Every DB_ kind gets the DB and TS instance kinds plus the generic set, so a DB selection
        // also pulls in all database instances.
        if (this.Item.DisplayIcon.ToString().ToUpperInvariant().StartsWith("DB_"))
        {
            this.AddTSRoot();
            this.AddPLRoot();
            this.AddGeneric();
        }

        if (this.Item.DisplayIcon.ToString().ToUpperInvariant().StartsWith("TSROOT"))
        {
            this.AddTSRoot();
            this.AddGeneric();
        }

        if (this.Item.DisplayIcon.ToString().ToUpperInvariant().StartsWith("PBROOT"))
        {
            this.AddPBRoot();
        }
    }

    private void AddPBRoot()
    {
        this._displayIconFilter.Add(VEDisplayIconType.PL_APPLICATION);
    }

    /// <summary>
    /// Despite the name, this adds the DB_INSTANCE kinds.
    /// </summary>
    private void AddPLRoot()
    {
        this._displayIconFilter.Add(VEDisplayIconType.DB_INSTANCE_DB2);
        this._displayIconFilter.Add(VEDisplayIconType.DB_INSTANCE_ORA);
        this._displayIconFilter.Add(VEDisplayIconType.DB_INSTANCE_SQLServer);
    }

    /// <summary>
    /// Adds the TS_INSTANCE kinds for DB2, Oracle and SQL Server.
    /// </summary>
    private void AddTSRoot()
    {
        this._displayIconFilter.Add(VEDisplayIconType.TS_INSTANCE_DB2);
        this._displayIconFilter.Add(VEDisplayIconType.TS_INSTANCE_ORA);
        this._displayIconFilter.Add(VEDisplayIconType.TS_INSTANCE_SQLServer);
    }

    /// <summary>
    /// Procedure result sets, unknown items, triggers and PL SQL instances shared by the PLROOT,
    /// DB_ and TSROOT groups.
    /// </summary>
    private void AddGeneric()
    {
        this._displayIconFilter.Add(VEDisplayIconType.DB_PROCEDURE_RESULTSET);
        this._displayIconFilter.Add(VEDisplayIconType.DB_UNKNOW);
        this._displayIconFilter.Add(VEDisplayIconType.DB_Trigger);
        this._displayIconFilter.Add(VEDisplayIconType.PL_SQL_INSTANCE_DB2);
        this._displayIconFilter.Add(VEDisplayIconType.PL_SQL_INSTANCE_ORA);
        this._displayIconFilter.Add(VEDisplayIconType.PL_SQL_INSTANCE_SQLServer);
        this._displayIconFilter.Add(VEDisplayIconType.DB_Trigger_RI);
        this._displayIconFilter.Add(VEDisplayIconType.DB_Trigger_Body);
    }

    public VEItemUI Item { get; private set; }

    private SqlHierarchyId Id { get; set; }

    /// <summary>
    /// Hierarchy matching accepts the item itself, any ancestor of it (its id is a prefix of ours)
    /// and any descendant (ours is a prefix of its id).
    /// </summary>
    public bool GenerateDocumentationFor(VEItemUI item)
    {
        if (this._filterById)
        {
            if (this.Item.HierarchyId == item.HierarchyId)
            {
                return true;
            }

            // Plain string prefix test: an id sharing leading characters with an unrelated sibling
            // also matches unless the ids end with a separator.
            if (this.Item.HierarchyId.StartsWith(item.HierarchyId))
            {
                return true;
            }

            if (item.HierarchyId.StartsWith(this.Item.HierarchyId))
            {
                return true;
            }
        }

        // Type matching ignores position, so every item of a listed kind anywhere in the tree
        // qualifies.
        if (this._filterByType)
        {
            if(this._displayIconFilter.Contains( item.DisplayIcon))
            {
                return true;
            }
        }

        return false;
    }
}
