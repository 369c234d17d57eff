/*
 * Holds view data for mapping PowerBuilder database items to components, along with create, read,
 * update, delete and execute rights. MappingTables takes the name and description of a
 * VGPBPSDBItemToComponentsMapping item, and its five rights all start false. MapPBTablesModel
 * groups MapPBTables under one application. Each table lists its components, and each component
 * holds its rights as single characters.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;

namespace Talmerex.VisualGuard.WebConsole.Models.Application
{
    public class MappingTables
    {
        public MappingTablePermission TablePermissions { get; set; } = new MappingTablePermission();
        /// <summary>
        /// Only the name and description are copied. TablePermissions keeps its fresh all-false
        /// default and has to be set separately.
        /// </summary>
        public MappingTables(VGPBPSDBItemToComponentsMapping mappedTable)
        {
            TableName = mappedTable.Name;
            Description = mappedTable.Description;
        }
        public string TableName { get; set; }
        public string Description { get; set; }
    }

    public class MappingTablePermission
    {
        public bool CanCreate { get; set; }
        public bool CanRead { get; set; }
        public bool CanUpdate { get; set; }
        public bool CanDelete { get; set; }
        public bool CanExecute { get; set; }
    }

    public class MapPBComponentTable
    {
        public string RowName { get; set; }
        public string ColumnName { get; set; }
        /// <summary>
        /// Permissions is held here as one string, while ComponentMapping holds a list of
        /// characters.
        /// </summary>
        public string Permissions { get; set; }
        public Guid ApplicationId { get; set; }
    }

    public sealed class MapPBTablesModel
    {
        public Guid ApplicationId { get; set; }

        public List<MapPBTables> MappedTables { get; set; } = new();
    }

    public sealed class MapPBTables
    {
        public List<ComponentMapping> Permissions { get; set; } = new();

        public MapPBTables(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; set; }
    }

    public sealed class ComponentMapping
    {
        public string ComponentName { get; set; }
        public List<char> TablePermissions { get; set; } = new();
    }
}
