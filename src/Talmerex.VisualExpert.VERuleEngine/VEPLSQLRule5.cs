/*
 * Flags PL/SQL declarations whose string-like datatype has no size, by walking the parse tree held
 * in VERuleData. Process starts a recursive descent from the root. At every node named
 * variable_name_for_dec it steps up to the parent declaration and asks CheckVariableSizeSpecify
 * whether any datatype below it lacks a precision_part. Each failing declaration adds one
 * SearchMatch, located at that parent node, to the shared FailResults list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{      
   public class VEPLSQLRule5 : VECodeRule
   {      
         /// <summary>
         /// Default rule: maintainability, major impact, PL/SQL, active; the cost is assigned after
         /// the chained constructor runs, so it replaces any value the base set.
         /// </summary>
         public VEPLSQLRule5() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
         {
	          RemediationCost = 3;
         }

         public override string Description
         {
              get
              {
                    return "Size should be specified for string variables";
              }
         }

         /// <summary>
         /// Process in this class reads only the syntax tree, not the regex patterns handed to the
         /// base.
         /// </summary>
         public VEPLSQLRule5(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
       	{
        }

         public override List<string> Doc_GetNonCompliantCode()
         {
               // Extends the base list so its examples come first; an inline HTML span highlights
               // the unsized varchar2 line in red.
               List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
               nonCompliantCode.Add("DECLARE\r\n   first_name varchar2;         <span style=\"color:#FF0000\";><b>--Non compliant code (Column declare of varchar2 without size)</b></span>\r\n   customer_id INTEGER;\r\nBEGIN\r\n	UPDATE CUSTOMERS \r\n	SET FIRSTNAME = first_name\r\n	WHERE Id = customer_id;\r\nEND;");
               return nonCompliantCode;
         }

         public override List<string> Doc_GetCompliantCode()
         {
               List<string> compliantCode = base.Doc_GetCompliantCode();
               compliantCode.Add("DECLARE\r\n   first_name varchar2(25);         <span style=\"color:#008000;\";><b>--Compliant code (Column declare of varchar2 with size)</b></span>\r\n   customer_id INTEGER;\r\nBEGIN\r\n	UPDATE CUSTOMERS \r\n	SET FIRSTNAME = first_name\r\n	WHERE Id = customer_id;\r\nEND;");
               return compliantCode;
         }

         public override void Process(VERuleData data)
         {
              SizeShouldSpecifiedForStringVariables(data);
         }

         private void SizeShouldSpecifiedForStringVariables(VERuleData data)
        {
            // A root without children means nothing was parsed, so no results are added.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            SizeShouldSpecifiedForStringVariablesInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);

        }

         private void SizeShouldSpecifiedForStringVariablesInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // The name node holds no type, so the check runs on its parent, the whole declaration.
            if (string.Equals("variable_name_for_dec", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                // A name node at the top of the tree has no declaration to inspect and is passed
                // over.
                if(rule.Parent != null)
                {
                   if (!CheckVariableSizeSpecify(contents, rule.Parent))
                   {
                        VELocationInfo locationInfo = rule.Parent.SetLinkLocationInfo();
                        SearchMatch searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items);
                        searchMatch.ReferencedRule = this;
                        failResults.Add(searchMatch);
                   }
                }
            }

            // Descent continues below every node, matched or not, so nested blocks are reached.
            foreach (RuleSet child in rule.Children)
            {
                SizeShouldSpecifiedForStringVariablesInternal(contents, child, failResults, sourceCodeExtractedId);
            }

		}

        /// <summary>
        /// Searches depth-first and returns false as soon as any datatype node is a listed
        /// string-like type without a size; otherwise true. Example: for 'first_name varchar2;' the
        /// datatype's first child is native_datatype_element, whose first child is varchar2_key,
        /// and no precision_part child exists, so false; 'varchar2(25)' has one and passes.
        /// </summary>
        private bool CheckVariableSizeSpecify(string contents, RuleSet rule)
        {
            if (string.Equals("datatype", rule.RuleName, StringComparison.OrdinalIgnoreCase))
            {
                if (rule.Children.Count > 0 && string.Equals("native_datatype_element", rule.Children[0].RuleName, StringComparison.OrdinalIgnoreCase))
                {
                    // Only these keyword nodes need a size; types such as INTEGER fall through to
                    // the child search and pass.
                    if (rule.Children[0].Children.Count > 0
                        && (string.Equals("varchar2_key", rule.Children[0].Children[0].RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals("varchar_key", rule.Children[0].Children[0].RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals("character_key", rule.Children[0].Children[0].RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals("char_key", rule.Children[0].Children[0].RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals("nchar_key", rule.Children[0].Children[0].RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals("nvarchar2_key", rule.Children[0].Children[0].RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals("raw_key", rule.Children[0].Children[0].RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals("urowid_key", rule.Children[0].Children[0].RuleName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals("string_key", rule.Children[0].Children[0].RuleName, StringComparison.OrdinalIgnoreCase)))
                    {
                        // The size must be a direct child of the datatype node.
                        if (!rule.Children.Any(c=> c.RuleName.Equals("precision_part", StringComparison.OrdinalIgnoreCase)))
                        {
                            return false;
                        }
                    }
                }
            }

            // The first failing child ends the search.
            foreach (RuleSet child in rule.Children)
            {
                bool result = CheckVariableSizeSpecify(contents, child);
                if (!result)
                {
                   return result;
                }
            }

            return true;

        }
    }
}
