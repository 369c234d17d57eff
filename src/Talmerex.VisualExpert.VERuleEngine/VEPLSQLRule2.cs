/*
 * Flags uses of the DES and triple-DES cipher constants of DBMS_CRYPTO in PL/SQL code. Process
 * walks the parse tree from its root, skipping an empty tree. At each multiply_expression node it
 * reads the node's source text between its start and end indexes. When that text is one of the
 * three constant names, it adds a SearchMatch at the node's location. The documentation methods
 * append one flagged and one preferred sample to the base lists.
 */
using System.Collections.Generic;

using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule2 : VECodeRule
    {
        public override string Description => "DES and 3DES should not be used for encryption";

        public VEPLSQLRule2()
            : this(VERuleType.Vulnerability, VERuleImpactLevel.Critical, VELanguage.Pl_Sql, true)
        {
            RemediationCost = 2;
        }

        public VEPLSQLRule2(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
            List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType,
            isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantCode = base.Doc_GetNonCompliantCode();
            nonCompliantCode.Add("DECLARE\r\n  DES_EXAMPLE PLS_INTEGER := 0;\r\n  \r\nBEGIN\r\n DES_EXAMPLE := DBMS_CRYPTO.ENCRYPT_DES         <span style=\"color:#FF0000\";><b>--Non compliant code (DES (Data Encryption Standard) is used)</b></span>\r\n                                     + DBMS_CRYPTO.CHAIN_CBC\r\n                                     + DBMS_CRYPTO.PAD_NONE;\r\n\r\nEND;");
            return nonCompliantCode;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            List<string> compliantCode = base.Doc_GetCompliantCode();
            compliantCode.Add("DECLARE\r\n  DES_EXAMPLE PLS_INTEGER := 0;\r\n  \r\nBEGIN\r\n DES_EXAMPLE := DBMS_CRYPTO.ENCRYPT_AES256         <span style=\"color:#008000;\";><b>--Compliant code</b></span>\r\n                                     + DBMS_CRYPTO.CHAIN_CBC\r\n                                     + DBMS_CRYPTO.PAD_PKCS5;\r\n\r\nEND;");
            return compliantCode;
        }

        public override void Process(VERuleData data)
        {
            DESShouldNotReused(data);
        }

        private void DESShouldNotReused(VERuleData data)
        {
            // With no children under the root there is nothing to walk, so no match is added.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            DESShouldNotReusedInternal(data.Contents, data.ASTBuilder.Root, data.FailResults, data.SourceCodeExtractedId);
        }

        private void DESShouldNotReusedInternal(string contents, RuleSet rule, List<SearchMatch> failResults,
            int sourceCodeExtractedId)
        {
            // Only multiply_expression nodes are read, and the test compares the node's whole
            // text. A node spanning a longer expression, such as the full sum of cipher, chaining
            // and padding constants, does not match. Only a node whose text is just the constant
            // name can be reported.
            if (string.Equals("multiply_expression", rule.RuleName, System.StringComparison.OrdinalIgnoreCase))
            {
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                // For example, dbms_crypto.encrypt_des matches, while DBMS_CRYPTO.ENCRYPT_AES256
                // does not. A node whose text is DBMS_CRYPTO.ENCRYPT_DES followed by +
                // DBMS_CRYPTO.CHAIN_CBC does not match either.
                string content = VECodeRuleHelper.GetContent(locationInfo.StartIndex, locationInfo.EndIndex, contents, true);
                // The node's text must equal one of the constants, ignoring case. ENCRYPT_DES,
                // ENCRYPT_3DES and ENCRYPT_3DES_2KEY all match here.
                if (string.Equals("DBMS_CRYPTO.ENCRYPT_DES", content, System.StringComparison.OrdinalIgnoreCase)
                    || string.Equals("DBMS_CRYPTO.ENCRYPT_3DES", content, System.StringComparison.OrdinalIgnoreCase)
                    || string.Equals("DBMS_CRYPTO.ENCRYPT_3DES_2KEY", content, System.StringComparison.OrdinalIgnoreCase))
                {
                    SearchMatch searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }

            // Recursion runs over every child whether or not the node matched, so constants inside
            // nested expressions are also checked.
            foreach (RuleSet child in rule.Children)
            {
                DESShouldNotReusedInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }
    }
}
