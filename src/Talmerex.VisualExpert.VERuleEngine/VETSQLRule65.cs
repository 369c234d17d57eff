/*
 * Reports string literals that repeat within one T-SQL body: every occurrence of a literal seen
 * more than NoOfOccurrences times is added to FailResults. The walker visits the tree from the
 * root and, at each node VERuleHelper.IsValidTSQLBody accepts and not yet handled, fills a fresh
 * case-insensitive literal table through CheckDuplicateStringLiteralsInInnerScope, then reports
 * the entries over the limit. Both methods share one processRules set, and the inner scan marks
 * every node it visits, so a body nested inside another is counted as part of the outer one and
 * never gets its own table. Thresholds and name filters come from VETSQLRule65Parameters through
 * the properties below, which fall back to fixed defaults when no such parameters are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// String literals with at least 3 characters should not be duplicated/#847
    /// </summary>
    public class VETSQLRule65 : VECodeRule, IVERuleParameters
    {
        /// <summary>
        /// Read from the parameter object on each access; false when Parameters is not a
        /// VETSQLRule65Parameters.
        /// </summary>
        public bool IgnoreDateTimeString
        {
            get
            {
                VETSQLRule65Parameters rule65Parameter = Parameters as VETSQLRule65Parameters;

                if (rule65Parameter != null)
                {
                    return rule65Parameter.IgnoreDateTimeString;
                }

                return false;
            }
        }

        /// <summary>
        /// Highest count still allowed; a literal is reported only when its count exceeds this, so
        /// the fallback 1 reports anything seen twice.
        /// </summary>
        public int NoOfOccurrences
        {
            get
            {
                VETSQLRule65Parameters rule65Parameter = Parameters as VETSQLRule65Parameters;

                if (rule65Parameter != null)
                {
                    return rule65Parameter.NoOfOccurrences;
                }

                return 1;
            }
        }

        /// <summary>
        /// Pattern tested against procedure and trigger names to skip them; empty when no
        /// parameters are set.
        /// </summary>
        public string IgnoreNamesPattern
        {
            get
            {
                VETSQLRule65Parameters rule65Parameter = Parameters as VETSQLRule65Parameters;

                if (rule65Parameter != null)
                {
                    return rule65Parameter.IgnoreNamesPattern;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Decides how IgnoreNamesPattern is matched; IsEquals when no parameters are set.
        /// </summary>
        public VENameFilterStrategy NameFilterStrategy
        {
            get
            {
                VETSQLRule65Parameters rule65Parameter = Parameters as VETSQLRule65Parameters;

                if (rule65Parameter != null)
                {
                    return rule65Parameter.NameFilterStrategy;
                }

                return VENameFilterStrategy.IsEquals;
            }
        }

        /// <summary>
        /// Minimum required length
        /// </summary>
        public int MAXLENGTH { get; set; }

        /// <summary>
        /// Gets the description
        /// </summary>
        public override string Description
        {
            get
            {
                return "String literals should not be duplicated";
            }
        }

        /// <summary>
        /// constructor with no category
        /// </summary>
        public VETSQLRule65() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.SqlServer, true)
        {
            // Installs default parameters, so with this constructor the properties above read from
            // a real object: IgnoreDateTimeString false, NoOfOccurrences 1, IsEquals and a null
            // pattern.
            SetParameter(new VETSQLRule65Parameters());
            // MAXLENGTH works as a lower bound on literal length; only this constructor sets it,
            // and with the category constructor it stays 0, so every non-empty literal is counted.
            MAXLENGTH = 3;
            TechDebt = 3;
        }

        /// <summary>
        /// constructer with category
        /// </summary>
        public VETSQLRule65(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<String> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Each of the three messages appears twice, above the fallback limit of 1.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> ncc = base.Doc_GetNonCompliantCode();
            ncc.Add($@"DECLARE @Number int;
SET @Number = 50;  
IF @Number > 100  AND @Number < 200      
    PRINT 'The number is large.';  <span style=""color:#FF0000"";><b> --Non compliant code (String literals are duplicated)</b></span>
ELSE 
    BEGIN
        IF @Number < 10  
            PRINT 'The number is small.';  <span style=""color:#FF0000"";><b> --Non compliant code (String literals are duplicated)</b></span>
        ELSE  
            PRINT 'The number is medium.';  <span style=""color:#FF0000"";><b> --Non compliant code (String literals are duplicated)</b></span>
    END ;  

IF @Number > 200      
    PRINT 'The number is large.';  <span style=""color:#FF0000"";><b> --Non compliant code (String literals are duplicated)</b></span>

IF @Number = 0  
    PRINT 'The number is small.';  <span style=""color:#FF0000"";><b> --Non compliant code (String literals are duplicated)</b></span>
ELSE  
    PRINT 'The number is medium.';  <span style=""color:#FF0000"";><b> --Non compliant code (String literals are duplicated)</b></span>
GO ");

            return ncc;
        }
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> cc = base.Doc_GetCompliantCode();

            cc.Add(@"Declare @SmallMsg varchar(200) = 'The number is small.';
Declare @MediumMsg varchar(200) = 'The number is medium.';
Declare @LargeMsg varchar(200) = 'The number is large.';

DECLARE @Number int;
SET @Number = 50;  
IF @Number > 100  AND @Number < 200      
    PRINT @LargeMsg;  <span style=""color:#008000;"";><b> --Compliant code (String literals declared above and used by variable at all locations)</b></span>
ELSE 
    BEGIN
        IF @Number < 10  
            PRINT @SmallMsg;  <span style=""color:#008000;"";><b> --Compliant code</b></span>
        ELSE  
            PRINT @MediumMsg ;  <span style=""color:#008000;"";><b> --Compliant code</b></span>
    END ;  

IF @Number > 200      
    PRINT @LargeMsg;  <span style=""color:#008000;"";><b> --Compliant code</b></span>

IF @Number = 0  
    PRINT @SmallMsg;  <span style=""color:#008000;"";><b> --Compliant code</b></span>
ELSE  
    PRINT @MediumMsg ;  <span style=""color:#008000;"";><b> --Compliant code</b></span>
GO ");

            return cc;
        }

        public override void Process(VERuleData data)
        {
            FindDuplicateStringLiterals(data);
        }

        /// <summary>
        /// Find duplicate string literals with minimum of 3 characters.
        /// Error message :String Literals should not be duplicated.
        /// </summary>
        private void FindDuplicateStringLiterals(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            // One visited set for the whole run, shared by the walker and the inner scan, so no
            // node is counted into two bodies.
            HashSet<RuleSet> processRules = new HashSet<RuleSet>();
            FindDuplicateStringLiteralsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId, processRules);
        }

        private void FindDuplicateStringLiteralsInternal(String contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, HashSet<RuleSet> processRules)
        {
            // Only direct children named procedure_name or trigger_name are looked at, and only
            // the first one's text is tested; a hit drops this node and its entire subtree from
            // the walk.
            var procedureNameRules = rule.Children.Where(x => String.Equals("procedure_name", x.RuleName, StringComparison.OrdinalIgnoreCase) || String.Equals("trigger_name", x.RuleName, StringComparison.OrdinalIgnoreCase));
            bool isIgnore = false;

            if (procedureNameRules.Count() > 0)
            {
                isIgnore = VERuleHelper.CheckContainerForIgnoreCase(VECodeRuleHelper.GetContent(procedureNameRules.FirstOrDefault().SetLinkLocationInfo(), contents), IgnoreNamesPattern, NameFilterStrategy);
            }

            if (isIgnore)
            {
                return;
            }

            // Each accepted body starts counting from an empty table; the Contains test skips
            // bodies already taken in by an enclosing body's scan.
            if (VERuleHelper.IsValidTSQLBody(rule))
            {
                if (!processRules.Contains(rule))
                {
                    processRules.Add(rule);

                    // Keys compare ignoring case, so 'Done' and 'DONE' share one list.
                    Dictionary<String, List<RuleSet>> quoted_strings = new Dictionary<string, List<RuleSet>>(StringComparer.OrdinalIgnoreCase);
                    CheckDuplicateStringLiteralsInInnerScope(contents, rule, quoted_strings, failResults, sourceCodeExtractedId, processRules);

                    foreach (var item in quoted_strings)
                    {
                        // Example: with NoOfOccurrences 2, a literal found three times gives 3 > 2
                        // and all three nodes are reported, not just the extra ones; one found
                        // twice gives no match.
                        if (item.Value.Count > NoOfOccurrences)
                        {
                            foreach (var node in item.Value)
                            {
                                SearchMatch result = new SearchMatch(base.VERuleID, node.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                                result.ReferencedRule = this;
                                failResults.Add(result);
                            }
                        }
                    }
                }
            }

            // The walk still descends to reach bodies elsewhere in the tree; nested ones already
            // marked are passed over at the Contains test.
            foreach (RuleSet child in rule.Children)
            {
                FindDuplicateStringLiteralsInternal(contents, child, failResults, sourceCodeExtractedId, processRules);
            }
        }

        /// <summary>
        /// Recursive collector for one body: applies the same name filter, skips EXEC calls to
        /// sp_addextendedproperty entirely, records qualifying stringLiteral nodes by their text
        /// and marks each child in processRules before visiting it.
        /// </summary>
        private void CheckDuplicateStringLiteralsInInnerScope(String contents, RuleSet rule, Dictionary<String, List<RuleSet>> quoted_strings, List<SearchMatch> failResults, int sourceCodeExtractedId, HashSet<RuleSet> processRules)
        {
            var procedureNameRules = rule.Children.Where(x => String.Equals("procedure_name", x.RuleName, StringComparison.OrdinalIgnoreCase) || String.Equals("trigger_name", x.RuleName, StringComparison.OrdinalIgnoreCase));
            bool isIgnore = false;

            if (procedureNameRules.Count() > 0)
            {
                isIgnore = VERuleHelper.CheckContainerForIgnoreCase(VECodeRuleHelper.GetContent(procedureNameRules.FirstOrDefault().SetLinkLocationInfo(), contents), IgnoreNamesPattern, NameFilterStrategy);
            }

            if (isIgnore)
            {
                return;
            }

            bool isSkip = false;
            // This name test is ordinal and case-sensitive, unlike the other rule-name checks
            // here.
            if (rule.RuleName == "execute_sp_function_statement")
            {
                foreach (var child in rule.Children)
                {
                    if (child.RuleName == "module_name")
                    {
                        string appliedFunction = string.Empty;

                        // Only the lowercased text of the last child of module_name is left after
                        // the loop, and that is what is tested for sp_addextendedproperty.
                        foreach (var item in child.Children)
                        {
                            appliedFunction = VECodeRuleHelper.GetContent(item.SetLinkLocationInfo(), contents).ToLowerInvariant();
                        }

                        if (appliedFunction.Contains("sp_addextendedproperty"))
                        {
                            isSkip = true;
                            break;
                        }
                    }
                }
            }

            // Returning here leaves the whole EXEC statement, including its literal arguments, out
            // of the count.
            if (isSkip)
            {
                return;
            }

            if (String.Equals("stringLiteral", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                string quatedString = VECodeRuleHelper.GetContent(rule.SetLinkLocationInfo(), contents);
                // The length is that of the text GetContent returns for the node; empty text is
                // never counted.
                if (!String.IsNullOrEmpty(quatedString) && quatedString.Length >= MAXLENGTH)
                {
                    List<RuleSet> value;

                    if (quoted_strings.TryGetValue(quatedString, out value))
                    {
                        value.Add(rule);
                    }
                    else
                    {
                        value = new List<RuleSet>();
                        value.Add(rule);
                        // With IgnoreDateTimeString on, a literal that DateTime.TryParse accepts
                        // under the current culture is never stored, and since each later
                        // occurrence also misses the lookup and is parsed again, date-like
                        // literals are never reported.
                        if (IgnoreDateTimeString)
                        {
                            DateTime dateValue;
                            if (!DateTime.TryParse(quatedString, out dateValue))
                            {
                                quoted_strings.Add(quatedString, value);
                            }
                        }
                        else
                        {
                            quoted_strings.Add(quatedString, value);
                        }
                    }
                }
            }

            foreach (RuleSet child in rule.Children)
            {
                // Marking before descending keeps a node from being scanned twice and is what lets
                // the walker treat nested bodies as already handled.
                if (!processRules.Contains(child))
                {
                    processRules.Add(child);
                    CheckDuplicateStringLiteralsInInnerScope(contents, child, quoted_strings, failResults, sourceCodeExtractedId, processRules);
                }
            }
        }

        /// <summary>
        /// Tells the base class which type the parameter object should be.
        /// </summary>
        protected override Type GetParameterType()
        {
            return typeof(VETSQLRule65Parameters);
        }
    }
}
