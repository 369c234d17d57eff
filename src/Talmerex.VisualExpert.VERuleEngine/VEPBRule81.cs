using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// 81. Large PBL
    /// </summary>
    public class VEPBRule81 : VECodeRule, IVEGlobalRuleSingleProcessing, IVERuleParameters
    {
        /// <summary>
        /// Falls back to 2000000 when Parameters is not a VEPBRule81Parameters, matching the
        /// default set by VEPBRule81Parameters, so the two values must be changed together.
        /// </summary>
        public double SizeLimit
        {
            get
            {
                var expertRegistryParameter = this.Parameters as VEPBRule81Parameters;
                if (expertRegistryParameter != null)
                {
                    return expertRegistryParameter.SizeLimit;
                }

                return 2000000; // Return default value if parameter not found
            }
        }        
        public override string Description { get { return "Large PBL"; } }

        #region Rule Implementation
        /// <summary>
        /// Default Contructor of <see cref="VEPBRule81"/>
        /// </summary>
        public VEPBRule81() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.PowerBuilder, active: true)
        {
            // Initialize default parameters
            this.SetParameter(new VEPBRule81Parameters());
            this.TechDebt = 30; // in minutes
        }

        /// <summary>
        /// Second Constructor of <see cref="VEPBRule81"/>
        /// </summary>
        /// <param name="cateotry">Category</param>
        /// <param name="impactLevel">Impact Level</param>
        /// <param name="veLanguage">Language</param>
        /// <param name="matchType">Type of match</param>
        /// <param name="isIgnoreCase">Ignore Case</param>
        /// <param name="active">Active key</param>
        /// <param name="regexPatterns">Regex pattern collections</param>
        public VEPBRule81(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Returns the non compilant codes for documentation
        /// </summary>
        /// <returns>Returns the non compilant codes.</returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            return base.Doc_GetNonCompliantCode();
        }

        /// <summary>
        /// Returns the compilant codes for documentation
        /// </summary>
        /// <returns>Returns the compilant codes.</returns>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }
        
        /// <summary>
        /// Not Implemented
        /// </summary>
        /// <param name="data">InputBase</param>
        public override void Process(VERuleData data)
        {
            // Not Implemented
        }
        
        /// <summary>
        /// Global Process Per Analysis method is not needed for Rule 81
        /// </summary>
        /// <param name="input">Parameter input</param>
        public void GlobalProcessPerAnalysis(object input)
        {
            // Not Implemented
        }
        /// <summary>
        /// Runs once across all analyses because PBL size is a property of the library, not of any
        /// one object's source. Returns quietly if any link in the chain down to the PBL list is
        /// missing.
        /// </summary>
        public void GlobalProcessForAllAnalysis(object obj)
        {
            VEPowerBuilderGlobalRuleInput data = obj as VEPowerBuilderGlobalRuleInput;
            if (data == null || data.SetupInfo == null || data.SetupInfo.CodeRuleInfo == null || data.SetupInfo.CodeRuleInfo.PBLs == null)
            {
                return;
            }

            FindLargePBLs(data.SetupInfo.CodeRuleInfo.PBLs);
        }        

        /// <summary>
        /// Finds large PBLs based on their attributes.
        /// </summary>
        /// <param name="pbls">List of PBL items to check.</param>
        private void FindLargePBLs(List<VEParserItemBase> pbls)
        {
            foreach (var pbl in pbls)
            {
                CheckPBLSize(pbl);
            }
        }

        /// <summary>
        /// Checks if the PBL size exceeds the specified limit and generates code rule links.
        /// </summary>
        /// <param name="pbl">PBL item to check.</param>
        private void CheckPBLSize(VEParserItemBase pbl)
        {
            var strPBLSize = pbl.GetAttributeValue(VEAttributeType.PB_ComponentSize);
            
            // A PBL with no PBLSize attribute cannot be measured, so it produces no finding
            // instead of being treated as size zero.
            if (string.IsNullOrEmpty(strPBLSize))            
                return;
            
            double PblSize = 0;

            // The comparison is strict: a PBL whose size equals SizeLimit is not flagged. A size
            // string that does not parse as a double is skipped silently rather than reported.
            if (double.TryParse(strPBLSize, out PblSize) && this.SizeLimit < PblSize)
            {
                GenerateCodeRuleLinks(pbl);
            }
        }

        /// <summary>
        /// Generates code rule links for the specified item.
        /// </summary>
        /// <param name="urItem">Item for which to generate code rule links.</param>
        private void GenerateCodeRuleLinks(VEParserItemBase urItem)
        {
            // The key combines the PBL name with the rule ID, so two PBLs with the same name would
            // produce the same key.
            string key = urItem.Name + "-" + this.VERuleID;
            var link = VEPowerBuilderLink.New(urItem.SourceCodeExtractedId, VEPowerBuilderItem.New(urItem), key) as VEPowerBuilderLink;
            urItem.CopyLocationInfoTo(link);
            link.Destination = this.RuleItem;
            link.TypeOfLink = VELinkType.CodeRule;
            // The link is attached to the rule item's own Links collection, not to component data,
            // since this rule runs outside any single component.
            link.Destination.Links.Add(link);
        }

        /// <summary>
        /// Determines whether the input parameter is valid.
        /// </summary>
        /// <param name="invalidParameter">When this method returns, contains the name of the invalid parameter, if any.</param>
        /// <returns>True if the input is valid; otherwise, false.</returns>
        public override bool IsValidInput(out string invalidParameter)
        {
            invalidParameter = string.Empty;

            var ruleParams = this.Parameters as VEPBRule81Parameters;
            if (ruleParams == null) return false;

            bool isValid = true;
            isValid &= (ruleParams.SizeLimit > 0);

            if (!isValid)
                invalidParameter = "SizeLimit";

            return isValid;
        }

        protected override Type GetParameterType()
        {
            return typeof(VEPBRule81Parameters);
        }

        #endregion
    }

    /// <summary>
    /// Serialized with protobuf-net; field number 1 identifies SizeLimit on the wire, so it must
    /// stay stable for stored parameters to keep loading.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class VEPBRule81Parameters : IVERuleParameters
    {
        [ProtoMember(1)]
        // .NET specific localized metadata
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("SizeLimit")]
        [VERLocalizedDescription("SizeLimit")]
        public double SizeLimit { get; set; }

        public VEPBRule81Parameters()
        {   // Initialize default parameters
            this.SizeLimit = 2000000;
        }
    }
}
