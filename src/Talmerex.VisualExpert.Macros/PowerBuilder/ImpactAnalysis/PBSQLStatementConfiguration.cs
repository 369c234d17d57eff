using System;
using System.ComponentModel;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    /// <summary>
    /// SQL statement configuration
    /// </summary>
    [Serializable]
    public class PBSQLStatementConfiguration
    {
        /// <summary>
        /// Creates a new instance of PBSQLStatementConfiguration.
        /// </summary>
        public PBSQLStatementConfiguration()
        {
            // Every statement kind starts enabled, so a new configuration includes SELECT, UPDATE,
            // DELETE and INSERT until the user turns one off.
            this.Select = true;
            this.Update = true;
            this.Delete = true;
            this.Insert = true;
            // TableId and Operation start as empty strings, not null. They are hidden from the
            // property grid, so their values are set by code rather than by the user.
            this.TableId = string.Empty;
            this.Operation = string.Empty;
            // Table references are hidden by default and this option is not shown in the property
            // grid.
            this.ShowTableReferences = false;
        }

        /// <summary>
        /// SQL SELECT.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("SqlStatementSelect")]
        [LocalizedDescription("SqlStatementSelect")]
        public bool Select { get; set; }

        /// <summary>
        /// SQL INSERT.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("SqlStatementInsert")]
        [LocalizedDescription("SqlStatementInsert")]
        public bool Insert { get; set; }

        /// <summary>
        /// SQL UPDATE.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("SqlStatementUpdate")]
        [LocalizedDescription("SqlStatementUpdate")]
        public bool Update { get; set; }

        /// <summary>
        /// SQL DELETE.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("SqlStatementDelete")]
        [LocalizedDescription("SqlStatementDelete")]
        public bool Delete { get; set; }

        /// <summary>
        /// Gets or sets TableId.
        /// </summary>
        [Browsable(false)]
        public string TableId { get; set; }

        /// <summary>
        /// Gets or sets Operation.
        /// </summary>
        [Browsable(false)]
        public string Operation { get; set; }

        /// <summary>
        /// Gets or sets ShowTableReferences.
        /// </summary>
        [Browsable(false)]
        public bool ShowTableReferences { get; set; }
    }
}
