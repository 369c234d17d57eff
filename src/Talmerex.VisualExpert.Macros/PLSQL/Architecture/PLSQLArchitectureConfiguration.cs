/*
 * Holds the option flags that GetArchitecture reads to decide which kinds of PL/SQL children stay
 * in the tree it builds. Its recursive child filter and its final link filter each check one flag
 * per item type in a fixed order. Each type is removed after its check whether or not it was kept,
 * so an item is kept at most once. ShowOtherElements then decides what happens to items of any
 * type no other flag covers.
 */
namespace Talmerex.VisualExpert.Macros.PLSQL.Architecture
{
    public class PLSQLArchitectureConfiguration
    {
        /// <summary>
        /// With these defaults, SQL statements, bodies, blocks, variables, constants and cursors
        /// are shown, while interfaces and uncovered types are hidden.
        /// </summary>
        public PLSQLArchitectureConfiguration()
        {
            //Event GetPLSQLCode
            this.ShowSQLStmt = true; //Core.PLSQL.SQLSTMT 
            this.ShowFunctionBodies = true; //Core.PLSQL.FUNCTION.BODY 
            this.ShowFunctionInterfaces = false; //Core.PLSQL.FUNCTION.INTERFACE 
            this.ShowProcedureBodies = true; //Core.PLSQL.PROCEDURE.BODY 
            this.ShowProcedureInterfaces = false; //Core.PLSQL.PROCEDURE.INTERFACE 
            this.ShowTypeBodies = true; //Core.PLSQL.TYPE.BODY 
            this.ShowTypeInterfaces = false; //Core.PLSQL.TYPE.INTERFACE 
            this.ShowBlocks = true; //Core.PLSQL.PLSQLBLOCK 
            this.ShowVariables = true; //Core.PLSQL.VARIABLE 
            this.ShowConstants = true; //Core.PLSQL.CONSTANT 
            this.ShowCursors = true; //Core.PLSQL.CURSOR 
            // Off, so items whose type no other flag names are dropped from both filters.
            this.ShowOtherElements = false; // Autre éléments
        }

        [LocalizedCategoryAttribute("PLSQLCode")]
        [LocalizedDisplayNameAttribute("ShowFunctionBodies")]
        [LocalizedDescriptionAttribute("ShowFunctionBodies")]
        public bool ShowFunctionBodies { get; set; }

        [LocalizedCategoryAttribute("PLSQLCode")]
        [LocalizedDisplayNameAttribute("ShowFunctionInterfaces")]
        [LocalizedDescriptionAttribute("ShowFunctionInterfaces")]
        public bool ShowFunctionInterfaces { get; set; }
        
        [LocalizedCategoryAttribute("PLSQLCode")]
        [LocalizedDisplayNameAttribute("ShowProcedureBodies")]
        [LocalizedDescriptionAttribute("ShowProcedureBodies")]
        public bool ShowProcedureBodies { get; set; }

        /// <summary>
        /// Also read in GetResultCore: when off, a procedure found as an interface's destination is
        /// added to the top level of the result as well as under the interface.
        /// </summary>
        [LocalizedCategoryAttribute("PLSQLCode")]
        [LocalizedDisplayNameAttribute("ShowProcedureInterfaces")]
        [LocalizedDescriptionAttribute("ShowProcedureInterfaces")]
        public bool ShowProcedureInterfaces { get; set; }

        [LocalizedCategoryAttribute("PLSQLCode")]
        [LocalizedDisplayNameAttribute("ShowTypeBodies")]
        [LocalizedDescriptionAttribute("ShowTypeBodies")]
        public bool ShowTypeBodies { get; set; }

        /// <summary>
        /// Selects PL_Type items, while ShowTypeBodies selects PlSqlType items.
        /// </summary>
        [LocalizedCategoryAttribute("PLSQLCode")]
        [LocalizedDisplayNameAttribute("ShowTypeInterfaces")]
        [LocalizedDescriptionAttribute("ShowTypeInterfaces")]
        public bool ShowTypeInterfaces { get; set; }

        [LocalizedCategoryAttribute("PLSQLCode")]
        [LocalizedDisplayNameAttribute("GetPLBlocks")]
        [LocalizedDescriptionAttribute("GetPLBlocks")]
        public bool ShowBlocks { get; set; }

        [LocalizedCategoryAttribute("PLSQLCode")]
        [LocalizedDisplayNameAttribute("GetVariables")]
        [LocalizedDescriptionAttribute("GetVariables")]
        public bool ShowVariables { get; set; }

        [LocalizedCategoryAttribute("PLSQLCode")]
        [LocalizedDisplayNameAttribute("GetConstants")]
        [LocalizedDescriptionAttribute("GetConstants")]
        public bool ShowConstants { get; set; }

        /// <summary>
        /// SQL statements and cursors are grouped under their own category, apart from the PL/SQL
        /// code flags.
        /// </summary>
        [LocalizedCategoryAttribute("SQLCode")]
        [LocalizedDisplayNameAttribute("GetSQLStatements")]
        [LocalizedDescriptionAttribute("GetSQLStatements")]
        public bool ShowSQLStmt { get; set; }

        [LocalizedCategoryAttribute("SQLCode")]
        [LocalizedDisplayNameAttribute("GetCursors")]
        [LocalizedDescriptionAttribute("GetCursors")]
        public bool ShowCursors { get; set; }

        [LocalizedCategoryAttribute("Others")]
        [LocalizedDisplayNameAttribute("ShowOtherElements")]
        [LocalizedDescriptionAttribute("ShowOtherElements")]
        public bool ShowOtherElements { get; set; }
    }
}
