namespace Talmerex.VisualExpert.VERuleEngine
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Talmerex.VisualExpert.Common;

	/// <summary>
	/// Procedures should not contain RETURN statements.
	/// </summary>
	public class VEPLSQLRule131 : VECodeRule
	{
		/// <summary>
		/// Gets the description.
		/// </summary>
		/// <value>The description.</value>
		public override string Description
		{
			get
			{
				return "Procedures should not contain RETURN statements";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VEPLSQLRule131"/> class.
		/// </summary>
		public VEPLSQLRule131() : this(VERuleType.Bug, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true, VEMatchType.Text, true, null)
		{
			this.TechDebt = 1;
		}

		/// <summary>
		/// Initializes a new instance of the VEPLSQLRule131 class.
		/// </summary>
		/// <param name="cateotry">VERuleType</param>
		/// <param name="impactLevel">VERuleImpactLevel</param>
		/// <param name="veLanguage">VELanguage</param>
		/// <param name="active">Specify status of rule</param>
		/// <param name="matchType">VEMatchType</param>
		/// <param name="isIgnoreCase">Ignore case flag</param>
		/// <param name="regexPatterns">RegexPatterns List</param>
		public VEPLSQLRule131(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) :
					base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
		{
		}

		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> codeExamples = base.Doc_GetNonCompliantCode();
			codeExamples.Add("procedure DeleteCloneCustomer(customerName In varchar2)\r\nAs\r\nBEGIN\r\n\tDELETE CloneCustomer Where Name = customerName;\r\n\tRETURN;                 <span style=\"color:#FF0000\";><b>--Non compliant code (Procedure containing return statement)</b></span>\r\nEND DeleteCloneCustomer");
			return codeExamples;
		}

		public override List<string> Doc_GetCompliantCode()
		{
			List<string> codeExamples = base.Doc_GetCompliantCode();
			codeExamples.Add("procedure DeleteCloneCustomer(customerName In varchar2)\r\nAs\r\nBEGIN\r\n\tDELETE CloneCustomer Where Name = customerName; <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\nEND DeleteCloneCustomer");
			return codeExamples;
		}

		public override void Process(VERuleData data)
		{
            this.FindProceduresWithReturnStatement(data);
		}

        /// <summary>
        /// Find procedures which contain return statements
        /// </summary>
        /// <param name="data">VERuleData</param>
        private void FindProceduresWithReturnStatement(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            this.FindProceduresWithReturnStatementInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        /// <summary>
        /// Find procedures which contain return statements internal.
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <param name="failResults">The results.</param>
        /// <param name="sourceCodeExtractedId">Required to get source code.</param>
        private void FindProceduresWithReturnStatementInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only procedure bodies are checked; functions use a different rule name and are never
            // reached here.
            if (string.Equals("create_procedure_spec_body", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                RuleSet body = rule.Children.FirstOrDefault(c => string.Equals(c.RuleName, "body", StringComparison.OrdinalIgnoreCase));
                if (body != null)
                {
                    RuleSet seqofstatements = body.Children.FirstOrDefault(c => string.Equals(c.RuleName, "seq_of_statements", StringComparison.OrdinalIgnoreCase));
                    // seqofstatements may be null when the body has no statement list;
                    // CheckProcedure returns early for it.
                    this.CheckProcedure(seqofstatements, failResults, sourceCodeExtractedId);
                }
            }

            // Check all children
            foreach (RuleSet child in rule.Children)
            {
                this.FindProceduresWithReturnStatementInternal(child, failResults, sourceCodeExtractedId);
            }
        }

        private void CheckProcedure(RuleSet seqofstatements, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (seqofstatements == null || seqofstatements.Children.Count == 0)
            {
                return;
            }

            // The statements of the body and those nested in its IF, loop and block statements are
            // checked; a function or procedure declared inside is not (its own RETURN is its own).
            for (int i = 0; i < seqofstatements.Children.Count; i++)
            {
                RuleSet statement = seqofstatements.Children[i];
                if (!string.Equals("create_function_spec_body", statement.RuleName, StringComparison.OrdinalIgnoreCase) &&
                    !string.Equals("create_procedure_spec_body", statement.RuleName, StringComparison.OrdinalIgnoreCase))
                    this.CheckProcedure(statement, failResults, sourceCodeExtractedId);
                // A statement that wraps exactly one return_statement child is how a bare RETURN
                // appears; anything with extra children is skipped.
                if (string.Equals("statement", statement.RuleName, StringComparison.OrdinalIgnoreCase) &&
                    statement.Children.Count == 1 && string.Equals("return_statement", statement.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    SearchMatch fail = new SearchMatch(this.VERuleID, statement.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items);
					fail.ReferencedRule = this;
					
					failResults.Add(fail);
                }
            }
        }
	}
}
