using Microsoft.VisualBasic;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.VERuleEngine;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;


namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Represents the VEPBRule_59 class
    /// </summary>
    public class VEPBRule59 : VECodeRule, IVERuleRegexParameters
    {
        public const string AncestorReturnValue = "AncestorReturnValue";

        public bool IsAlreadyProcessed { get; set; }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description
        {
            get { return "Variables should comply with a naming convention"; }
        }

        /// <summary>
        /// Initializes an instance of the VE Rule 59
        /// </summary>
        public VEPBRule59() : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true, VEMatchType.Text, true, default(List<string>))
        {
            this.SetParameter(new VEPBRule59Parameters());
            this.TechDebt = 5;
        }

        /// <summary>
        /// Initializes an instance of the VE Rule 59
        /// </summary>
        /// <param name="cateotry">The rule type</param>
        /// <param name="impactLevel">The rule impact level</param>
        /// <param name="veLanguage">The rule language</param>
        /// <param name="active">The activation status of the rule.</param>
        /// <param name="matchType">Type of the match.</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex pattern.</param>
        public VEPBRule59(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Gets non compliant code. (Built in html format);
        /// </summary>
        /// <returns>the non compliant code in html format; or NULL if the code stay unchanged.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> test = base.Doc_GetNonCompliantCode();

            test.Add(@"private function string rule59InValidTest ()

string badVariable_ = ""test"" <span style=""color:#FF0000"";><b>//Non compliant code</b></span>
return badVariable_

end function");

            return test;
        }

        /// <summary>
        /// Gets the compliant code.
        /// </summary>
        /// <returns>A list of string</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }


        /// <summary>
        /// Determines whether this instance is valid regex pattern.
        /// </summary>
        /// <returns>
        /// true if this instance is valid regex pattern; otherwise, false.
        /// </returns>
        public override bool IsValidRegexPattern()
        {
            VEPBRule59Parameters p = this.Parameters as VEPBRule59Parameters;

            if (p == null)
                return false;
            return this.IsValidRegexPatternInternal(p.RegexPattern);
        }

        /// <summary>
        /// Process the specified code
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Process(VERuleData data)
        {
            // Patterns are compiled once, on the first Process call after a Reset. Changing the
            // parameters later has no effect until Reset clears the flag.
            if (!this.IsAlreadyProcessed)
            {
                this.IsAlreadyProcessed = true;
                VEPBRule59Parameters p = this.Parameters as VEPBRule59Parameters;

                // Parameters is assumed to be a VEPBRule59Parameters; if it is not, p is null and
                // this line throws.
                this.SetRegularExpression(p.RegexPattern, p.IsIgnoreCase);
            }
            this.CheckVariablesNamingConvention(data as VEPBRuleData);
        }

        public override void Reset()
        {
            this.IsAlreadyProcessed = false;
        }

        /// <summary>
        /// Find Variables that do not comply to the naming convention
        /// </summary>
        /// <param name="data">The data VEPBRuleData.</param>
        private void CheckVariablesNamingConvention(VEPBRuleData data)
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

            this.CheckVariablesNamingConventionInternal(data);



        }

        /// <summary>
        /// Find declared variables that do not comply to the naming convention and create a link
        /// </summary>
        /// <param name="data">The data.</param>
        private void CheckVariablesNamingConventionInternal(VEPBRuleData data)
        {
            var cData = data.ComponentData;
            if (cData == null || cData.CurrentComponent == null || cData.CurrentComponent.Items == null)
            {
                return;
            }
            var target = this.RuleItem ?? data.PBSystemTypes["powerobject"];

            foreach (var variable in cData.CurrentComponent.Items)
            {
                // When no target item can be found, no variable in the component is checked.
                if (target != null)
                {
                    if (variable.Value != null && variable.Value.Type == VEItemType.PBVariable)
                    {
                        // AncestorReturnValue is exempt from the naming check, so it is never
                        // reported whatever the pattern says.
                        if (!string.Equals(variable.Value.Name, AncestorReturnValue, StringComparison.OrdinalIgnoreCase))
                        {
                            var name = variable.Value.Name;
                            if (!String.IsNullOrEmpty(name) && this.RegularExpressions != null)
                            {
                                try
                                {
                                    // Each configured expression that fails to match adds its own
                                    // link, so one name can be reported more than once when
                                    // several patterns are set.
                                    foreach (var rgx in this.RegularExpressions)
                                    {
                                        // Surrounding quotes are removed before matching, so a
                                        // quoted name is judged by its bare text.
                                        Match match = rgx.Match(name.TrimByQuotes());
                                        if (match != null && !match.Success)
                                        {
                                            var custom = name + "-" + this.VERuleID;
                                            VEPowerBuilderLink link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, variable.Value, custom) as VEPowerBuilderLink;

                                            VERuleExtensions.CopyLocationInfoTo(variable.Value, link);

                                            link.Destination = target;
                                            link.TypeOfLink = VELinkType.CodeRule;

                                            data.ComponentData.ComponentLinks.Add(link);

                                        }
                                    }

                                    
                                }
                                catch (Exception ex)
                                {
                                    VETraceHelper.WriteException(new Exception("VEPBRule59.CheckVariablesNamingConventionInternal()", ex));
                                }
                            }

                        }
                       
                    }
                }
                
            }
        }

        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        /// <returns></returns>
        protected override Type GetParameterType()
        {
            return typeof(VEPBRule59Parameters);
        }

    }

    /// <summary>
    /// Represents the parameters of the rule VEPBRule_59.
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class VEPBRule59Parameters : IVERuleRegexParameters
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule59Parameters" /> class.
        /// </summary>
        public VEPBRule59Parameters()
        {
            // By default a name must start with a letter and must not end with an underscore. For
            // example, "badVariable_" fails, while "a" and "a_1" pass.
            this.RegexPattern = "^[a-zA-Z]([a-zA-Z0-9_]*[a-zA-Z0-9])?$";
            // With ProtoMember IsRequired set, false is still serialized, so a stored false is not
            // turned back into this default of true when the rule is loaded.
            this.IsIgnoreCase = true;
        }

        /// <summary>
        /// Gets or sets the regex pattern.
        /// </summary>
        /// <value>
        /// The regex pattern.
        /// </value>
        [ProtoMember(1)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("RegexPattern")]
        [VERLocalizedDescription("RegexPattern")]
        public string RegexPattern { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is ignore case.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is ignore case; otherwise, <c>false</c>.
        /// </value>
        [ProtoMember(2, IsRequired = true)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("IsIgnoreCase")]
        [VERLocalizedDescription("IsIgnoreCase")]
        public bool IsIgnoreCase { get; set; }
    }
}
