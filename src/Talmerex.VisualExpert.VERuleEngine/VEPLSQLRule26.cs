/*
 * Flags WHERE conditions that a column definition alone decides, in two passes. Process walks to
 * each non-empty where_clause and records candidates: an IS NOT NULL test, or a comparison with a
 * quoted string. Each candidate stores the tested expression's text as a MatchData key, with null
 * or the string's length as the value. PostProcess pairs each candidate with Populate links at the
 * same offsets into a table variable declaration. It creates a code rule link when the named
 * column has column attributes, or when its declared size is below the stored length.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// VEPLSQLRule26
    /// </summary>
    public class VEPLSQLRule26 : VECodeRule
    {

        public override string Description
        {
            get { return "Individual WHERE clause conditions should not be unconditionally true or false"; }
        }
        public VEPLSQLRule26() :
            this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
        {
            this.RemediationCost = 2;
        }
        public VEPLSQLRule26(VERuleType cateotry, VERuleImpactLevel impactLevel,
                          VELanguage veLanguage, Boolean active,
                          VEMatchType matchType = VEMatchType.Text,
                          Boolean isIgnoreCase = true,
                          List<string> regexPatterns = null) :
            base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> docGetNonCompliantCode = base.Doc_GetNonCompliantCode();
            // The example pairs a NOT NULL column definition with a query testing that column IS
            // NOT NULL; the span marks the offending line.
            docGetNonCompliantCode.Add(@"Create TABLE EMPLOYEE
(
  EMP_ID number(10) NOT NULL,
  FIRSTNAME NVARCHAR2(75) NOT NULL,
  LASTNAME NVARCHAR2(75),
  DEPT_ID int,  
  ADDRESS NOT NULL,
  CONSTRAINT pk_employee PRIMARY KEY (EMP_ID)
);

BEGIN
	SELECT
		*
	FROM
		EMPLOYEE
	WHERE
		FIRSTNAME IS NOT NULL; <span style=""color:#FF0000"";><b>--Non compliant code (Where clause is unconditionally true as column definition contains not null column)</b></span>
END;");
            return docGetNonCompliantCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> docGetNonCompliantCode = base.Doc_GetCompliantCode();
            docGetNonCompliantCode.Add(@"Create TABLE EMPLOYEE 
(
  EMP_ID number(10) NOT NULL,
  FIRSTNAME NVARCHAR2(75) NOT NULL,
  LASTNAME NVARCHAR2(75),
  DEPT_ID int,  
  ADDRESS NOT NULL,
  CONSTRAINT pk_employee PRIMARY KEY (EMP_ID)
);

BEGIN
	SELECT
		*
	FROM
		EMPLOYEE;   <span style=""color:#008000;"";><b>--Compliant code (Where clause is removed)</b></span>
END;");
            return docGetNonCompliantCode;
        }
        public override void Process(VERuleData data)
        {
            this.FindWHEREClauseConditions(data);
        }
        private void FindWHEREClauseConditions(VERuleData data)
        {
            // Nothing is recorded for an empty tree.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindWHEREClauseConditionsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Searches depth first for where_clause nodes; contents is the source text used to read
        /// expression text.
        /// </summary>
        private void FindWHEREClauseConditionsInternal(string contents, RuleSet rule,
                                                        List<SearchMatch> failResults,
                                                        Int32 sourceCodeExtractedId)
        {
            if (String.Equals(rule.RuleName, "where_clause", StringComparison.OrdinalIgnoreCase)
                && rule.Children.Count > 0)
            {
                this.CheckNegatedExpressions(rule, contents, failResults, sourceCodeExtractedId);
                // The where clause subtree is handed over whole, so this walker stops here;
                // CheckNegatedExpressions still reaches deeper clauses, such as those of
                // subqueries, through its own recursion.
                return;
            }

            foreach (RuleSet item in rule.Children)
            {
                this.FindWHEREClauseConditionsInternal(contents, item, failResults, sourceCodeExtractedId);
            }
        }
        /// <summary>
        /// Visits every node under a where clause and hands each negated_expression to
        /// CheckIdenticalExpressions. It then continues into that node's children, so nested
        /// negated expressions are checked too.
        /// </summary>
        private void CheckNegatedExpressions(RuleSet rule, string contents,
                                             List<SearchMatch> failResults,
                                             Int32 sourceCodeExtractedId)
        {
            if (String.Equals(rule.RuleName, "negated_expression", StringComparison.OrdinalIgnoreCase))
            {
                this.CheckIdenticalExpressions(rule, contents, failResults, sourceCodeExtractedId);
            }

            foreach (RuleSet item in rule.Children)
            {
                this.CheckNegatedExpressions(item, contents, failResults, sourceCodeExtractedId);
            }
        }
        /// <summary>
        /// Looks only at the first child of the negated expression and accepts it only as an
        /// equality_expression. Four children in the IS, NOT, NULL pattern give the null candidate.
        /// Any other non-zero child count is tried as a comparison with a quoted string.
        /// </summary>
        private void CheckIdenticalExpressions(RuleSet rule, string contents,
                                               List<SearchMatch> failResults,
                                               Int32 sourceCodeExtractedId)
        {
            RuleSet equalityExp1, identicalExp1, identicalExp2;
            if (rule.Children.Count == 0)
            {
                return;
            }
            RuleSet child = rule.Children[0];
            if (!String.Equals(child.RuleName, "equality_expression", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            if (child.Children.Count == 4)
            {
                // All three keyword slots must match, so only IS, NOT and NULL together qualify
                // the node.
                if (String.Equals(child.Children[1].RuleName, "is_key", StringComparison.OrdinalIgnoreCase)
                  && String.Equals(child.Children[2].RuleName, "not_key", StringComparison.OrdinalIgnoreCase)
                  && String.Equals(child.Children[3].RuleName, "null_key", StringComparison.OrdinalIgnoreCase))
                {
                    // The tested expression is the compound_expression found under the first
                    // operand; its text becomes the MatchData key that PostProcess compares with
                    // column names.
                    equalityExp1 = child.Children[0].FindRuleByName("compound_expression");
                    if (equalityExp1 == null)
                    {
                        return;
                    }
                    String content = VECodeRuleHelper.GetContent(equalityExp1, contents, true);
                    if (string.IsNullOrEmpty(content))
                    {
                        return;
                    }
                    // The match spans the compound expression, not the whole condition, so
                    // PostProcess finds parser links by that expression's start and end offsets.
                    var link = new SearchMatch(this.VERuleID, equalityExp1.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                    if (!link.MatchData.ContainsKey(content))
                    {
                        // A null value marks an IS NOT NULL candidate for PostProcess.
                        link.MatchData.Add(content, null);
                        link.ReferencedRule = this;
                        failResults.Add(link);
                    }
                }
            }
            else if (child.Children.Count > 0)
            {
                // Requires a relational_expression with exactly two children; the second must
                // contain a quoted_string, whose length is later compared with the column size.
                identicalExp1 = child.Children[0].FindRuleByName("relational_expression");
                if (identicalExp1 == null || identicalExp1.Children.Count != 2)
                {
                    return;
                }
                RuleSet quoteStringChildren = identicalExp1.Children[1];
                if (quoteStringChildren == null)
                {
                    return;
                }
                RuleSet quoteString = quoteStringChildren.FindRuleByName("quoted_string");
                if (quoteString == null)
                {
                    return;
                }

                String value1 = VECodeRuleHelper.GetContent(quoteString, contents, true);
                if (string.IsNullOrEmpty(value1))
                {
                    return;
                }
                // The length is that of the text GetContent returns; a seven-character result
                // stores 7.
                Int32 length = value1.Length;

                // The compound_expression text of the first operand becomes the key, as in the IS
                // NOT NULL case.
                identicalExp2 = identicalExp1.Children[0].FindRuleByName("compound_expression");
                if (identicalExp2 == null)
                {
                    return;
                }
                String condition1 = VECodeRuleHelper.GetContent(identicalExp2, contents, true);
                if (string.IsNullOrEmpty(condition1))
                {
                    return;
                }
                var link = new SearchMatch(this.VERuleID, identicalExp2.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
                if (!link.MatchData.ContainsKey(condition1))
                {
                    // A boxed Int32 value marks a length candidate; PostProcess unboxes it with a
                    // cast.
                    link.MatchData.Add(condition1, length);
                    link.ReferencedRule = this;
                    failResults.Add(link);
                }
            }
        }

        /// <summary>
        /// Always returns true; confirmed findings are added as code rule links rather than
        /// signalled through the return value.
        /// </summary>
        public override Boolean PostProcess(VERulePostProcessingData postProcessingData)
        {
            return this.postProcessInternal(postProcessingData);
        }

        private Boolean postProcessInternal(VERulePostProcessingData postProcessingData)
        {
            try
            {
                // With no candidates or no items there is nothing to confirm.
                if (postProcessingData.MatchItems == null || postProcessingData.MatchItems.Count == 0
                    || postProcessingData.Items == null || postProcessingData.Items.Count == 0)
                {
                    return true;
                }
                // Candidates are grouped per source document because link lookups are per
                // document, keyed by start offset.
                var matchItemsBySourceCodeExtractedId = postProcessingData.MatchItems.GroupBy(m => m.SourceCodeExtractedId);
                foreach (var matchItems in matchItemsBySourceCodeExtractedId)
                {
                    Dictionary<Int32, List<VEParserLinkBase>> linksOfDocument;
                    if (postProcessingData.LinksGroupBySourceCodeExtractedId.TryGetValue(matchItems.Key, out linksOfDocument))
                    {
                        foreach (SearchMatch searchMatch in matchItems)
                        {
                            List<VEParserLinkBase> links;
                            // A candidate is paired only with Populate links that start and end at
                            // its own offsets, that is, links covering exactly the same compound
                            // expression.
                            if (linksOfDocument.TryGetValue(searchMatch.StartIndex, out links))
                            {
                                foreach (VEParserLinkBase link in links)
                                {
                                    if (link.LinkLocationType == VELinkLocationType.Populate && link.EndIndex == searchMatch.EndIndex)
                                    {

                                        // The populated destination must be an item whose parent
                                        // is a table variable declaration with children; those
                                        // children are the declared items searched below.
                                        VESqlServerItem destination = link.Destination as VESqlServerItem;
                                        if (destination != null && destination.Parent != null
                                            && destination.Parent.Type == VESqlServerItemType.TableVariableDeclaration
                                            && destination.Parent.Children.Count > 0)
                                        {
                                            foreach (var item in destination.Parent.Children)
                                            {
                                                Object value;
                                                // A column counts only when it is a TableTypeColumn
                                                // and its Name is a key in the candidate's
                                                // MatchData, that is, when the condition's
                                                // expression text names it.
                                                if (item.Value.Type == VESqlServerItemType.TableTypeColumn &&
                                                    searchMatch.MatchData.TryGetValue(item.Value.Name, out value))
                                                {
                                                    if (value == null)
                                                    {
                                                        // IS NOT NULL case: a link is created when the
                                                        // column has any TableTypeColumnAttributes child.
                                                        if (item.Value.Children.Any(c => c.Value.Type == VESqlServerItemType.TableTypeColumnAttributes))
                                                        {
                                                            VECodeRuleHelper.CreateCodeRuleLink(link.Source, searchMatch, true);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Length case: the declared size comes from the
                                                        // ColumnPrecision attribute, read from between its
                                                        // parentheses.
                                                        var attributevalue = item.Value.GetAttributeValue(VEAttributeType.ColumnPrecision);
                                                        var columnlength = GetColumnLength(attributevalue);
                                                        if (!String.IsNullOrEmpty(columnlength))
                                                        {
                                                            Int32 columnlength0 = 0;
                                                            if (Int32.TryParse(columnlength, out columnlength0))
                                                            {
                                                                // A quoted string of stored length 12 against a
                                                                // declared size of 10 gives 12 > 10 and a link. If
                                                                // the size text does not parse as an integer,
                                                                // nothing is reported.
                                                                if ((Int32)value > columnlength0)
                                                                {
                                                                    VECodeRuleHelper.CreateCodeRuleLink(link.Source, searchMatch, true);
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
            catch (Exception e)
            {
                // Any failure is traced and swallowed. Links created before it stay, and the
                // method still returns true.
                VETraceHelper.WriteException(new Exception("VEPLSQLRule26.postProcessInternal()", e));
            }
            return true;
        }

        /// <summary>
        /// Returns null for a null or empty attribute value; otherwise GetContent is given the
        /// positions just inside the first '(' and the first ')'.
        /// </summary>
        private String GetColumnLength(string attributevalue)
        {
            if (String.IsNullOrEmpty(attributevalue))
            {
                return null;
            }
            var startindex = attributevalue.IndexOf('(');
            var endIndex = attributevalue.IndexOf(')');
            // For "NVARCHAR2(75)" the parentheses sit at 9 and 12, so positions 10 and 11, the
            // digits 75, are passed.
            return VECodeRuleHelper.GetContent(startindex + 1, endIndex - 1, attributevalue, false);
        }
    }
}
