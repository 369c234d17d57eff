/*
 * Reports PowerBuilder functions and events whose parameter list is longer than a configurable
 * limit, and records each report as a code-rule link on the component. Process passes the parsed
 * source to a recursive walk over the syntax tree, which collects one match per offending
 * parameter list. A second pass then turns each match into a link from the enclosing container to
 * the rule's item, so the walk must run first. The limit lives in a protobuf-serializable
 * parameters object that defaults to 10, and IsValidInput rejects a limit that is not positive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.ParserV2.Model;
using ProtoBuf;
namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule52 : VECodeRule, IVERuleParameters
    {

        /// <summary>
        /// Reads the limit from the attached parameters; when Parameters is null or of another
        /// type, the limit falls back to 10, which is the same as the parameters class default.
        /// </summary>
        public int MaximumNoOfParametersAllowed
        {
            get
            {
                VEPBRule52Parameters parameters = this.Parameters as VEPBRule52Parameters;
                if (parameters != null)
                {
                    return parameters.MaximumNoOfParametersAllowed;
                }
                return 10;
            }
        }
        public override string Description
        {
            get
            {
                return "Functions Or Events should not have too many parameters";
            }
        }
        /// <summary>
        /// Default constructor of rule elements
        /// </summary>
        public VEPBRule52()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true)
        {
            // Only this constructor attaches a parameters object, with the default limit of 10;
            // the other constructor attaches none itself.
            SetParameter(new VEPBRule52Parameters());
            this.TechDebt = 10;
        }

        /// <summary>
        /// Overridden default constructor of rule elements
        /// </summary>
        public VEPBRule52(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage,
            bool active, VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> list = base.Doc_GetNonCompliantCode();
            // The current limit fills the {0} placeholder, so the help text follows a changed
            // setting; any other brace added to this literal would break string.Format.
            list.Add(string.Format(@"private function string TestFunctionCall (string p1," +
                "string p2,string p3,string p4,string p5,string p6,string p7,string p8,string p9,string p10," +
                "int cnt)" +
                "<span style=\"color:#FF0000\";><b>//Non compliant code (Allowed less than {0} number of parameters in the function or events)</b></span>" + "\r\n" +
                "\r\n" +
                "return cnt" + "\r\n" +
                "\r\n" +
                "end function" + "\r\n", MaximumNoOfParametersAllowed));

            return list;

        }

        /// <summary>
        /// Get list of strings with Compliant code to show the help documentation
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> list = base.Doc_GetCompliantCode();
            list.Add(@"
type s_parameters from structure
	string		p1
	string		p2
	string		p3
	string		p4
	string		p5
	string		p6
	string		p7
	string		p8
	string		p9
	string		p10
	int		    cnt
end type

private function string TestFunctionCall (s_parameters p)" +
"<span style=\"color:#008000;\";><b>//Compliant code</b></span>" + "\r\n" +
"\r\n" +
"return cnt" + "\r\n" +
"\r\n" +
"end function" + "\r\n");

            return list;
        }

        public override void Process(VERuleData data)
        {
            FindTooManyParameters(data as VEPBRuleData);
        }

        /// <summary>
        /// Skips inputs that IsNullOrDataWindow rejects or whose tree root has no children. It
        /// creates ComponentData when it is missing, because the link pass reads it, then collects
        /// matches over the whole tree before recording them as links.
        /// </summary>
        private void FindTooManyParameters(VEPBRuleData data)
        {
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

            var failResults = new List<SearchMatch>();
            FindTooManyParametersInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);
            FindTooManyParametersInternal(data, failResults);

        }

        /// <summary>
        /// Does nothing when there are no matches or GlobalData is null. The link target is
        /// RuleItem, or the powerobject system type when RuleItem is null; the source is the
        /// container found for the match, else the current component item, and a match with neither
        /// is dropped.
        /// </summary>
        private void FindTooManyParametersInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            if (failResults.Count == 0)
            {
                return;
            }
            if (data.GlobalData == null)
            {
                return;
            }
            var _ = data.GlobalData;
            var toItem = this.RuleItem ?? data.PBSystemTypes["powerobject"];

            foreach (var failResult in failResults)
            {
                var fromItem = data.ComponentData.ContainerFinder.GetContainerItem(failResult);
                if (fromItem == null)
                {
                    fromItem = data.ComponentData.CurrentComponentItem;
                    if (fromItem == null)
                    {
                        continue;
                    }
                }

                // For example, an item named w_main gives "w_main_" followed by the rule ID, so
                // all links this rule makes from one item share a name.
                var linkName = string.Format("{0}_{1}", fromItem.Name, VERuleID);
                if (toItem != null)
                {
                    var link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, fromItem, linkName) as VEPowerBuilderLink;
                    failResult.CopyLocationInfoTo(link);
                    link.Destination = toItem;
                    link.TypeOfLink = VELinkType.CodeRule;
                    data.ComponentData.ComponentLinks.Add(link);
                }

            }
        }

        /// <summary>
        /// A node that is a valid PowerBuilder container is checked through its first
        /// functionDeclarationParameterList child only. The walk then recurses into all children,
        /// so nested containers are checked as well.
        /// </summary>
        private void FindTooManyParametersInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            if (rule.IsValidPowerBuilderContainer())
            {
                if (rule.Children.Count > 0)
                {
                    var listRule = rule.Children.FirstOrDefault(c => (PBBodyRuleType)c.RuleId == PBBodyRuleType.functionDeclarationParameterList);
                    if (listRule != null)
                    {
                        // The comparison is strictly greater than: with the default of 10, a list
                        // with 11 direct children is reported and one with exactly 10 is not. An
                        // empty list is never reported, even when the limit is zero or negative.
                        if (listRule.Children.Count > 0 && listRule.Children.Count > MaximumNoOfParametersAllowed)
                        {
                            failResults.Add(new SearchMatch(this.VERuleID, listRule.SetLinkLocationInfo(), sourceCodeExtractedId));
                        }
                    }
                }
            }

            foreach (RuleSet node in rule.Children)
            {
                FindTooManyParametersInternal(contents, node, failResults, sourceCodeExtractedId);
            }
        }
        /// <summary>
        /// Returns false with an empty name when Parameters is not a VEPBRule52Parameters, and
        /// false with the property name when the limit is zero or negative.
        /// </summary>
        public override bool IsValidInput(out string invalidParameter)
        {
            invalidParameter = string.Empty;
            if (!(this.Parameters is VEPBRule52Parameters parameters))
            {
                return false;
            }
            bool result = parameters.MaximumNoOfParametersAllowed > 0;

            if (!result)
            {
                invalidParameter = "MaximumNoOfParametersAllowed";
            }

            return result;
        }

        protected override Type GetParameterType()
        {
            return typeof(VEPBRule52Parameters);
        }
    }

    /// <summary>
    /// Parameters for VEPBRule52
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class VEPBRule52Parameters : IVERuleParameters
    {
        public VEPBRule52Parameters()
        {
            this.MaximumNoOfParametersAllowed = 10;
        }

        [ProtoMember(1)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("MaximumNoOfParametersAllowed")]
        [VERLocalizedDescription("MaximumNoOfParametersAllowed")]
        public int MaximumNoOfParametersAllowed { get; set; }
    }
}
