namespace Talmerex.VisualExpert.VERuleEngine
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Talmerex.VisualExpert.Common;
	using Talmerex.VisualExpert.Common.Model;

	/// <summary>
	/// Constant declarations should contain initialization assignments.
	/// </summary>
	public class VEPLSQLRule13 : VECodeRule
	{
		/// <summary>
		/// Gets the description.
		/// </summary>
		/// <value>The description.</value>
		public override string Description
		{
			get
			{
				return "Constant declarations should contain initialization assignments";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VEPLSQLRule13"/> class.
		/// </summary>
		public VEPLSQLRule13() : this(VERuleType.Bug, VERuleImpactLevel.Information, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
		{
			this.RemediationCost = 2;
		}

		/// <summary>
		/// Initializes a new instance of the VEPLSQLRule13 class.
		/// </summary>
		/// <param name="cateotry">VERuleType</param>
		/// <param name="impactLevel">VERuleImpactLevel</param>
		/// <param name="veLanguage">VELanguage</param>
		/// <param name="active">Specify status of rule</param>
		/// <param name="matchType">VEMatchType</param>
		/// <param name="isIgnoreCase">Ignore case flag</param>
		/// <param name="regexPatterns">RegexPatterns List</param>
		public VEPLSQLRule13(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) :
					base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> codeExamples = base.Doc_GetNonCompliantCode();
			codeExamples.Add("DECLARE\r\n  pi     CONSTANT REAL;     <span style=\"color:#FF0000\";><b>--Non compliant code (Constant declaration does not contains initialization assignments)</b></span>\r\n  radius          REAL := 1;\r\n  area            REAL := (pi * radius**2);\r\nBEGIN\r\n  NULL;\r\nEND;");
			return codeExamples;
		}

		public override List<string> Doc_GetCompliantCode()
		{
			List<string> codeExamples = base.Doc_GetCompliantCode();
			codeExamples.Add("DECLARE\r\n  pi     CONSTANT REAL := 3.14159;  <span style=\"color:#008000;\";><b>--Compliant code (Constant declaration contains initialization assignments)</b></span>\r\n  radius          REAL := 1;\r\n  area            REAL := (pi * radius**2);\r\nBEGIN\r\n  NULL;\r\nEND;");
			return codeExamples;
		}

		public override void Process(VERuleData data)
		{
            this.FindConstantDeclarationsWithoutAssignments(data);
		}

        /// <summary>
        /// Find constant declarations without assignments.
        /// </summary>
        /// <param name="data">VERuleData</param>
        private void FindConstantDeclarationsWithoutAssignments(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindConstantDeclarationsWithoutAssignmentsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Finds the constant declarations without assignments internal.
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <param name="failResults">The results.</param>
        /// <param name="sourceCodeExtractedId">Required to get source code.</param>
        private void FindConstantDeclarationsWithoutAssignmentsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // A constant is a variable_declaration that carries the CONSTANT keyword as a direct
            // child.
            if (string.Equals("variable_declaration", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Any(c => string.Equals("constant_key", c.RuleName, StringComparison.OrdinalIgnoreCase)))
                {
                    // Either ":=" or DEFAULT is assumed to produce default_value_part; without it
                    // the constant has no value.
                    if (!rule.Children.Any(c => string.Equals("default_value_part", c.RuleName, StringComparison.OrdinalIgnoreCase)))
                    {
                        VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                        SearchMatch failMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                        failMatch.ReferencedRule = this;
                        failResults.Add(failMatch);
                    }
                }
            }

            // Check all children
            foreach (RuleSet child in rule.Children)
            {
                // Recursion continues into children of a reported declaration too, so nested
                // declarations are still checked.
                this.FindConstantDeclarationsWithoutAssignmentsInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
	}
}
