/*
 * Flags T-SQL table references that name one of the legacy system tables held in the upper-case
 * constants. Process walks the parsed tree depth-first from the root. At every node whose grammar
 * rule is tableSource, the node's source text is cut from the file contents, upper-cased and
 * looked up in the switch in IsValid, and each hit becomes a SearchMatch in the shared FailResults
 * list. The Doc_ methods only supply sample SQL for the rule's documentation and take no part in
 * the check.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Deprecated system tables and views should not be used
    /// </summary>
    public class VETSQLRule24 : VECodeRule
    {
        public  override string Description => "Deprecated system tables and views should not be used";

        /// <summary>
        /// Initializes a new instance of the class VETSQLRule24.
        /// </summary> 
        public VETSQLRule24()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.SqlServer, true)
        {
            // The parameterless constructor fixes category, impact, language and the active flag
            // through the other constructor, then sets the technical-debt weight after the base
            // constructor has run.
            TechDebt = 2;
        } 

        /// <summary>
        /// Initializes a new instance of the class VETSQLRule24.
        /// </summary>
        /// <param name="cateotry">The cateotry.</param>
        /// <param name="impactLevel">The impact level.</param>
        /// <param name="veLanguage">The ve language.</param>
        /// <param name="active">The active.</param>
        /// <param name="matchType">Type of the match.</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex patterns.</param>
        public VETSQLRule24(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
                    List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Grammar rule name compared case-insensitively against each node's RuleName; only nodes
        /// with this name are examined.
        /// </summary>
        public const string TableSource = "tableSource";

        /// <summary>
        /// These upper-case names double as the case labels in IsValid. They must stay upper case,
        /// because the input is upper-cased before the switch and a lower-case label could never
        /// match.
        /// </summary>
        public const string SYSCURCONFIGS = "SYSCURCONFIGS";

        public const string SYSCONFIGURES = "SYSCONFIGURES";

        public const string SYSOPENTAPES = "SYSOPENTAPES";

        public const string SYSDEVICES = "SYSDEVICES";

        public const string SYSLOCKINFO = "SYSLOCKINFO";

        public const string SYSDATABASES = "SYSDATABASES";

        public const string SYSALTFILES = "SYSALTFILES";

        public const string SYSLOGINS = "SYSLOGINS";

        public const string SYSOLEDBUSERS = "SYSOLEDBUSERS";

        public const string SYSREMOTELOGINS = "SYSREMOTELOGINS";

        public const string SYSMESSAGES = "SYSMESSAGES";

        public const string SYSSERVERS = "SYSSERVERS";

        public const string SYSTYPES = "SYSTYPES";

        public const string SYSINDEXKEYS = "SYSINDEXKEYS";

        public const string SYSCOLUMNS = "SYSCOLUMNS";

        public const string SYSINDEXES = "SYSINDEXES";

        public const string SYSCONSTRAINTS = "SYSCONSTRAINTS";

        public const string SYSFOREIGNKEYS = "SYSFOREIGNKEYS";

        public const string SYSREFERENCES = "SYSREFERENCES";

        public const string SYSFILEGROUPS = "SYSFILEGROUPS";

        public const string SYSFILES = "SYSFILES";

        public const string SYSCOMMENTS = "SYSCOMMENTS";

        public const string SYSOBJECTS = "SYSOBJECTS";

        public const string SYSUSERS = "SYSUSERS";

        public const string SYSDEPENDS = "SYSDEPENDS";

        public const string SYSFULLTEXTCATALOGS = "SYSFULLTEXTCATALOGS";

        public const string SYSPERMISSIONS = "SYSPERMISSIONS";

        public const string SYSPROTECTS = "SYSPROTECTS";

        public const string SYSMEMBERS = "SYSMEMBERS";

        /// <summary>
        /// Gets the non compliant code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {

            // Starts from whatever samples the base class returns and appends this rule's own
            // example to that list.
            List<string> lstNonComplientCode = base.Doc_GetNonCompliantCode();

            // The sample carries inline HTML spans that highlight the offending line when the
            // documentation is rendered.
            lstNonComplientCode.Add(@"Create Procedure TestProc3
As
BEGIN
    SELECT col.name columnName
    FROM syscolumns  <span style=""color:#FF0000"";><b> --Non compliant code</b></span>
    WHERE col.name like '%name' 
END;
GO");
            return lstNonComplientCode;
        }
        /// <summary>
        /// Gets the compliant code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            // No compliant sample is appended here, so the result is exactly what the base class
            // supplies.
            List<string> lstComplientCode = base.Doc_GetCompliantCode();

            return lstComplientCode;
        }

        /// <summary>
        /// Processes the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            FindDeprecatedSystemTables(data);
        }

        /// <summary>
        /// Finds the deprecated system tables.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindDeprecatedSystemTables(VERuleData data)
        {
            // An empty root means the parse produced nothing, so the walk is skipped and the root
            // node itself is never examined.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            // The file text, the fail list and the extracted-source id are passed unchanged
            // through every recursive call, so all matches accumulate in data.FailResults.
            FindDeprecatedSystemTablesInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindDeprecatedSystemTablesInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // OrdinalIgnoreCase lets tableSource, TABLESOURCE and similar spellings of the rule
            // name all match.
            if (String.Equals(TableSource, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The same location is used both to cut the text out of contents and as the
                // reported position of the match.
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                string str = VECodeRuleHelper.GetContent(locationInfo, contents);
                // Null or empty text is skipped before IsValid, which calls ToUpperInvariant on
                // its argument. Only whole-text equality counts: 'syscolumns' becomes 'SYSCOLUMNS'
                // and is flagged, while 'dbo.syscolumns' reaches the default case and passes.
                if (!string.IsNullOrEmpty(str) && !IsValid(str))
                {
                    // ReferencedRule ties the recorded match back to this rule instance.
                    SearchMatch match = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
                    match.ReferencedRule = this;
                    failResults.Add(match);
                }
            }
            // Children are visited whether or not this node matched, so descendants of a flagged
            // node are still checked.
            foreach (RuleSet child in rule.Children)
            {
                FindDeprecatedSystemTablesInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Determines whether the specified name is valid.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        private bool IsValid(string name)
        {
            // ToUpperInvariant ignores the current culture, so the case-insensitive match does not
            // depend on the culture's casing rules.
            switch (name.ToUpperInvariant())
            {
                // Every listed name returns false, meaning the reference is reported; the order of
                // the cases has no effect.
                case SYSCURCONFIGS:
                    return false;
                case SYSCONFIGURES:
                    return false;
                case SYSOLEDBUSERS:
                    return false;
                case SYSREFERENCES:
                    return false;
                case SYSFILEGROUPS:
                    return false;
                case SYSOPENTAPES:
                    return false;
                case SYSDATABASES:
                    return false;
                case SYSINDEXKEYS:
                    return false;
                case SYSDEVICES:
                    return false;
                case SYSSERVERS:
                    return false;
                case SYSCOLUMNS:
                    return false;
                case SYSINDEXES:
                    return false;
                case SYSOBJECTS:
                    return false;
                case SYSDEPENDS:
                    return false;
                case SYSMEMBERS:
                    return false;
                case SYSLOCKINFO:
                    return false;
                case SYSALTFILES:
                    return false;
                case SYSMESSAGES:
                    return false;
                case SYSCOMMENTS:
                    return false;
                case SYSPROTECTS:
                    return false;
                case SYSLOGINS:
                    return false;
                case SYSREMOTELOGINS:
                    return false;
                case SYSTYPES:
                    return false;
                case SYSFILES:
                    return false;
                case SYSUSERS:
                    return false;
                case SYSCONSTRAINTS:
                    return false;
                case SYSFOREIGNKEYS:
                    return false;
                case SYSPERMISSIONS:
                    return false;
                case SYSFULLTEXTCATALOGS:
                    return false;
                // Any other text, such as an ordinary user table name, counts as allowed.
                default:
                    return true;
            }
        }
    }
}
