using System;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule39 : VECodeRule
    {
        public const string Pragma_declaration_options = "pragma_declaration_options";
        public const string Exception_init_key = "exception_init_key";
        public const string Pragma_param_element = "pragma_param_element";

        public override string Description
        {
            get
            {
                return "EXCEPTION_INIT -20,NNN calls should be centralized";
            }
        }
        public VEPLSQLRule39() : this(VERuleType.Bug, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
        {
            TechDebt = 2;
        }

        public VEPLSQLRule39(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetNonCompliantCode();
            codeExamples.Add(@"CREATE OR REPLACE PACKAGE error_logger_pkg 
IS 
   failure_forall   EXCEPTION;
   failure_forsome   EXCEPTION;
	  
   PRAGMA EXCEPTION_INIT (failure_forsome, -22010); 
   PRAGMA EXCEPTION_INIT (failure_forall, -22010);      <span style=""color:#FF0000"";><b>--Non compliant code </b></span>
END");
            return codeExamples;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetCompliantCode();
            codeExamples.Add(@"CREATE OR REPLACE PACKAGE error_logger_pkg 
IS 
   failure_forall   EXCEPTION;
   failure_forsome   EXCEPTION;
	  
   PRAGMA EXCEPTION_INIT (failure_forsome, -22010); 
   PRAGMA EXCEPTION_INIT (failure_forall, -22011);       <span style=""color:#008000;"";><b>--Compliant code </b></span>
END");
            return codeExamples;
        }
        public override void Process(VERuleData data)
        {
            FindEXCEPTION_INIT(data);
        }
        private void FindEXCEPTION_INIT(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            RuleSet currentBodyRule = null;
            var exceptionsCollections = new Dictionary<RuleSet, HashSet<string>>();
            FindEXCEPTION_INITInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId, exceptionsCollections, currentBodyRule);
        }
        private void FindEXCEPTION_INITInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, HashSet<string>> exceptionsCollection, RuleSet currentBodyRule)
        {
            if (IsValidBodyBlock(rule))
            {
                // currentBodyRule is a by-value parameter, so this reassignment only affects this
                // node's subtree; sibling nodes keep the outer unit.
                currentBodyRule = rule;
            }
            else if (string.Equals(Pragma_declaration_options, rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0)
                {
                    var locationInfo = rule.SetLinkLocationInfo();
                    var exceptionNumber = GetExceptionNumber(rule, locationInfo, contents);

                    if (currentBodyRule != null && !string.IsNullOrEmpty(exceptionNumber))
                    {
                        if (exceptionsCollection.TryGetValue(currentBodyRule, out HashSet<string> exceptions))
                        {
                            if (exceptions.Contains(exceptionNumber))
                            {
                                SetFailResults(locationInfo, failResults, sourceCodeExtractedId);
                            }
                            else
                            {
                                exceptions.Add(exceptionNumber);
                            }
                        }
                        else
                        {
                            // The set is case-insensitive, so values that differ only in letter
                            // case count as the same.
                            exceptions = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                            exceptions.Add(exceptionNumber);
                            exceptionsCollection.Add(currentBodyRule, exceptions);
                        }
                    }
                }
            }
            foreach (RuleSet childRule in rule.Children)
            {
                FindEXCEPTION_INITInternal(contents, childRule, failResults, sourceCodeExtractedId, exceptionsCollection, currentBodyRule);
            }
        }
        private string GetExceptionNumber(RuleSet rule, VELocationInfo locationInfo, string contents)
        {
            if (!rule.Children.Any(c => string.Equals(Exception_init_key, c.RuleName, System.StringComparison.OrdinalIgnoreCase)))
            {
                return null;
            }
            var expNumberRule = rule.Children.FirstOrDefault(c => string.Equals(Pragma_param_element, c.RuleName, StringComparison.OrdinalIgnoreCase));
            if (expNumberRule == null)
            {
                return null;
            }
            expNumberRule.CopyLocationInfoTo(locationInfo);
            return VECodeRuleHelper.GetContent(locationInfo, contents, true);
        }
        private void SetFailResults(VELocationInfo locationInfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            var matchResult = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
            matchResult.ReferencedRule = this;
            failResults.Add(matchResult);
        }
        /// <summary>
        /// True only for the six node kinds that open a new scope for duplicate detection; any
        /// other node leaves the current unit unchanged.
        /// </summary>
        private bool IsValidBodyBlock(RuleSet rule)
        {
            var result = false;
            if (string.Equals(rule.RuleName, "create_function_spec_body", System.StringComparison.OrdinalIgnoreCase) || string.Equals(rule.RuleName, "create_procedure_spec_body", System.StringComparison.OrdinalIgnoreCase)
                || string.Equals(rule.RuleName, "unit_statement_block", System.StringComparison.OrdinalIgnoreCase) || string.Equals(rule.RuleName, "package_body", System.StringComparison.OrdinalIgnoreCase)
                || string.Equals(rule.RuleName, "package_spec", System.StringComparison.OrdinalIgnoreCase) || string.Equals(rule.RuleName, "trigger_block", System.StringComparison.OrdinalIgnoreCase))
            {
                result = true;
            }
            return result;
        }
    }
}
