using System;
/// <summary>
/// A primary key should be specified during table creation
/// </summary>
namespace Talmerex.VisualExpert.VERuleEngine
{
    using Talmerex.VisualExpert.Engine.Tools;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.Common;

    /// <summary>
    /// A primary key should be specified during table creation
    /// </summary>
    public class VETSQLRule57 : VECodeRule
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VETSQLRule57"/> class.
        /// </summary>
        public VETSQLRule57()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.SqlServer, true) 
        {
            this.TechDebt = 2;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VETSQLRule57"/> class.
        /// </summary>
        /// <param name="matchType">Match type</param>
        /// <param name="regexPatterns">List of regex pattern</param>
        /// <param name="isIgnoreCase">is ignore case</param>
        /// <param name="cateotry">Category</param>
        /// <param name="impactLevel">Impact level</param>
        public VETSQLRule57(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) 
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {   
        }

        #endregion Constructors


       #region Constants
        /// <summary>
        /// The create statement
        /// </summary>
        public const string Create_statement = "create_statements";

        /// <summary>
        /// The create_table statement
        /// </summary>
        public const string Create_table_statement = "create_table_statement";

        /// <summary>
        /// The table_name
        /// </summary>
        public const string Table_name = "table_name";

        /// <summary>
        /// The temporary_table prefix
        /// </summary>
        public const string HASH = "#";

        /// <summary>
        /// The create_table_column_options
        /// </summary>
        public const string Create_table_column_options = "create_table_column_options";

        /// <summary>
        /// The table_constraint
        /// </summary>
        public const string Table_constraint = "table_constraint";

        /// <summary>
        /// The computed_column_definition
        /// </summary>
        public const string Computed_column_definition = "computed_column_definition";

        /// <summary>
        /// The column_definition
        /// </summary>
        public const string Column_definition = "column_definition";

        /// <summary>
        /// The Column_constraint
        /// </summary>
        public const string Column_constraint = "column_constraint";
        #endregion

        #region Methods

        #region Public methods

        /// <summary>
        /// Get VE Rule Description
        /// </summary>
        public override string Description
        {
            get { return "A primary key should be specified during table creation"; }
        }

        /// <summary>
        /// Get for html display only
        /// </summary>
        /// <returns>The Non Compliant Code</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var listWithRuleType = base.Doc_GetNonCompliantCode();

           listWithRuleType.Add("\r\nCREATE TABLE Employee\r\n(\r\n  employee_id int NOT NULL, <span style=\"color:#FF0000\";>" +
                "<b> --Non compliant code</b></span>\r\n  first_name VARCHAR(42) NOT NULL,\r\n  last_name VARCHAR(42) NOT NULL\r\n);\r\n");

            return listWithRuleType;
        }


        /// <summary>
        /// Get for html display only
        /// </summary>
        /// <returns>The Compliant Code</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            var listWithRuleType = base.Doc_GetCompliantCode();

            listWithRuleType.Add("\r\nCREATE TABLE Employee\r\n(\r\n  employee_id int IDENTITY(1,1) PRIMARY KEY, <span style=\"color:#008000;\";>" +
                "<b> --Compliant code</b></span>\r\n  first_name VARCHAR(42) NOT NULL,\r\n  last_name VARCHAR(42) NOT NULL\r\n);\r\n");

            return listWithRuleType;
        }

        /// <summary>
        /// Process the rule
        /// </summary>
        /// <param name="data">Data</param>
        public override void Process(VERuleData data)
        {
            this.FindTableCreationWithoutPrimaryKey(data);
        }


        /// <summary>
        /// Finds the table creation without primary key.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindTableCreationWithoutPrimaryKey(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0) 
            {
                return;
            }

            this.FindTableCreationWithoutPrimaryKeyInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }


        /// <summary>
        /// Finds the table creation without primary key.
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <param name="contents">The contents.</param>
        /// <param name="failResults">The fail results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted identifier.</param>
        private void FindTableCreationWithoutPrimaryKeyInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals(Create_table_statement, rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                // Only a CREATE TABLE whose parent is create_statements is checked. A
                // create_table_statement reached another way is ignored.
                if (rule.Children.Count > 0 && rule.Parent != null && string.Equals(Create_statement, rule.Parent.RuleName, StringComparison.OrdinalIgnoreCase)) 
                {                
                    // The first table_name child is used, and a statement without one is not
                    // reported.
                    var tableNmaeRule = rule.Children.FirstOrDefault(c => string.Equals(Table_name, c.RuleName, StringComparison.OrdinalIgnoreCase));
                    if (tableNmaeRule != null)
                    {
                        var tableName = tableNmaeRule.GetContent(contents, true); 
                        if (!string.IsNullOrEmpty(tableName))
                        {
                            // Names starting with # are temporary tables and are exempt from the
                            // rule. Only the raw text is tested, so a bracketed "[#t]" is still
                            // checked.
                            if (!tableName.StartsWith(HASH, StringComparison.OrdinalIgnoreCase))
                            {
                                // Each column or constraint in the table body is its own
                                // create_table_column_options child.
                                var createTableColumnOptionsRules = (from c in rule.Children where string.Equals(Create_table_column_options, c.RuleName, System.StringComparison.OrdinalIgnoreCase) select c).ToList();
                                // The match covers the whole CREATE TABLE statement.
                                if (!this.HasPrimaryKey(createTableColumnOptionsRules))
                                {
                                    var searchMatch = new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                                    searchMatch.ReferencedRule = this;
                                    failResults.Add(searchMatch);
                                }
                            }
                        }
                    }
                }
            }

            //// recurively call the find method for the node tree
            foreach (var item in rule.Children)
            {
                // Recursion continues below a table that was already checked.
                this.FindTableCreationWithoutPrimaryKeyInternal(item, contents, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Determines whether [has primary key] [the specified create_table column options].
        /// </summary>
        /// <param name="create_table_column_options">The create_table column options.</param>
        /// <returns>
        ///   <c>true</c> if [has primary key] [the specified create_table column options]; otherwise, <c>false</c>.
        /// </returns>
        private bool HasPrimaryKey(List<RuleSet> create_table_column_options)
        {
            // Defaults to false, so a table with no column options is reported.
            bool hasPrimaryKey = false;

            foreach (var item in create_table_column_options) 
            {
                // An empty option node ends the search, and any options after it are never
                // examined.
                if (item.Children.Count == 0) 
                {
                    return hasPrimaryKey;
                }

                // Only the first child of each option decides its kind: a table constraint, a
                // computed column or a plain column.
                var tableConstraintRule = item.Children[0];

                // A table-level constraint, or a computed column, counts when a primary_key node
                // is its direct child.
                if (string.Equals(Table_constraint, tableConstraintRule.RuleName, System.StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(Computed_column_definition, tableConstraintRule.RuleName, System.StringComparison.OrdinalIgnoreCase))
                {    
                    if (tableConstraintRule.Children.Any(c => string.Equals("primary_key", c.RuleName, System.StringComparison.OrdinalIgnoreCase)))
                    {
                        hasPrimaryKey = true;
                        break;
                    }
                }
                else if (string.Equals(Column_definition, tableConstraintRule.RuleName, System.StringComparison.OrdinalIgnoreCase))
                {
                    // For a plain column, every column_constraint node is examined, and the first
                    // one holding a PRIMARY KEY is used.
                    var columnConstraintRule = tableConstraintRule.Children.FirstOrDefault(c => string.Equals(Column_constraint, c.RuleName, System.StringComparison.OrdinalIgnoreCase) && c.Children.Any(p => string.Equals("primary_key", p.RuleName, System.StringComparison.OrdinalIgnoreCase)));
                    if (columnConstraintRule != null && columnConstraintRule.Children.Count > 0) 
                    {
                        if (columnConstraintRule.Children.Any(c => string.Equals("primary_key", c.RuleName, System.StringComparison.OrdinalIgnoreCase)))
                        {
                            hasPrimaryKey = true;
                            break;
                        }
                    }
                }  
            }

            return hasPrimaryKey;
        }
        #endregion Public methods
        #endregion  Methods
    }
}
