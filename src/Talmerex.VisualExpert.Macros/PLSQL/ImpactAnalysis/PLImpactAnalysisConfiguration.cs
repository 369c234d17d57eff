/*
 * Option set for PL/SQL impact analysis that adds thirteen boolean show flags to the shared
 * ImpactAnalysisConfiguration. Each flag appears under the PLSQLCode category with localized name
 * and description keys. The constructor turns all thirteen on and switches off the inherited
 * ShowOtherElements flag, so a fresh instance shows every PL/SQL element kind listed here but not
 * other elements.
 */
using Talmerex.VisualExpert.Macros.Database.ImpactAnalysis;
using System;

namespace Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis
{
    [Serializable]
    public class PLImpactAnalysisConfiguration : ImpactAnalysisConfiguration
    {
        public PLImpactAnalysisConfiguration()
        {
            this.ShowPackages = true;
            this.ShowFunctions = true;
            this.ShowProcedures = true;
            this.ShowTypeBodies = true;
            this.ShowTypeInterfaces = true;
            this.ShowParameters = true;
            this.ShowTriggers = true;
            this.ShowBlocks = true;
            this.ShowCursors = true;
            this.ShowVariables = true;
            this.ShowSystemFunctions = true;
            this.ShowSystemTypes = true;
            // ShowOtherElements is declared in the base class and is the one flag this constructor
            // sets to false.
            this.ShowOtherElements = false;
            this.ShowSynonyms = true;
        }

        /// <summary>
        /// Each flag is a plain auto-property with no DefaultValue attribute, so the constructor
        /// assignments are the only defaults.
        /// </summary>
        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("ShowPackages")]
        [LocalizedDescription("ShowPackages")]
        public bool ShowPackages { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("ShowFunctions")]
        [LocalizedDescription("ShowFunctions")]
        public bool ShowFunctions { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("ShowProcedures")]
        [LocalizedDescription("ShowProcedures")]
        public bool ShowProcedures { get; set; }

        /// <summary>
        /// Several properties from here on use Get-prefixed localization keys that differ from the
        /// property name, and the displayed text follows the key.
        /// </summary>
        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("GetTriggers")]
        [LocalizedDescription("GetTriggers")]
        public bool ShowTriggers { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("GetCursors")]
        [LocalizedDescription("GetCursors")]
        public bool ShowCursors { get; set; }

        /// <summary>
        /// GetPLBlocks is the one key whose wording differs from its property beyond the prefix.
        /// </summary>
        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("GetPLBlocks")]
        [LocalizedDescription("GetPLBlocks")]
        public bool ShowBlocks { get; set; }

        
        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("ShowTypeBodies")]
        [LocalizedDescription("ShowTypeBodies")]
        public bool ShowTypeBodies { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("ShowTypeInterfaces")]
        [LocalizedDescription("ShowTypeInterfaces")]
        public bool ShowTypeInterfaces { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("GetParameters")]
        [LocalizedDescription("GetParameters")]
        public bool ShowParameters { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("GetVariables")]
        [LocalizedDescription("GetVariables")]
        public bool ShowVariables { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("GetSystemFunctions")]
        [LocalizedDescription("GetSystemFunctions")]
        public bool ShowSystemFunctions { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("GetSystemTypes")]
        [LocalizedDescription("GetSystemTypes")]
        public bool ShowSystemTypes { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("GetSynonyms")]
        [LocalizedDescription("GetSynonyms")]
        public bool ShowSynonyms { get; set; }


    }
}
