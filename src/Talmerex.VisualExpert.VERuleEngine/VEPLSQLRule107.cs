/*
 * Flags PL/SQL label declarations, then links matching label items to those findings. Process
 * walks the parsed tree depth-first and adds one SearchMatch, located at the node's first child,
 * for every label_declaration node that has children. PostProcess runs later on separately
 * supplied data. It keeps only items whose type is a label declaration and, for each recorded
 * match, links any such item that has the same start and end index and no links yet, through
 * VECodeRuleHelper. The two steps are connected only by these positions, so the match and item
 * indexes must line up exactly.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule107 : VECodeRule
    {
        #region Description
        public override string Description
        {
            get
            {
                return "Unused labels should be removed";
            }
        }
        #endregion

        #region Constructors
        public VEPLSQLRule107() : this(VERuleType.Metric, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true) 
        {
            TechDebt = 1;
        }

        public VEPLSQLRule107(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns) { }
        #endregion

        #region Documentation

        #region GetNonCompliantCode
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            // The label brackets are written as HTML entities, so they appear as << and >> when
            // the sample is shown as HTML alongside the span markup.
            nonCompliantCode.Add(@"DECLARE 
   id customers.id%type; 
   name customer.name%type; 
   address customers.address%type; 
   CURSOR customers_c is 
      SELECT id, name, address FROM customers; 
BEGIN 
   OPEN customers_c; 
   &lt;&lt;INNER_LOOP&gt;&gt;         <span style=""color:#FF0000"";><b>--Non compliant code (Unused labels)</b></span>
   LOOP 
   FETCH customers_c into id, name, address; 
      EXIT WHEN customers_c%notfound; 
      dbms_output.put_line(id || ' ' || name || ' ' || address); 
   END LOOP INNERONE_LOOP; 
   CLOSE customers_c; 
END; ");
            return nonCompliantCode;
        }
        #endregion

        #region GetCompliantCode
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
            compliantCode.Add(@"DECLARE 
   id customers.id%type; 
   name customer.name%type; 
   address customers.address%type; 
   CURSOR customers_c is 
      SELECT id, name, address FROM customers; 
BEGIN 
   OPEN customers_c; 
   LOOP     <span style=""color:#008000;"";><b>--Compliant code (Unused labels removed)</b></span>
   FETCH customers_c into id, name, address; 
      EXIT WHEN customers_c%notfound; 
      dbms_output.put_line(id || ' ' || name || ' ' || address); 
   END LOOP; 
   CLOSE customers_c; 
END; ");
            return compliantCode;
        }
        #endregion

        #endregion

        #region Process
        public override void Process(VERuleData data)
        {
            FindUnusedLabels(data);
        }
        #endregion

        #region FindUnusedLabels
        private void FindUnusedLabels(VERuleData data)
        {
            // Returns before walking when the root has no children, adding no matches.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindUnusedLabelsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindUnusedLabelsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Every label declaration with children is reported here. This walk makes no check of
            // whether the label is referred to elsewhere.
            if (string.Equals("label_declaration", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                // The location comes from the first child rather than the declaration node, so the
                // match spans that child only; PostProcess compares against these exact indexes.
                VELocationInfo locationInfo = rule.Children[0].SetLinkLocationInfo();
                SearchMatch match = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, 0);
                match.ReferencedRule = this;
                failResults.Add(match);
            }

            // Recursion continues into all children, so labels inside nested blocks are each
            // reported.
            foreach (RuleSet child in rule.Children)
            {
                FindUnusedLabelsInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
        #endregion

        #region PostProcess
        public override bool PostProcess(VERulePostProcessingData postProcessingData)
        {
            return postProcessInternal(postProcessingData);
        }

        private bool postProcessInternal(VERulePostProcessingData postProcessingData)
        {
            // When either list is missing or empty there is nothing to link, and the method still
            // returns true.
            if ((postProcessingData.MatchItems == null) || (postProcessingData.MatchItems.Count == 0) ||
                (postProcessingData.Items == null) || (postProcessingData.Items.Count == 0))
                return true;

            List<VESqlServerItem> plsqlItems = new List<VESqlServerItem>();
            foreach (VESqlServerItem sqlServerItem in postProcessingData.Items)
            {
                // Two different enum types are compared by their numeric values, so
                // PLSQLParserReferenceTypes.Label_Declaration must share its underlying value with
                // the item type used for label declarations.
                if ((int)sqlServerItem.Type == (int)PLSQLParserReferenceTypes.Label_Declaration)
                {
                    plsqlItems.Add(sqlServerItem);
                }
            }

            if (plsqlItems.Count == 0)
                return true;

            foreach (SearchMatch searchMatch in postProcessingData.MatchItems)
            {
                foreach (VESqlServerItem sqlServerItem in plsqlItems)
                {
                    // A match is linked only to items with identical start and end indexes, and an
                    // item that already has links is passed over.
                    if ((sqlServerItem.StartIndex == searchMatch.StartIndex) && (sqlServerItem.EndIndex == searchMatch.EndIndex) && (sqlServerItem.Links.Count == 0))
                    {
                        VECodeRuleHelper.CreateCodeRuleLink(sqlServerItem, searchMatch, true);
                    }
                }
            }

            // True is returned on every path through this method.
            return true;
        }
        #endregion
    }
}
