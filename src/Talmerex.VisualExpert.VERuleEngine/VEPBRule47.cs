using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Rule: VEPBRule47
    /// </summary>
    public class VEPBRule47 : VECodeRule, IVERuleRegexParameters
    {
        #region Private Properties
        /// <summary>
        /// These are grammar rule ids for function and event declarations, identifiers, instance
        /// events and global events.
        /// </summary>
        private const int RuleFunction = 83;
        private const int RuleEvent = 79;
        private const int RuleIdentifier = 104;
        private const int RuleInstanceEvent = 64;
        private const int RuleGlobalEvent = 63;

        /// <summary>
        /// This flag makes the regular expression be built once until Reset clears it.
        /// </summary>
        public bool IsAlreadyProcessed { get; set; }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description
        {
            get
            {
                return "Function OR Event name should comply with a naming convention";
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule47"/> class.
        /// </summary>
        public VEPBRule47()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true, VEMatchType.Text, true, null)
        {
            // The default parameters start with a pattern of letters, digits and underscores and
            // ignore case.
            this.SetParameter(new VEPBRule47Parameters());
            this.TechDebt = 1;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule47"/> class.
        /// </summary>
        /// <param name="cateotry">Category of rule.</param>
        /// <param name="impactLevel">Important level of rule.</param>
        /// <param name="veLanguage">VE language .</param>
        /// <param name="active">Is rule active.</param>
        /// <param name="matchType">Type of match. Simple,regex etc.</param>
        /// <param name="isIgnoreCase">Is check ignore case.</param>
        /// <param name="regexPatterns">Simple Patter if any.</param>
        public VEPBRule47(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }
        #endregion

        #region Public methods

        /// <summary>
        /// NonCompliant code example
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetNonCompliantCode();

            codeExamples.Add(@"private function string TestFunctionCall_ (string cnt) <span style=""color:#FF0000"";><b>//Non compliant code</b></span>

return cnt

end function
");

            return codeExamples;
        }

        /// <summary>
        /// Compliant code example
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetCompliantCode();

            return codeExamples;
        }

        /// <summary>
        /// Validates the regex pattern on the VEPBRule47 instance.
        /// </summary>
        public override bool IsValidRegexPattern()
        {
            // this.Parameters needs cast with your local vairable, using the below statement
            var localParameters = this.Parameters as VEPBRule47Parameters;
            // Without parameters of this rule's type the pattern cannot be checked, so it is
            // treated as invalid.
            if (localParameters == null)
            {
                return false;
            }
            // use your local variable to check whether the RegexPattern is a valid one.
            return this.IsValidRegexPatternInternal(localParameters.RegexPattern);
        }

        /// <summary>
        /// Check the rule.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            // called this method for evaluating regular expression only one time for the lifetime of the container..
            if (!this.IsAlreadyProcessed)
            {
                // The flag is set before the expressions are built, so a later call does not
                // rebuild them even if building fails.
                this.IsAlreadyProcessed = true;

                // this.Parameters needs cast with your local vairable, using the below statement
                var localParameters = this.Parameters as VEPBRule47Parameters;
                // A Parameters object that is not VEPBRule47Parameters gives null here, and
                // reading RegexPattern from it throws.
                this.SetRegularExpression(localParameters.RegexPattern, localParameters.IsIgnoreCase);
            }
            this.FunctioNamingConvention(data as VEPBRuleData);
        }

        /// <summary>
        /// Reset the variable.
        /// </summary>
        public override void Reset()
        {
            // Clearing the flag makes the next Process call rebuild the expressions from the
            // current parameters.
            this.IsAlreadyProcessed = false;
        }

        #endregion

        #region Non public methods
        /// <summary>
        /// Check source code.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FunctioNamingConvention(VEPBRuleData data)
        {
            #region initial validation
            // Null data and DataWindow sources are skipped before the syntax tree is read.
            if (data.IsNullOrDataWindow())
            {
                return;
            }

            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }
            #endregion

            #region next steps
            // Component data is needed by the link step that follows.
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            } 
            #endregion

            List<SearchMatch> failResults = new List<SearchMatch>();
            // All violations are collected first and linked to their components afterwards.
            this.FunctionNamingConventionInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);
            this.FunctionNamingConventionInternal(data, failResults);
        }

        /// <summary>
        /// FunctionNamingConvention internal.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="failResults">Result stored here.</param>
        private void FunctionNamingConventionInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            #region initial validation
            // With no violations the project lookup and link building are skipped.
            if (failResults.Count == 0)
            {
                return;
            }

            if (data.GlobalData == null)
            {
                return;
            }

            IParserData globalData = data.GlobalData;
            #endregion

            #region next steps
            VEParserItemBase ruleItem = this.RuleItem;
            if (ruleItem == null)
            {
                // The PowerBuilder powerobject system type is the fallback link destination.
                ruleItem = data.PBSystemTypes["powerobject"];
            }

            VEParserItemBase item = ruleItem;

            foreach (SearchMatch failResult in failResults)
            {
                // The container lookup here also considers types as well as components, unlike the
                // lookup in the other rules.
                VEParserItemBase componentItemBase = data.ComponentData.ContainerFinder.GetContainerIncludingTypeAndComponent(failResult);

                if (componentItemBase == null)
                {
                    componentItemBase = data.ComponentData.CurrentComponentItem;
                    if (componentItemBase == null)
                    {
                        continue;
                    }
                }

                // The key joins the component name and the rule id, for example "w_main_47".
                string ruleKey = componentItemBase.Name + "_" + this.VERuleID;

                if (item != null)
                {
                    VEPowerBuilderLink link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, componentItemBase, ruleKey) as VEPowerBuilderLink;
                    failResult.CopyLocationInfoTo(link);
                    link.Destination = item;
                    link.TypeOfLink = VELinkType.CodeRule;
                    data.ComponentData.ComponentLinks.Add(link);
                }
            } 
            #endregion
        }

        /// <summary>
        /// FunctionNamingConvention internal.
        /// </summary>
        /// <param name="contents">Contents</param>
        /// <param name="rule">The rule.</param>
        /// <param name="failResults">Results.</param>
        /// <param name="sourceCodeExtractedId">Id of source code that from it result.</param>
        private void FunctionNamingConventionInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // declaration action, event name
            if (RuleFunction == rule.RuleId || RuleEvent == rule.RuleId)
            {
                // For a function or event declaration only its first identifier child is checked;
                // a declaration without one is not checked.
                RuleSet ruleSet = rule.Children.FirstOrDefault(c => RuleIdentifier == c.RuleId);

                if (ruleSet != null)
                {
                    this.CheckNamingConvention(ruleSet, contents, sourceCodeExtractedId, failResults);
                }
            }
            // without declaration method name
            else if (RuleInstanceEvent == rule.RuleId)
            {
                // Instance and global events are checked on the text of the whole node.
                this.CheckNamingConvention(rule, contents, sourceCodeExtractedId, failResults);
            }
            // with declaration event name
            else if (RuleGlobalEvent == rule.RuleId)
            {
                this.CheckNamingConvention(rule, contents, sourceCodeExtractedId, failResults);
            }

            // Children are visited even after a match, so nested declarations are checked too.
            foreach (RuleSet ruleSet in rule.Children)
            {
                this.FunctionNamingConventionInternal(contents, ruleSet, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// A name fails as soon as any one configured expression does not match it, and it is
        /// reported only once.
        /// </summary>
        private void CheckNamingConvention(RuleSet rule, string contents, int sourceCodeExtractedId, List<SearchMatch> failResults)
        {
            VELocationInfo locationInfo = rule.SetLinkLocationInfo();
            string currentContent = VECodeRuleHelper.GetContent(locationInfo, contents, true);
            if (!string.IsNullOrEmpty(currentContent) && this.RegularExpressions != null)
            {
                try
                {
                    foreach (Regex regex in this.RegularExpressions)
                    {
                        // Surrounding quotes are trimmed before matching, so a quoted name is
                        // tested without its quotes.
                        Match match = regex.Match(currentContent.TrimByQuotes());

                        if (match != null && !match.Success)
                        {
                            failResults.Add(new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId, FindMatch.Items));
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(new Exception("VEPBRule47.CheckNamingConvention()", ex));
                }
            }
        }
        #endregion

        #region Parameter methods
        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        /// <returns></returns>
        protected override Type GetParameterType()
        {
            return typeof(VEPBRule47Parameters);
        }
        #endregion
    }

    /// <summary>
    /// Class to hold the parameters for VEPBRule47.
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class VEPBRule47Parameters : IVERuleRegexParameters
    {
        #region Properties
        /// <summary>
        /// The protobuf member numbers identify the fields in serialized data, so changing them
        /// breaks reading stored parameters.
        /// </summary>
        [ProtoMember(1)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("RegexPattern")]
        [VERLocalizedDescription("RegexPattern")]
        public string RegexPattern { get; set; }

        /// <summary>
        /// IsRequired makes protobuf write the flag even when it is false, so a stored false is
        /// kept.
        /// </summary>
        [ProtoMember(2, IsRequired = true)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("IsIgnoreCase")]
        [VERLocalizedDescription("IsIgnoreCase")]
        public bool IsIgnoreCase { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule47Parameters"/> class.
        /// </summary>
        public VEPBRule47Parameters()
        {
            // By default a name starts with a letter, may contain underscores, and cannot end in
            // one; "TestFunctionCall_" fails this pattern.
            this.RegexPattern = "^[a-zA-Z]([a-zA-Z0-9_]*[a-zA-Z0-9])?$";
            this.IsIgnoreCase = true;
        }
        #endregion
    }
}
