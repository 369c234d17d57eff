/*
 * Flags CHOOSE CASE structures whose number of direct CASE children exceeds a configurable limit.
 * Process walks the syntax tree recursively and adds one SearchMatch for each offending structure.
 * A second pass then turns the matches into code-rule links on the enclosing component. The limit
 * comes from VEPBRule48Parameters, whose constructor sets 10. The getter also falls back to 10
 * when no such parameter object is present, and IsValidInput rejects a limit below one. The
 * documentation samples format the current limit into their text.
 */
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Rule: VEPBRule48
    /// </summary>
    public class VEPBRule48 : VECodeRule, IVERuleParameters
    {
        #region Private Properties
        /// <summary>
        /// Parser rule ids used by the walk. A node whose RuleId equals RuleChoose is a candidate,
        /// and only its direct children whose RuleId equals RuleCase are counted.
        /// </summary>
        private const int RuleChoose = 26;
        private const int RuleCase = 24;

        /// <summary>
        /// Reads the limit from the parameter object on each access, so a changed parameter is seen
        /// by the next check.
        /// </summary>
        public int MaximumNoOfCASEClausesAllowed
        {
            get
            {
                VEPBRule48Parameters localParameters = this.Parameters as VEPBRule48Parameters;
                if (localParameters != null)
                {
                    return localParameters.MaximumNoOfCASEClausesAllowed;
                }
                // Returned when Parameters is null or not a VEPBRule48Parameters.
                return 10;
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Description.
        /// </summary>
        /// <returns></returns>
        public override string Description
        {
            get
            {
                return "CASE structures should not have too many case clauses";
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule48"/> class.
        /// </summary>
        public VEPBRule48()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true, VEMatchType.Text, true, null)
        {
            // Installs the default parameter object, so the limit getter and IsValidInput find a
            // VEPBRule48Parameters from the start.
            this.SetParameter(new VEPBRule48Parameters());
            this.TechDebt = 5;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule48"/> class.
        /// </summary>
        /// <param name="cateotry">Category of rule.</param>
        /// <param name="impactLevel">Important level of rule.</param>
        /// <param name="veLanguage">VE language .</param>
        /// <param name="active">Is rule active.</param>
        /// <param name="matchType">Type of match. Simple,regex etc.</param>
        /// <param name="isIgnoreCase">Is check ignore case.</param>
        /// <param name="regexPatterns">Simple Patter if any.</param>
        public VEPBRule48(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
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
            // Starts from the base list, so any examples the base supplies come first.
            List<string> codeExamples = base.Doc_GetNonCompliantCode();

            // {0} is the only format item and receives the current limit. Doubled quotes are
            // verbatim-string escapes, and any literal brace added to this text would have to be
            // doubled for string.Format. The sample has eleven CASE value clauses plus CASE ELSE.
            codeExamples.Add(string.Format(@"private function string TestFunctionCall (int cnt)

string sle_message

CHOOSE CASE Real(cnt)

CASE is < 10
		sle_message = "" < 10""
CASE 11 to 20
		sle_message = "" 11 to 20""
CASE 21 to 30
		sle_message = "" 21 to 30""
CASE 31 to 40
		sle_message = "" 31 to 40""
CASE 41 to 50
		sle_message = "" 41 to 50""
CASE 51 to 60
		sle_message = "" 51 to 60""
CASE 61 to 70
		sle_message = "" 61 to 70""
CASE 71 to 80
		sle_message = "" 71 to 80""
CASE 81 to 90
		sle_message = "" 81 to 90""
CASE 91 to 100
		sle_message = "" 91 to 100""
CASE is > 200
		sle_message = "" > 200""   <span style=""color:#FF0000"";><b>//Non compliant code (Allowed less than {0} number of case statements)</b></span>
CASE ELSE
		sle_message = ""Cannot evaluate!""  
END CHOOSE

return """"

end function", this.MaximumNoOfCASEClausesAllowed));

            return codeExamples;
        }

        /// <summary>
        /// Compliant code example
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetCompliantCode();

            // The compliant sample has seven CASE value clauses plus CASE ELSE, and also prints
            // the current limit through {0}.
            codeExamples.Add(string.Format(@"private function string TestFunctionCall (int cnt)

string sle_message

CHOOSE CASE Real(cnt)

CASE is < 10
		sle_message = "" < 10""
CASE 11 to 20
		sle_message = "" 11 to 20""
CASE 21 to 30
		sle_message = "" 21 to 30""
CASE 31 to 40
		sle_message = "" 31 to 40""
CASE 41 to 50
		sle_message = "" 41 to 50""
CASE 51 to 60
		sle_message = "" 51 to 60""
CASE 61 to 70
		sle_message = "" 61 to 70""
CASE ELSE
        sle_message = "" > 70""   <span style=""color:#008000;"";><b>//Compliant code (Case statements are below allowed limit of {0})</b></span>
END CHOOSE

return """"

end function", this.MaximumNoOfCASEClausesAllowed));

            return codeExamples;
        }

        /// <summary>
        /// Check the rule.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            // The as cast yields null when the data is not VEPBRuleData, and that null is passed
            // on unchanged.
            this.FindTooManyCASE(data as VEPBRuleData);
        }
        #endregion

        #region Non public methods
        /// <summary>
        /// FindTooManyCASE source code.
        /// </summary>
        /// <param name="data">The data.</param>
        private void FindTooManyCASE(VEPBRuleData data)
        {
            #region initial validation
            // Returns before any work when the guard rejects the input, or below when the tree
            // root has no children.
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
            // Component data is created here because the link pass reads its ContainerFinder,
            // CurrentComponentItem and ComponentLinks.
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            } 
            #endregion

            // The tree walk must run before the link pass, which returns at once on an empty
            // result list.
            List<SearchMatch> failResults = new List<SearchMatch>();
            this.FindTooManyCASEInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);
            this.FindTooManyCASEInternal(data, failResults);
        }

        /// <summary>
        /// FindTooManyCASE internal.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="failResults">Result stored here.</param>
        private void FindTooManyCASEInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            #region initial validation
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
            // Uses the rule's own item as the link destination, or the "powerobject" entry of
            // PBSystemTypes when it is not set.
            VEParserItemBase ruleItem = this.RuleItem;
            if (ruleItem == null)
            {
                ruleItem = data.PBSystemTypes["powerobject"];
            }

            VEParserItemBase item = ruleItem;

            foreach (SearchMatch failResult in failResults)
            {
                // A match with no enclosing container item falls back to the current component. It
                // is skipped only when that is also null.
                VEParserItemBase componentItemBase = data.ComponentData.ContainerFinder.GetContainerItem(failResult);

                if (componentItemBase == null)
                {
                    componentItemBase = data.ComponentData.CurrentComponentItem;
                    if (componentItemBase == null)
                    {
                        continue;
                    }
                }

                // For example, a component named w_main and a rule id of 48 give "w_main_48".
                string ruleKey = componentItemBase.Name + "_" + this.VERuleID;

                if (item != null)
                {
                    // The link takes the match location, the destination item and the code-rule
                    // link type, then joins the component's links.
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
        /// FindTooManyCASE internal.
        /// </summary>
        /// <param name="contents">Contents</param>
        /// <param name="rule">The rule.</param>
        /// <param name="failResults">Results.</param>
        /// <param name="sourceCodeExtractedId">Id of source code that from it result.</param>
        private void FindTooManyCASEInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Only CHOOSE nodes are tested, but every node is recursed into afterwards. Nested
            // CHOOSE structures are therefore each measured separately.
            switch (rule.RuleId)
            {
                case RuleChoose:

                    if (rule.Children.Count > 0)
                    {
                        // Fails only when the count is strictly greater than the limit. With the
                        // default of 10, ten CASE children pass and eleven are reported. A CASE
                        // node below a direct child is not counted here.
                        if (rule.Children.Count(c => c.RuleId == RuleCase) > this.MaximumNoOfCASEClausesAllowed)
                        {
                            // The match spans the whole CHOOSE node, not the clause that went past
                            // the limit.
                            failResults.Add(new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId, FindMatch.Items));
                        }
                    }

                    break;
            }

            foreach (RuleSet ruleSet in rule.Children)
            {
                this.FindTooManyCASEInternal(contents, ruleSet, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid input.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is valid input; otherwise, <c>false</c>.
        /// </value>
        public override bool IsValidInput(out string invalidParameter)
        {
            // invalidParameter stays empty when the parameter object is missing or of another
            // type. A false result with an empty name therefore means the parameters themselves
            // are unusable.
            invalidParameter = string.Empty;
            VEPBRule48Parameters localParameters = this.Parameters as VEPBRule48Parameters;
            if (localParameters == null)
            {
                return false;
            }

            // Zero and negative limits are rejected. With a limit of 0, every CHOOSE with at least
            // one CASE child would be reported.
            bool isValid = localParameters.MaximumNoOfCASEClausesAllowed > 0;
            if (!isValid)
            {
                invalidParameter = "MaximumNoOfCASEClausesAllowed";
            }

            return isValid;
        }
        #endregion

        #region Parameter methods
        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        /// <returns></returns>
        protected override Type GetParameterType()
        {
            return typeof(VEPBRule48Parameters);
        }
        #endregion
    }

    /// <summary>
    /// Class to hold the parameters for VEPBRule48.
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class VEPBRule48Parameters : IVERuleParameters
    {
        #region Properties
        /// <summary>
        /// Field number 1 identifies this value in protobuf-serialized parameters. Changing it
        /// would stop settings stored earlier from being read into this property.
        /// </summary>
        [ProtoMember(1)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("MaximumNoOfCASEClausesAllowed")]
        [VERLocalizedDescription("MaximumNoOfCASEClausesAllowed")]
        public int MaximumNoOfCASEClausesAllowed { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule48Parameters"/> class.
        /// </summary>
        public VEPBRule48Parameters()
        {
            // The default limit, the same value the rule's getter falls back to.
            this.MaximumNoOfCASEClausesAllowed = 10;
        }
        #endregion
    }
}
