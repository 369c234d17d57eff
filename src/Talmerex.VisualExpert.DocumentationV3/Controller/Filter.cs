/*
 * Decides, for one selected tree item, which other items belong in a documentation run. The
 * constructor reads the selected item's display icon once and picks a mode. Every kind named in
 * the switch turns on type matching and gets a list of related icon kinds. Any other kind keeps
 * matching by hierarchy path. Prefix tests on the icon's name can then append more kinds to that
 * list. GenerateDocumentationFor is called for each candidate item and compares it against the
 * stored item, its precomputed SqlHierarchyId, and the flags and list fixed in the constructor.
 */
using System.Collections.Generic;

using Microsoft.SqlServer.Types;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.Controller;

/// <summary>
/// Holds the selection rules derived from one item; all of its state is set in the constructor and
/// only read afterwards.
/// </summary>
internal class Filter
{
    /// <summary>
    /// Path-based matching, left on for every display icon that the switch below does not handle.
    /// </summary>
    private bool _filterById = true;
    /// <summary>
    /// Kind-based matching; when on, candidates are judged by icon kind and hierarchy ancestry
    /// instead of by path strings.
    /// </summary>
    private bool _filterByType = false;
    /// <summary>
    /// Icon kinds that type matching accepts; only Contains reads it, so order and repeated entries
    /// do not change any result.
    /// </summary>
    private List<VEDisplayIconType> _displayIconFilter = new();

    internal Filter(VEItemUI item)
    {
        this.Item = item;
        // The SqlHierarchyId is built once here so that each type-matching call can reuse it for
        // the ancestry tests.
        this.Id = this.Item.GetSqlHierarchyId();

        // Check the case by case filter conditions
        switch (this.Item.DisplayIcon)
        {
            // Each case turns off path matching and lists the related kinds to include; for
            // example, selecting a schema documents the schema itself plus DB_Table items that are
            // its ancestors or descendants.
            case VEDisplayIconType.DB_Schema:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.DB_Table);
                break;

            case VEDisplayIconType.DB_Type:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.DB_Type);
                this._displayIconFilter.Add(VEDisplayIconType.DB_Type);
                break;

