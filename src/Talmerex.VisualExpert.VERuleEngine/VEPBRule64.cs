/*
 * Checks PowerBuilder function and event parameter names against a configurable regular expression
 * and records each name that fails as a code-rule link. Process sets the expressions from
 * VEPBRule64Parameters once. A recursive walk over the parsed syntax tree then collects at most
 * one SearchMatch per failing parameter into a list. A second pass turns each match into a
 * VEPowerBuilderLink on the current component. IsAlreadyProcessed keeps the expressions across
 * calls until Reset clears it, so a changed pattern is only picked up after Reset.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    using Talmerex.VisualExpert.CodeRules;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Code_Rule_Engine;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.Tools;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.ParserV2.Model;

    /// <summary>
    /// This rule reports a violation of coding standards when Functions and Events parameters are not compliant with a naming convention
    /// </summary>
    public class VEPBRule64 : VECodeRule, IVERuleRegexParameters
    {
        /// <summary>
        /// Default rule: maintainability, low impact, active. It installs default naming parameters
        /// so that Process and IsValidRegexPattern find a VEPBRule64Parameters instance.
        /// </summary>
        public VEPBRule64() :
            this(VERuleType.Maintainability, VERuleImpactLevel.Low, VELanguage.PowerBuilder, true)
        {
            SetParameter(new VEPBRule64Parameters());
            TechDebt = 2;
        }

        /// <summary>
        /// Constructor of the VEPBRule64 class
        /// </summary>
        /// <param name="cateotry">The rule category</param>
        /// <param name="impactLevel">The rule impact</param>
        /// <param name="veLanguage">The rule language</param>
        /// <param name="active">The rule status</param>
        public VEPBRule64(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) :
            base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Set by the first Process call after construction or Reset, so SetRegularExpression runs
        /// only once. While it stays true, later calls reuse the expressions already set, even if
        /// Parameters has been replaced.
        /// </summary>
        public bool IsAlreadyProcessed { get; set; }

        /// <summary>
        /// Gets the description of the rule
        /// </summary>
        public override string Description
        {
            get { return "Function and Event parameters should comply with a naming convention"; }
        }

        /// <summary>
        /// Adds one sample whose parameter name, parameter_, ends with an underscore. The default
        /// pattern rejects it because the last character must be a letter or digit.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> nonCompliantDoc = base.Doc_GetNonCompliantCode();
            nonCompliantDoc.Add("private function string TestFunctionCall (string parameter_)" +
                "<span style=\"color:#FF0000\";><b>//Non compliant code</b></span>" + "\r\n" +

                "\r\n" + "return parameter_" +

                "\r\n" +
                "\r\n" + "end function" +
                "\r\n");

            return nonCompliantDoc;
        }

        /// <summary>
        /// No compliant sample is added beyond what the base class returns.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        /// <summary>
        /// Returns false when Parameters is missing or of another type. Otherwise the verdict comes
        /// from IsValidRegexPatternInternal on the configured pattern.
        /// </summary>
        public override bool IsValidRegexPattern()
        {
            VEPBRule64Parameters pbParameters = Parameters as VEPBRule64Parameters;
            if (pbParameters == null)
            {
                return false;
            }
            return IsValidRegexPatternInternal(pbParameters.RegexPattern);
        }

        /// <summary>
        /// process Concrete method that defines the rule
        /// </summary>
        /// <param name="data">VERuleData contains all the data for the rule verification and violations</param>
        public override void Process(VERuleData data)
        {
            if (!this.IsAlreadyProcessed)
            {
                this.IsAlreadyProcessed = true;

                var parameter = Parameters as VEPBRule64Parameters;

                this.SetRegularExpression(parameter.RegexPattern, parameter.IsIgnoreCase);
            }

            // Runs on every call, whether or not the expressions were set during this call.
            FunctionAndEventParametersNamingConvention(data as VEPBRuleData);
        }

        public override void Reset()
        {
            this.IsAlreadyProcessed = false;
        }

        private void FunctionAndEventParametersNamingConvention(VEPBRuleData data)
        {
            // Null or DataWindow input and an empty tree end the call with no reports.
            // ComponentData is created when absent because the linking pass reads ContainerFinder,
            // CurrentComponentItem and ComponentLinks from it.
            if (data.IsNullOrDataWindow())
            {
                return;
            }
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }

            // Filled by the recursive walk and consumed by the linking overload; it lives only for
            // this call.
            var failResults = new List<SearchMatch>();

            FunctionAndEventParametersNamingConventionInternal(data.Contents,
                data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);

            FunctionAndEventParametersNamingConventionInternal(data, failResults);
        }

        /// <summary>
        /// Processes nodes of AST
        /// </summary>
        /// <param name="data">The rule data</param>
        /// <param name="failResults">The non compliant results</param>
        private void FunctionAndEventParametersNamingConventionInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            // No links are made when the walk found nothing. When GlobalData is missing, the
            // collected matches are dropped without links.
            if (failResults.Count == 0)
                return;
            if (data.GlobalData == null)
            {
                return;
            }

            // Links point at this rule's item, or at the powerobject system type when the rule has
            // none. If both are null, the loop runs but no link is created for any match.
            VEParserItemBase VERuleItem = RuleItem;

            if (VERuleItem == null)
            {
                VERuleItem = data.PBSystemTypes["powerobject"];
            }

            // Create the link
            foreach (SearchMatch match in failResults)
            {
                // Each failure is attributed to the item whose code contains its location, falling
                // back to the component being processed. A match with neither is skipped.
                VEParserItemBase source = data.ComponentData.ContainerFinder.GetContainerItem(match);

                if (source == null)
                {
                    source = data.ComponentData.CurrentComponentItem;

                    if (source == null)
                    {
                        continue;
                    }
                }

                // The origin text joins the source item's name, the underscore token and this
                // rule's ID.
                var originComment = source.Name + VEDefines.Const.Token_Underscore + this.VERuleID;

                if (VERuleItem != null)
                {
                    var link = VEPowerBuilderLink.New((int)data.SourceCodeExtractedId, source, originComment) as VEPowerBuilderLink;

                    // The link takes the parameter's location from the match before it is tied to
                    // the rule item and appended to the component's links.
                    match.CopyLocationInfoTo(link);
                    link.Destination = VERuleItem;
                    link.TypeOfLink = VELinkType.CodeRule;
                    data.ComponentData.ComponentLinks.Add(link);
                }
            }

        }

        /// <summary>
        /// Pre-order recursion over the tree. For a valid PowerBuilder container with children,
        /// only its first FunctionOrEventParamList child is inspected, and parameter nodes with no
        /// children are skipped.
        /// </summary>
        private void FunctionAndEventParametersNamingConventionInternal(string contents,
            RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (VERuleHelper.IsValidPowerBuilderContainer(rule) && rule.Children.Count > 0)
            {
                var ruleSetFunctionOrEventParamList = rule.Children.FirstOrDefault(c =>
                    ((int)PBRuleSetId.FunctionOrEventParamList) == c.RuleId);

                if (ruleSetFunctionOrEventParamList != null && ruleSetFunctionOrEventParamList.Children.Count > 0)
                {
                    foreach (var ruleSetFunctionOrEventParam in ruleSetFunctionOrEventParamList.Children)
                    {
                        if (ruleSetFunctionOrEventParam.Children.Count != 0)
                        {
                            // SkipWhile drops children up to the first DataType child, Skip(1)
                            // drops the DataType itself, and FirstOrDefault takes the child after
                            // it. With children [DataType, Name] this yields Name; with no
                            // DataType child the result is null and the parameter is ignored.
                            var ruleSetParamName = ruleSetFunctionOrEventParam.Children.SkipWhile(c =>
                                ((int)PBRuleSetId.DataType) != c.RuleId).Skip(1).FirstOrDefault();

                            if (ruleSetParamName != null)
                            {
                                // The name checked is the text at the location of the child that
                                // follows the DataType child of each parameter node.
                                var locationInfoParamName = VERuleExtensions.SetLinkLocationInfo(ruleSetParamName);
                                // The text is cut from contents at that location; an empty result
                                // skips the parameter.
                                var paramName = locationInfoParamName.GetContent(contents, true);

                                if (!string.IsNullOrEmpty(paramName))
                                {
                                    // When no expressions are set, no parameter can fail.
                                    if (base.RegularExpressions != null)
                                    {
                                        try
                                        {
                                            foreach (Regex regex in base.RegularExpressions)
                                            {
                                                // The text goes through TrimByQuotes before
                                                // matching. With the default pattern, arg1 and a_b
                                                // match, while 1arg and parameter_ fail.
                                                Match match = regex.Match(paramName.TrimByQuotes());

                                                // A parameter fails as soon as one expression does
                                                // not match. The break keeps it to a single
                                                // SearchMatch even when several expressions reject
                                                // it.
                                                if (match != null && !match.Success)
                                                {
                                                    failResults.Add(new SearchMatch(this.VERuleID,
                                                        locationInfoParamName,
                                                        sourceCodeExtractedId,
                                                        FindMatch.Items));

                                                    break;
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // An exception during matching is traced and
                                            // swallowed. The remaining expressions for this
                                            // parameter are skipped, but the walk goes on.
                                            VETraceHelper.WriteException(new Exception(
                                                "VEPBRule64.FunctionAndEventParametersNamingConventionInternal()", ex));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Every child is visited whether or not this node was a container, so parameter lists
            // in nested containers are also checked.
            foreach (var childRuleSet in rule.Children)
            {
                FunctionAndEventParametersNamingConventionInternal(contents, childRuleSet, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Gets the parameter type.
        /// </summary>
        /// <returns>The parameter type.</returns>
        protected override Type GetParameterType()
        {
            return typeof(VEPBRule64Parameters);
        }
    }

    /// <summary>
    /// Serialized with protobuf-net. The constructor supplies the default pattern and case flag.
    /// </summary>
    [Serializable]
    [ProtoBuf.ProtoContract]
    public class VEPBRule64Parameters : IVERuleRegexParameters
    {
        public VEPBRule64Parameters()
        {
            // Accepts names that start with a letter, continue with letters, digits or
            // underscores, and end with a letter or digit. A single letter such as x also matches
            // because the group is optional.
            this.RegexPattern = @"^[a-zA-Z]([a-zA-Z0-9_]*[a-zA-Z0-9])?$";
            this.IsIgnoreCase = true;
        }

        [ProtoBuf.ProtoMember(1), VERLocalizedCategory("CodeRules"), VERLocalizedDisplayName("RegexPattern"), VERLocalizedDescription("RegexPattern")]
        public string RegexPattern { get; set; }

        /// <summary>
        /// IsRequired makes protobuf-net write this flag even when it is false.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true), VERLocalizedCategory("CodeRules"), VERLocalizedDisplayName("IsIgnoreCase"), VERLocalizedDescription("IsIgnoreCase")]
        public bool IsIgnoreCase { get; set; }
    }
}
