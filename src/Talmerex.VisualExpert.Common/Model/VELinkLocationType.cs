namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// No member has an explicit number, so each value is its position: None is 0 and
    /// SQL_Merge_Using is 22. Inserting or reordering members shifts every later number. New
    /// members belong at the end.
    /// </summary>
    public enum VELinkLocationType
    {
        /// <summary>
        /// When the link location is not important
        ///and does not matter for the calculation of the links.
        ///Associations between tables and columns in the Generic
        ///SQL link parser component have this location type for
        ///example.
        ///  </summary>
        None,
        /// <summary>
        /// 	When the link location is inside a FROM clause.
        /// </summary>
        SQL_From,
        /// <summary>
        /// 	When the link location is inside a JOIN clause.
        /// </summary>
        SQL_Join,
        /// <summary>
        /// 	When the link location is inside a WHERE clause.
        /// </summary>
        SQL_Where,
        /// <summary>
        /// 	When the link location is inside an GROUP BY clause.
        /// </summary>
        SQL_GroupBy,
        /// <summary>
        /// 	When the link location is inside a ORDER BY clause.
        /// </summary>
        SQL_OrderBy,
        /// <summary>
        /// 	When the link location is inside an UPDATE SET clause.
        /// </summary>
        SQL_Update_Set,
        /// <summary>
        ///  When the link location is inside an INSERT INTO clause.
        /// </summary>
        SQL_Insert_Into,
        /// <summary>
        ///  When the link location is inside a SELECT clause.
        /// </summary>
        SQL_Select_Column,
        /// <summary>
        /// When the link location is inside a Hierarchical Query clause.
        /// 	</summary>
        SQL_Hierarchical,
        /// <summary>
        /// 	When the link location is inside a HAVING clause.
        /// </summary>
        SQL_Having,
        /// <summary>
        /// When the link location is inside a MODEL clause.
        /// </summary>
        SQL_Model,
        /// <summary>
        /// When the link location is inside a RETURNING clause.
        /// </summary>
        SQL_Returning,
        /// <summary>
        /// When the link location is inside an UPDATE SET clause value expression (RHS of =)
        /// </summary>
        SQL_Update_Set_Value,
        /// <summary>
        /// When the link location is the table of an UPDATE statement.
        /// </summary>
        SQL_Updated_Table,
        /// <summary>
        /// 	When the link location is inside an DELETE FROM clause.
        /// </summary>
        SQL_Deleted_Table,
        /// <summary>
        /// 	When the link location is inside an INSERT INTO clause.
        /// </summary>
        SQL_Inserted_Table,
        /// <summary>
        /// When the link location is inside a Table Alias declaration
        /// </summary>
        SQL_Alias_Table,
        /// <summary>
        /// The members from here on have no summary. SQL_Insert_Values is 18, SQL_Select_Into 19,
        /// PB_Dynamic_DataObject 20 and SQL_ROW_Limiting_Clause 21.
        /// </summary>
        SQL_Insert_Values,
        SQL_Select_Into,
        /// <summary>
        /// PB_Dynamic_DataObject is the only location here without an SQL_ prefix, placed among the
        /// SQL clause entries.
        /// </summary>
        PB_Dynamic_DataObject,
        SQL_ROW_Limiting_Clause,
        SQL_Merge_Using,
        /// <summary>
        /// Locations the PL/SQL SQL-links resolver (040 PLSQLSQLLinksResolver) tests for: a column
        /// reference inside an SQL statement, a local SQL-query variable, a CTE column and a CTE
        /// column selected INTO. No member above has these meanings.
        /// </summary>
        SqlContext,
        LocalSQLQueryVariableContext,
        SqlContextCTEColumn,
        SqlContextCTEColumnColumnInto,
        // Kinds named by the macros (025) with no member of that meaning.
        DB_Define = 27,
        Modify = 28,
        PL_AssignedToTarget_Definition = 29,
        PL_Columns = 30,
        PL_Constraint_Definition = 31,
        PL_Index_Definition = 32,
        PL_Parameters = 33,
        PL_Return = 34,
        PL_ViewElement_Definition = 35
    }
}
