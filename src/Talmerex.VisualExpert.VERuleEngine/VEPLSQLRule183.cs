/*
 * Checks that the names of primary and foreign key constraints match configurable regular
 * expressions and reports the names that do not. On the first Process call after construction or
 * Reset, the two patterns from VEPLSQLRule183Parameters are compiled in a fixed order, primary key
 * first and foreign key second, and CheckConstraintNameUsingRegex depends on that order by index.
 * The syntax tree is then walked depth first. Each named constraint is classified by the key kind
 * found among its children or among its constraint_options, then matched against the pattern for
 * that kind. A SearchMatch at the name is added when the match fails. Constraints of any other
 * kind are not checked.
 */
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule183 : VECodeRule, IVERuleRegexParameters
    {
        #region Constants

        /// <summary>
        /// Grammar rule names compared case-insensitively with RuleSet.RuleName; the primary key
        /// kind is matched with a literal inside CheckConstraintNameUsingRegex.
        /// </summary>
        public const string Foreign_key = "foreign_key";
        public const string Constraint_name = "constraint_name";
        public const string Inline_constraint = "inline_constraint";
        public const string Constraint_options = "constraint_options";
        public const string References_clause = "references_clause";
        public const string Constraint = "constraint";
        public const string Out_of_line_constraint = "out_of_line_constraint";

        #endregion Constants

        /// <summary>
        /// Makes the regexes compile once per run instead of on every Process call; Reset clears it
        /// so that changed parameters take effect on the next run.
        /// </summary>
        public bool IsAlreadyProcessed { get; set; }

        public override string Description
        {
            get { return "Constraint names should comply with a naming convention"; }
        }

        public VEPLSQLRule183()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            // Installs the default parameters, so a rule built this way starts with the pk_ and
            // fk_ patterns and case-insensitive matching.
            SetParameter(new VEPLSQLRule183Parameters());
            TechDebt = 5;
        }

        public VEPLSQLRule183(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = default(VEMatchType), bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        { }

        /// <summary>
        /// Used to return non compliant code for educational purposes
        /// </summary>
        /// <returns>List of non compliant code</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> lResult = base.Doc_GetNonCompliantCode();

            lResult.Add("Create TABLE EMPLOYEE \r\n" +
                        "(\r\n" +
                        "  EMP_ID number(10) NOT NULL,\r\n" +
                        "  FIRSTNAME NVARCHAR2(75),\r\n" +
                        "  LASTNAME NVARCHAR2(75),\r\n" +
                        "  DEPT_ID int,  \r\n" +
                        "  ADDRESS NVARCHAR2(250) NOT NULL,\r\n" +
                        "\r\n" +
                        "  CONSTRAINT employee_pk PRIMARY KEY (EMP_ID) <span style=\"color:#FF0000\";><b>--Non compliant code</b></span>\r\n" +
                        ");");

            return lResult;
        }

        /// <summary>
        /// Used to return compliant code for educational purposes
        /// </summary>
        /// <returns>List of compliant code</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> lResult = base.Doc_GetCompliantCode();

            lResult.Add("Create TABLE EMPLOYEE \r\n" +
                        "(\r\n" +
                        "  EMP_ID number(10) NOT NULL,\r\n" +
                        "  FIRSTNAME NVARCHAR2(75),\r\n" +
                        "  LASTNAME NVARCHAR2(75),\r\n" +
                        "  DEPT_ID int,  \r\n" +
                        "  ADDRESS NVARCHAR2(250) NOT NULL,\r\n" +
                        "\r\n" +
                        "  CONSTRAINT pk_employee PRIMARY KEY (EMP_ID)   <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n" +
                        ");");

            return lResult;
        }

        /// <summary>
        /// Returns false when the base Parameters is not a VEPLSQLRule183Parameters, and true only
        /// when both patterns pass the base check.
        /// </summary>
        public override bool IsValidRegexPattern()
        {
            var lparam = base.Parameters as VEPLSQLRule183Parameters;
            if (lparam == null)
                return false;

            bool result1 = IsValidRegexPatternInternal(lparam.PrimaryKeyRegexPattern);
            bool result2 = IsValidRegexPatternInternal(lparam.ForeignKeyRegexPattern);

            // The non-short-circuit & is harmless here because both results are already computed,
            // so each pattern is always validated.
            return result1 & result2;
        }

        /// <summary>
		/// Process the Rule
		/// </summary>
		/// <param name="data">data</param>
		public override void Process(VERuleData data)
        {
            // The flag is set before the regexes are built, so a second call in the same run
            // reuses the compiled list from the first.
            if (!IsAlreadyProcessed)
            {
                IsAlreadyProcessed = true;

                var lparam = base.Parameters as VEPLSQLRule183Parameters;

                //Create regex
                List<string> regEx = new List<string>();
                // The order matters: index 0 is read as the primary key pattern and index 1 as the
                // foreign key pattern.
                regEx.Add(lparam.PrimaryKeyRegexPattern);
                regEx.Add(lparam.ForeignKeyRegexPattern);

                SetRegularExpression(regEx, lparam.IsIgnoreCase);
            }

            CheckConstraintNamingConvention(data);
        }

        public override void Reset()
        {
            IsAlreadyProcessed = false;
        }

        private void CheckConstraintNamingConvention(VERuleData data)
        {
            //If data.ASTBuilder.Root has no child, stop the processing
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            CheckConstraintNamingConventionInternal(data.Contents, data.ASTBuilder.Root, data.FailResults,
                                                    data.SourceCodeExtractedId);
        }

        private void CheckConstraintNamingConventionInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // For constraint and out_of_line_constraint nodes, the key kind is looked up among the
            // node's own children, so the node itself is passed as the rule.
            if (string.Equals(Constraint, rule.RuleName, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(Out_of_line_constraint, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Only a direct child named constraint_name is used; an unnamed constraint has
                // none and is skipped.
                RuleSet constraint_name = rule.Children.FirstOrDefault(c => string.Equals(Constraint_name, c.RuleName, StringComparison.OrdinalIgnoreCase));
                if (constraint_name != null)
                {
                    VELocationInfo locationInfo = constraint_name.SetLinkLocationInfo();
                    string name_value = VECodeRuleHelper.GetContent(locationInfo, contents, true);

                    CheckConstraintNameUsingRegex(rule, name_value, locationInfo, failResults, sourceCodeExtractedId);
                }
            }
            else if (string.Equals(Inline_constraint, rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                RuleSet constraint_name = rule.Children.FirstOrDefault(c => string.Equals(Constraint_name, c.RuleName, StringComparison.OrdinalIgnoreCase));
                if (constraint_name != null)
                {
                    VELocationInfo locationInfo = constraint_name.SetLinkLocationInfo();
                    string name_value = VECodeRuleHelper.GetContent(locationInfo, contents, true);

                    // For inline constraints, the key kind sits under constraint_options, so that
                    // child is passed instead of the inline_constraint node itself.
                    if (!string.IsNullOrEmpty(name_value))
                    {
                        RuleSet constraint_options = rule.Children.FirstOrDefault(c => string.Equals(Constraint_options, c.RuleName, StringComparison.OrdinalIgnoreCase));
                        if (constraint_options != null)
                        {
                            CheckConstraintNameUsingRegex(constraint_options, name_value, locationInfo, failResults, sourceCodeExtractedId);
                        }
                    }
                }
            }

            // Recursion covers every child, including those of constraints already checked, so
            // constraints anywhere in the tree are reached.
            foreach (var item in rule.Children)
            {
                CheckConstraintNamingConventionInternal(contents, item, failResults, sourceCodeExtractedId);
            }
        }

        private void CheckConstraintNameUsingRegex(RuleSet rule, string constraintName, VELocationInfo locationInfo, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Nothing is reported unless exactly two compiled expressions exist, which holds only
            // after Process has built them from the parameters.
            if (!string.IsNullOrEmpty(constraintName) && RegularExpressions != null && RegularExpressions.Count == 2)
            {
                try
                {
                    // Stays null for constraints that are neither primary nor foreign keys, such
                    // as UNIQUE or CHECK, and a null match is never reported.
                    Match regexMatch = null;

                    //Check primary key
                    if (rule.Children.Any(c => string.Equals(c.RuleName, "primary_key", StringComparison.OrdinalIgnoreCase)))
                    {
                        // Match searches anywhere in the name, not the whole name: with pk_[a-z]*,
                        // pk_employee passes, while employee_pk has no pk_ substring and is
                        // reported; when IsIgnoreCase is set, PK_EMPLOYEE also passes.
                        regexMatch = RegularExpressions[0].Match(constraintName.TrimByQuotes());
                    }
                    else if (rule.Children.Any(c => string.Equals(c.RuleName, Foreign_key, StringComparison.OrdinalIgnoreCase)))
                    {
                        regexMatch = RegularExpressions[1].Match(constraintName.TrimByQuotes());
                    }
                    else if (rule.Children.Any(c => string.Equals(c.RuleName, References_clause, StringComparison.OrdinalIgnoreCase)))
                    {
                        // A REFERENCES clause with no foreign_key child is still held to the
                        // foreign key pattern at index 1.
                        regexMatch = RegularExpressions[1].Match(constraintName.TrimByQuotes());
                    }

                    if (regexMatch != null && !regexMatch.Success)
                    {
                        var searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                        searchMatch.ReferencedRule = this;
                        failResults.Add(searchMatch);
                    }
                }
                catch (Exception e)
                {
                    // Any exception is logged and no finding is added for this constraint; the
                    // tree walk then carries on.
                    Engine.Tools.VETraceHelper.WriteException(new Exception("VEPLSQLRule183.CheckConstraintNameUsingRegex()", e));
                }
            }
        }

        protected override Type GetParameterType()
        {
            return typeof(VEPLSQLRule183Parameters);
        }
    }

    /// <summary>
    /// Holds the user-editable settings; the ProtoMember numbers identify the fields in serialized
    /// data, so they must stay stable.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class VEPLSQLRule183Parameters : IVERuleRegexParameters
    {
        public VEPLSQLRule183Parameters()
        {
            // The default patterns are unanchored, so they only require pk_ or fk_ to appear
            // somewhere in the name.
            PrimaryKeyRegexPattern = "pk_[a-z]*";
            ForeignKeyRegexPattern = "fk_[a-z]*";
            IsIgnoreCase = true;
        }

        [ProtoMember(1)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("PrimaryKeyRegexPattern")]
        [VERLocalizedDescription("PrimaryKeyRegexPattern")]
        public string PrimaryKeyRegexPattern { get; set; }

        [ProtoMember(2)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("ForeignKeyRegexPattern")]
        [VERLocalizedDescription("ForeignKeyRegexPattern")]
        public string ForeignKeyRegexPattern { get; set; }

        /// <summary>
        /// IsRequired makes protobuf-net write the flag even when it is false, so a stored false is
        /// not replaced by the constructor's true when the data is read back.
        /// </summary>
        [ProtoMember(3, IsRequired = true)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("IsIgnoreCase")]
        [VERLocalizedDescription("IsIgnoreCase")]
        public bool IsIgnoreCase { get; set; }
    }
}
