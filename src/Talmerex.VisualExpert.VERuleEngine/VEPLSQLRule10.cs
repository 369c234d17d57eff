namespace Talmerex.VisualExpert.VERuleEngine
{
    using Talmerex.VisualExpert.Common;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    ///<Summary>
    /// Class that represents a rule of type PLSQL .
    ///</Summary>
    public class VEPLSQLRule10 : VECodeRule
    {
        #region constructor

        /// <summary>
        /// Flags a BLOB, CLOB or NCLOB type that is given a size, for example blob(300).
        /// </summary>
        public override string Description =>"Constraints should not be applied to types that cannot be constrained";
        /// <Summary>
        /// Default constructor.
        /// </Summary>
        public VEPLSQLRule10() : this(VERuleType.Bug, VERuleImpactLevel.Critical, VELanguage.Pl_Sql, true) { RemediationCost = 1; }

        /// <Summary>
        /// Constructor with parameters.
        /// </Summary>
        /// <param name="cateotry"> The category of the rule.</param>
        /// <param name="impactLevel"> The Impact level of the rule.</param>
        /// <param name="veLanguage"> The language affected by the rule.</param>
        /// <param name="matchType"> The match criteria to use.</param>
        /// <param name="regexPatterns"> The rule regular expression.</param>
        /// <param name="active">Is the rule activated ?</param>
        /// <param name="isIgnoreCase">Is case ignored ?</param>
        public VEPLSQLRule10(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType= VEMatchType.Text, bool isIgnoreCase= true, List<string> regexPatterns= null)
            : base (cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override System.Collections.Generic.List<string> Doc_GetNonCompliantCode()
        {
            List<string> code = base.Doc_GetNonCompliantCode();
            code.Add( "Create TABLE EMPLOYEE \r\n" +
            "(\r\n" +
            "  EMP_ID number(10) NOT NULL,\r\n" +
            "  FIRSTNAME NVARCHAR2(75),\r\n" +
            "  LASTNAME NVARCHAR2(75),\r\n" +
            "  DEPT_ID int,  \r\n" +
            "  ADDRESS NVARCHAR2(250) NOT NULL,\r\n" +
            "  Photo blob(300),  <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>\r\n" +
            "\r\n" +
            "  CONSTRAINT employee_pk PRIMARY KEY (EMP_ID)\r\n" +
            ");");

                return code;
        }

        public override System.Collections.Generic.List<string> Doc_GetCompliantCode()
        {
            List<string> code = base.Doc_GetCompliantCode();
            code.Add("Create TABLE EMPLOYEE\r\n" +
            "(\r\n" +
            "  EMP_ID number(10) NOT NULL,\r\n" +
            "  FIRSTNAME NVARCHAR2(75),\r\n" +
            "  LASTNAME NVARCHAR2(75),\r\n" +
            "  DEPT_ID int,  \r\n" +
            "  ADDRESS NVARCHAR2(250) NOT NULL,\r\n" +
            "  Photo blob(), <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n" +
            "\r\n" +
            "  CONSTRAINT employee_pk PRIMARY KEY (EMP_ID)\r\n" +
            ");");

            return code;
        }
        #endregion

        ///<Summary>
        /// Finds search matches for this rule.
        ///</Summary>
        /// <param name="data">The Rule Data</param>
        public override void Process(VERuleData data)
        {
            FindTypesConstraints(data);
        }

        #region  Find Types Constraints

        /// <summary>
        /// Find Types Constraints That is Not Supported
        /// </summary>
        /// <param name="data">The Rule Data</param>
        private void FindTypesConstraints(VERuleData data)
        {            
            // With an empty parse tree there is nothing to inspect.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;
            FindTypesConstraintsInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }


        /// <summary>
        /// Find Types Constraints That is Not Supported
        /// </summary>
        /// <param name="contents">The contents</param>
        /// <param name="rule">The Rule</param>
        /// <param name="failResults">The Search results</param>
        /// <param name="sourceCodeExtractedId">The Source Code extracted ID</param>
        private void FindTypesConstraintsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Column types and variable types can sit under either node name, so both are
            // inspected.
            if (string.Equals("datatype", rule.RuleName, StringComparison.OrdinalIgnoreCase) || string.Equals("date_type_spec", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only the first child is tested, so the check applies only when the native type
                // is the leading element.
                if (rule.Children.Count > 0 && string.Equals("native_datatype_element", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    string type = VECodeRuleHelper.GetContent(rule.Children[0], contents, true);

                    if (!string.IsNullOrEmpty(type))
                    {
                        // The comparison is case-insensitive, so "blob" and "Blob" also match.
                        if (string.Equals("BLOB", type, StringComparison.OrdinalIgnoreCase) || string.Equals("CLOB", type, StringComparison.OrdinalIgnoreCase) ||
                            string.Equals("NCLOB", type, StringComparison.OrdinalIgnoreCase))
                        {
                            //TYPE with a size constraint
                            if (rule.Children.Any(c=> string.Equals("precision_part", c.RuleName, StringComparison.OrdinalIgnoreCase)))
                            {
                                // The match covers the whole datatype node, size included.
                                VELocationInfo locationInfo = rule.SetLinkLocationInfo();

                                SearchMatch searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                                searchMatch.ReferencedRule = this;
                                failResults.Add(searchMatch);
                            }
                        }
                    }
                }
            }


            // The walk continues below a flagged node, so nested types are still checked.
            foreach (RuleSet child in rule.Children)
            {
                FindTypesConstraintsInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        #endregion

    }
}
