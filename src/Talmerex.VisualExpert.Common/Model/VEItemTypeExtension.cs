/*
 * Sorts VEItemType and VEDisplayIconType values into categories through extension predicates. Most
 * predicates group the generic, PL_ and TS_ variants of one kind, and some also include a DB_ or
 * PB_ variant, so callers can test a category without listing every prefix. Three public static
 * lists back the container, PowerBuilder ancestor and interface checks. These lists are mutable
 * fields, so changing them at runtime changes what those predicates return. The other checks
 * compare values directly, use is-patterns or use a switch.
 */
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.PowerBuilder;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Common.Model
{
    public static class VEItemTypeExtension
    {
	    /// <summary>
	    /// Backs IsValidContainer. Column types are not listed, so
	    /// IsValidContainer(VEItemType.PL_Column) returns false.
	    /// </summary>
	    public static List<VEItemType> ValidContainerList = new()
	    {
		    VEItemType.PL_Package,
		    VEItemType.PL_PackageBody,
		    VEItemType.PL_Procedure,
		    VEItemType.PL_ProcedureBody,
		    VEItemType.PL_Function,
		    VEItemType.PL_FunctionBody,
		    VEItemType.PL_Table,
		    VEItemType.PL_View,
		    VEItemType.PL_Type,
		    VEItemType.PL_TypeBody,
		    VEItemType.PL_Synonym,
		    VEItemType.PL_Sequence,
		    VEItemType.PL_File,
		    VEItemType.PL_Index,
		    VEItemType.TS_Procedure,
		    VEItemType.TS_Function,
		    VEItemType.TS_Trigger,
		    VEItemType.TS_Table,
		    VEItemType.TS_View,
		    VEItemType.TS_Type,
		    VEItemType.TS_Synonym,
		    VEItemType.TS_Sequence,
		    VEItemType.TS_Schema,
		    VEItemType.TS_File,
		    VEItemType.TS_Index,
		    VEItemType.PBEvent,
		    VEItemType.PBFunction,
		    VEItemType.PBWindow,
		    VEItemType.PBDataWindow,
		    VEItemType.PBFunctionObject,
		    VEItemType.PBUserObject,
		    VEItemType.PBApplicationObject,
		    VEItemType.PBStructure,
		    VEItemType.PBMenu,
	    };
	    
	    /// <summary>
	    /// Backs IsValidPBAncestor. It is the subset of the PB entries in ValidContainerList that
	    /// leaves out PBEvent and PBFunction.
	    /// </summary>
	    public static List<VEItemType> ValidPBAncestorList = new()
	    {
		    VEItemType.PBWindow,
		    VEItemType.PBDataWindow,
		    VEItemType.PBFunctionObject,
		    VEItemType.PBUserObject,
		    VEItemType.PBApplicationObject,
		    VEItemType.PBStructure,
		    VEItemType.PBMenu
	    };

	    /// <summary>
	    /// Backs IsInterfaceItem. Only the declaration forms are listed, so body types such as
	    /// PL_PackageBody or PL_ProcedureBody return false. PL_Constructor appears here but not in
	    /// ValidContainerList.
	    /// </summary>
	    public static List<VEItemType> interfaceTypes = new()
	    {
		    VEItemType.PL_Package,
		    VEItemType.PL_Procedure,
		    VEItemType.PL_Function,
		    VEItemType.PL_Type,
		    VEItemType.PL_Constructor
		    
	    };
	    
        public static bool IsDatabaseItem(this VEItemType veItemType)
        {
            return veItemType == VEItemType.Database
                || veItemType == VEItemType.PL_Database 
                || veItemType == VEItemType.TS_Database;
        }

        public static bool IsServerItem(this VEItemType veItemType)
        {
            return veItemType == VEItemType.Server 
                    || veItemType == VEItemType.PL_Server 
                    || veItemType == VEItemType.TS_Server;
        }


        /// <summary>
        /// DatabaseServerRootNode counts as a server root here, but IsRootNode leaves it out and
        /// accepts PBProject instead.
        /// </summary>
        public static bool IsServerRootItem(this VEItemType veItemType)
        {
            return veItemType == VEItemType.PlSqlServerRootNode 
                || veItemType == VEItemType.SqlServerRootNode
                || veItemType == VEItemType.DatabaseServerRootNode;
        }

        /// <summary>
        /// Unlike the table check, this one also accepts the DB_ variant.
        /// </summary>
        public static bool IsSchemaItem(this VEItemType veItemType)
        {
            return veItemType == VEItemType.Schema 
                || veItemType == VEItemType.DB_Schema
                || veItemType == VEItemType.PL_Schema 
                || veItemType == VEItemType.TS_Schema;
        }

        public static bool IsTableItem(this VEItemType veItemType)
        {
            return veItemType == VEItemType.Table 
                || veItemType == VEItemType.PL_Table 
                || veItemType == VEItemType.TS_Table;
        }

        public static bool IsColumnItem(this VEItemType veItemType)
        {
            return veItemType == VEItemType.Column
                || veItemType == VEItemType.DB_Column
                || veItemType == VEItemType.PL_Column
                || veItemType == VEItemType.TS_Column;
        }

        /// <summary>
        /// There is no generic synonym value; only the PL_ and TS_ variants match.
        /// </summary>
        public static bool IsSynonymsItem(this VEItemType veItemType)
        {
            return veItemType == VEItemType.PL_Synonym 
                || veItemType == VEItemType.TS_Synonym;
        }

        /// <summary>
        /// The four SQL statement checks take display icon types, not item types. Each accepts the
        /// generic SQL_ icon plus its PB_, PL_ and TS_ forms.
        /// </summary>
        public static bool IsValidSelectItem(this VEDisplayIconType displayIcon)
        {
            return displayIcon == VEDisplayIconType.SQL_Select 
                || displayIcon == VEDisplayIconType.PB_SQL_Select 
                || displayIcon == VEDisplayIconType.PL_SQL_Select
                || displayIcon == VEDisplayIconType.TS_SQL_Select;
        }

        public static bool IsValidInsertItem(this VEDisplayIconType displayIcon)
        {
            return displayIcon == VEDisplayIconType.SQL_Insert 
                || displayIcon == VEDisplayIconType.PB_SQL_Insert 
                || displayIcon == VEDisplayIconType.PL_SQL_Insert
                || displayIcon == VEDisplayIconType.TS_SQL_Insert;
        }

        public static bool IsValidUpdateItem(this VEDisplayIconType displayIcon)
        {
            return displayIcon == VEDisplayIconType.SQL_Update 
                || displayIcon == VEDisplayIconType.PB_SQL_Update 
                || displayIcon == VEDisplayIconType.PL_SQL_Update
                || displayIcon == VEDisplayIconType.TS_SQL_Update;
        }

        public static bool IsValidDeleteItem(this VEDisplayIconType displayIcon)
        {
            return displayIcon == VEDisplayIconType.SQL_Delete 
                || displayIcon == VEDisplayIconType.PB_SQL_Delete 
                || displayIcon == VEDisplayIconType.PL_SQL_Delete
                || displayIcon == VEDisplayIconType.TS_SQL_Delete;
        }

        /// <summary>
        /// Same kind of three-way test as the || chains above, written as an is-pattern.
        /// </summary>
        public static bool IsFileItem(this VEItemType veItemType)
        {
            return veItemType is VEItemType.TS_File or VEItemType.PL_File or VEItemType.File;
        }

        public static bool IsApplicationNode(this VEItemType veItemType)
        {
            // This list is rebuilt on every call; only these three values return true.
            var validNodeTypes = new List<VEItemType>()
            {
                VEItemType.PBProject,
                VEItemType.PL_Application,
                VEItemType.TS_Application
            };

            return validNodeTypes.Contains(veItemType);
        }

        public static bool IsRootNode(this VEItemType veItemType)
        {
	        // PBProject returns true both here and in IsApplicationNode, while PL_Application and
	        // TS_Application are application nodes but not root nodes.
	        return veItemType is VEItemType.PlSqlServerRootNode or VEItemType.SqlServerRootNode or VEItemType.PBProject;
        }

        public static bool IsValidContainer(this VEItemType veItemType)
        {
            // A linear Contains over the static list, so any edit to ValidContainerList is seen
            // here at once.
            return ValidContainerList.Contains(veItemType);
        }
        
        public static bool IsValidPBAncestor(this VEItemType veItemType)
        {
            return ValidPBAncestorList.Contains(veItemType);
        }

        public static bool IsBadgeRequiredItemType(this VEDisplayIconType vEItemType)
        {
            // Tables, columns, procedures and functions (including bodies) of the PL_ and TS_
            // kinds need a badge, along with Table, GenericTable and the TS temporary, variable
            // and alias tables. Any other icon, such as a plain Column, falls to default and
            // returns false.
            switch (vEItemType)
            {
                case VEDisplayIconType.Table:
                case VEDisplayIconType.PL_Table:
                case VEDisplayIconType.PL_Function:
                case VEDisplayIconType.PL_Procedure:
                case VEDisplayIconType.PL_Column:
                case VEDisplayIconType.PL_FunctionBody:
                case VEDisplayIconType.PL_ProcedureBody:
                case VEDisplayIconType.GenericTable:
                case VEDisplayIconType.TS_Table:
                case VEDisplayIconType.TS_Column:
                case VEDisplayIconType.TS_Procedure:
                case VEDisplayIconType.TS_Function:
                case VEDisplayIconType.TS_ProcedureBody:
                case VEDisplayIconType.TS_FunctionBody:
                case VEDisplayIconType.TS_Temporary_Table:
                case VEDisplayIconType.TS_Variable_Table:
                case VEDisplayIconType.TS_Alias_Table:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsInterfaceItem(this VEItemType itemType)
        {
            return interfaceTypes.Contains(itemType);
        }
    }
}
