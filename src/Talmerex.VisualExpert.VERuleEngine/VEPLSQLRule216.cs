/*
 * Reports each expression_wrapper node in a PL/SQL parse tree whose source text contains
 * DBMS_LOGMNR.CONTINUOUS_MINE, ignoring case. Process first checks that the tree is not empty,
 * then walks it recursively from the root. For each candidate, the walk reads the node's text back
 * from the source and appends a match to the shared FailResults list. The Doc_ methods only supply
 * HTML-annotated example code.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// CONTINUOUS_MINE option is desupported in DBMS_LOGMNR.START_LOGMNR
    /// 
    /// The DBMS_LOGMNR.CONTINUOUS_MINE option of the DBMS_LOGMNR.START_LOGMNR procedure is desupported. The DBMS_LOGMNR.CONTINUOUS_MINE option 
    /// tracked schema changes automatically. The DDL_DICT_TRACKING value replaces the DBMS_LOGMNR.CONTINUOUS_MINE option.
    /// </summary>
    public class VEPLSQLRule216 : VECodeRule
    {
        #region properties

        public override string Description
        {
            get { return "CONTINUOUS_MINE option is desupported in DBMS_LOGMNR.START_LOGMNR"; }
        }

        #endregion
        /// <summary>
        /// Compared ignoring case against each expression_wrapper's text; that text must include
        /// this full qualified name.
        /// </summary>
        public const string DBMS_LOGMNR_CONTINUOUS_MINE = "DBMS_LOGMNR.CONTINUOUS_MINE";
        #region constructors

        public VEPLSQLRule216() : this(
          VERuleType.Maintainability,
          VERuleImpactLevel.Critical,
          Common.VELanguage.Pl_Sql,
          true,
          VEMatchType.Text,
          true, null)
        {
            // TechDebt is set only on this parameterless path; the full constructor leaves it at
            // the base class value.
            TechDebt = 3;
        }

        public VEPLSQLRule216(
           VERuleType cateotry,
            VERuleImpactLevel impactLevel,
            Common.VELanguage veLanguage,
           bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
           : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion

        /// <summary>
        /// Retrieves a non-compliant code sample.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> result = base.Doc_GetNonCompliantCode();
            // The highlighting span is embedded in the sample string and follows whatever entries
            // the base class supplies.
            result.Add(@"
BEGIN
  DBMS_LOGMNR.START_LOGMNR(             
    STARTSCN => 123456,
    OPTIONS  => DBMS_LOGMNR.CONTINUOUS_MINE     <span style=""color:#FF0000"";><b>--Non compliant code (CONTINUOUS_MINE option is desupported in DBMS_LOGMNR.START_LOGMNR)</b></span>
  );
END;
");
            return result;
        }


        /// <summary>
        /// Retrieves a  compliant code sample.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> result = base.Doc_GetCompliantCode();
            result.Add(@"
BEGIN
  DBMS_LOGMNR.START_LOGMNR(
    STARTSCN => 123456,
    OPTIONS  => DBMS_LOGMNR.DICT_FROM_ONLINE_CATALOG + DBMS_LOGMNR.NO_ROWID_IN_STMT     <span style=""color:#008000;"";><b>--Compliant code </b></span>
  );
END;
");
            return result;
        }

        /// <summary>
        /// Process the rule
        /// </summary>
        /// <param name="data">The rule data.</param>
        public override void Process(VERuleData data)
        {
            Find_CONTINUOUS_MINE_Used(data);
        }

        private void Find_CONTINUOUS_MINE_Used(VERuleData data)
        {
            // An empty root means there is nothing to walk.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            Find_CONTINUOUS_MINE_UsedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void Find_CONTINUOUS_MINE_UsedInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals(rule.RuleName, "expression_wrapper", StringComparison.OrdinalIgnoreCase))
            {
                //if the text in the context is equal to DBMS_LOGMNR.CONTINUOUS_MINE then add the failMatch
                VELocationInfo location = rule.SetLinkLocationInfo();
                string locationText = VECodeRuleHelper.GetContent(location, contents, true);
                // Containment is enough, so an OPTIONS expression that combines CONTINUOUS_MINE
                // with other flags using + is flagged too. The reported location spans the whole
                // wrapper expression, not just the option name.
                if (locationText.Equals(DBMS_LOGMNR_CONTINUOUS_MINE, StringComparison.InvariantCultureIgnoreCase) || locationText.Contains(DBMS_LOGMNR_CONTINUOUS_MINE, StringComparison.InvariantCultureIgnoreCase))
                {
                    SearchMatch match = new SearchMatch(this.VERuleID, location, sourceCodeExtractedId, FindMatch.Items);
                    match.ReferencedRule = this;
                    failResults.Add(match);
                }
            }
            // The walk continues below a flagged node, so a nested expression_wrapper whose text
            // also contains the name adds a match of its own.
            foreach (RuleSet child in rule.Children)
            {
                Find_CONTINUOUS_MINE_UsedInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
