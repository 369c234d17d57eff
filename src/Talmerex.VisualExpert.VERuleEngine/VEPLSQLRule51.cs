/*
 * Flags PL/SQL assignments where a string may not fit its target: a SELECT ... INTO whose selected
 * column is longer than the receiving variable, or an INSERT or UPDATE whose literal or variable
 * is longer than the column. Process walks the parse tree once. It records each declared variable,
 * cursor, record, table, subtype and parameter with its declared length, in a map keyed by the
 * enclosing body block. For each INTO, SET or VALUES list it pairs columns with expressions by
 * position. Each pair with a positive expression length becomes a SearchMatch holding the column
 * text and an (isSelect, length) tuple. PostProcess then uses the parser links to find the table
 * column behind each match, reads its size, and turns the match into a code rule link when the
 * lengths conflict.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule51 : VECodeRule
    {
        /// <summary>
        /// Grammar rule names that the tree walk compares against case-insensitively; the other
        /// rule names it checks are written inline.
        /// </summary>
        public const string Into_clause = "into_clause";
        public const string Single_table_insert = "single_table_insert";
        public const string Multi_table_element = "multi_table_element";
        public const string Values_clause = "values_clause";
        public const string Column_based_update_set_clause = "column_based_update_set_clause";
        public override string Description
        {
            get
            {
                return "Strings should only be moved to variables or columns which are large enough to hold them";
            }
        }

        /// <summary>
        /// The parameterless form fixes this rule as an active, major maintainability rule for
        /// PL/SQL, using text matching with ignore-case and no regex patterns.
        /// </summary>
        public VEPLSQLRule51()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true
                , VEMatchType.Text
                , true
            , null)
        {
            // Cost value reported for remediating one finding; its unit is defined by the rule
            // framework.
            RemediationCost = 5;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cateotry">category</param>
        /// <param name="impactLevel">impactLevel</param>
        /// <param name="veLanguage">ve lang</param>
        /// <param name="active">is the rule active ?</param>
        /// <param name="matchType">matchtype</param>
        /// <param name="isIgnoreCase">is ignore case to search</param>
        /// <param name="regexPatterns">regex pattern</param>
        public VEPLSQLRule51(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null): 
            base(cateotry, impactLevel,veLanguage, active, matchType, isIgnoreCase,  regexPatterns)
        {

        }

        /// <summary>
        /// Appends one example script to the base list, with a short declared variable and an
        /// oversized parameter; inline markup highlights the two offending lines.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> peObjectlists = base.Doc_GetNonCompliantCode();

            peObjectlists.Add("CREATE TABLE CUSTOMERDETAILS (id number, first_name varchar2(30),landmark varchar2);\r\n" +
                "\r\n" +
                "INSERT INTO CUSTOMERDETAILS (id, first_name, landmark) VALUES (1, 'Alice', 'Near H P Hospital'); \r\n" +
                "\r\n" +
                "CREATE OR REPLACE PROCEDURE GetCustomerName\r\n" +
                "IS\r\n" +
                "  customerName varchar2(15);\r\n" +
                "BEGIN\r\n" +
                "\tSELECT first_name into customerName from CUSTOMERDETAILS where Id = 152; <span style=\"color:#FF0000\";><b>--Non compliant code (first_name column is of length 30 and tried to assign variable customerName of length 15)</b></span>\r\n" +
                "END;\r\n" +
                "\r\n" +
                "PROCEDURE UpdateCustomerName(id_v in number, first_name_v in nvarchar2(75), landmark_v in nvarchar2)\r\n" +
                "IS\r\n" +
                "BEGIN\r\n" +
                "    UPDATE CUSTOMERDETAILS\r\n" +
                "    SET first_name=first_name_v, landmark=landmark_v <span style=\"color:#FF0000\";><b>--Non compliant code (first_name_v is variable is of length 75 and tried to assign to column first_name of length 30)</b></span>\r\n" +
                "    WHERE Id = id_v;\r\n" +
                "END UpdateCustomerName;");

            return peObjectlists;
        }

        /// <summary>
        /// Same script as the non-compliant example, except that the variable and parameter are
        /// sized to 30 to match the column, so neither line is flagged.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> peObjectlists = base.Doc_GetCompliantCode();

            peObjectlists.Add("CREATE TABLE CUSTOMERDETAILS (id number, first_name varchar2(30),landmark varchar2);\r\n" +
                "\r\n" +
                "INSERT INTO CUSTOMERDETAILS (id, first_name, landmark) VALUES (1, 'Alice', 'Near H P Hospital'); \r\n" +
                "\r\n" +
                "CREATE OR REPLACE PROCEDURE GetCustomerName\r\n" +
                "IS\r\n" +
                "  customerName varchar2(30);\r\n" +
                "BEGIN\r\n" +
                "\tSELECT first_name into customerName from CUSTOMERDETAILS where Id = 152; <span style=\"color:#008000\";><b>--Compliant code</b></span>\r\n" +
                "END;\r\n" +
                "\r\n" +
                "PROCEDURE UpdateCustomerName(id_v in number, first_name_v in nvarchar2(30), landmark_v in nvarchar2)\r\n" +
                "IS\r\n" +
                "BEGIN\r\n" +
                "    UPDATE CUSTOMERDETAILS\r\n" +
                "    SET first_name=first_name_v, landmark=landmark_v <span style=\"color:#008000\";><b>--Compliant code</b></span>\r\n" +
                "    WHERE Id = id_v;\r\n" +
                "END UpdateCustomerName;");

            return peObjectlists;
        }

        public override void Process(VERuleData data)
        {
            // Only collects candidate matches; the actual length comparison needs table metadata
            // and happens in PostProcess.
            FindVariablesOrColumnsNotLargeEnough(data);
        }

        /// <summary>
        /// Walk the syntax tree and add a SearchMatch to the fail results for each assignment
        /// between a column and a variable or literal whose length is known
        /// </summary>
        private void FindVariablesOrColumnsNotLargeEnough(VERuleData data)
        {
            // An empty tree has no declarations or statements, so nothing is collected.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            // Starts with no scope, so declarations met before the first body block are not
            // recorded.
            RuleSet currentBodyRule = null;
            // One name-to-length map per body block, shared by the whole walk; declarations fill
            // it and later statements read from it.
            Dictionary<RuleSet, Dictionary<string, int>> variablesCollection = new Dictionary<RuleSet, Dictionary<string, int>>();

            FindVariablesOrColumnsNotLargeEnoughInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId, variablesCollection, currentBodyRule);

        }

        private void FindVariablesOrColumnsNotLargeEnoughInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, Dictionary<string, int>> variablesCollection, RuleSet currentBodyRule)
        {
            // A body block becomes the scope for its whole subtree. Because currentBodyRule is
            // passed by value, siblings visited later still see the outer scope. A body block node
            // is not checked against the other rule names below.
            if (VERuleHelper.IsValidBodyBlock(rule))
            {
                currentBodyRule = rule;
            }
            else if (rule.RuleName.Equals("declare_spec", StringComparison.OrdinalIgnoreCase))
            {
                // Only the first child of declare_spec is inspected, and it must itself have
                // children before any declaration kind is tested.
                if (rule.Children.Count > 0)
                {
                    RuleSet specRule = rule.Children[0];

                    if (specRule.Children.Count > 0)
                    {
                        // Each declaration kind has its own name node. Records and table types try
                        // type_name first and fall back to record_name or table_var_name. Every
                        // kind is stored the same way, as a name plus declared precision.
                        if (specRule.RuleName.Equals("subtype_declaration", StringComparison.OrdinalIgnoreCase))
                        {
                            RuleSet subtypeNameRule = VERuleHelper.FindRuleByName(specRule, "type_name");
                            if (subtypeNameRule != null)
                            {
                                SetVariableCollection(specRule, subtypeNameRule, contents, currentBodyRule, variablesCollection);
                            }
                        }
                        else if (specRule.RuleName.Equals("variable_declaration", StringComparison.OrdinalIgnoreCase))
                        {
                            RuleSet varNameRule = VERuleHelper.FindRuleByName(specRule, "variable_name_for_dec");
                            if (varNameRule != null)
                            {
                                SetVariableCollection(specRule, varNameRule, contents, currentBodyRule, variablesCollection);
                            }

                        }
                        else if (specRule.RuleName.Equals("cursor_declaration", StringComparison.OrdinalIgnoreCase))
                        {
                            RuleSet cursorNameRule = VERuleHelper.FindRuleByName(specRule, "cursor_name_for_dec");
                            if (cursorNameRule != null)
                            {
                                SetVariableCollection(specRule, cursorNameRule, contents, currentBodyRule, variablesCollection);
                            }
                        }
                        else if (specRule.RuleName.Equals("record_declaration", StringComparison.OrdinalIgnoreCase))
                        {
                            RuleSet recordNameRule = VERuleHelper.FindRuleByName(specRule, "type_name");
                            if (recordNameRule != null)
                            {
                                SetVariableCollection(specRule, recordNameRule, contents, currentBodyRule, variablesCollection);
                            }
                            else
                            {
                                recordNameRule = VERuleHelper.FindRuleByName(specRule, "record_name");
                                if (recordNameRule != null)
                                {
                                    SetVariableCollection(specRule, recordNameRule, contents, currentBodyRule, variablesCollection);
                                }
                            }
                        }
                        else if (specRule.RuleName.Equals("table_declaration", StringComparison.OrdinalIgnoreCase))
                        {
                            RuleSet tableNameRule = VERuleHelper.FindRuleByName(specRule, "type_name");
                            if (tableNameRule != null)
                            {
                                SetVariableCollection(specRule, tableNameRule, contents, currentBodyRule, variablesCollection);
                            }
                            else
                            {
                                tableNameRule = VERuleHelper.FindRuleByName(specRule, "table_var_name");
                                if (tableNameRule != null)
                                {
                                    SetVariableCollection(specRule, tableNameRule, contents, currentBodyRule, variablesCollection);
                                }
                            }
                        }
                    }
                }
            }
            else if (rule.RuleName.Equals("parameter", StringComparison.OrdinalIgnoreCase))
            {
                // Procedure and function parameters are stored like local variables, under
                // whatever scope is current when the parameter node is reached.
                if (rule.Children.Count > 0)
                {
                    RuleSet parameterNameRule = VERuleHelper.FindRuleByName(rule, "parameter_name");
                    if (parameterNameRule != null)
                    {
                        SetVariableCollection(rule, parameterNameRule, contents, currentBodyRule, variablesCollection);
                    }
                }
            }
            else if (rule.RuleName.Equals("query_block", StringComparison.OrdinalIgnoreCase))
            {
                // A SELECT with an INTO clause: the selected elements are sources and the INTO
                // expressions are the target variables.
                if (rule.Children.Count > 0)
                {
                    // Lookups use the nearest enclosing body block of the statement. This is the
                    // same key under which local declarations were stored when that block set
                    // currentBodyRule.
                    RuleSet findImmediateContainingBodyRule = VERuleHelper.FindFirstParentBodyRule(rule);

                    if (findImmediateContainingBodyRule != null)
                    {
                        // Only a direct into_clause child counts; a query block without INTO is
                        // skipped here, but its children are still walked below.
                        RuleSet intoClauseRule = rule.Children.FirstOrDefault(c => c.RuleName.Equals(Into_clause, StringComparison.OrdinalIgnoreCase));

                        if (intoClauseRule != null && intoClauseRule.Children.Count > 0)
                        {
                            List<RuleSet> expressions = intoClauseRule.Children.Where(c => c.RuleName.Equals("expression", StringComparison.OrdinalIgnoreCase)).ToList();

                            // Pairing is positional. For SELECT first_name INTO customerName, the
                            // column first_name pairs with the variable customerName.
                            List<RuleSet> columnNames = rule.Children.Where(c => c.RuleName.Equals("selected_element", StringComparison.OrdinalIgnoreCase)).ToList();

                            // The true flag makes PostProcess flag when the column is longer than
                            // the variable.
                            CheckVariableAndColumns(findImmediateContainingBodyRule, contents, columnNames, expressions, variablesCollection, failResults, sourceCodeExtractedId, true);
                        }

                    }
                }
            }
            else if (rule.RuleName.Equals(Column_based_update_set_clause, StringComparison.OrdinalIgnoreCase))
            {
                // An UPDATE SET list: each column_name is a target and each expression is its
                // source.
                if (rule.Children.Count > 0)
                {
                    RuleSet findImmediateContainingBodyRule = VERuleHelper.FindFirstParentBodyRule(rule);
                    if (findImmediateContainingBodyRule != null)
                    {
                        List<RuleSet> columnNames = null;
                        List<RuleSet> expressions = null;

                        // For SET first_name=first_name_v, landmark=landmark_v this gives columns
                        // [first_name, landmark] and expressions [first_name_v, landmark_v],
                        // paired by index.
                        columnNames = rule.Children.Where(c => c.RuleName.Equals("column_name", StringComparison.OrdinalIgnoreCase)).ToList();
                        expressions = rule.Children.Where(c => c.RuleName.Equals("expression", StringComparison.OrdinalIgnoreCase)).ToList();

                        CheckVariableAndColumns(findImmediateContainingBodyRule, contents, columnNames, expressions, variablesCollection, failResults, sourceCodeExtractedId, false);
                    }
                }
            }
            else if (rule.RuleName.Equals(Single_table_insert, StringComparison.OrdinalIgnoreCase) || rule.RuleName.Equals(Multi_table_element, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    RuleSet findImmediateContainingBodyRule = VERuleHelper.FindFirstParentBodyRule(rule);
                    if (findImmediateContainingBodyRule != null)
                    {
                        List<RuleSet> columnNames = null;
                        List<RuleSet> expressions = null;

                        // Without an explicit column list, columnNames stays null and
                        // CheckVariableAndColumns records nothing for this insert.
                        RuleSet insertIntoClauseRule = rule.Children.FirstOrDefault(c => c.RuleName.Equals("insert_into_clause", StringComparison.OrdinalIgnoreCase));
                        if (insertIntoClauseRule != null && insertIntoClauseRule.Children.Count > 0)
                        {
                            columnNames = insertIntoClauseRule.Children.Where(c => c.RuleName.Equals("column_name", StringComparison.OrdinalIgnoreCase)).ToList();
                        }

                        RuleSet valuesClauseRule = rule.Children.FirstOrDefault(c => c.RuleName.Equals(Values_clause, StringComparison.OrdinalIgnoreCase));
                        if (valuesClauseRule != null && valuesClauseRule.Children.Count > 0)
                        {
                            // Values are taken from an expression_list when one is present,
                            // otherwise from expressions directly under values_clause.
                            RuleSet expressionListRule = valuesClauseRule.Children.FirstOrDefault(c => c.RuleName.Equals("expression_list", StringComparison.OrdinalIgnoreCase));
                            if (expressionListRule != null && expressionListRule.Children.Count > 0)
                            {
                                expressions = expressionListRule.Children.Where(c => c.RuleName.Equals("expression", StringComparison.OrdinalIgnoreCase)).ToList();
                            }
                            else
                            {
                                expressions = valuesClauseRule.Children.Where(c => c.RuleName.Equals("expression", StringComparison.OrdinalIgnoreCase)).ToList();
                            }

                        }

                        // The false flag makes PostProcess flag when the value is longer than the
                        // column.
                        CheckVariableAndColumns(findImmediateContainingBodyRule, contents, columnNames, expressions, variablesCollection, failResults, sourceCodeExtractedId, false);
                    }
                }
            }

            // The walk is pre-order and continues below handled nodes. A declaration is therefore
            // stored before later statements in the same scope are checked, and a use reached
            // before its declaration finds no length.
            foreach (RuleSet child in rule.Children)
            {
                FindVariablesOrColumnsNotLargeEnoughInternal(contents, child, failResults, sourceCodeExtractedId, variablesCollection, currentBodyRule);
            }
        }

        /// <summary>
        /// Pair each column with its expression and record a match holding the expression length
        /// (variable precision or literal length); the lengths are compared with the column length during post processing
        /// </summary>
        /// <param name="findImmediateContainingBodyRule"></param>
        /// <param name="contents"></param>
        /// <param name="columnNames"></param>
        /// <param name="expressions"></param>
        /// <param name="variablesCollection"></param>
        /// <param name="failResults"></param>
        /// <param name="sourceCodeExtractedId"></param>
        /// <param name="isSelectStatement"></param>
        private void CheckVariableAndColumns(RuleSet findImmediateContainingBodyRule, string contents, List<RuleSet> columnNames, List<RuleSet> expressions, Dictionary<RuleSet, Dictionary<string, int>> variablesCollection, List<SearchMatch> failResults, int sourceCodeExtractedId, bool isSelectStatement)
        {
            // Pairing by index needs equal counts. For SELECT a, b INTO x there are two columns
            // but one target, so the whole statement is skipped.
            if (expressions == null || columnNames == null
                            || expressions.Count != columnNames.Count)
            {
                return;
            }

            // Each index i pairs columns[i] with expressions[i]. A separate match is raised per
            // pair, so one statement can yield several matches.
            for (int i = 0; i < columnNames.Count; i++)
            {
                RuleSet expressionRule = expressions[i];
                RuleSet columnNameRule = columnNames[i];

                // A length of 0 means "unknown" throughout this method; only positive lengths
                // produce a match.
                int expressionLength = 0;
                string expressionName = null;
                // String literals are measured only for INSERT and UPDATE values. INTO targets are
                // variables, so they always go through the variable lookup.
                if (!isSelectStatement)
                {
                    RuleSet quotedSrr = VERuleHelper.FindRuleByName(expressionRule, "quoted_string");
                    if (quotedSrr != null)
                    {
                        string quotedString = VECodeRuleHelper.GetContent(quotedSrr, contents);
                        if (!string.IsNullOrEmpty(quotedString))
                        {
                            // The length is that of the literal text as GetContent returns it for
                            // the quoted_string node.
                            expressionLength = quotedString.Length;
                        }
                    }
                }

                // When no literal length is available, the whole expression text is used as a
                // variable name. It matches a declared name case-insensitively, but an expression
                // such as a function call finds nothing.
                if (expressionLength == 0)
                {
                    expressionName = VECodeRuleHelper.GetContent(expressionRule, contents);
                    Dictionary<string, int> variablesByContainingMethod;
                    if (variablesCollection.TryGetValue(findImmediateContainingBodyRule, out variablesByContainingMethod))
                    {
                        // A miss in TryGetValue resets expressionLength to 0. A variable declared
                        // without a precision yields its stored -1, which is not positive, so no
                        // match is raised for it.
                        variablesByContainingMethod.TryGetValue(expressionName, out expressionLength);

                    }
                }


                //raise non-compliance
                if (expressionLength > 0)
                {
                    // The match is positioned on the column name node, so PostProcess can find the
                    // parser link that starts and ends at the same place.
                    var locationInfo = columnNameRule.SetLinkLocationInfo();
                    string name = VECodeRuleHelper.GetContent(locationInfo, contents);

                    if (!string.IsNullOrEmpty(name))
                    {
                        // The match holds only location and data here; whether it is reported is
                        // decided in PostProcess once the column's size is known.
                        SearchMatch searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);

                        if (!searchMatch.MatchData.ContainsKey(name))
                        {
                            // Item1 records the statement direction (true for SELECT INTO) and
                            // Item2 the source length. The entry is keyed by the column text so
                            // PostProcess can look it up by column name.
                            var tuple = new Tuple<bool, int>(isSelectStatement, expressionLength);
                            searchMatch.MatchData.Add(name, tuple);

                            // ReferencedRule ties the match back to this rule, and the match is
                            // added to the shared fail results.
                            searchMatch.ReferencedRule = this;
                            failResults.Add(searchMatch);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Find the variable and its lenght. Save them to VariablesCollection
        /// </summary>
        /// <param name="declarationRule"></param>
        /// <param name="nameRule"></param>
        /// <param name="contents"></param>
        /// <param name="currentBodyRule"></param>
        /// <param name="variablesCollection"></param>
        private void SetVariableCollection(RuleSet declarationRule, RuleSet nameRule, string contents, RuleSet currentBodyRule, Dictionary<RuleSet, Dictionary<string, int>> variablesCollection)
        {
            // -1 marks a declaration without a readable precision, for example a plain varchar2
            // with no size.
            int declarationPrecision = -1;
            RuleSet precisionPartRule = VERuleHelper.FindRuleByName(declarationRule, "precision_part");

            if (precisionPartRule != null && precisionPartRule.Children.Count > 0)
            {
                // Only the first child of precision_part is searched for a numeric node. For
                // varchar2(15) this yields "15", so declarationPrecision becomes 15.
                RuleSet numberRule = VERuleHelper.FindRuleByName(precisionPartRule.Children[0], "numeric");
                if (numberRule != null)
                {
                    string numberStr = VECodeRuleHelper.GetContent(numberRule, contents);

                    if (!string.IsNullOrEmpty(numberStr))
                    {
                        // A failed parse makes int.TryParse write 0 over the -1 default, and 0 is
                        // likewise never treated as a usable length.
                        int.TryParse(numberStr, out declarationPrecision);
                    }
                }
            }

            string name = VECodeRuleHelper.GetContent(nameRule, contents);

            // A declaration whose name text is empty cannot be looked up later, so it is dropped.
            if (string.IsNullOrEmpty(name))
            {
                return;
            }

            // Declarations outside any body block have no scope key and are not stored.
            if (currentBodyRule != null && !string.IsNullOrEmpty(name))
            {
                Dictionary<string, int> variablesByContainingMethod;
                if (variablesCollection.TryGetValue(currentBodyRule, out variablesByContainingMethod))
                {
                    //cannot have two variables with the same name in the same scope
                    if (!variablesByContainingMethod.ContainsKey(name))
                    {
                        // Within one scope the first declaration of a name wins; later duplicates
                        // keep the earlier length.
                        variablesByContainingMethod.Add(name, declarationPrecision);
                    }
                }
                else
                {
                    // The per-scope map ignores case, matching PL/SQL identifiers. CUSTOMERNAME
                    // and customerName therefore resolve to the same entry.
                    variablesByContainingMethod = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                    variablesByContainingMethod.Add(name, declarationPrecision);
                    variablesCollection.Add(currentBodyRule, variablesByContainingMethod);
                }
            }
        }

        /// <summary>
        /// Convert the names to links
        /// </summary>
        /// <param name="postProcessingData"></param>
        /// <returns></returns>
        public override bool PostProcess(VERulePostProcessingData postProcessingData)
        {
            // Always reports success. Failures inside the comparison are traced rather than
            // propagated.
            return postProcessInternal(postProcessingData);
        }

        private bool postProcessInternal(VERulePostProcessingData postProcessingData)
        {
            try
            {
                // With no matches or no items there is nothing to compare, which still counts as
                // success.
                if (postProcessingData.MatchItems == null || postProcessingData.MatchItems.Count == 0 || postProcessingData.Items == null || postProcessingData.Items.Count == 0)
                {
                    return true;
                }

                // Iterate through the matches of each file
                var mathesByFileId = postProcessingData.MatchItems.GroupBy(m => m.SourceCodeExtractedId);
                // Matches are grouped by source file id, because link lookups are keyed first by
                // that id and then by start index.
                foreach (var fileMatches in mathesByFileId)
                {
                    // Check if the file exist in the linksByFile collections
                    int fileId = fileMatches.Key;
                    Dictionary<int, List<VEParserLinkBase>> fileLinks;
                    // A file with no links cannot resolve any column, so its matches produce
                    // nothing.
                    if (postProcessingData.LinksGroupBySourceCodeExtractedId.TryGetValue(fileId, out fileLinks))
                    {
                        foreach (SearchMatch match in fileMatches)
                        {
                            // Find the links located at the same position as the match
                            List<VEParserLinkBase> containingLinks;
                            // Links are indexed by start position. Only links that start where the
                            // match starts, and below also end where it ends, are treated as the
                            // same column reference.
                            if (fileLinks.TryGetValue(match.StartIndex, out containingLinks))
                            {
                                foreach (VEParserLinkBase link in containingLinks)
                                {
                                    if (link.EndIndex == match.EndIndex)
                                    {
                                        // The link target must be an item whose parent is a
                                        // PL_Table with children. Otherwise the column's declared
                                        // size is unavailable and the match is dropped.
                                        VESqlServerItem itemvarorAnother = link.Destination as VESqlServerItem;
                                        //create link and detail link
                                        {
                                            if (itemvarorAnother != null && itemvarorAnother.Parent != null && itemvarorAnother.Parent.Type == VEItemType.PL_Table && itemvarorAnother.Parent.Children.Count > 0)
                                            {
                                                // Every column of the parent table is scanned, and
                                                // each is tested against the match data by its own
                                                // name. Only the column recorded in this match can
                                                // find a tuple.
                                                foreach (KeyValuePair<string, VEParserItemBase> childItem in itemvarorAnother.Parent.Children)
                                                {
                                                    // find columns in DDL
                                                    if (childItem.Value.Type == VEItemType.PL_Column)
                                                    {
                                                        // Get the column length attribute
                                                        string fullclumnlength = childItem.Value.GetAttributeValue(VEAttributeType.Size);
                                                        // The Size attribute holds a type with its length in
                                                        // brackets, and only the bracketed text is kept. For
                                                        // example, varchar2(30) yields "30".
                                                        string columnlength = GetColumnLength(fullclumnlength);

                                                        if (!string.IsNullOrEmpty(columnlength))
                                                        {
                                                            // A size that is not a whole number fails the parse,
                                                            // and that column is not compared.
                                                            int tempcolumnlength = 0;
                                                            // Match the column with the length recorded for it
                                                            if (int.TryParse(columnlength, out tempcolumnlength) && match.MatchData.TryGetValue(childItem.Value.Name, out object o)
                                                                && o != null && o is Tuple<bool, int>)
                                                            {
                                                                // The tuple's direction flag decides which side must
                                                                // be the larger.
                                                                Tuple<bool, int> tuple = o as Tuple<bool, int>;

                                                                // For SELECT INTO, a column length of 30 and a
                                                                // variable length of 15 give 30 > 15, so a link is
                                                                // created. For INSERT or UPDATE, a column length of
                                                                // 30 and a value length of 75 give 30 < 75, so a
                                                                // link is created. Equal lengths are never flagged
                                                                // in either direction.
                                                                if (tuple.Item1)
                                                                {
                                                                    //select statement
                                                                    if (tuple.Item2 == -1 || tempcolumnlength > tuple.Item2)
                                                                    {
                                                                        // if Column length is greater than variable length, need create link
                                                                        VECodeRuleHelper.CreateCodeRuleLink(link.Source, match, true);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    //update statement
                                                                    if (tuple.Item2 == -1 || tempcolumnlength < tuple.Item2)
                                                                    {
                                                                        // if var length is greater than Column length, need create link
                                                                        VECodeRuleHelper.CreateCodeRuleLink(link.Source, match, true);
                                                                    }
                                                                }


                                                            }
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
                // Reached after all files are processed; the result does not depend on how many
                // links were created.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is wrapped with this method's name for tracing, and processing of
                // the remaining matches stops.
                VETraceHelper.WriteException(new Exception("VEPLSQLRule51.postProcessInternal()", ex));
            }
            // Reached only after an exception; success is still reported so the failure does not
            // abort the caller.
            return true;
        }

        /// <summary>
        /// Return the length of Column length from the attribute value
        /// </summary>
        /// <param name="attributevalue"></param>
        /// <returns></returns>
        private string GetColumnLength(string attributevalue)
        {
            // A column with no size attribute returns null, and the caller then skips the column.
            if (string.IsNullOrEmpty(attributevalue))
            {
                return null;
            }

            // Only the first opening and first closing bracket are used, so text after the first
            // closing bracket is ignored.
            int openingbracket = attributevalue.IndexOf('(');
            int closingbracket = attributevalue.IndexOf(')');

            // Start and end are passed as the positions just inside the brackets. For varchar2(30)
            // the brackets sit at 8 and 11, so 9 and 10 are passed. Without brackets both IndexOf
            // calls return -1, and the positions become 0 and -2.
            return VECodeRuleHelper.GetContent(openingbracket + 1, closingbracket - 1, attributevalue);
        }

    }
}
