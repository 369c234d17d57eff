/*
 * Reports T-SQL calls to HASHBYTES whose algorithm argument is SHA, SHA1 or MD5. Process passes
 * the parsed tree from VERuleData to a depth-first recursive walk that visits every node. At each
 * function node whose function_name text is HASHBYTES, the text of its first expression child is
 * checked by IsValidAlgorithms. A rejected name adds one SearchMatch at the function node to
 * data.FailResults. The Doc_ methods only supply HTML-marked sample snippets for documentation and
 * play no part in detection.
 */
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule59 : VECodeRule
    {
        /// <summary>
        /// Compared case-insensitively against the function_name text, so hashbytes and HashBytes
        /// match too.
        /// </summary>
        public const string HASHBYTES = "HASHBYTES";

        public override string Description
        {
            get
            {
                return "SHA-1 and Message-Digest hash algorithms should not be used in secure contexts";
            }
        }

        /// <summary>
        /// Default setup: bug rule, minor impact, SQL Server, active, text matching, with a tech
        /// debt of 2.
        /// </summary>
        public VETSQLRule59()
            : this(VERuleType.Bug, VERuleImpactLevel.Minor, VELanguage.SqlServer, true, VEMatchType.Text)
        {
            TechDebt = 2;
        }

        public VETSQLRule59(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text,
          bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }


        /// <summary>
        /// Extends the base list with one sample that holds two flagged HASHBYTES calls, one per
        /// rejected algorithm family; the span markup is part of the sample text.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            var results = base.Doc_GetNonCompliantCode();

            results.Add(@"DECLARE @hashText nvarchar(32);  
SET @hashText = CONVERT(nvarchar(32),'asffafffsdfasdaffs%knhtu76sdfasdfafff');  
SELECT HASHBYTES('SHA1', @hashText); <span style=""color:#FF0000"";><b>--Non compliant code (SHA-1 and Message-Digest hash algorithms should not be used in secure contexts)</b></span>

GO

DECLARE @hashText nvarchar(32);  
SET @hashText = CONVERT(nvarchar(32),'asffaffffasdfaadfs%knhtu76sdfasdfafff');  
SELECT HASHBYTES('MD5', @hashText); <span style=""color:#FF0000"";><b>--Non compliant code (SHA-1 and Message-Digest hash algorithms should not be used in secure contexts)</b></span>

GO");
            return results;
        }

        /// <summary>
        /// Both samples use SHA2_256 or SHA2_512, names that IsValidAlgorithms accepts.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            var results = base.Doc_GetCompliantCode();

            results.Add(@"DECLARE @ApprovedContent nvarchar(200) = N'Approved invoice content';
DECLARE @TrustedDigest varbinary(32) =
    HASHBYTES('SHA2_256', @ApprovedContent);    <span style=""color:#008000;"";><b> --Compliant code</b></span>");

            results.Add(@"DECLARE @Document nvarchar(200) = N'Approved invoice content';
DECLARE @Digest varbinary(64);

SET @Digest = HASHBYTES('SHA2_512', @Document); <span style=""color:#008000;"";><b> --Compliant code</b></span>

SELECT @Digest AS DocumentDigest,
       DATALENGTH(@Digest) AS DigestBytes; -- 64");
            return results;
        }

        public override void Process(VERuleData data)
        {
            FindUnsecureSHAAndMDAlgorithms(data);
        }

        private void FindUnsecureSHAAndMDAlgorithms(VERuleData data)
        {
            // A tree whose root has no children has nothing to inspect, so no matches are added.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            FindUnsecureSHAAndMDAlgorithmsInternal(data.ASTBuilder.Root, data.Contents, data.FailResults, data.SourceCodeExtractedId);
        }

        private void FindUnsecureSHAAndMDAlgorithmsInternal(RuleSet rule, string contents, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only function nodes that have children can hold the function_name and expression
            // nodes read below.
            if (string.Equals("function", rule.RuleName, StringComparison.OrdinalIgnoreCase) && rule.Children.Count > 0)
            {
                var function_nameRule = rule.Children.FirstOrDefault(c => string.Equals("function_name", c.RuleName, StringComparison.OrdinalIgnoreCase));
                if (function_nameRule != null)
                {
                    var functionName = VECodeRuleHelper.GetContent(function_nameRule, contents);
                    if (!string.IsNullOrEmpty(functionName) && string.Equals(functionName, HASHBYTES, StringComparison.OrdinalIgnoreCase))
                    {
                        // Only the first expression child is read, so only one argument of
                        // HASHBYTES is judged; in HASHBYTES('MD5', @hashText) that is the
                        // algorithm argument.
                        var equationRule = rule.Children.FirstOrDefault(c => string.Equals("expression", c.RuleName, StringComparison.OrdinalIgnoreCase));
                        if (equationRule != null)
                        {
                            var algorithmsName = VECodeRuleHelper.GetContent(equationRule, contents);
                            // An empty or null argument text is skipped rather than reported.
                            if (!string.IsNullOrEmpty(algorithmsName) && !IsValidAlgorithms(algorithmsName))
                            {
                                // The match points at the whole function node, not only at the
                                // argument.
                                var failMatchParent = new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId);
                                failMatchParent.ReferencedRule = this;
                                failResults.Add(failMatchParent);
                            }
                        }
                    }
                }
            }
            
            // Recursion continues below every node, reported or not, so calls nested inside other
            // expressions are found too.
            foreach (var childRule in rule.Children)
            {
                FindUnsecureSHAAndMDAlgorithmsInternal(childRule, contents, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Returns false only when the lowercased text equals sha, sha1 or md5 exactly; any other
        /// text, such as SHA2_256 or a name with other characters around it, counts as valid. For
        /// example, MD5 lowers to md5 and gives false.
        /// </summary>
        private bool IsValidAlgorithms(string algorithmsName)
        {
            var lowerAlgorithm = algorithmsName.ToLower();
            if (lowerAlgorithm == "sha" || lowerAlgorithm == "sha1" || lowerAlgorithm == "md5")
            {
                return false;
            }

            return true;
        }
    }
}
