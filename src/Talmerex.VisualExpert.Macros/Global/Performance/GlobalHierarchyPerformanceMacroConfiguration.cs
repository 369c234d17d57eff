/*
 * Hierarchy configuration preset for performance macros. It turns on views, every SQL statement
 * kind, sequences, packages, functions, procedures, type bodies, triggers and cursors. It turns
 * off full component exploration, tables, columns, type interfaces, blocks, variables, code rules,
 * other elements and system items.
 */
using System;

namespace Talmerex.VisualExpert.Macros.Global.Performance;

//Serializable
[Serializable]
public class GlobalHierarchyPerformanceMacroConfiguration : GlobalHierarchyMacroConfiguration
{
    /// <summary>
    /// The base constructor runs first, so each assignment here overrides whatever value the base
    /// set for that flag.
    /// </summary>
    public GlobalHierarchyPerformanceMacroConfiguration()
    {
        //type was selected as true; Defaulting to false types are not displayed
        this.ShowViews = true;
        this.ShowSQLStmtSelect = true;
        this.ShowSQLStmtInsert = true;
        this.ShowSQLStmtUpdate = true;
        this.ShowSQLStmtDelete = true;
        this.ShowSqlStatementExecute = true;
        this.ShowSequences = true;
        this.ShowPackages = true;
        this.ShowFunctions = true;
        this.ShowProcedures = true;
        this.ShowTypeBodies = true;
        this.GetTriggers = true;
        this.GetCursors = true;
        /////////////////////////////////////////////Defaulting to false types are not displayed
        this.ExploreAllComponents = false;
        this.ShowTables = false;
        this.ShowTableColumns = false;
        this.ShowViewColumns = false;
        this.ShowTypeInterfaces = false;
        this.GetBlocks = false;
        this.ShowVariables = false;
        this.ShowCodeRules = false;
        this.ShowOtherElements = false;
        this.ShowSystemFunctions = false;
        this.ShowSystemTypes = false;
    }
}
