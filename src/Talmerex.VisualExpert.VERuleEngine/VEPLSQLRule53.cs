/*
 * Reports repeated prefix operators in PL/SQL: a NOT whose enclosing expression also carries a
 * NOT, and a unary expression whose text starts with ++ or --. Process walks the whole parse tree
 * once from the root. Each not_key node starts a climb through its ancestors, with the kind of
 * ancestor chosen by the not_key's parent, and each unary_expression is judged by its source text.
 * Matches go straight into the caller's FailResults, linked to this rule, and each climb stops at
 * its first match, so one not_key adds at most one result.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;


namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Unary prefix operators should not be repeated
    /// </summary>
    public class VEPLSQLRule53 : VECodeRule
    {
        /// <summary>
        /// Prefix a unary_expression's text must start with to be reported; the other doubled
        /// prefix is matched through a literal in the same test.
        /// </summary>
        public const string DoublePlush = "++";

        public override string Description
        {
            get
            {
                return "Unary prefix operators should not be repeated";
            }
        }

		/// <summary>
		/// Active, minor maintainability rule for PL/SQL; RemediationCost is set after the chained
		/// constructor has run.
		/// </summary>
		public VEPLSQLRule53()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            RemediationCost = 1;   
        }

        /// <summary>
        /// Passes every setting to VECodeRule unchanged; the last three parameters default when
        /// omitted.
        /// </summary>
        public VEPLSQLRule53( VERuleType cateotry,
                              VERuleImpactLevel impactLevel,
                              VELanguage veLanguage,
                              bool active,
                              VEMatchType matchType = VEMatchType.Text,
                              bool isIgnoreCase = true,
                              List<string> regexPatterns = null)
            : base( cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }		
		
		/// <summary>
		/// Appends two non-compliant samples to the base list; the inline span markup colours each
		/// remark red when rendered as HTML.
		/// </summary>
		public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> docPhrases = base.Doc_GetNonCompliantCode();

			docPhrases.Add(@"SELECT 
    NAME,
    ADDRESS,
    CREDIT_LIMIT       
FROM
    CUSTOMERS
WHERE NAME NOT IN (SELECT NAME FROM VENDOR WHERE NAME IS NOT NULL);  <span style=""color:#FF0000"";><b>--Non compliant code (Unary prefix operator repeated)</b></span>");

			docPhrases.Add(@"BEGIN
  IF NOT ( NOT foo = 5 ) THEN  <span style=""color:#FF0000"";><b>--Non compliant code (Unary prefix operator repeated)</b></span>
   value := ++1;              <span style=""color:#FF0000"";><b>--Non compliant code (Unary prefix operator repeated)</b></span>
  END IF;

END;  ");

			return docPhrases;
        }
        
        
		/// <summary>
		/// Compliant counterparts: the subquery is rewritten as a join, and the doubled NOT and the
		/// ++ become a plain test and a single +.
		/// </summary>
		public override List<string> Doc_GetCompliantCode()
        {
			List<string> docPhrases = base.Doc_GetCompliantCode();

			docPhrases.Add(@"SELECT 
    NAME,
    ADDRESS,
    CREDIT_LIMIT       
FROM
    CUSTOMERS
INNER JOIN VENDOR
	ON VENDOR.NAME IS NOT NULL AND VENDOR.NAME <> CUSTOMERS.NAME; <span style=""color:#008000;"";><b>--Compliant code</b></span>");

			docPhrases.Add(@"BEGIN
  IF foo = 5 THEN  <span style=""color:#008000;"";><b>--Compliant code</b></span>
  value := +1;      <span style=""color:#008000;"";><b>--Compliant code</b></span>
END IF;

END;  ");
			
			return docPhrases;
        }
		        
        
         public override void Process( VERuleData data)
        {
            FindRepeatedUnaryPrefix( data);
        }

        private void FindRepeatedUnaryPrefix( VERuleData data)
        {
            // An empty root means nothing was parsed, so the walk is skipped.
            if ( data.ASTBuilder.Root.Children.Count == 0)
                return;

            // already meet any rules?
            var processRules = new Dictionary<RuleSet, string>();
            // The dictionary serves as a set, with values left null, of unary_expression nodes
            // already examined, and is shared by the whole walk.
            FindRepeatedUnaryPrefixInternal( data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId, processRules);
        }

        private void FindRepeatedUnaryPrefixInternal( string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, string> processRules)
        {
            // A not_key whose parent is not a negated_expression, equality_expression or
            // compound_expression starts no climb.
            if ( rule.IsRuleNameEquals( "not_key"))
            {
                var parentRule = rule.Parent;

                // NOT directly under a negated_expression climbs to the nearest enclosing
                // negated_expression and reports it only if its first direct child is a not_key.
                // For NOT ( NOT foo = 5 ), when both NOTs parse as negated_expressions, the inner
                // one finds the outer one, which leads with NOT, so the outer expression is
                // reported.
                if ( parentRule.IsRuleNameEquals( "negated_expression"))
                {
                    // The climb ends at the root, when FindParentRuleByName finds no further
                    // ancestor of the sought kind, or after the first report.
                    while ( parentRule.Parent != null)
                    {
                        // negated_expression
                        var rule1 = parentRule.FindParentRuleByName( "negated_expression");
                        if ( rule1 == null)
                            break;

                        if ( rule1.HasFirstImmediateChildMatchByName( "not_key"))
                        {
                            // Mark a suspect unary negated_expression
                            var locationInfo = rule1.SetLinkLocationInfo();
                            var searchMatch = new SearchMatch( VERuleID, locationInfo, sourceCodeExtractedId);
                            searchMatch.ReferencedRule = this;
                            failResults.Add( searchMatch);
                        break;
                    }

                        parentRule = rule1;
                    }
                }
                else if ( parentRule.IsRuleNameEquals( "equality_expression"))
                {
                    while ( parentRule.Parent != null)
                    {
                        // equality_expression
                        var rule1 = parentRule.FindParentRuleByName( "compound_expression");
                        if ( rule1 == null)
                            break;

                        if ( rule1.HasAnyImmediateChildMatchByName( "not_key"))
                        {
                            // Mark a suspect unary negated_expression
                            var locationInfo = rule1.SetLinkLocationInfo();
                            var searchMatch = new SearchMatch( VERuleID, locationInfo, sourceCodeExtractedId);
                            searchMatch.ReferencedRule = this;
                            failResults.Add( searchMatch);
                        break;
                    }

                        parentRule = rule1;
                }
            }
                else if ( parentRule.IsRuleNameEquals( "compound_expression"))
                {
                    while ( parentRule.Parent != null)
                    {
                        // compound_expression
                        var rule1 = parentRule.FindParentRuleByName( "equality_expression");
                        if ( rule1 == null)
                            break;

                        if ( rule1.HasAnyImmediateChildMatchByName( "not_key"))
                        {
                            // Mark a suspect unary negated_expression
                            var locationInfo = rule1.SetLinkLocationInfo();
                            var searchMatch = new SearchMatch( VERuleID, locationInfo, sourceCodeExtractedId);
                            searchMatch.ReferencedRule = this;
                            failResults.Add( searchMatch);
                            break;
                        }

                        parentRule = rule1;
                    }
                }
            }
            else if ( rule.IsRuleNameEquals( "unary_expression"))
            {
                // Each unary_expression node is examined at most once; the walk still descends
                // into it afterwards, so unary_expressions nested inside are examined on their
                // own.
                if ( !processRules.ContainsKey( rule))
                {
                    processRules.Add( rule, null);

                    var locationInfo = rule.SetLinkLocationInfo();
                    // The expression's whole source text is read from its location.
                    var relationExpressionContent = VECodeRuleHelper.GetContent( locationInfo, contents, true);
                    if ( !string.IsNullOrEmpty( relationExpressionContent))
                    {
                        // Only the first two characters count: ++1 and --x are reported, while +1
                        // and - -1 are not.
                        if ( relationExpressionContent.StartsWith( DoublePlush) || relationExpressionContent.StartsWith( "--"))
                        {
                            // not match inside a quoted_string
                            if ( !VERuleHelper.CheckRuleExist( rule, "quoted_string"))
                            {
                                // mark a unary negated_expression
                                var searchMatch = new SearchMatch( VERuleID, locationInfo, sourceCodeExtractedId);
                                // The match uses the unary_expression's own location, whereas the
                                // NOT case reports the enclosing expression.
                                searchMatch.ReferencedRule = this;
                                failResults.Add( searchMatch);
                            }
                        }
                    }
                }
            }

            // Children are visited after the node itself, including those of a reported node, so
            // nested matches add further results.
            foreach ( var child in rule.Children)
            {
                FindRepeatedUnaryPrefixInternal( contents, child, failResults, sourceCodeExtractedId, processRules);
            }
        }
              
        /// <summary>
        /// !!!!! NOT USED
        /// Check if there are any bad ocurrences
        /// For example:
        ///   NOT( NOT not TRUE) is a valid expression
        /// but
        ///   NOT NOT TRUE is an extra and useless operation and it's wrong
        /// </summary>
        /// <param name="rule"></param>
        /// <param name="locationInfo"></param>
        /// <param name="notkeyCount"></param>
        /// <returns></returns>
        private bool IsValidUnaryPrefix( RuleSet rule, VELocationInfo locationInfo, ref int notkeyCount)
        {
            if ( string.Equals("negated_expression", rule.RuleName, StringComparison.OrdinalIgnoreCase) && FoundNotKey( rule))
            {
				notkeyCount++;

                if ( notkeyCount > 1)
                {
                    locationInfo.CopyLocationInfoFrom( rule);
                    return false;
                }
            }

            if ( rule.Parent != null)
            {
                if ( !IsValidUnaryPrefix( rule.Parent, locationInfo, ref notkeyCount))
                {
                    return false;
                }
            }

            return true;
        }

        private bool FoundNotKey( RuleSet rule)
        {
            return VERuleHelper.CheckRuleExist( rule, "not_key");
        }
    }
}
