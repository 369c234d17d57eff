/*
 * Flags DBMS_LOGMNR_D calls that pass UTL_FILE_DIR as the dictionary location. A depth-first walk
 * picks out routine_name nodes whose first child is an id reading DBMS_LOGMNR_D. It then takes the
 * first function_argument child of the routine_name's parent and checks each of its children whose
 * text contains DICTIONARY_LOCATION. When such an argument's second child reads UTL_FILE_DIR, a
 * SearchMatch is recorded at that second child. The Doc_ methods contrast this with a call that
 * names a DIRECTORY object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// PLSQL Rule 214: UTL_FILE_DIR initialization parameter should not be used. It is desupported from the DBMS_LOGMNR_D package
    /// </summary>
    public class VEPLSQLRule214 : VECodeRule
    {
        /// <summary>
        /// Must equal the whole text of the first child of a routine_name, ignoring case.
        /// </summary>
        public const string DBMS_LOGMNR_D = "DBMS_LOGMNR_D";
        /// <summary>
        /// Searched for with Contains in the full text of each argument, so the parameter name may
        /// appear anywhere in it.
        /// </summary>
        public const string DICTIONARY_LOCATION = "DICTIONARY_LOCATION";
        /// <summary>
        /// Must equal the whole text of the argument's second child, ignoring case.
        /// </summary>
        public const string UTL_FILE_DIR_LOCATION = "UTL_FILE_DIR";
        public override string Description
        {
            get { return "UTL_FILE_DIR initialization parameter is desupported from the DBMS_LOGMNR_D package and should not be used"; }
        }

        public VEPLSQLRule214() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
        {
            // Technical-debt value for the default configuration, set after the chained
            // constructor.
            TechDebt = 3;
        }

        public VEPLSQLRule214(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        { }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> result = base.Doc_GetNonCompliantCode();
            // A BUILD call in named notation whose dictionary_location argument is marked with a
            // red inline HTML note.
            result.Add(""
        + VEConstants.CRLF
        + "BEGIN" + VEConstants.CRLF
        + "  -- Using UTL_FILE_DIR, which is desupported in Oracle 18c+" + VEConstants.CRLF
        + "  DBMS_LOGMNR_D.BUILD(" + VEConstants.CRLF
        + "    dictionary_filename => 'dict.ora'," + VEConstants.CRLF
        + "    dictionary_location => 'UTL_FILE_DIR'           " + @"<span style=""color:#FF0000"";><b>--Non compliant code (UTL_FILE_DIR desupported from DBMS_LOGMNR_D package)</b></span>" + VEConstants.CRLF
        + "  );" + VEConstants.CRLF
        + "END;" + VEConstants.CRLF);
            return result;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> result = base.Doc_GetCompliantCode();
            // Creates a DIRECTORY object and passes its name as dictionary_location.
            result.Add(""
                + VEConstants.CRLF
                + "-- First, create a DIRECTORY object if not already existing" + VEConstants.CRLF
                + "CREATE OR REPLACE DIRECTORY logmnr_dir AS '/u01/app/oracle/admin/orcl/adump';" + VEConstants.CRLF
                + VEConstants.CRLF
                + "-- Then use the directory object in the procedure" + VEConstants.CRLF
                + "BEGIN" + VEConstants.CRLF
                + "  DBMS_LOGMNR_D.BUILD(" + VEConstants.CRLF
                + "    dictionary_filename => 'dict.ora'," + VEConstants.CRLF
                + "    dictionary_location => 'LOGMNR_DIR'         " + @"<span style=""color:#008000;"";><b>--Compliant code</b></span>" + VEConstants.CRLF
                + "  );" + VEConstants.CRLF
                + "END;" + VEConstants.CRLF);
            return result;
        }

        public override void Process(VERuleData data)
        {
            Find_UTL_FILE_DIR_LOCATION_Used(data);
        }

        private void Find_UTL_FILE_DIR_LOCATION_Used(VERuleData data)
        {
            // No children under the root means no search.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            Find_UTL_FILE_DIR_LOCATION_Used_Internal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void Find_UTL_FILE_DIR_LOCATION_Used_Internal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only routine_name nodes with at least two children are considered, and only the
            // first child is inspected below.
            if (string.Equals("routine_name", rule.RuleName, StringComparison.OrdinalIgnoreCase)
                && rule.Children.Count >= 2)
            {
                RuleSet child1 = rule.Children.ElementAt(0);

                // The package is recognised from the first child alone; the routine name is not
                // checked, so any DBMS_LOGMNR_D routine with such an argument qualifies.
                if (string.Equals("id", child1.RuleName, StringComparison.OrdinalIgnoreCase)
                    && VECodeRuleHelper.GetContent(child1.SetLinkLocationInfo(), contents).Equals(DBMS_LOGMNR_D, StringComparison.InvariantCultureIgnoreCase))
                {
                    // The search moves up one level and takes the first function_argument child of
                    // the routine_name's parent. If there is none, nothing is reported for this
                    // call.
                    RuleSet functionArgumentRuleSet = rule.Parent.Children.FirstOrDefault(x => string.Equals("function_argument", x.RuleName, StringComparison.OrdinalIgnoreCase));

                    if (functionArgumentRuleSet != null)
                    {
                        foreach (RuleSet childFunctionArgument in functionArgumentRuleSet.Children)
                        {
                            // Example: for dictionary_location => 'UTL_FILE_DIR' the argument text
                            // contains DICTIONARY_LOCATION, so it is examined if it has at least
                            // two children.
                            if (VECodeRuleHelper.GetContent(childFunctionArgument.SetLinkLocationInfo(), contents).Contains(DICTIONARY_LOCATION, StringComparison.InvariantCultureIgnoreCase)
                                && childFunctionArgument.Children.Count >= 2)
                            {
                                // The child at index 1 is the node whose text is compared; the
                                // first child is not read.
                                VELocationInfo locationInfoDictionaryLocation = childFunctionArgument.Children.ElementAt(1).SetLinkLocationInfo();
                                string content = VECodeRuleHelper.GetContent(locationInfoDictionaryLocation, contents);
                                if (content.Equals(UTL_FILE_DIR_LOCATION, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    // The match points at the argument value rather than at the
                                    // call.
                                    SearchMatch searchMatch = new SearchMatch(VERuleID, locationInfoDictionaryLocation, sourceCodeExtractedId);
                                    searchMatch.ReferencedRule = this;
                                    failResults.Add(searchMatch);
                                }
                            }
                        }
                    }
                }
            }

            // Recursion continues into every child whether or not a match was found here.
            foreach (RuleSet item in rule.Children)
            {
                Find_UTL_FILE_DIR_LOCATION_Used_Internal(contents, item, failResults, sourceCodeExtractedId);
            }
        }
    }
}
