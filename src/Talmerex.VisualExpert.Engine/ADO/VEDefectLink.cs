/*
 * Stores a link from a defect, by nullable id or by key, to an item at a SQL Server hierarchyid
 * path, with parent identifiers, a line number, a byte payload and creation and update times.
 */
using Microsoft.SqlServer.Types;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Talmerex.VisualExpert.Engine.ADO
{ 
    public class VEDefectLink
    { 
        /// <summary>
        /// The three NotMapped properties are not persisted; they hold values only while the object
        /// is in memory.
        /// </summary>
        [NotMapped]
        public string CodeRuleId { get; set; }

        [NotMapped]
        public string ContainerParserId { get; set; }

        [NotMapped]
        public string ContainerName { get; set; }

        public int Id { get; set; }

        public int? DefectId { get; set; }

        public string DefectKey { get; set; }

        public int LinkId { get; set; }

        public SqlHierarchyId ContainerItemId { get; set; }

        public string ParentParserId { get; set; }

        public string ParentName { get; set; }

        public string ParentHash { get; set; }

        public int LineNumber { get; set; }

        public byte[] Data { get; set; }

        public DateTime CreatedDate { get; set; }

        public DateTime? UpdatedDate { get; set; }
    }
}
