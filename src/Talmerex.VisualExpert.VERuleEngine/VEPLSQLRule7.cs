/*
 * Reports PL/SQL variables and record fields declared NOT NULL without a default value. The
 * depth-first walk matches variable_declaration nodes, and the field_spec children under each
 * record_type_dec child of a record_declaration. IsValidVariableDeclaration classifies a node's
 * direct children by name. A not_key and a null_key with no default_value_part make the
 * declaration fail. A failing variable is reported at its variable_name_for_dec child and a
 * failing field at its column_name child, not at the whole declaration.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule7 : VECodeRule
    {
        /// <summary>
        /// Compared against the lower-cased node name inside a switch, so this value must stay
        /// lower case to match at all.
        /// </summary>
        public const string Default_value_part = "default_value_part";

        public override string Description
        {
            get { return "NOT NULL variables should be initialized"; }
        }

        /// <summary>
        /// Default setup classifies the rule as a critical bug. RemediationCost, not TechDebt, is
        /// set to 2 after the chained constructor returns.
        /// </summary>
        public VEPLSQLRule7() : this(VERuleType.Bug, VERuleImpactLevel.Critical, VELanguage.Pl_Sql, true) 
        {
            RemediationCost = 2;
        }

        public VEPLSQLRule7(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, 
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> content = base.Doc_GetNonCompliantCode();

            // The two samples differ only in the SELECT INTO list. The marker sits on landmark,
            // which only the compliant sample assigns.
            content.Add(@"DECLARE 
    firstname CUSTOMERS.FIRSTNAME % TYPE NOT NULL;
    lastname CUSTOMERS.LASTNAME % TYPE;
    landmark CUSTOMERS.LANDMARK % TYPE NOT NULL;            <span style=""color:#FF0000"";><b>--Non compliant code(NOT NULL variables is not initialized)</b></span>

BEGIN
    SELECT FIRSTNAME, LASTNAME, LANDMARK
    INTO firstname, lastname
    FROM CUSTOMERS

    WHERE(CREDIT_LIMIT = 1800 AND CREDIT_LIMIT > 1100);
            END; ");

            return content;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> content = base.Doc_GetCompliantCode();

            content.Add(@"DECLARE 
    firstname CUSTOMERS.FIRSTNAME % TYPE NOT NULL;
    lastname CUSTOMERS.LASTNAME % TYPE;
    landmark CUSTOMERS.LANDMARK % TYPE NOT NULL;            <span style=""color:#008000;"";><b>--Compliant code(NOT NULL variables is initialized)</b></span>

BEGIN
    SELECT FIRSTNAME, LASTNAME, LANDMARK
    INTO firstname, lastname, landmark
    FROM CUSTOMERS

    WHERE(CREDIT_LIMIT = 1800 AND CREDIT_LIMIT > 1100);
            END; ");

            return content;
        }

        public override void Process(VERuleData data)
        {
            NOTNULLVariablesShouldInitialized(data);
        }

        private void NOTNULLVariablesShouldInitialized(VERuleData data)
        {
            // An empty root yields no matches, so the walk is skipped.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            NOTNULLVariablesShouldInitializedInternal(data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }
        
        private void NOTNULLVariablesShouldInitializedInternal(RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (string.Equals("variable_declaration", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Every variable_name_for_dec child of a failing declaration is reported. A
                // declaration with more than one name child therefore yields one match for each
                // name.
                if(!IsValidVariableDeclaration(rule.Children))
                {
                    foreach (var child in rule.Children)
                    {
                        if(string.Equals("variable_name_for_dec", child.RuleName, StringComparison.OrdinalIgnoreCase))
                        {
                            VELocationInfo locationInfo = child.SetLinkLocationInfo();
                
                            var searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                            searchMatch.ReferencedRule = this;
                            failResults.Add(searchMatch);
                        }
                    }
                }
            }
            else if (string.Equals("record_declaration", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // Record fields are reached only through record_type_dec children and then their
                // field_spec children. Each field's own child list goes through the same NOT NULL
                // test as a variable.
                foreach (var child in rule.Children)
                {
                    if(string.Equals("record_type_dec", child.RuleName, StringComparison.OrdinalIgnoreCase))
                    {
                        foreach(var fieldSpec in child.Children)
                        {
                            if(string.Equals("field_spec", fieldSpec.RuleName, StringComparison.OrdinalIgnoreCase) && !IsValidVariableDeclaration(fieldSpec.Children))
                            {
                                foreach(var variableName in fieldSpec.Children)
                                {
                                    if(string.Equals("column_name", variableName.RuleName, StringComparison.OrdinalIgnoreCase))
                                    {
                                        VELocationInfo locationInfo = variableName.SetLinkLocationInfo();
                
                                        var searchMatch = new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId);
                                        searchMatch.ReferencedRule = this;
                                        failResults.Add(searchMatch);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Recursion continues into every child, including those of declarations already
            // checked, so nested declarations are tested as well.
            foreach (RuleSet child in rule.Children)
            {
                NOTNULLVariablesShouldInitializedInternal(child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Example: children [variable_name_for_dec, not_key, null_key] give false. Adding a
        /// default_value_part gives true. A lone null_key, no keywords, or an empty list also give
        /// true. The order of the keywords among the children does not matter.
        /// </summary>
        private bool IsValidVariableDeclaration(List<RuleSet> children)
        {
            bool valid = true;
            bool hasNotKey = false, hasNullKey = false, hasDefaultValue = false;

            foreach(var child in children)
            {
                // Lower-casing makes the three names match regardless of case. Any other child
                // name falls through and changes nothing.
                switch(child.RuleName.ToLower())
                {
                    case "not_key": hasNotKey = true; break;
                    case "null_key": hasNullKey = true; break;
                    case Default_value_part: hasDefaultValue = true; break;
                }
            }

            if(hasNotKey && hasNullKey && !hasDefaultValue)
                valid = false;

            return valid;
        }
    }
}
