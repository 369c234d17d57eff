/*
 * Six PL/SQL code rules are defined here, and each one walks the parse tree found at
 * data.ASTBuilder.Root. Process starts each rule, returns early when the root has no children, and
 * otherwise recurses through every node. Each node's RuleName is compared with grammar names,
 * ignoring case. Where needed, the node's source text is read from data.Contents through
 * VECodeRuleHelper.GetContent. Every violation becomes a SearchMatch holding VERuleID, a location
 * and data.SourceCodeExtractedId, and it is appended to the shared data.FailResults list. The Doc_
 * methods add HTML-annotated example snippets to the lists that come from the base class.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Reports a function_call whose routine_name text is exactly SYNCHRONIZE, ignoring case.
    /// </summary>
    public class VEPLSQLRule133 : VECodeRule
    {
        /// <summary>
        /// Compared as a whole string with the text of a routine_name node, so a name that has any
        /// other characters in its text does not match.
        /// </summary>
        public const string SYNCHRONIZE = "SYNCHRONIZE";

        public override string Description => "SYNCHRONIZE should not be used";

        /// <summary>
        /// The default settings are a Bug category, Information impact, PL/SQL, active, text
        /// matching, case ignored and no regex patterns, with a remediation cost of 1.
        /// </summary>
        public VEPLSQLRule133()
            :this(VERuleType.Bug, VERuleImpactLevel.Information, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
        {
            RemediationCost = 1;
        }

        /// <summary>
        /// Passes every setting straight to the base constructor. The chained default constructor
        /// is the one that adds a cost figure.
        /// </summary>
        public VEPLSQLRule133(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
           : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns) { }

        /// <summary>
        /// Appends one snippet to the base list. The span markup inside the string renders the red
        /// annotation when the example is shown as HTML.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var codeExamples = base.Doc_GetNonCompliantCode();
            codeExamples.Add("PROCEDURE UpdateCustomeCity(customerId in integer, city in nvarchar2(200))\r\n" +
                                 "IS\r\n" +
                                 "BEGIN\r\n" +
                                 "UPDATE CUSTOMERS\r\n" +
                                 "\t\tSET City=city\r\n" +
                                 "\t\tWHERE Id = customerId;\r\n" +
                                 "  \r\n" +
                                 "\tSYNCHRONIZE;        <span style=\"color:#FF0000\";><b>--Non compliant code (SYNCHRONIZE is used)</b></span>\r\n\t"+
                                 "\r\nEND UpdateCustomeCity;");
            return codeExamples;
        }

        /// <summary>
        /// Adds no compliant example of its own, so the base list is returned unchanged.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        public override void Process(VERuleData data)
        {
            FindSYNCHRONIZEUsed(data);
        }

        #region Find:  SYNCHRONIZE used

        private void FindSYNCHRONIZEUsed(VERuleData data)
        {
            // Besides the empty-tree check, the rule does nothing while
            // VERuleHelper.PLTSQLDeprecatedOracle12 is null. That value is not otherwise read by
            // this rule.
            if (data.ASTBuilder.Root.Children.Count == 0 || VERuleHelper.PLTSQLDeprecatedOracle12 == null) { return; }
            FindSYNCHRONIZEUsedInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindSYNCHRONIZEUsedInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only function_call nodes are tested. Of their children, only the first one named
            // routine_name is checked, and any later one is ignored.
            if (string.Equals("function_call", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                RuleSet ruleChild = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "routine_name", System.StringComparison.OrdinalIgnoreCase));
                if (ruleChild != null ) 
                { 
                    IsSYNCHRONIZEFunction(ruleChild, contents, failResults, sourceCodeExtractedId);
                }
            }

            // Recursion still runs after a match, including into the function_call's own children,
            // so a call nested inside another call's arguments is reported separately.
            foreach (var child in rule.Children)
            {
                FindSYNCHRONIZEUsedInternal(child, contents, failResults, sourceCodeExtractedId);
            }
        }

        private void IsSYNCHRONIZEFunction(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The location is taken from the routine_name node, so the reported span covers the
            // name rather than the whole call with its arguments.
            VELocationInfo vELocationInfo = rule.SetLinkLocationInfo();
            string content = VECodeRuleHelper.GetContent(vELocationInfo, contents, true);
            // For example, routine text "synchronize" matches, while "SYNCHRONIZE_ALL" or a text
            // with a package prefix does not.
            if ( !string.IsNullOrEmpty(content) && string.Equals(SYNCHRONIZE, content, System.StringComparison.OrdinalIgnoreCase))
            {
                // ReferencedRule ties the match back to this rule instance, and failResults is the
                // caller's list, which is shared by every rule that runs on the same data.
                SearchMatch match = new SearchMatch(VERuleID, vELocationInfo, sourceCodeExtractedId);
                match.ReferencedRule = this;
                failResults.Add(match);
            }
        }

        #endregion
    }

    /// <summary>
    /// Reports package_obj_spec nodes whose first child declares a variable, exception, cursor,
    /// record or table.
    /// </summary>
    public class VEPLSQLRule134 : VECodeRule
    {
        public override string Description => "Global public variables should not be defined";

        /// <summary>
        /// This rule records its cost as TechDebt 5 rather than as RemediationCost.
        /// </summary>
        public VEPLSQLRule134()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
        {
            TechDebt = 5;
        }

        public VEPLSQLRule134(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
           : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns) { }

        /// <summary>
        /// The single non-compliant example shows a record type declared directly in a package
        /// specification.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var codeExamples = base.Doc_GetNonCompliantCode();
            codeExamples.Add("CREATE OR REPLACE PACKAGE CUSTOMER_PACKAGE \r\nIS\r\n " +
                                 "TYPE CUSTOMER_T IS RECORD              <span style=\"color:#FF0000\";><b>--Non compliant code (Global public variable is defined)</b></span>\r\n" +
                                 "\t( FirstName VARCHAR2(50),\r\n" +
                                 "\t  LastName VARCHAR2(50),\r\n" +
                                 "\t  Area VARCHAR2(100),\r\n" +
                                 "\t  City VARCHAR2(100));\r\n" +
                                 "\r\n" +
                                 "\tfunction GetCompleteCustomerDetails(customerId In CUSTOMER_T.Id) RETURN CUSTOMER_T;\r\n" +
                                 "\r\n" +
                                 "END CUSTOMER_PACKAGE");
            return codeExamples;

        }

        /// <summary>
        /// The compliant example moves the declaration into the package body and a standalone
        /// object type.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            var codeExamples = base.Doc_GetCompliantCode();
            codeExamples.Add("CREATE OR REPLACE PACKAGE CUSTOMER_PACKAGE \r\n" +
                                "As\r\n" +
                                "\tfunction GetCompleteCustomerDetails(customerId In INTEGER) RETURN CUSTOMER_T;\r\n" +
                                "\r\n" +
                                "END CUSTOMER_PACKAGE;" +
                                "\r\n\r\nCREATE TYPE CUSTOMER_T AS OBJECT\r\n" +
                                "( FirstName VARCHAR2(50),\r\n" +
                                "  LastName VARCHAR2(50),\r\n" +
                                "  Area VARCHAR2(100),\r\n" +
                                "  City VARCHAR2(100));" +
                                "\r\n\r\n" +
                                "CREATE OR REPLACE PACKAGE BODY CUSTOMER_PACKAGE \r\n" +
                                "IS\r\n" +
                                " TYPE CUSTOMER_T IS RECORD              <span style=\"color:#008000;\";><b>--Compliant code (Variable is not defined globally)</b></span>\r\n" +
                                "\t( FirstName VARCHAR2(50),\r\n" +
                                "\t  LastName VARCHAR2(50),\r\n" +
                                "\t  Area VARCHAR2(100),\r\n" +
                                "\t  City VARCHAR2(100));\r\n" +
                                "\t  \r\n" +
                                "\tfunction GetCompleteCustomerDetails(customerId In INTEGER)\r\n" +
                                "\t\treturn CUSTOMER_T \r\n" +
                                "\t\tIs\r\n" +
                                "\t\tBEGIN\r\n" +
                                "\t\t\tSelect FIRSTNAME, LASTNAME, AREA, CITY Into CUSTOMER_T.FirstName, CUSTOMER_T.LastName, CUSTOMER_T.Area, CUSTOMER_T.City FROM CUSTOMERS Where Id = customerId;\r\n" +
                                "\t\t\tRETURN CUSTOMER_T; \r\n" +
                                "\tEND GetCompleteCustomerDetails;\r\n" +
                                "\r\n" +
                                "END CUSTOMER_PACKAGE;");
            return codeExamples;

        }

        public override void Process(VERuleData data)
        {
            FindGlobalVariables(data);
        }

        #region Find:  Global Variable defined

        private void FindGlobalVariables(VERuleData data)
        {
            // An empty tree yields no matches and no recursion.
            if (data.ASTBuilder.Root.Children.Count == 0) { return; }
            FindGlobalVariablesInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindGlobalVariablesInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only the first child is examined. A package_obj_spec that starts with, for example,
            // a function specification is never flagged, whatever follows it.
            if (string.Equals("package_obj_spec", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                // The Count check is what makes the Children[0] accesses below safe from an
                // out-of-range index.
                if (rule.Children.Count > 0)
                {
                    // The five grammar names are each compared ignoring case, and any one of them
                    // is enough to report the node.
                    if (string.Equals("variable_declaration", rule.Children[0].RuleName, System.StringComparison.OrdinalIgnoreCase)
                        ||
                        string.Equals("exception_declaration", rule.Children[0].RuleName, System.StringComparison.OrdinalIgnoreCase)
                        ||
                        string.Equals("cursor_declaration", rule.Children[0].RuleName, System.StringComparison.OrdinalIgnoreCase)
                        ||
                        string.Equals("record_declaration", rule.Children[0].RuleName, System.StringComparison.OrdinalIgnoreCase)
                        ||
                        string.Equals("table_declaration", rule.Children[0].RuleName, System.StringComparison.OrdinalIgnoreCase)
                        )
                    {
                        // The reported location is that of the whole package_obj_spec node, not
                        // only the declaration child inside it.
                        VELocationInfo vELocationInfo = rule.SetLinkLocationInfo();
                        SearchMatch match = new SearchMatch(VERuleID, vELocationInfo, sourceCodeExtractedId);
                        match.ReferencedRule = this;
                        failResults.Add(match);
                    }
                }
            }

            // Recursion continues under every node, including under a node that has just been
            // reported.
            foreach (var child in rule.Children)
            {
                FindGlobalVariablesInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        #endregion
    }

    /// <summary>
    /// Reports a table definition node whose subtree has no primary_key node anywhere.
    /// </summary>
    public class VEPLSQLRule135 : VECodeRule
    {
        public override string Description => "A primary key should be specified during table creation";

        /// <summary>
        /// The default settings match the other rules except for Maintainability and a TechDebt of
        /// 2.
        /// </summary>
        public VEPLSQLRule135()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
        {
            TechDebt = 2;
        }

        public VEPLSQLRule135(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
           : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns) { }

        /// <summary>
        /// The example omits the constraint, and that absence is the condition the rule reports.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var codeExamples = base.Doc_GetNonCompliantCode();
            codeExamples.Add("Create TABLE EMPLOYEE <span style=\"color:#FF0000\";><b>--Non compliant code (Table definition without primary key)</b></span>\r\n(\r\n" +
                                 "  ID number(10) NOT NULL,\r\n" +
                                 "  FIRSTNAME NVARCHAR2(75),\r\n" +
                                 "  LASTNAME NVARCHAR2(75),\r\n" +
                                 "  DEPT_ID int,  \r\n" +
                                 "  ADDRESS NVARCHAR2(250) NOT NULL\r\n" +
                                 ");");
            return codeExamples;
        }

        /// <summary>
        /// The added CONSTRAINT line is the difference from the non-compliant example.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            var codeExamples = base.Doc_GetCompliantCode();
            codeExamples.Add("Create TABLE EMPLOYEE <span style=\"color:#008000;\";><b>--Compliant code (Table definition with primary key)</b></span>\r\n(\r\n" +
                                "  EMP_ID number(10) NOT NULL,\r\n" +
                                "  FIRSTNAME NVARCHAR2(75),\r\n" +
                                "  LASTNAME NVARCHAR2(75),\r\n" +
                                "  DEPT_ID int,  \r\n" +
                                "  ADDRESS NVARCHAR2(250) NOT NULL,\r\n" +
                                "\r\n" +
                                "  CONSTRAINT employee_pk PRIMARY KEY (EMP_ID)\r\n" +
                                ");");
            return codeExamples;

        }

        public override void Process(VERuleData data)
        {
            FindTableCreationWithoutPrimaryKey(data);
        }

        #region Find:  Table created without primary key

        private void FindTableCreationWithoutPrimaryKey(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0) { return; }
            FindTableCreationWithoutPrimaryKeyInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindTableCreationWithoutPrimaryKeyInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Three kinds of table node are checked: relational, object and XMLType tables.
            if (string.Equals("relational_table", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) 
                || string.Equals("object_table", rule.RuleName, System.StringComparison.OrdinalIgnoreCase)
                || string.Equals("xmlType_table", rule.RuleName, System.StringComparison.OrdinalIgnoreCase)
                )
            {
                // The whole subtree below the table node is searched, so a primary_key node at any
                // depth counts.
                bool isPrimaryKeyFound = CheckTableHavePrimaryKey(rule);
                if ( !isPrimaryKeyFound)
                {
                    // The location comes from rule.Parent rather than the table node, so the
                    // reported span is that of the node that encloses the table definition.
                    VELocationInfo vELocationInfo = rule.Parent.SetLinkLocationInfo();
                    SearchMatch match = new SearchMatch(VERuleID, vELocationInfo, sourceCodeExtractedId);
                    match.ReferencedRule = this;
                    failResults.Add(match);
                }
            }

            // Children of a table node are still visited, so any table node nested below another
            // one is judged on its own subtree.
            foreach (var child in rule.Children)
            {
                FindTableCreationWithoutPrimaryKeyInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// This is a depth-first search that returns true for the node itself or at the first
        /// primary_key node found. It returns false only after the entire subtree has been visited
        /// without one.
        /// </summary>
        private bool CheckTableHavePrimaryKey(RuleSet rule)
        {
            if(string.Equals("primary_key", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            foreach (RuleSet child in rule.Children)
            {
                var childResult = CheckTableHavePrimaryKey(child);
                if( childResult )
                {
                    // childResult is always true at this point, so this stops the search at the
                    // first hit.
                    return childResult;
                }
            }
            return false;
        }

        #endregion
    }

    /// <summary>
    /// Reports DBMS_CRYPTO.HASH or DBMS_CRYPTO.MAC calls whose second argument names a listed MD or
    /// SHA-1 algorithm. Two tree shapes are checked: function_call and general_element_part.
    /// </summary>
    public class VEPLSQLRule137 : VECodeRule
    {
        public override string Description => "SHA-1 and Message-Digest algorithms should not be used in secure contexts";

        /// <summary>
        /// The OrdinalIgnoreCase comparer makes Contains ignore case, so "dbms_crypto.hash"
        /// matches. A bare "HASH" does not match, because only the qualified names are listed.
        /// </summary>
        public static HashSet<string> DBMS_CRYPTO_DEPRECATED_SUBPROGRAMS = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase)
        {
           "DBMS_CRYPTO.HASH",
           "DBMS_CRYPTO.MAC"
        };

        /// <summary>
        /// Both bare and DBMS_CRYPTO-qualified forms are listed, because the argument text is
        /// compared as written. For example, "HASH_MD5" and "dbms_crypto.hash_md5" both match,
        /// while "HASH_SH256" does not.
        /// </summary>
        public static HashSet<string> DBMS_CRYPTO_DEPRECATED_ALGORITHMS = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase)
        {
            "HASH_MD4",
            "HASH_MD5",
            "HASH_SH1",
            "DBMS_CRYPTO.HASH_MD4",
            "DBMS_CRYPTO.HASH_MD5",
            "DBMS_CRYPTO.HASH_SH1",
            "HMAC_MD5",
            "HMAC_SH1",
            "DBMS_CRYPTO.HMAC_MD5",
            "DBMS_CRYPTO.HMAC_SH1"
        };

        /// <summary>
        /// The defaults are the Vulnerability category with a remediation cost of 2.
        /// </summary>
        public VEPLSQLRule137()
            :this(VERuleType.Vulnerability, VERuleImpactLevel.Information, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
        {
            RemediationCost = 2;
        }

        public VEPLSQLRule137(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns) { }

        /// <summary>
        /// The red note sits on a call that passes HASH_MD5, which is one of the listed algorithms.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var codeExamples = base.Doc_GetNonCompliantCode();
            codeExamples.Add
                (
                    "DECLARE\r\n" +
                    "\thash_value varchar2;\r\n" +
                    "BEGIN\r\n" +
                    "\r\n" +
                    "  hash_value := DBMS_CRYPTO.HASH('demo text source', HASH_MD5); <span style=\"color:#FF0000\";><b>--Non compliant code (SHA-1 OR Message-Digest algorithms is used in secure contexts)</b></span>\r\n" +
                    "\r\n" +
                    "END;"
                );

            return codeExamples;
        }

        /// <summary>
        /// The green note sits on the same call with HASH_SH256, which is absent from the algorithm
        /// set.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            var codeExamples = base.Doc_GetCompliantCode();
            codeExamples.Add
                ("" +
                    "DECLARE\r\n" +
                    "\thash_value varchar2;\r\n" +
                    "BEGIN\r\n" +
                    "\r\n" +
                    "  hash_value := DBMS_CRYPTO.HASH('demo text source', HASH_SH256); <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n" +
                    "\r\n" +
                    "END;"
                );
            return codeExamples;

        }

        public override void Process(VERuleData data)
        {
            // Every match is added to data.FailResults through the recursive walk below.
            FindDBMSCRYPTOHASH(data);
        }

        #region  DBMS_CRYPTO.HASH functions algorithm

        private void FindDBMSCRYPTOHASH(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0) { return; }
            FindDBMSCRYPTOHASHInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindDBMSCRYPTOHASHInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // A node is reported when its validator returns false. The function_call test runs
            // only on function_call nodes, and the prefix test runs only on general_element_part
            // nodes.
            if (
                (string.Equals("function_call", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) && !IsValidDBMSCRYPTOHASHFunction(contents, rule)) 
                ||
                (string.Equals("general_element_part", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) && !IsValidDBMSCRYPTOHASH(contents, rule)) )
            {
                VELocationInfo vELocationInfo = rule.SetLinkLocationInfo();
                SearchMatch match = new SearchMatch(VERuleID, vELocationInfo, sourceCodeExtractedId);
                match.ReferencedRule = this;
                failResults.Add(match);
            }

            // Every child is visited whether or not the current node was reported.
            foreach (var child in rule.Children)
            {
                FindDBMSCRYPTOHASHInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Returns true, meaning nothing to report, at every missing piece. It returns false only
        /// when the routine name is in the subprogram set and the second argument is in the
        /// algorithm set.
        /// </summary>
        private bool IsValidDBMSCRYPTOHASHFunction(string contents, RuleSet rule)
        {
            bool isValid = true;
            if (rule.Children.Count == 0)
            {
                return isValid;
            }

            // Only the first routine_name child and the first function_argument child are used.
            RuleSet routineRule = rule.Children.FirstOrDefault(c => string.Equals("routine_name", c.RuleName, System.StringComparison.OrdinalIgnoreCase));
            RuleSet subprogram = rule.Children.FirstOrDefault(c => string.Equals("function_argument", c.RuleName, System.StringComparison.OrdinalIgnoreCase));
            if ( routineRule == null || subprogram == null)
            {
                return isValid;
            }
            // Here the routine text must equal a set entry in full. Example: "DBMS_CRYPTO.HASH"
            // passes this test, but a bare "HASH" returns true at the next check.
            var ruleContent = VECodeRuleHelper.GetContent(routineRule, contents, true);

            if ( string.IsNullOrEmpty(ruleContent) || !DBMS_CRYPTO_DEPRECATED_SUBPROGRAMS.Contains(ruleContent))
            {
                return isValid;
            }

            // At least two arguments are required in this shape. For example, HASH(src, HASH_MD5)
            // and a three-argument MAC call are both checked.
            if (subprogram.Children.Count < 2)
            {
                return isValid;
            }
            //second param will be hash algorithm
            if (InValidHashAlgorithm(VECodeRuleHelper.GetContent(subprogram.Children[1], contents, true)))
            {
                // Children[1] is the second child of the function_argument node. For
                // DBMS_CRYPTO.HASH('demo text source', HASH_MD5) its text is HASH_MD5, which is in
                // the set, so the call is reported.
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Unlike the function_call test, this one matches the subprogram names as a prefix of the
        /// whole node text. For example, "DBMS_CRYPTO.HASH(src, HASH_SH1)" starts with
        /// "DBMS_CRYPTO.HASH".
        /// </summary>
        private bool IsValidDBMSCRYPTOHASH(string contents, RuleSet rule)
        {
            bool isValid = true;
            if (rule.Children.Count == 0)
            {
                return isValid;
            }
            // This is the text of the entire general_element_part node, which includes any
            // argument list, so only a prefix test can find the name.
            string statement = VECodeRuleHelper.GetContent(rule, contents, true);
            if (string.IsNullOrEmpty(statement) || !DBMS_CRYPTO_DEPRECATED_SUBPROGRAMS.Any( x => statement.StartsWith(x, System.StringComparison.OrdinalIgnoreCase) ) )
            {
                return isValid;
            }

            // The arguments are looked up as a direct function_argument child of this node. If
            // there is none, the node is treated as valid.
            RuleSet subprogram = rule.Children.FirstOrDefault(c => string.Equals("function_argument", c.RuleName, System.StringComparison.OrdinalIgnoreCase));
            // This shape accepts two or more arguments, as does the function_call shape. Only the
            // second argument is examined.
            if (subprogram == null || subprogram.Children.Count < 2)
            {
                return isValid;
            }

            //second param will be hash algorithm
            if (InValidHashAlgorithm(VECodeRuleHelper.GetContent(subprogram.Children[1], contents, true)))
            {
                // The algorithm test is the same as in the function_call shape, so both shapes
                // flag the same algorithm texts.
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// The name means the algorithm is in the deprecated set. Null or empty text returns false,
        /// and anything else must equal an entry apart from case.
        /// </summary>
        private bool InValidHashAlgorithm(string algorithmName)
        {
            if (string.IsNullOrEmpty(algorithmName))
            {
                return false;
            }

            return DBMS_CRYPTO_DEPRECATED_ALGORITHMS.Contains(algorithmName);
        }
        #endregion
    }

    /// <summary>
    /// Reports uses of SYS.DBMS_SYS_SQL, found either as a function_call routine name or as the
    /// leading text of an expression node.
    /// </summary>
    public class VEPLSQLRule138 : VECodeRule
    {
        public override string Description => "Sensitive SYS owned functions should not be used";

        /// <summary>
        /// The defaults are the Vulnerability category with a remediation cost of 5.
        /// </summary>
        public VEPLSQLRule138()
            : this(VERuleType.Vulnerability, VERuleImpactLevel.Information, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
        {
            RemediationCost = 5;
        }

        public VEPLSQLRule138(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns) { }

        /// <summary>
        /// The red note sits above a sys.dbms_sys_sql.parse_as_user call, whose text begins with
        /// the prefix the rule checks.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var codeExamples = base.Doc_GetNonCompliantCode();
            codeExamples.Add
                ("DECLARE\r\n" +
                    " input NUMBER;\r\n" +
                    " result NUMBER;\r\n" +
                    " sys_user_id NUMBER;\r\n" +
                    "BEGIN\r\n" +
                    "\tsys_user_id:=0;\r\n" +
                    "\tinput:=sys.dbms_sql.open_cursor();\r\n" +
                    "\t<span style=\"color:#FF0000\";><b>--Non compliant code (SYS owned function is used sys.dbms_sys_sql)</b></span>\r\n" +
                    "\tsys.dbms_sys_sql.parse_as_user(input, 'begin\r\n\t\t\t\t\t\t\t\t\t\tdbms_output.put_line(sys_context(''userenv'',''current_user''));\r\n\t\t\t\t\t\t\t\t\t   end;', dbms_sql.native, sys_user_id);\r\n" +
                    "\tresult:=dbms_sql.execute(input);\r\n" +
                    "\tdbms_sql.close_cursor(input);\r\n" +
                    "END;");
            return codeExamples;
        }

        /// <summary>
        /// The compliant example calls DBMS_SQL.PARSE, which lacks the SYS.DBMS_SYS_SQL prefix.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            var codeExamples = base.Doc_GetCompliantCode();
            codeExamples.Add
                ("" +
                    "DECLARE\r\n" +
                    " input NUMBER;\r\n" +
                    " result NUMBER;\r\n" +
                    "BEGIN\r\n" +
                    "    <span style=\"color:#008000;\";><b>--Compliant code (DBMS_SQL.PARSE is used)</b></span>\r\n" +
                    "\tDBMS_SQL.PARSE((input, 'begin dbms_output.put_line(sys_context(''userenv'',''current_user'')); end;', dbms_sql.native);\r\n" +
                    "\tresult:=dbms_sql.execute(input);\r\n" +
                    "\tdbms_sql.close_cursor(input);\r\n" +
                    "END;");
            return codeExamples;

        }

        public override void Process(VERuleData data)
        {
            FindSYSDBMSSYSSQLFunctionCall(data);
        }

        #region Find:  SYS owned function DBMS_SYS_SQL used

        private void FindSYSDBMSSYSSQLFunctionCall(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0) { return; }
            FindSYSDBMSSYSSQLFunctionCallInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindSYSDBMSSYSSQLFunctionCallInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // A function_call node is checked only by its routine name, and because of the else-if
            // it never also gets the expression test.
            if (string.Equals("function_call", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                if (IsSYSDBMSSYSSQLFunctionCall(contents, rule))
                {
                    VELocationInfo vELocationInfo = rule.SetLinkLocationInfo();
                    SearchMatch match = new SearchMatch(VERuleID, vELocationInfo, sourceCodeExtractedId);
                    match.ReferencedRule = this;
                    failResults.Add(match);
                }
            }

            //sys.dbms_sql will be identified as an expression
            else if (string.Equals("expression", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                // The location's start and end indexes select the expression's full text. A prefix
                // match means any expression that begins with the package reference is reported,
                // including one whose child expression begins the same way, which is then reported
                // again on recursion.
                VELocationInfo vELocationInfo = rule.SetLinkLocationInfo();
                var ruleContent = VECodeRuleHelper.GetContent(vELocationInfo.StartIndex, vELocationInfo.EndIndex, contents, true);
                if (!string.IsNullOrEmpty(ruleContent) && ruleContent.StartsWith("SYS.DBMS_SYS_SQL", System.StringComparison.OrdinalIgnoreCase))
                {
                    SearchMatch match = new SearchMatch(VERuleID, vELocationInfo, sourceCodeExtractedId);
                    match.ReferencedRule = this;
                    failResults.Add(match);
                }
            }
            // Recursion continues below reported nodes too, so a function_call inside a reported
            // expression can yield a second match.
            foreach (var child in rule.Children)
            {
                FindSYSDBMSSYSSQLFunctionCallInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// The routine_name must be the first child. Its text is prefix-matched, so
        /// "sys.dbms_sys_sql.parse_as_user" matches, while "dbms_sys_sql.parse_as_user" without the
        /// SYS owner does not.
        /// </summary>
        private bool IsSYSDBMSSYSSQLFunctionCall(string contents, RuleSet rule)
        {
            bool result = false;

            if (rule.Children.Count > 0 && string.Equals("routine_name", rule.Children[0].RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                var ruleContent = VECodeRuleHelper.GetContent(rule.Children[0], contents, true);
                if (!string.IsNullOrEmpty(ruleContent) && ruleContent.StartsWith("SYS.DBMS_SYS_SQL", System.StringComparison.OrdinalIgnoreCase))
                {
                    result = true;
                }
            }
           
            return result;
        }
        #endregion
    }

    /// <summary>
    /// Reports FORMS_DDL calls whose argument subtree holds a quoted_string whose text is commit or
    /// rollback.
    /// </summary>
    public class VEPLSQLRule139 : VECodeRule
    {
        public override string Description => "FORMS_DDL('COMMIT') and FORMS_DDL('ROLLBACK') should not be used";

        /// <summary>
        /// The defaults are the Bug category with a remediation cost of 5.
        /// </summary>
        public VEPLSQLRule139()
            :this(VERuleType.Bug, VERuleImpactLevel.Information, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
        {
            RemediationCost = 5;
        }

        public VEPLSQLRule139(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) 
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns) { }

        /// <summary>
        /// Both offending calls in the example pass a literal string to FORMS_DDL.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var codeExamples = base.Doc_GetNonCompliantCode();
            codeExamples.Add
                (
                    "BEGIN\r\n" +
                    "\r\n" +
                    "IF Form_Success then\r\n" +
                    "\tFORMS_DDL('COMMIT');            <span style=\"color:#FF0000\";><b>--Non compliant code (FORMS_DDL('COMMIT') is used)</b></span>\r\n" +
                    "ELSIF NOT Form_Success then\r\n" +
                    "\tFORMS_DDL('ROLLBACK');          <span style=\"color:#FF0000\";><b>--Non compliant code (FORMS_DDL('ROLLBACK') is used)</b></span>\r\n" +
                    "END IF;\r\n" +
                    "\r\n" +
                    "END");

            return codeExamples;
        }

        /// <summary>
        /// The compliant example uses the COMMIT_FORM and ROLLBACK statements instead of FORMS_DDL
        /// strings.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            var codeExamples = base.Doc_GetCompliantCode();
            codeExamples.Add
                (
                    "BEGIN\r\n" +
                    "\r\n" +
                    "IF Form_Success then\r\n" +
                    "\tCOMMIT_FORM;        <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n" +
                    "ELSIF NOT Form_Success then\r\n" +
                    "\tROLLBACK;           <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n" +
                    "END IF;\r\n" +
                    "\r\n" +
                    "END"
                );
            return codeExamples;

        }

        public override void Process(VERuleData data)
        {
            FindFORMSDDLWithCommitORRollback(data);
        }

        #region Find:  Use of FORMS_DDL('COMMIT') and FORMS_DDL('ROLLBACK')

        private void FindFORMSDDLWithCommitORRollback(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0) { return; }
            FindFORMSDDLWithCommitORRollbackInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindFORMSDDLWithCommitORRollbackInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // IsValidFORMSDDLCall returns false only for the offending calls, so a false result is
            // what triggers a match here.
            if (string.Equals("function_call", rule.RuleName, System.StringComparison.OrdinalIgnoreCase) && !IsValidFORMSDDLCall(contents, rule))
            {
                VELocationInfo vELocationInfo = rule.SetLinkLocationInfo();
                SearchMatch match = new SearchMatch(VERuleID, vELocationInfo, sourceCodeExtractedId);
                match.ReferencedRule = this;
                failResults.Add(match);
            }

            // Children are still visited after a match, so a FORMS_DDL call nested in another
            // call's arguments is checked as well.
            foreach (var child in rule.Children)
            {
                FindFORMSDDLWithCommitORRollbackInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// The result starts as true and becomes false only when the call has both a routine_name
        /// and a function_argument child, the routine text is FORMS_DDL, and the argument holds a
        /// matching string.
        /// </summary>
        private bool IsValidFORMSDDLCall(string contents, RuleSet rule)
        {
            bool isInValid = true;
            if (rule.Children.Count > 0)
            {
                RuleSet routineRule = rule.Children.FirstOrDefault(c => string.Equals("routine_name", c.RuleName, System.StringComparison.OrdinalIgnoreCase));
                RuleSet arguRule = rule.Children.FirstOrDefault(c => string.Equals("function_argument", c.RuleName, System.StringComparison.OrdinalIgnoreCase));

                if (routineRule != null && arguRule != null )
                {
                    var ruleContent = VECodeRuleHelper.GetContent(routineRule, contents, true);
                    // The routine name is compared whole, ignoring case, so a qualified name with
                    // a package prefix is not matched.
                    if (!string.IsNullOrEmpty(ruleContent) && string.Equals("FORMS_DDL", ruleContent, System.StringComparison.OrdinalIgnoreCase)
                        && IsCommitOrRollbackUsed(contents, arguRule))
                    {
                        isInValid = false;
                    }
                }
            }
           return isInValid;
        }

        /// <summary>
        /// Searches the argument subtree depth-first and stops at the first quoted_string whose
        /// text, as returned by GetContent, equals "commit" or "rollback" ignoring case.
        /// </summary>
        private bool IsCommitOrRollbackUsed(string contents, RuleSet rule)
        {
            if( string.Equals("quoted_string", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                var ruleContent = VECodeRuleHelper.GetContent(rule, contents, true);
                if (!string.IsNullOrEmpty(ruleContent) && (string.Equals(ruleContent, "commit", System.StringComparison.OrdinalIgnoreCase) 
                   || string.Equals(ruleContent, "rollback", System.StringComparison.OrdinalIgnoreCase)) ) 
                {
                   return true;
                }
            }

            // A quoted_string with any other text does not stop the search, so a later matching
            // string in the same argument subtree still counts.
            foreach (var child in rule.Children)
            {
                var result = IsCommitOrRollbackUsed(contents, child);
                if (result)
                {
                    // result is always true here, so the search ends at the first hit.
                    return result;
                }
            }
            return false;
        }
        #endregion 

    }
}
