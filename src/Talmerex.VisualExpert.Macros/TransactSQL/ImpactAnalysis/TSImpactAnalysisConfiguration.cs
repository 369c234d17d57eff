/*
 * Holds the Transact-SQL impact analysis switches, each a bool shown under the TSQLCode category
 * through localized display names and descriptions. The class is serializable. It is the base for
 * the impact analysis diagram and dependency matrix parameter types, so an option added here
 * reaches both.
 */
using Talmerex.VisualExpert.Macros.Database.ImpactAnalysis;
using System;

namespace Talmerex.VisualExpert.Macros.TransactSQL.ImpactAnalysis
{
    [Serializable]
    public class TSImpactAnalysisConfiguration : ImpactAnalysisConfiguration
    {
        /// <summary>
        /// Every switch starts true except ShowOtherElements, which is declared in the base
        /// configuration and is turned off here.
        /// </summary>
        public TSImpactAnalysisConfiguration()
        {
            ShowFunctions = true;
            ShowProcedures = true;
            ShowTypeInterfaces = true;
            ShowParameters = true;
            ShowTriggers = true;
            ShowSystemFunctions = true;
            ShowOtherElements = false;
            ShowBlocks = true;
            ShowVariables = true;
            ShowSystemTypes = true;
            ShowSQLStmtOther = true;
            ShowSynonyms = true;
        }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("ShowFunctions")]
        [LocalizedDescription("ShowFunctions")]
        public bool ShowFunctions { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("ShowProcedures")]
        [LocalizedDescription("ShowProcedures")]
        public bool ShowProcedures { get; set; }

        /// <summary>
        /// Several properties use localization keys that differ from their own names, such as
        /// ShowTriggers looking up GetTriggers and ShowBlocks looking up GetPLBlocks. Renaming a
        /// property therefore leaves its displayed text unchanged.
        /// </summary>
        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("GetTriggers")]
        [LocalizedDescription("GetTriggers")]
        public bool ShowTriggers { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("ShowTypeInterfaces")]
        [LocalizedDescription("ShowTypeInterfaces")]
        public bool ShowTypeInterfaces { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("GetParameters")]
        [LocalizedDescription("GetParameters")]
        public bool ShowParameters { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("GetVariables")]
        [LocalizedDescription("GetVariables")]
        public bool ShowVariables { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("GetPLBlocks")]
        [LocalizedDescription("GetPLBlocks")]
        public bool ShowBlocks { get; set; }

        /// <summary>
        /// GetImpactAnalysisDiagram reads this switch twice: once for the container filter list and
        /// once, negated, as its own argument to PreProcessForDiagram.
        /// </summary>
        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("GetSystemFunctions")]
        [LocalizedDescription("GetSystemFunctions")]
        public bool ShowSystemFunctions { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("GetSystemTypes")]
        [LocalizedDescription("GetSystemTypes")]
        public bool ShowSystemTypes { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("SqlStatementOther")]
        [LocalizedDescription("SqlStatementOther")]
        public bool ShowSQLStmtOther { get; set; }

        [LocalizedCategory("TSQLCode")]
        [LocalizedDisplayName("GetSynonyms")]
        [LocalizedDescription("GetSynonyms")]
        public bool ShowSynonyms { get; set; }
    }
}
