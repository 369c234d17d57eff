/*
 * Holds the SQL-code display options that both impact-analysis parameter classes here inherit.
 * Every flag starts true, so a new configuration shows tables, columns, views, all four SQL
 * statement kinds and other elements until a caller turns one off. The Localized attributes place
 * seven flags in the SQLCode category and ShowOtherElements in Others, each with its
 * resource-keyed display name and description. [Serializable] lets the derived parameter classes,
 * which are also marked serializable, be stored with these flags.
 */
using System;

namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    [Serializable()]
    public class ImpactAnalysisConfiguration
    {
        public ImpactAnalysisConfiguration()
        {
            ShowTables = true;
            ShowColumns = true;
            ShowViews = true;
            ShowSQLStmtSelect = true;
            ShowSQLStmtInsert = true;
            ShowSQLStmtUpdate = true;
            ShowSQLStmtDelete = true;
            ShowOtherElements = true;
        }

        /// <summary>
        /// The display name and description come from the GetTables resource key, not a key
        /// matching the property name. ShowViews does the same with GetViews.
        /// </summary>
        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("GetTables")]
        [LocalizedDescription("GetTables")]
        public bool ShowTables { get; set; }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("ShowColumns")]
        [LocalizedDescription("ShowColumns")]
        public bool ShowColumns { get; set; }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("GetViews")]
        [LocalizedDescription("GetViews")]
        public bool ShowViews { get; set; }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("SqlStatementSelect")]
        [LocalizedDescription("SqlStatementSelect")]
        public bool ShowSQLStmtSelect { get; set; }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("SqlStatementInsert")]
        [LocalizedDescription("SqlStatementInsert")]
        public bool ShowSQLStmtInsert { get; set; }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("SqlStatementUpdate")]
        [LocalizedDescription("SqlStatementUpdate")]
        public bool ShowSQLStmtUpdate { get; set; }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("SqlStatementDelete")]
        [LocalizedDescription("SqlStatementDelete")]
        public bool ShowSQLStmtDelete { get; set; }

        [LocalizedCategory("Others")]
        [LocalizedDisplayName("ShowOtherElements")]
        [LocalizedDescription("ShowOtherElements")]
        public bool ShowOtherElements { get; set; }
    }
}
