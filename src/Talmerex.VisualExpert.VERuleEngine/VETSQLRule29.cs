/*
 * Reports uses of deprecated SQL Server features by walking the parsed T-SQL syntax tree and
 * matching each node's grammar name, ignoring case. Process passes the tree root to a recursive
 * walk that visits every node. For some node names it also inspects child nodes or the source text
 * that VECodeRuleHelper.GetContent slices out for a node's location. Each hit becomes a
 * SearchMatch that points back to this rule and is appended to the FailResults list taken from
 * VERuleData. The walk keeps descending after a hit, so a matched node's descendants can add their
 * own matches. Two predicates decide on routine names and SET option names; both return false when
 * the name is deprecated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Rule keyed on grammar node names, so every branch depends on the names the T-SQL parser
    /// gives its nodes; renaming a grammar rule silently stops the matching branch from firing.
    /// </summary>
    public class VETSQLRule29 : VECodeRule
    {
        
        #region Constants
     
        /// <summary>
        /// SET option names treated as deprecated by IsValidSetStatement. They are compared with an
        /// ordinal, case-sensitive test after the input is upper-cased, so they must stay upper
        /// case.
        /// </summary>
        public const string REMOTE_PROC_TRANSACTIONS = "REMOTE_PROC_TRANSACTIONS";
        public const string TORN_PAGE_DETECTION = "TORN_PAGE_DETECTION";
        public const string ROWCOUNT = "ROWCOUNT";

        /// <summary>
        /// Grammar node names compared with RuleName ignoring case. The names from writeText
        /// through dbcc_dbreindex, plus tape_key, are reported as soon as a node with that name is
        /// visited, without looking at its children or text.
        /// </summary>
        public const string WriteText = "writeText";
        public const string UpdateText = "updateText";
        public const string ReadText = "readText";
        public const string Setuser_key = "setuser_key";
        public const string Deny_clause = "deny_clause";
        public const string Grant_clause = "grant_clause";
        public const string Revoke_clause = "revoke_clause";
        public const string Rule_key = "rule_key";
        public const string Password_key = "password_key";
        public const string Backup_clause = "backup_clause";
        public const string Restore_clause = "restore_clause";
        public const string Dbcc_dbreindex = "dbcc_dbreindex";
        /// <summary>
        /// Not reported on sight: a raiserror_statement node counts only when its first two
        /// children are the RAISERROR_KEY and SEVERITY_RAISE_ERROR nodes, in that order.
        /// </summary>
        public const string Raiserror_statement = "raiserror_statement";
        public const string Tape_key = "tape_key";
        /// <summary>
        /// An alias2 node is reported only when it has exactly one child and that child is a
        /// stringLiteral node.
        /// </summary>
        public const string Alias2 = "alias2";
        /// <summary>
        /// A tableHint node is reported when its whole source text equals FASTFIRSTROW, ignoring
        /// case.
        /// </summary>
        public const string TableHint = "tableHint";
        public const string FASTFIRSTROW = "FASTFIRSTROW";
        /// <summary>
        /// A drop_index_statement is reported when its drop_backward_compatible_index child holds a
        /// dbObject with more than one identifier child; a single identifier is not reported.
        /// </summary>
        public const string Drop_index_statement = "drop_index_statement";
        public const string Drop_backward_compatible_index = "drop_backward_compatible_index";

        //Functions and procedures
        #region TSQL Function
        public const string Function = "function";
        /// <summary>
        /// function_name and module_name nodes supply the text checked by
        /// IsValidFunctionOrProcedure, for function calls inside subExpression nodes and for
        /// execute statements respectively.
        /// </summary>
        public const string Function_name = "function_name";
        public const string Execute_sp_function_statement = "execute_sp_function_statement";
        public const string Module_name = "module_name";

       
        /// <summary>
        /// Deprecated routine names. IsValidFunctionOrProcedure upper-cases its input before
        /// switching, so every entry must be upper case to match. A new entry here has no effect
        /// until it also gets a case label in that switch.
        /// </summary>
        public const string SP_ADDAPPROLE = "SP_ADDAPPROLE";
        public const string SP_ADDEXTENDEDPROC = "SP_ADDEXTENDEDPROC";
        public const string SP_ADDLOGIN = "SP_ADDLOGIN";
        public const string SP_ADDREMOTELOGIN = "SP_ADDREMOTELOGIN";
        public const string SP_ADDROLE = "SP_ADDROLE";
        public const string SP_ADDROLEMEMBER = "SP_ADDROLEMEMBER";
        public const string SP_ADDSERVER = "SP_ADDSERVER";
        public const string SP_ADDSRVROLEMEMBER = "SP_ADDSRVROLEMEMBER";
        public const string SP_ADDTYPE = "SP_ADDTYPE";
        public const string SP_ADDUSER = "SP_ADDUSER";
        public const string SP_APPROLEPASSWORD = "SP_APPROLEPASSWORD";
        public const string SP_ATTACH_DB = "SP_ATTACH_DB";
        public const string SP_ATTACH_SINGLE_FILE_DB = "SP_ATTACH_SINGLE_FILE_DB";
        public const string SP_BINDEFAULT = "SP_BINDEFAULT";
        public const string SP_BINDRULE = "SP_BINDRULE";
        public const string SP_BINDSESSION = "SP_BINDSESSION";
        public const string SP_CERTIFY_REMOVABLE = "SP_CERTIFY_REMOVABLE";
        public const string SP_CHANGE_USERS_LOGIN = "SP_CHANGE_USERS_LOGIN";
        public const string SP_CHANGEDBOWNER = "SP_CHANGEDBOWNER";
        public const string SP_CHANGEOBJECTOWNER = "SP_CHANGEOBJECTOWNER";
        public const string SP_CONFIGURE = "SP_CONFIGURE";
        public const string SP_CREATE_REMOVABLE = "SP_CREATE_REMOVABLE";
        public const string SP_DB_INCREASED_PARTITIONS = "SP_DB_INCREASED_PARTITIONS";
        public const string SP_DB_VARDECIMAL_STORAGE_FORMAT = "SP_DB_VARDECIMAL_STORAGE_FORMAT";
        public const string SP_DBCMPTLEVEL = "SP_DBCMPTLEVEL";
        public const string SP_DBFIXEDROLEPERMISSION = "SP_DBFIXEDROLEPERMISSION";
        public const string SP_DBREMOVE = "SP_DBREMOVE";
        public const string SP_DEFAULTDB = "SP_DEFAULTDB";
        public const string SP_DEFAULTLANGUAGE = "SP_DEFAULTLANGUAGE";
        public const string SP_DENYLOGIN = "SP_DENYLOGIN";
        public const string SP_DEPENDS = "SP_DEPENDS";
        public const string SP_DETACH_DB = "SP_DETACH_DB";
        public const string SP_DROPAPPROLE = "SP_DROPAPPROLE";
        public const string SP_DROPEXTENDEDPROC = "SP_DROPEXTENDEDPROC";
        public const string SP_DROPLOGIN = "SP_DROPLOGIN";
        public const string SP_DROPREMOTELOGIN = "SP_DROPREMOTELOGIN";
        public const string SP_DROPROLE = "SP_DROPROLE";
        public const string SP_DROPROLEMEMBER = "SP_DROPROLEMEMBER";
        public const string SP_DROPSRVROLEMEMBER = "SP_DROPSRVROLEMEMBER";
        public const string SP_DROPTYPE = "SP_DROPTYPE";
        public const string SP_DROPUSER = "SP_DROPUSER";
        public const string SP_ESTIMATED_ROWSIZE_REDUCTION_FOR_VARDECIMAL = "SP_ESTIMATED_ROWSIZE_REDUCTION_FOR_VARDECIMAL";
        public const string SP_FULLTEXT_CATALOG = "SP_FULLTEXT_CATALOG";
        public const string SP_FULLTEXT_COLUMN = "SP_FULLTEXT_COLUMN";
        public const string SP_FULLTEXT_DATABASE = "SP_FULLTEXT_DATABASE";
        public const string SP_FULLTEXT_SERVICE = "SP_FULLTEXT_SERVICE";
        public const string SP_FULLTEXT_TABLE = "SP_FULLTEXT_TABLE";
        public const string SP_GETBINDTOKEN = "SP_GETBINDTOKEN";
        public const string SP_GRANTDBACCESS = "SP_GRANTDBACCESS";
        public const string SP_GRANTLOGIN = "SP_GRANTLOGIN";
        public const string SP_HELP_FULLTEXT_CATALOG_COMPONENTS = "SP_HELP_FULLTEXT_CATALOG_COMPONENTS";
        public const string SP_HELP_FULLTEXT_CATALOGS = "SP_HELP_FULLTEXT_CATALOGS";
        public const string SP_HELP_FULLTEXT_CATALOGS_CURSOR = "SP_HELP_FULLTEXT_CATALOGS_CURSOR";
        public const string SP_HELP_FULLTEXT_COLUMNS = "SP_HELP_FULLTEXT_COLUMNS";
        public const string SP_HELP_FULLTEXT_COLUMNS_CURSOR = "SP_HELP_FULLTEXT_COLUMNS_CURSOR";
        public const string SP_HELP_FULLTEXT_TABLES = "SP_HELP_FULLTEXT_TABLES";
        public const string SP_HELP_FULLTEXT_TABLES_CURSOR = "SP_HELP_FULLTEXT_TABLES_CURSOR";
        public const string SP_HELPDEVICE = "SP_HELPDEVICE";
        public const string SP_HELPEXTENDEDPROC = "SP_HELPEXTENDEDPROC";
        public const string SP_HELPREMOTELOGIN = "SP_HELPREMOTELOGIN";
        public const string SP_INDEXOPTION = "SP_INDEXOPTION";
        public const string SP_LOCK = "SP_LOCK";
        public const string SP_PASSWORD = "SP_PASSWORD";
        public const string SP_REMOTEOPTION = "SP_REMOTEOPTION";
        public const string SP_RENAMEDB = "SP_RENAMEDB";
        public const string SP_RESETSTATUS = "SP_RESETSTATUS";
        public const string SP_REVOKEDBACCESS = "SP_REVOKEDBACCESS";
        public const string SP_REVOKELOGIN = "SP_REVOKELOGIN";
        public const string SP_SRVROLEPERMISSION = "SP_SRVROLEPERMISSION";
        public const string SP_TRACE_CREATE = "SP_TRACE_CREATE";
        public const string SP_TRACE_GETDATA = "SP_TRACE_GETDATA";
        public const string SP_TRACE_SETEVENT = "SP_TRACE_SETEVENT";
        public const string SP_TRACE_SETFILTER = "SP_TRACE_SETFILTER";
        public const string SP_TRACE_SETSTATUS = "SP_TRACE_SETSTATUS";
        public const string SP_UNBINDEFAULT = "SP_UNBINDEFAULT";
        public const string SP_UNBINDRULE = "SP_UNBINDRULE";
        public const string FN_SERVERSHAREDDRIVES = "FN_SERVERSHAREDDRIVES";
        public const string FN_VIRTUALSERVERNODES = "FN_VIRTUALSERVERNODES";


        #endregion

        /// <summary>
        /// Names of the first and second children that a raiserror_statement node must have in
        /// order to be reported.
        /// </summary>
        private const string RAISERROR_KEY = "RAISERROR_KEY";
        private const string SEVERITY_RAISE_ERROR = "SEVERITY_RAISE_ERROR";
        #endregion

        #region Public properties

        /// <summary>
        /// Custom description provided for the VERuleID specified implementation.
        /// <para>For localizable values use <see cref="DescriptionID"/> case else set directly
        /// the value of the description to be displayed for the rule</para>
        /// <para>Setting the DescriptionID has priority over the Description property</para>
        /// </summary>
        public override string Description
        {
            get
            {
                // Fixed English text; no localized DescriptionID is set here.
                return "Deprecated features should not be used";
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Default settings: Maintainability category, Major impact, SQL Server, active. The
        /// optional parameters keep their defaults: text matching, ignore case, no regex patterns.
        /// </summary>
        public VETSQLRule29() : this(
        VERuleType.Maintainability,  // Category
        VERuleImpactLevel.Major, // ImpactLevel
        VELanguage.SqlServer, // Language
        true // Is Active
        )
        {
            // Set after the chained constructor runs. Only this default path sets it; the
            // parameterized constructor leaves TechDebt at whatever the base sets.
            this.TechDebt = 2;
        }

        /// <summary>
        /// Constructor with the rule settings.
        /// </summary>
        /// <param name="cateotry">The matching rule category</param>
        /// <param name="impactLevel">The matching rule impact level</param>
        /// <param name="veLanguage">The matching rule language</param>
        /// <param name="active">Is the rule active at parameter loading time</param>
        /// <param name="matchType">Indicate if the search is word by word or using a regex matching</param>
        /// <param name="isIgnoreCase">Indicate the matching should be case sensitive or not</param>
        /// <param name="regexPatterns"> The regex patterns to match</param>
        public VETSQLRule29(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion

        #region ICodeRule implementation

        #region Documentation

        /// <summary>
        /// Returns code that doesn't respect this rule rationale.
        /// <para> This method is used with CodeSnippetType
        /// has parameter in a <see cref="VECodeSnippet"/> instance;</para>
        /// </summary>
        /// <returns>Non compliant code</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            // Starts from the base list and appends to it, so any snippets the base supplies come
            // first.
            var listOfSnippet = base.Doc_GetNonCompliantCode();
            // Snippets carry inline HTML spans and \r\n breaks, so they are meant to be rendered
            // as markup rather than shown as plain SQL.
            listOfSnippet.Add("SELECT * FROM fn_servershareddrives(); <span style=\"color:#FF0000\";><b> --Non compliant code (Deprecated features is used)</b></span>");
            // Shows the UPDATETEXT form, which the parser is expected to expose as an updateText
            // node reported on sight.
            listOfSnippet.Add("DECLARE @ptrval binary(16);  \r\nSELECT @ptrval = TEXTPTR(pr_info)   \r\n   FROM pub_info pr, publishers p  \r\n      WHERE p.pub_id = pr.pub_id   \r\n      AND p.pub_name = 'New Moon Books'  \r\nUPDATETEXT pub_info.pr_info @ptrval 88 1 'b'; <span style=\"color:#FF0000\";><b> --Non compliant code (Deprecated features is used)</b></span>");
            listOfSnippet.Add("DECLARE @ptrval binary(16);  \r\nSELECT @ptrval = TEXTPTR(pr_info)   \r\nFROM pub_info pr, publishers p  \r\nWHERE p.pub_id = pr.pub_id   \r\n   AND p.pub_name = 'New Moon Books'  \r\nWRITETEXT pub_info.pr_info @ptrval 'New Moon Books (NMB) has just released another top ten publication. With the latest publication this makes NMB the hottest new publisher of the year!'; <span style=\"color:#FF0000\";><b> --Non compliant code (Deprecated features is used)</b></span>");
            return listOfSnippet;
        }

        /// <summary>
        /// Returns code that respects this rule rationale. 
        /// <para>This method is used with CodeSnippetType
        /// has parameter in a <see cref="VECodeSnippet"/> instance;</para>
        /// </summary>
        /// <returns>Compliant code</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            // No compliant snippets are added; the result is whatever the base returns.
            var listOfSnippet = base.Doc_GetCompliantCode();

            return listOfSnippet;
        }

        #endregion

        /// <summary>
        /// Find deprecated features.
        /// </summary>       
        /// <param name="data">Information required to process the rule.</param>
        public override void Process(VERuleData data)
        {
            // All detection happens in one tree walk; this rule keeps no state between calls.
            FindDeprecatedFeatures(data);
        }

        /// <summary>
        /// Find deprecated features.
        /// </summary>      
        /// <param name="data">Information required to process the rule.</param>
        private void FindDeprecatedFeatures(VERuleData data)
        {
            // A root with no children means nothing was parsed, so the walk is skipped and
            // FailResults is left unchanged.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;
            // failResults is the caller's list and is appended to in place. The same instance is
            // passed down through every recursive call, so matches appear in the order the walk
            // finds them.
            FindDeprecatedFeaturesInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Find deprecated features.
        /// </summary>        
        /// <param name="contents">Code text</param>
        /// <param name="rule">The syntax tree node to inspect.</param>
        /// <param name="failResults">The matches failed to this rule validation.</param>
        /// <param name="sourceCodeExtractedId">The source code identifier used to set the violation</param>
        private void FindDeprecatedFeaturesInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // For a set_statement, each identifier child is checked separately. For example, SET
            // ROWCOUNT 10 yields an identifier whose text upper-cases to ROWCOUNT, so
            // IsValidSetStatement returns false and the statement is reported.
            if (string.Equals("set_statement", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                var childRules = rule.Children.Where(c => string.Equals(c.RuleName, "identifier", StringComparison.OrdinalIgnoreCase)).ToList();
                if (childRules != null && childRules.Count > 0)
                    foreach (var childRule in childRules)
                    {
                        // The text is cut from contents at the identifier's own location, so only
                        // the option name is compared, not the whole statement.
                        var textContent = VECodeRuleHelper.GetContent(childRule.SetLinkLocationInfo(), contents);
                        //Its deprecated check 
                        if (!string.IsNullOrEmpty(textContent) && !IsValidSetStatement(textContent))
                        {
                            // The match spans the whole set_statement, not the identifier. A
                            // statement with two deprecated identifiers therefore yields two
                            // matches at the same location.
                            var repSM = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                            repSM.ReferencedRule = this;
                            failResults.Add(repSM);
                        }
                    }
            }
            else if (string.Equals(Alias2, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Exactly one child is required; an alias2 with a string literal plus any other
                // child is not reported.
                if (rule.Children.Count == 1 && string.Equals("stringLiteral", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    var repSM = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                    repSM.ReferencedRule = this;
                    failResults.Add(repSM);
                }
            }
            else if (string.Equals(TableHint, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The location is computed once and used both to slice the text and as the match
                // position.
                var locationInfo = rule.SetLinkLocationInfo();
                var textContent = VECodeRuleHelper.GetContent(locationInfo, contents);
                // The whole hint text must equal FASTFIRSTROW. Hint text containing anything else,
                // such as other characters around it, does not match.
                if (!string.IsNullOrEmpty(textContent) && string.Equals(FASTFIRSTROW, textContent, StringComparison.OrdinalIgnoreCase))
                {
                    var repSM = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                    repSM.ReferencedRule = this;
                    failResults.Add(repSM);
                }
            }
            else if (string.Equals(Drop_index_statement, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only the first drop_backward_compatible_index child is examined.
                var childRule = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, Drop_backward_compatible_index, StringComparison.OrdinalIgnoreCase));
                if (childRule != null)
                {
                    var identifierRule = childRule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "dbObject", StringComparison.OrdinalIgnoreCase));
                    if (identifierRule != null && identifierRule.Children.Count > 0)
                    {
                        // Counts only children named identifier. For example, a dbObject with two
                        // identifier children gives a count of 2 and is reported; one identifier
                        // gives 1 and is not.
                        if (identifierRule.Children.Count(c => string.Equals(c.RuleName, "identifier", StringComparison.OrdinalIgnoreCase)) > 1)
                        {
                            // The match points at the dbObject node rather than the whole drop
                            // statement.
                            var repSM = new SearchMatch(VERuleID, identifierRule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                            repSM.ReferencedRule = this;
                            failResults.Add(repSM);
                        }
                    }
                }
            }
            else if (string.Equals("subExpression", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only the first function child of a subExpression is examined, and only if it has
                // children.
                var childRule = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, Function, StringComparison.OrdinalIgnoreCase));
                if (childRule != null && childRule.Children.Count > 0)
                {
                    var funcNameRule = childRule.Children.FirstOrDefault(c => string.Equals(c.RuleName, Function_name, StringComparison.OrdinalIgnoreCase));
                    if (funcNameRule != null)
                    {
                        var locationInfo = funcNameRule.SetLinkLocationInfo();
                        // The raw text at the function_name location is what gets compared, so it
                        // matches only when that text equals a listed name apart from case.
                        var funcName = VECodeRuleHelper.GetContent(locationInfo, contents);
                        // For example, fn_servershareddrives upper-cases to FN_SERVERSHAREDDRIVES,
                        // hits a case label, returns false, and is reported at the function name's
                        // location.
                        if (!string.IsNullOrEmpty(funcName) && !IsValidFunctionOrProcedure(funcName))
                        {
                            var repSM = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                            repSM.ReferencedRule = this;
                            failResults.Add(repSM);
                        }
                    }
                }
            }
            else if (string.Equals(Execute_sp_function_statement, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Execute statements use the same deprecated-name list as function calls, but read
                // the name from the module_name child.
                if (rule.Children.Count > 0)
                {
                    var childRule = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, Module_name, StringComparison.OrdinalIgnoreCase));
                    if (childRule != null)
                    {
                        var locationInfo = childRule.SetLinkLocationInfo();
                        var funcName = VECodeRuleHelper.GetContent(locationInfo, contents);
                        // The match is placed at the module name, so only the routine name is
                        // highlighted, not the whole EXEC statement.
                        if (!string.IsNullOrEmpty(funcName) && !IsValidFunctionOrProcedure(funcName))
                        {
                            var repSM = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                            repSM.ReferencedRule = this;
                            failResults.Add(repSM);
                        }
                    }
                }
            }
            else if (string.Equals(Raiserror_statement, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Children are read by index, so the count checks guard both Children[0] and
                // Children[1] against an out-of-range access.
                if (rule.Children.Count >= 1)
                {
                    var keyRule = rule.Children[0];
                    // The second child is read only once the first has been confirmed as
                    // RAISERROR_KEY and the node has at least two children.
                    if (keyRule != null && string.Equals(RAISERROR_KEY, keyRule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count >= 2)
                    {
                        var sev = rule.Children[1];
                        if (sev != null && string.Equals(SEVERITY_RAISE_ERROR, sev.RuleName, StringComparison.OrdinalIgnoreCase))
                        {
                            // The match covers the whole raiserror_statement node.
                            var repSM = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                            repSM.ReferencedRule = this;
                            failResults.Add(repSM);
                        }
                    }
                }
            }
            else if (string.Equals(WriteText, rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                  string.Equals(UpdateText, rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                  string.Equals(ReadText, rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                  string.Equals(Setuser_key, rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                  string.Equals(Deny_clause, rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                  string.Equals(Grant_clause, rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                  string.Equals(Revoke_clause, rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                  string.Equals(Rule_key, rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                  string.Equals(Password_key, rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                  string.Equals(Backup_clause, rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                  string.Equals(Restore_clause, rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                  string.Equals(Dbcc_dbreindex, rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                  string.Equals(Tape_key, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // These nodes are deprecated by their kind alone, so the whole node is reported
                // with no further checks.
                var repSM = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                repSM.ReferencedRule = this;
                failResults.Add(repSM);
            }

            // Every node's children are visited, including nodes already reported. Recursion depth
            // equals tree depth, and matches accumulate in pre-order.
            foreach (var childRule in rule.Children)
            {
                FindDeprecatedFeaturesInternal(contents, childRule, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Returns false when the name is on the deprecated list and true for any other name.
        /// Callers report on false. A name not in the switch falls through to true.
        /// </summary>
        private bool IsValidFunctionOrProcedure(string functionName)
        {
            // ToUpperInvariant ignores the current culture, so special casing rules such as
            // Turkish dotted and dotless i do not stop a lowercase name from matching its constant.
            switch (functionName.ToUpperInvariant())
            {
                // SPs
                case SP_ADDAPPROLE:
                case SP_BINDEFAULT:
                case SP_GRANTLOGIN:
                case SP_HELPDEVICE:
                case SP_UNBINDRULE:
                case SP_ADDEXTENDEDPROC:
                case SP_APPROLEPASSWORD:
                case SP_DEFAULTLANGUAGE:
                case SP_DROPREMOTELOGIN:
                case SP_HELPREMOTELOGIN:
                case SP_FULLTEXT_COLUMN:
                case SP_TRACE_SETFILTER:
                case SP_TRACE_SETSTATUS:
                case SP_ADDLOGIN:
                case SP_BINDRULE:
                case SP_DROPROLE:
                case SP_DBREMOVE:
                case SP_DROPTYPE:
                case SP_DROPUSER:
                case SP_PASSWORD:
                case SP_RENAMEDB:
                case SP_ADDREMOTELOGIN:
                case SP_DROPROLEMEMBER:
                case SP_FULLTEXT_TABLE:
                case SP_REVOKEDBACCESS:
                case SP_TRACE_SETEVENT:
                case SP_ADDROLE:
                case SP_ADDTYPE:
                case SP_ADDUSER:
                case SP_DEPENDS:
                case SP_ADDROLEMEMBER:
                case SP_CHANGEDBOWNER:
                case SP_GRANTDBACCESS:
                case SP_TRACE_GETDATA:
                case SP_ADDSERVER:
                case SP_ATTACH_DB:
                case SP_CONFIGURE:
                case SP_DEFAULTDB:
                case SP_DENYLOGIN:
                case SP_DETACH_DB:
                case SP_DROPLOGIN:
                case SP_ADDSRVROLEMEMBER:
                case SP_CREATE_REMOVABLE:
                case SP_DROPEXTENDEDPROC:
                case SP_FULLTEXT_CATALOG:
                case SP_FULLTEXT_SERVICE:
                case SP_HELPEXTENDEDPROC:
                case SP_ATTACH_SINGLE_FILE_DB:
                case SP_DBFIXEDROLEPERMISSION:
                case SP_HELP_FULLTEXT_COLUMNS:
                case SP_BINDSESSION:
                case SP_DBCMPTLEVEL:
                case SP_DROPAPPROLE:
                case SP_INDEXOPTION:
                case SP_RESETSTATUS:
                case SP_REVOKELOGIN:
                case SP_CERTIFY_REMOVABLE:
                case SP_CHANGEOBJECTOWNER:
                case SP_DROPSRVROLEMEMBER:
                case SP_FULLTEXT_DATABASE:
                case SP_SRVROLEPERMISSION:
                case SP_CHANGE_USERS_LOGIN:
                case FN_SERVERSHAREDDRIVES:
                case FN_VIRTUALSERVERNODES:
                case SP_DB_INCREASED_PARTITIONS:
                case SP_DB_VARDECIMAL_STORAGE_FORMAT:
                case SP_HELP_FULLTEXT_COLUMNS_CURSOR:
                case SP_ESTIMATED_ROWSIZE_REDUCTION_FOR_VARDECIMAL:
                case SP_GETBINDTOKEN:
                case SP_REMOTEOPTION:
                case SP_TRACE_CREATE:
                case SP_UNBINDEFAULT:
                case SP_HELP_FULLTEXT_CATALOG_COMPONENTS:
                case SP_HELP_FULLTEXT_CATALOGS:
                case SP_HELP_FULLTEXT_CATALOGS_CURSOR:
                case SP_HELP_FULLTEXT_TABLES:
                case SP_HELP_FULLTEXT_TABLES_CURSOR:
                case SP_LOCK:
                    // All listed names share this single return, so adding a deprecated routine
                    // means adding one more case label above it.
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false for the three deprecated SET options and true otherwise. Callers report on
        /// false.
        /// </summary>
        private bool IsValidSetStatement(string name)
        {
           
            // Upper-casing makes the ordinal comparisons below case-insensitive in effect. For
            // example, rowcount becomes ROWCOUNT and returns false.
            var upperName = name.ToUpperInvariant();
            if (string.Equals(upperName, REMOTE_PROC_TRANSACTIONS) || string.Equals(upperName, TORN_PAGE_DETECTION) || string.Equals(upperName, ROWCOUNT))
                return false;

            return true;
        }

        #endregion

    }
}
