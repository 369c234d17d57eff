/*
 * Reports INSERT statements whose column list leaves out a NOT NULL column of the target table.
 * Process walks the tree depth-first. For each insert_into_clause, it records the listed column
 * names as MatchData keys in a SearchMatch placed at the table reference. PostProcess then finds,
 * per source, the links that start and end where each match does. For a PL_Table destination, it
 * creates a code-rule link for every column that has a PL_Not_Null_Key child and is missing from
 * MatchData.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule3 : VECodeRule
    {
        public override string Description
        {
            get { return "INSERT statements should supply values for required NOT NULL columns"; }
        }

        /// <summary>
        /// Default registration: an active, critical PL/SQL bug rule with a remediation cost of 10.
        /// </summary>
        public VEPLSQLRule3()
            : this(VERuleType.Bug, VERuleImpactLevel.Critical, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
        {
            this.RemediationCost = 10;
        }

        public VEPLSQLRule3(
            VERuleType cateotry,
            VERuleImpactLevel impactLevel,
            VELanguage veLanguage,
            bool active,
            VEMatchType matchType = VEMatchType.Text,
            bool isIgnoreCase = true,
            List<string> regexPatterns = null
            )
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> sources = base.Doc_GetNonCompliantCode();

            sources.Add(@"Create TABLE EMPLOYEE
(
  EMP_ID number(10) NOT NULL,
  FIRSTNAME NVARCHAR2(75) NOT NULL,
  LASTNAME NVARCHAR2(75) NOT NULL,
  DEPT_ID int,  
  ADDRESS NVARCHAR2(500) NOT NULL,
  CONSTRAINT pk_employee PRIMARY KEY (EMP_ID)
);

BEGIN
	INSERT INTO	EMPLOYEE(EMP_ID,FIRSTNAME,ADDRESS) <span style=""color:#FF0000"";><b>--Non compliant code (Insert clause does not include all not null columns of EMPLOYEE table)</b></span>
	VALUES (3,'Demo','12 SAMPLE STREET');
END;");

            return sources;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> sources = base.Doc_GetCompliantCode();

            sources.Add(@"Create TABLE EMPLOYEE
(
  EMP_ID number(10) NOT NULL,
  FIRSTNAME NVARCHAR2(75) NOT NULL,
  LASTNAME NVARCHAR2(75) NOT NULL,
  DEPT_ID int,  
  ADDRESS NVARCHAR2(500) NOT NULL,
  CONSTRAINT pk_employee PRIMARY KEY (EMP_ID)
);

BEGIN
	INSERT INTO	EMPLOYEE(EMP_ID,FIRSTNAME,LASTNAME,ADDRESS) <span style=""color:#008000;"";><b>--Compliant code (Insert clause include all not null columns of EMPLOYEE table)</b></span>
	VALUES (3,'Demo','Test','12 SAMPLE STREET');
END;");

            return sources;
        }

        public override void Process(VERuleData data)
        {
            InsertincludeValuesForNonNullColumn(data);

        }
        private void InsertincludeValuesForNonNullColumn(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.InsertincludeValuesForNonNullColumnInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        private void InsertincludeValuesForNonNullColumnInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {

            // Identify INSERT statement
            if (string.Equals("insert_into_clause", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                // Defaults to the whole clause's location. A direct general_table_ref child
                // replaces it, so the match spans the table name.
                var locationInfo = rule.SetLinkLocationInfo();
                // The match has no location yet; it gets one after the loop, once the listed
                // columns are known.
                var match = new SearchMatch(this.VERuleID, sourceCodeExtractedId);
                foreach (var child in rule.Children ?? Enumerable.Empty<RuleSet>())
                {
                    if (string.Equals("column_name", child.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        // Column text is read from the source, and repeated names are stored once,
                        // so INSERT INTO T(A, A) leaves a single key.
                        var columnNameAdded = child.GetContent(contents, true);
                        if (!string.IsNullOrEmpty(columnNameAdded))
                        {
                            if (!match.MatchData.ContainsKey(columnNameAdded))
                            {
                                match.MatchData.Add(columnNameAdded, null);
                            }
                        }
                    }
                    else if(string.Equals("general_table_ref", child.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        locationInfo = child.SetLinkLocationInfo();
                    }

                }
                // An insert with no column list leaves MatchData empty and is not recorded, so it
                // is never compared against the table.
                if(match.MatchData.Count > 0) {
                    locationInfo.CopyLocationInfoTo(match);
                    match.ReferencedRule = this;
                    failResults.Add(match);
                }

            }

            // Recursion continues into every child, including the clause just handled.
            foreach (var child in rule.Children)
            {
                this.InsertincludeValuesForNonNullColumnInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
        #region postprocess

        public override bool PostProcess(VERulePostProcessingData postProcessingData)
        {
            return this.postProcessInternal(postProcessingData);
        }
        private bool postProcessInternal(VERulePostProcessingData postProcessingData)
        {
            // Without matches or links nothing can be paired; every path returns true.
            if (postProcessingData.MatchItems == null || postProcessingData.MatchItems.Count == 0 ||
               postProcessingData.Links == null || postProcessingData.Links.Count == 0)
            {
                return true;
            }
            var matchesBySourceCodeExtracted = postProcessingData.MatchItems.GroupBy(m => m.SourceCodeExtractedId);
            foreach (var groupMatches in matchesBySourceCodeExtracted)
            {
                Dictionary<int, List<VEParserLinkBase>> linkGroup;
                if (postProcessingData.LinksGroupBySourceCodeExtractedId.TryGetValue(groupMatches.Key, out linkGroup))
                {
                    foreach (var currentMatch in groupMatches)
                    {
                        List<VEParserLinkBase> tmpLinks;
                        // Links are keyed by start offset, and one with the same end offset is
                        // taken as the table reference of this INSERT.
                        if (linkGroup.TryGetValue(currentMatch.StartIndex, out tmpLinks))
                        {
                            foreach (VEParserLinkBase vEParserLinkBase in tmpLinks)
                            {
                                if (vEParserLinkBase.EndIndex == currentMatch.EndIndex )
                                {
                                    var tableItem = vEParserLinkBase.Destination as VESqlServerItem;
                                    // The destination itself must be a PL_Table with at least one
                                    // child; its children are scanned as columns.
                                    if (tableItem is not null && tableItem?.Type == VEItemType.PL_Table && tableItem.Children.Count > 0)
                                    {
                                        // Find all the columns of this table
                                        foreach (var child in tableItem.Children ?? Enumerable.Empty<System.Collections.Generic.KeyValuePair<string, VEParserItemBase>>())
                                        {
                                            if (child.Value.Type == VEItemType.PL_Column)
                                            {
                                                var anyNotNull = child.Value.Children.Any(c => c.Value.Type == VEItemType.PL_Not_Null_Key);
                                                // Example: EMPLOYEE has NOT NULL EMP_ID, FIRSTNAME,
                                                // LASTNAME and ADDRESS, and the insert lists EMP_ID,
                                                // FIRSTNAME and ADDRESS, so only LASTNAME gets a
                                                // link. DEPT_ID has no NOT NULL key and is ignored.
                                                if (anyNotNull && !currentMatch.MatchData.ContainsKey(child.Value.Name))
                                                {
                                                    VECodeRuleHelper.CreateCodeRuleLink(vEParserLinkBase, child.Value.Name, currentMatch, true);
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
            return true;
        }

        #endregion
    }
}
