using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule8 : VECodeRule
    {
        /// <summary>
        /// These are parse-tree rule names, compared case-insensitively with node names. nchar_key
        /// is written inline below rather than kept as a constant.
        /// </summary>
        public const string Byte_key = "byte_key";
        public const string Nvarchar2_key = "nvarchar2_key";
        public override string Description => "NCHAR and NVARCHAR2 declarations should not specify BYTE length semantics";

        /// <summary>
        /// By default this is a bug rule at low impact for PL/SQL, active, with a remediation cost
        /// of 1 instead of a tech-debt value.
        /// </summary>
        public VEPLSQLRule8()
            : this(VERuleType.Bug, VERuleImpactLevel.Low, VELanguage.Pl_Sql, true)
        {
            this.RemediationCost = 1;
        }
        public VEPLSQLRule8(VERuleType cateotry,
          VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
          VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
          : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            var listCode = base.Doc_GetNonCompliantCode();
            listCode.Add($"DECLARE " + Environment.NewLine
                            + "  firstname NVARCHAR2(75 BYTE);         <span style=\"color:#FF0000\";><b>--Non compliant code (NCHAR and NVARCHAR2 size specified in bytes)</b></span>" + Environment.NewLine
                            + "  lastname NVARCHAR2(75 BYTE);         <span style=\"color:#FF0000\";><b>--Non compliant code (NCHAR and NVARCHAR2 size specified in bytes)</b></span>" + Environment.NewLine
                            + "  landmark NCHAR(75 BYTE);         <span style=\"color:#FF0000\";><b>--Non compliant code (NCHAR and NVARCHAR2 size specified in bytes)</b></span>" + Environment.NewLine
                            + "" + Environment.NewLine
                            + "BEGIN" + Environment.NewLine
                            + "	SELECT FIRSTNAME, LASTNAME, LANDMARK " + Environment.NewLine
                            + "	INTO firstname,lastname,landmark" + Environment.NewLine
                            + "	FROM CUSTOMERS;" + Environment.NewLine
                            + "END;");
            return listCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            var listCode = base.Doc_GetCompliantCode();
            listCode.Add($"DECLARE " + Environment.NewLine
                            + "  firstname NVARCHAR2(75);          <span style=\"color:#008000;\";><b>--Compliant code </b></span>" + Environment.NewLine
                            + "  lastname NVARCHAR2(75);           <span style=\"color:#008000;\";><b>--Compliant code </b></span>" + Environment.NewLine
                            + "  landmark NCHAR(75);               <span style=\"color:#008000;\";><b>--Compliant code </b></span>" + Environment.NewLine
                            + "" + Environment.NewLine
                            + "BEGIN" + Environment.NewLine
                            + "	SELECT FIRSTNAME, LASTNAME, LANDMARK " + Environment.NewLine
                            + "	INTO firstname,lastname,landmark" + Environment.NewLine
                            + "	FROM CUSTOMERS;" + Environment.NewLine
                            + "END;");
            return listCode;
        }

        public override void Process(VERuleData data)
        {
            this.NCHARAndNVARCHARVariablesShouldNotSpecifiedByteInitialized(data);
        }

        private void NCHARAndNVARCHARVariablesShouldNotSpecifiedByteInitialized(VERuleData data)
        {
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            this.NCHARAndNVARCHARVariablesShouldNotSpecifiedByteInitializedInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void NCHARAndNVARCHARVariablesShouldNotSpecifiedByteInitializedInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("variable_declaration", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Children are scanned in order and the match is built from the name node. A
                // type_spec seen before any variable_name_for_dec finds searchMatch still null and
                // adds nothing. Example: firstname NVARCHAR2(75 BYTE) yields the name node first,
                // then a type_spec that fails the check, so the match at firstname is added.
                SearchMatch searchMatch = null;
                foreach (RuleSet child in rule.Children)
                {
                    if (string.Equals("variable_name_for_dec", child.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        // The location is the variable name, so the report points at the declared
                        // name rather than at its type.
                        VELocationInfo locationInfo = child.SetLinkLocationInfo();
                        searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
                    }
                    else if (string.Equals("type_spec", child.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        bool validDeclaration = IsValidVariableDeclaration(child);
                        // ReferencedRule is set only on a match that is actually kept.
                        if (!validDeclaration && searchMatch != null)
                        {
                            searchMatch.ReferencedRule = this;
                            failResults.Add(searchMatch);
                        }
                    }
                }
            }

            // The walk descends into every child, including the declaration just checked, so
            // declarations in inner blocks are reached too.
            foreach (RuleSet child in rule.Children)
            {
                this.NCHARAndNVARCHARVariablesShouldNotSpecifiedByteInitializedInternal(child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Returns false only when, inside a datatype child, a native_datatype_element holding
        /// nchar_key or nvarchar2_key comes before a precision_part holding byte_key. Every other
        /// shape returns true, including CHAR(75 BYTE) and NVARCHAR2(75).
        /// </summary>
        private bool IsValidVariableDeclaration(RuleSet child)
        {
            foreach (RuleSet childrenRuleSet in child.Children)
            {
                if (string.Equals("datatype", childrenRuleSet.RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    // This flag is reset for each datatype node, so the type keyword and the BYTE
                    // precision must sit under the same datatype.
                    bool isValidVariableType = false;
                    foreach (RuleSet datatype in childrenRuleSet.Children)
                    {
                        if (string.Equals("native_datatype_element", datatype.RuleName, StringComparison.OrdinalIgnoreCase))
                        {
                            foreach (RuleSet type in datatype.Children)
                            {
                                if (string.Equals("nchar_key", type.RuleName, StringComparison.OrdinalIgnoreCase) ||
                                    string.Equals(Nvarchar2_key, type.RuleName, StringComparison.OrdinalIgnoreCase))
                                {
                                    isValidVariableType = true;
                                }
                            }
                        }
                        else if (string.Equals("precision_part", datatype.RuleName, StringComparison.OrdinalIgnoreCase))
                        {
                            // Order matters: a precision_part is judged only when the type keyword
                            // has already set the flag earlier in the same child list.
                            if (isValidVariableType)
                            {
                                // Only direct children of precision_part are searched for
                                // byte_key. Example: NCHAR(75 BYTE) sets the flag at nchar_key,
                                // finds byte_key here and returns false. NCHAR(75 CHAR) finds none
                                // here and ends up returning true.
                                if (datatype.Children.Any(c => string.Equals(Byte_key, c.RuleName, StringComparison.OrdinalIgnoreCase)))
                                {
                                    return false;
                                }
                            }

                        }
                    }
                }
            }
            return true;
        }
    }
}