            case VEDisplayIconType.DB_Table:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.DB_Column);
                break;

            // A database also takes in its schemas and its database links.
            case VEDisplayIconType.Database:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.DB_Schema);
                this._displayIconFilter.Add(VEDisplayIconType.PL_DatabaseLink);
                break;

            case VEDisplayIconType.DB_View:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.DB_Column);
                this._displayIconFilter.Add(VEDisplayIconType.DB_View);
                break;

            case VEDisplayIconType.DB_Procedure:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.GenericParameter);
                break;

            case VEDisplayIconType.DB_Function:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.GenericParameter);
                break;

            case VEDisplayIconType.TS_SystemObject:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.TS_SQL);
                this._displayIconFilter.Add(VEDisplayIconType.TS_Procedure);
                this._displayIconFilter.Add(VEDisplayIconType.TS_Function);
                this._displayIconFilter.Add(VEDisplayIconType.DB_Table);
                break;

            case VEDisplayIconType.PBStructure:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PBVariable);
                break;

            case VEDisplayIconType.PBDataWindow:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PBDWDetail);
                this._displayIconFilter.Add(VEDisplayIconType.PBDWObject);
                this._displayIconFilter.Add(VEDisplayIconType.PB_SQL);
                break;
            case VEDisplayIconType.PBWindow:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PBOmControl);
                this._displayIconFilter.Add(VEDisplayIconType.PBMenu);
                break;

            case VEDisplayIconType.PBPbl:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PBUserObject);
                break;

            // Event, function and variable kinds list their own kind, so items of the same kind in
            // the selected item's ancestry or subtree are included.
            case VEDisplayIconType.PL_ApplicationObject_Event:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add( VEDisplayIconType.PL_ApplicationObject_Event);
                break;

            case VEDisplayIconType.PL_Window_Event:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PL_Window_Event);
                break;

            case VEDisplayIconType.PL_MenuItem_Event:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PL_MenuItem_Event);
                break;

            case VEDisplayIconType.PL_UserObject_Event:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PL_UserObject_Event);
                break;

            case VEDisplayIconType.PBFunction:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PBFunction);
                break;

            case VEDisplayIconType.PBFunctionObject:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PBFunctionObject);
                break;

            case VEDisplayIconType.PL_NonVisualObject_Function:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PL_NonVisualObject_Function);
                break;
            case VEDisplayIconType.PL_ApplicationObject_GlobalVariables:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PL_ApplicationObject_GlobalVariables);
                break;

            case VEDisplayIconType.PBVariable:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PBVariable);
                break;

            case VEDisplayIconType.PL_NonVisualObject_Variables:
                this._filterByType = true;
                this._filterById = false;
                this._displayIconFilter.Add(VEDisplayIconType.PL_NonVisualObject_Variables);
                break;

        }

        // The enum member name is upper-cased so the prefix tests ignore case; these ifs are
        // independent, and each adds to the list built by the switch, which is read only when the
        // switch turned type matching on.
        if (this.Item.DisplayIcon.ToString().ToUpperInvariant().StartsWith("PLROOT"))
        {
            this.AddPLRoot();
            this.AddGeneric();
        }

        // Database kinds get the TS and PL root kinds and the generic set on top of their case
        // entries; for DB_Table the list becomes DB_Column, then TS_Server, then
        // DatabaseServersRootNode, then the generic kinds.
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

    /// <summary>
    /// Appends the application kind for PB root items.
    /// </summary>
    private void AddPBRoot()
    {
        this._displayIconFilter.Add(VEDisplayIconType.PL_Application);
    }

    private void AddPLRoot()
    {
        this._displayIconFilter.Add(VEDisplayIconType.DatabaseServersRootNode);
        this._displayIconFilter.Add(VEDisplayIconType.DatabaseServersRootNode);
        this._displayIconFilter.Add(VEDisplayIconType.DatabaseServersRootNode);
    }

    private void AddTSRoot()
    {
        this._displayIconFilter.Add(VEDisplayIconType.TS_Server);
        this._displayIconFilter.Add(VEDisplayIconType.TS_Server);
        this._displayIconFilter.Add(VEDisplayIconType.TS_Server);
    }

    /// <summary>
    /// Appends kinds shared by the root and database selections: cursors, triggers, unknown items
    /// and PL servers.
    /// </summary>
    private void AddGeneric()
    {
        this._displayIconFilter.Add(VEDisplayIconType.DB_Cursor);
        this._displayIconFilter.Add(VEDisplayIconType.UNKOWN);
        this._displayIconFilter.Add(VEDisplayIconType.DB_Trigger);
        this._displayIconFilter.Add(VEDisplayIconType.PL_Server);
        this._displayIconFilter.Add(VEDisplayIconType.PL_Server);
        this._displayIconFilter.Add(VEDisplayIconType.PL_Server);
        this._displayIconFilter.Add(VEDisplayIconType.DB_Trigger);
        this._displayIconFilter.Add(VEDisplayIconType.DB_Trigger);
    }

    /// <summary>
    /// The selected item this filter was built from; its HierarchyId string drives path matching.
    /// </summary>
    public VEItemUI Item { get; private set; }

    private SqlHierarchyId Id { get; set; }

    /// <summary>
    /// Returns true when the candidate belongs in documentation for the selected item: path
    /// matching accepts the same path or either path being a prefix of the other, while type
    /// matching needs the same path or a listed kind related by hierarchy.
    /// </summary>
    public bool GenerateDocumentationFor(VEItemUI item)
    {
        // Exactly one mode is active, since every switch case swaps both flags together and the
        // field defaults cover the remaining kinds.
        if (this._filterById)
        {
            if (this.Item.HierarchyId == item.HierarchyId)
            {
                return true;
            }

            // The selected path extends the candidate's, as with "/1/2/" starting with "/1/", so
            // the candidate is treated as an ancestor.
            if (this.Item.HierarchyId.StartsWith(item.HierarchyId))
            {
                return true;
            }

            // The candidate path extends the selected one, so the candidate lies inside the
            // selected subtree.
            if (item.HierarchyId.StartsWith(this.Item.HierarchyId))
            {
                return true;
            }
        }

        // Type matching accepts the item itself and any ancestor or descendant of a listed kind.
        if (this._filterByType)
        {
            if (this.Item.HierarchyId == item.HierarchyId)
            {
                return true;
            }

            // Kinds missing from the list are rejected here even when they are related by
            // hierarchy.
            if(this._displayIconFilter.Contains( item.DisplayIcon))
            {
                SqlHierarchyId otherId = item.GetSqlHierarchyId();
                // IsDescendantOf returns a SqlBoolean, so IsTrue is needed; a Null result counts
                // as no match, and testing both directions accepts ancestors as well as
                // descendants.
                if (otherId.IsDescendantOf(this.Id).IsTrue || this.Id.IsDescendantOf(otherId).IsTrue)
                {
                    return true;
                }
            }
        }

        // Reached when the active mode found no match.
        return false;
    }
}
