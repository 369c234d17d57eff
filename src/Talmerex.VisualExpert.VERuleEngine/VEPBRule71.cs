/*
 * Flags parse-tree nodes with rule id 154 whose source text has whitespace just before a line
 * break, and records each one as a code-rule link on the component. A first pass walks the tree
 * from its root and collects a SearchMatch for every such node that fails IsValidStringLiterals. A
 * second overload then turns those matches into VEPowerBuilderLink entries. The two passes share
 * only the failResults list, so the walk must finish before any link is built.
 */
using Talmerex.VisualExpert.ParserManagerV2;
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule71 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "Lines should not end with trailing whitespaces";
            }
        }

        /// <summary>
        /// Defaults: maintainability, minor impact, PowerBuilder, active, text matching,
        /// case-insensitive, no regex patterns; each finding has a tech-debt value of 1.
        /// </summary>
        public VEPBRule71() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true,
                                 VEMatchType.Text, true, null)
        {
            TechDebt = 1;
        }

        public VEPBRule71(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
                          VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
                          List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }
        public override List<string> Doc_GetNonCompliantCode()
        {
            var result = base.Doc_GetNonCompliantCode();
            result.Add(@"function string TestFunctionCall (string cnt)

string @count  = 'a               <span style=""color:#FF0000"";><b>//Non compliant code</b></span>
b';

return cnt

end function");
            return result;
        }

        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }
        public override void Process(VERuleData data)
        {
            FindTrailingWhitespacesFromStringLiterals(data as VEPBRuleData);
        }

        /// <summary>
        /// Find trailing whitespaces from the string literal in powerscript
        /// </summary>
        /// <param name="data">data</param>
        private void FindTrailingWhitespacesFromStringLiterals(VEPBRuleData data)
        {
            if (VERulesExtensions.IsNullOrDataWindow(data))
            {
                return;
            }

            // A tree with no top-level children has nothing to inspect, so no component data or
            // links are produced.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }

            List<SearchMatch> failResults = new List<SearchMatch>();

            // Contents is passed so each node's text can be cut from the source by its location.
            FindTrailingWhitespacesFromStringLiteralsInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);

            FindTrailingWhitespacesFromStringLiteralsInternal(data, failResults);
        }

        /// <summary>
        /// Find trailing whitespaces from the string literal in powerscript(Internal)
        /// </summary>
        /// <param name="data">data</param>
        /// <param name="failResults">failResults</param>
        private void FindTrailingWhitespacesFromStringLiteralsInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            if (failResults.Count == 0)
            {
                return;
            }

            // Without global data, matches are dropped and no links are written.
            if (data.GlobalData == null)
            {
                return;
            }

            IParserData globalData = data.GlobalData;

            // Links point at the rule's own item when it is set, otherwise at the powerobject
            // system type; if both are null, nothing is added.
            VEParserItemBase destinationObject = RuleItem;
            if (destinationObject == null)
            {
                destinationObject = data.PBSystemTypes["powerobject"];
            }

            foreach (SearchMatch result in failResults)
            {
                // Each match goes to the container found at its location, falling back to the
                // current component item; a match with neither is dropped.
                VEParserItemBase container = data.ComponentData.ContainerFinder.GetContainerItem(result);
                if (container == null)
                {
                    container = data.ComponentData.CurrentComponentItem;
                    if (container == null)
                    {
                        continue;
                    }
                }

                // Key is container name, underscore, rule id, so all findings in one container
                // share a key.
                string key = container.Name + "_" + VERuleID;

                if (destinationObject != null)
                {
                    var link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, container, key) as VEPowerBuilderLink;

                    // Each link copies its own match's location, so links with the same key still
                    // point at different spots.
                    result.CopyLocationInfoTo(link);
                    link.Destination = destinationObject;
                    link.TypeOfLink = VELinkType.CodeRule;
                    data.ComponentData.ComponentLinks.Add(link);
                }
            }
        }

        /// <summary>
        /// Find trailing whitespaces from the string literal in powerscript(Internal)
        /// </summary>
        /// <param name="contents">contents</param>
        /// <param name="rule">rule</param>
        /// <param name="failResults">failResults</param>
        /// <param name="sourceCodeExtractedId">sourceCodeExtractedId</param>
        private void FindTrailingWhitespacesFromStringLiteralsInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Every node still has its children visited whether or not it matches, so nested 154
            // nodes are reached too.
            if (154 == rule.RuleId)
            {
                VELocationInfo locationInfo = rule.SetLinkLocationInfo();
                string value = VECodeRuleHelper.GetContent(locationInfo, contents);

                if (!string.IsNullOrEmpty(value) && !IsValidStringLiterals(value))
                {
                    failResults.Add(new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId));
                }
            }

            foreach (RuleSet child in rule.Children)
            {
                FindTrailingWhitespacesFromStringLiteralsInternal(contents, child, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Check string literals to determine if it has valid white space.
        /// </summary>
        /// <param name="statement">Code result block</param>
        /// <returns>Indicates whether the string literals has valid white space.</returns>
        private bool IsValidStringLiterals(string statement)
        {
            // Returns false as soon as any line break is preceded by a character in
            // VERuleHelper.WhiteSpaceChars; text without '\n' is valid. For "a  \r\nb", the '\n'
            // at index 4 steps back over the '\r' at 3 to the space at 2, giving false.
            bool isValid = true;

            // Every line break is examined, stepping over the '\r' of a "\r\n" break.
            int lineNumberIndex = statement.IndexOf('\n');

            while (lineNumberIndex >= 0)
            {
                // A '\n' at index 0 leaves charIndex at -1, so a leading empty line is not a
                // fault.
                int charIndex = lineNumberIndex - 1;
                if (charIndex >= 0 && statement[charIndex] == '\r')
                    charIndex--;
                if (charIndex >= 0 && VERuleHelper.WhiteSpaceChars.Contains(statement[charIndex]))
                {
                    isValid = false;
                    break;
                }
                // Searching from just past the current break visits each break once; the loop ends
                // when IndexOf returns -1.
                lineNumberIndex = statement.IndexOf('\n', lineNumberIndex + 1);
            }

            return isValid;
        }
    }
}
