/*
 * Flags PL/SQL output parameters in two stages. Process walks the parsed syntax tree and adds a
 * SearchMatch for every parameter node whose argument_type child begins with out_key, located at
 * the parameter name when one precedes it. PostProcess then looks at the analysed items that are
 * PL_Parameter items and have no links yet. It links each of them, through
 * VECodeRuleHelper.CreateCodeRuleLink, to every match with exactly the same start and end index.
 * PostProcess returns true on every path.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserV2.Model;

    /// <summary>
    /// Reports every parameter whose argument_type starts with out_key and whose parameter item
    /// has no links after the analysis (PostProcess), that is, which the body never refers to.
    /// </summary>
    public class VEPLSQLRule48 : VECodeRule
    {
        #region Public properties

        public override string Description
        {
            get { return "Output parameters should be assigned"; }
        }

        #endregion

        #region Constructors

        public VEPLSQLRule48()
            : this(VERuleType.Bug, VERuleImpactLevel.Information, VELanguage.Pl_Sql, true)
        {
            // A bug rule of information impact whose default remediation cost is 3.
            this.RemediationCost = 3;
        }

        public VEPLSQLRule48(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var doc = base.Doc_GetNonCompliantCode();

            doc.Add($@"function GetCompleteCustomerDetails(customerId In INTEGER,
FirstName out nvarchar2,            
LastName out nvarchar2,             
Area out nvarchar2,                 
City out nvarchar2)return nvarchar2         <span style=""color:#FF0000"";><b>--Non compliant code (Output parameters are not assigned)</b></span>
IS
BEGIN
	Select FIRSTNAME, LASTNAME, AREA, CITY Into FirstName, LastName, Area FROM CUSTOMERS;
	RETURN(CONCAT(CONCAT(ADDRESS1,ADDRESS2),CONCAT(Area,City))); 
END GetCompleteCustomerDetails");

            return doc;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var doc = base.Doc_GetCompliantCode();

            doc.Add($@"function GetCompleteCustomerDetails(customerId In INTEGER,
FirstName out nvarchar2,            
LastName out nvarchar2,             
Area out nvarchar2,                 
City out nvarchar2)return nvarchar2         <span style=""color:#008000;"";><b>--Compliant code (Output parameters are assigned)</b></span>
IS
BEGIN
	Select FIRSTNAME, LASTNAME, AREA, CITY Into FirstName, LastName, Area, City FROM CUSTOMERS;
	RETURN(CONCAT(CONCAT(ADDRESS1,ADDRESS2),CONCAT(Area,City))); 
END GetCompleteCustomerDetails");

            return doc;
        }

        #endregion

        #region Public Methods

        public override void Process(VERuleData data)
        {
            this.FindUnassignedOutputParameters(data);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Finds the unassigned output parameters
        /// </summary>
        private void FindUnassignedOutputParameters(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            this.FindUnassignedOutputParametersInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Finds the output parameters.
        /// </summary>
        private void FindUnassignedOutputParametersInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("parameter", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // The location starts as the whole parameter; IsOutParameter may narrow it to the
                // name before the match is built from it.
                var locationInfo = rule.SetLinkLocationInfo();
                if (this.IsOutParameter(rule, locationInfo))
                {
                    failResults.Add(new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId) { ReferencedRule = this });
                }
            }

            foreach (var child in rule.Children)
            {
                this.FindUnassignedOutputParametersInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Returns true when an argument_type child's first child is out_key. Children are read in
        /// order: a parameter_name met before that point copies its location into locationInfo. The
        /// loop stops at the first out argument_type, so a name after it is not used. A parameter
        /// with no children returns false.
        /// </summary>
        private bool IsOutParameter(RuleSet parameter, VELocationInfo locationInfo)
        {
            var isResult = false;

            if (parameter.Children.Count == 0)
                return isResult;

            foreach (var child in parameter.Children)
            {
                if (string.Equals("parameter_name", child.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    child.CopyLocationInfoTo(locationInfo);
                }
                else if (string.Equals("argument_type", child.RuleName, StringComparison.OrdinalIgnoreCase)
                            && child.Children.Count != 0 
                            && string.Equals("out_key", child.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    isResult = true;
                    break;
                }
            }

            return isResult;
        }

        #endregion

        public override bool PostProcess(VERulePostProcessingData postProcessingData)
        {
            return this.postProcessInternal(postProcessingData);
        }

        private bool postProcessInternal(VERulePostProcessingData postProcessingData)
        {
            // There is nothing to link when there are no matches or no items, yet true is still
            // returned.
            if (postProcessingData.MatchItems == null || postProcessingData.MatchItems.Count == 0 || postProcessingData.Items == null || postProcessingData.Items.Count == 0)
                return true;
            
            // Collects the candidates first, so the nested loop below only runs over unlinked
            // parameter items.
            var requiredTypeItems = new List<VESqlServerItem>();
            foreach (var item in postProcessingData.Items)
            {
                // The check continues only if at least one item of type PL_Parameter has no links yet.
                if ((int)item.Type == (int)VEItemType.PL_Parameter && item.Links.Count == 0)
                {
                    requiredTypeItems.Add(item);
                }
            }

            // If every parameter item already has links, the match comparison is skipped entirely.
            if (requiredTypeItems.Count == 0)
                return true;

            // Links every unlinked type 5016 item whose start and end indexes equal a match's
            // span. This is O(matches × items).
            foreach (var match in postProcessingData.MatchItems)
            {
                foreach (var item in requiredTypeItems)
                {
                    // Spans must match exactly on both ends, so a match whose span covers a larger
                    // or smaller range links to nothing.
                    if (item.StartIndex == match.StartIndex && item.EndIndex == match.EndIndex)
                    {
                        // Items are not removed after linking. One item can therefore be linked to
                        // several matches with the same span, and one match to several items.
                        VECodeRuleHelper.CreateCodeRuleLink(item, match, true);

                    }
                }
            }
            return true;
        }
    }
}
