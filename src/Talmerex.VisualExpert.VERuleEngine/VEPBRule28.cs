/*
 * Flags uses of MD5 and of SHA-1 on a crypterobject by reading the component's dependency
 * references once component data has been built. References named md5 are flagged whenever
 * IsDerivable ties them to crypterobject, with no check on their arguments. References named sha
 * are flagged only when they are PBFunction calls from crypterobject whose first argument is
 * SHA1!, and the link is placed on that argument. Each flagged reference becomes a code-rule link
 * to the rule item when one is available, and no syntax tree walk is involved.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Reported as a critical vulnerability when built with the parameterless constructor.
    /// </summary>
    public class VEPBRule28 : VECodeRule
    {
        public override string Description
        {
            get { return "SHA-1 and Message-Digest hash algorithms should not be used in secure contexts"; }
        }
        #region Constructor
        /// <summary>
        /// Create an instance of VEPBRule28 class
        /// </summary>
        public VEPBRule28() : this(VERuleType.Vulnerability, VERuleImpactLevel.Critical, VELanguage.PowerBuilder, true)
        {
            // Only the parameterless constructor sets RemediationCost; the full constructor leaves
            // the base value.
            this.RemediationCost = 1;
        }

        /// <summary>
        /// Create an instance of VEPBRule28 class
        /// </summary>
        public VEPBRule28(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        { }
        #endregion
        #region Doc Functions
        /// <summary>
        /// Appends an MD5 sample and a SHA1! sample, one for each reference list checked below.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> resultLi = base.Doc_GetNonCompliantCode();
            resultLi.Add(@"global function string callMD5 (integer id)
Blob lblb_data
Blob lblb_md5
lblb_data = Blob(""Test MD5"", EncodingANSI!)

CrypterObject lnv_CrypterObject
lnv_CrypterObject = Create CrypterObject

// Encrypt with MD5
lblb_md5 = lnv_CrypterObject.MD5(lblb_data) <span style=""color:#FF0000"";><b>// MD5 is not compliance</b></span>

Return """"
end function");

            resultLi.Add(@"global function string testSHA (string text)

Blob lblb_data
Blob lblb_sha1
string ls_result

lblb_data = Blob(text, EncodingANSI!)

CrypterObject lnv_CrypterObject
lnv_CrypterObject = Create CrypterObject

// Encrypt with SHA
lblb_sha1= lnv_CrypterObject.SHA(SHA1!, lblb_data) <span style=""color:#FF0000"";><b>// SHA1! is not compliance</b></span>

ls_result = string(lblb_sha1, EncodingANSI!)

Return ls_result
end function");

            return resultLi;
        }

        /// <summary>
        /// The single compliant sample uses SHA256!, which IsInValidAlgorithm does not match.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> resultLi = base.Doc_GetCompliantCode();
            resultLi.Add(@"global function string testSHA (string text)

Blob lblb_data
Blob lblb_sha1
string ls_result

lblb_data = Blob(text, EncodingANSI!)

CrypterObject lnv_CrypterObject
lnv_CrypterObject = Create CrypterObject

// Encrypt with SHA
lblb_sha1= lnv_CrypterObject.SHA(SHA256!, lblb_data) <span style=""color:#008000"";><b>// SHA256! is compliance</b></span>

ls_result = string(lblb_sha1, EncodingANSI!)

Return ls_result
end function");

            return resultLi;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Process the current rule.
        /// </summary>
        /// <param name="data"> the search rule data. </param>
        public override void Process(VERuleData data)
        {
            SHAAndMD5ShouldNotUsed(data as VEPBRuleData);
        }

        /// <summary>
        /// SHA-1 and Message-Digest hash algorithms should not be used in secure contexts
        /// </summary>
        /// <param name="data"> the search rule data. </param>
        private void SHAAndMD5ShouldNotUsed(VEPBRuleData data)
        {
            // input check for rule
            if (data.IsNullOrDataWindow())
            {
                return;
            }

            // input check for rule
            if (data.ComponentData == null)
            {
                // Built lazily because the check reads CurrentComponent and its
                // GlobalDependantReferences.
                data.SetComponentData();
            }

            this.SHAAndMD5ShouldNotUsedInternal(data);
        }

        /// <summary>
        /// SHA-1 and Message-Digest hash algorithms should not be used in secure contexts
        /// </summary>
        /// <param name="data">Code search data.</param>
        private void SHAAndMD5ShouldNotUsedInternal(VEPBRuleData data)
        {
            // Both checks read GlobalDependantReferences, so without them nothing is reported.
            if (data.ComponentData.CurrentComponent == null || data.ComponentData.CurrentComponent.GlobalDependantReferences == null)
            {
                return;
            }

            // Links target the rule's own item when set, otherwise the powerobject system type; if
            // both are null, no link is added.
            VEParserItemBase component = this.RuleItem ?? data.PBSystemTypes["powerobject"];
            List<VEDependantLink> allMD5;
            // TryGetValue leaves the list null for a missing key, which the check below handles.
            data.ComponentData.CurrentComponent.GlobalDependantReferences.TryGetValue("md5", out allMD5);
            if (allMD5 != null && allMD5.Count > 0)
            {
                foreach (var link in allMD5)
                {
                    // conditon check
                    VEPowerBuilderItem dependencyPath = null;
                    // Any md5 reference not derivable from crypterobject is skipped; every other
                    // one is flagged whatever its arguments are.
                    if (!VECodeRuleHelper.IsDerivable(link, "crypterobject", out dependencyPath))
                    {
                        continue;
                    }

                    var source = link.Source as VEPowerBuilderObjectItem;
                    if (component != null)
                    {
                        // No location is copied here, so the link keeps the one it has after New;
                        // the name gets a hyphen and the rule id appended.
                        VEPowerBuilderLink newLink = VEPowerBuilderLink.New(link, component, source) as VEPowerBuilderLink;
                        // find the location informaiton in the module
                        newLink.Name = link.Name + "-" + this.VERuleID;

                        newLink.TypeOfLink = VELinkType.CodeRule;
                        data.ComponentData.ComponentLinks.Add(newLink);
                    }
                }
            }

            // The same variable receives the sha references; a missing key overwrites it with
            // null, so md5 references are never checked again here.
            data.ComponentData.CurrentComponent.GlobalDependantReferences.TryGetValue("sha", out allMD5);
            if (allMD5 != null && allMD5.Count > 0)
            {
                foreach (var link in allMD5)
                {
                    VEPowerBuilderItem pbItem;
                    VELocationInfo locationInfo = new VELocationInfo();
                    // A flagged link carries the first argument's location, for example the SHA1!
                    // in SHA(SHA1!, lblb_data).
                    if (IsInValidCryptingLink(link, out pbItem, locationInfo))
                    {
                        var source = link.Source as VEPowerBuilderObjectItem;
                        if (component != null)
                        {
                            VEPowerBuilderLink newLink = VEPowerBuilderLink.New(link, component, source) as VEPowerBuilderLink;
                            // find the location informaiton in the module
                            newLink.Name = link.Name + "-" + this.VERuleID;
                            // find the location informaiton in the module
                            if (!locationInfo.InvalidLocation())
                            {
                                locationInfo.CopyLocationInfoTo(newLink);
                            }

                            newLink.TypeOfLink = VELinkType.CodeRule;
                            data.ComponentData.ComponentLinks.Add(newLink);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only for a PBFunction dependency link with at least one argument, derived
        /// from crypterobject, whose first argument is SHA1!; that argument's location is copied
        /// into locationInfo.
        /// </summary>
        private bool IsInValidCryptingLink(VEParserLinkBase link, out VEPowerBuilderItem pbItem, VELocationInfo locationInfo)
        {
            pbItem = null;
            if (!(link is VEDependantLink))
            {
                return false;
            }

            VEDependantLink symmetricEncrypt = link as VEDependantLink;
            if (symmetricEncrypt.TypeOfLink != VELinkType.PBFunction || symmetricEncrypt.Parameters == null || symmetricEncrypt.Parameters.Count == 0)
            {
                return false;
            }

            // conditon check
            if (VECodeRuleHelper.IsDerivable(symmetricEncrypt, "crypterobject", out pbItem)
                && IsInValidAlgorithm(symmetricEncrypt.Parameters[0].Name))
            {
                locationInfo.CopyLocationInfoFrom(symmetricEncrypt.Parameters[0]);
                return true;
            }

            return false;
        }

        private bool IsInValidAlgorithm(string key)
        {
            // Only sha1! matches after trimming and lowercasing, so SHA1! is flagged while SHA256!
            // and other values pass.
            var cipherValue = key.TrimByEqualQuotesSpace().ToLower();
            if (cipherValue == "sha1!")
            {
                return true;
            }

            return false;
        }
        #endregion
    }
}
