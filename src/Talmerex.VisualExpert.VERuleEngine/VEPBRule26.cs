/*
 * Flags AES encryption used in ECB mode through two separate checks, each adding code-rule links
 * to the component's link list. One check reads the dependency references named symmetricencrypt
 * and flags calls derived from crypterobject whose first argument is AES and whose fourth argument
 * is an ECB mode. The other walks the syntax tree and scans each container body reached through a
 * RuleId 116 node under a RuleId 146 node. It records the ciphermode assignment when the same
 * object's cryptalgorithm is AES and its mode is ECB. Those tree findings are then matched against
 * ciphermode references derived from oleobject, so the tree walk must run before the link pass.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Rule VisualExpert_PowerBuilder_Rule_26 : AES encryption algorithm should be used with secured mode
    /// </summary>
    public class VEPBRule26 : VECodeRule
    {
        public override string Description
        {
            get { return "AES encryption algorithm should be used with secured mode"; }
        }
        #region Constructor
        /// <summary>
        /// Create an instance of VEPBRule26 class
        /// </summary>
        public VEPBRule26() : this(VERuleType.Vulnerability, VERuleImpactLevel.Critical, VELanguage.PowerBuilder, true)
        {
            // Only the parameterless constructor sets RemediationCost; the full constructor leaves
            // the base value.
            this.RemediationCost = 1;
        }

        /// <summary>
        /// Create an instance of VEPBRule26 class
        /// </summary>
        public VEPBRule26(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        { }
        #endregion
        #region Doc Functions
        /// <summary>
        /// Appends two non-compliant samples, one per check in the link pass: an OLE object with
        /// CipherMode ecb, and SymmetricEncrypt with OperationModeECB!.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> resultLi = base.Doc_GetNonCompliantCode();
            resultLi.Add(
        @"loo_Crypt = create oleobject
loo_Crypt.CryptAlgorithm = ""aes""
loo_Crypt.CipherMode = ""ecb"" <span style=""color:#FF0000"";><b>// ecb is not compliance</b></span>");

            resultLi.Add(
        @"Blob lblb_data
Blob lblb_key
Blob lblb_iv
Blob lblb_encrypt

lblb_data = Blob(""Test DES"", EncodingANSI!)
lblb_key = Blob(""Test Key12345678"", EncodingANSI!)
lblb_iv = Blob(""Test IV 12345678"", EncodingANSI!)

CrypterObject lnv_CrypterObject
lnv_CrypterObject = Create CrypterObject

lblb_encrypt = lnv_CrypterObject.SymmetricEncrypt(AES!, lblb_data, lblb_key, &OperationModeECB!, lblb_iv, PKCSPadding!) <span style=""color:#FF0000"";><b>// OperationModeECB! is not compliance</b></span>");

            return resultLi;
        }

        /// <summary>
        /// Three compliant samples: cbc and ctr on an OLE object, and OperationModeCFB! in
        /// SymmetricEncrypt; none of these values is in IsInValidCipherMode's list.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> resultLi = base.Doc_GetCompliantCode();
            resultLi.Add(
        @"loo_Crypt = create oleobject
loo_Crypt.CryptAlgorithm = ""aes""
loo_Crypt.CipherMode = ""cbc"" <span style=""color:#008000;"";><b>// cbc is compliant</b></span>");

            resultLi.Add(
        @"loo_Crypt = create oleobject
            loo_Crypt.CryptAlgorithm = ""aes""
            loo_Crypt.CipherMode = ""ctr"" <span style=""color:#008000;"";><b>// ctr is compliant</b></span>");

            resultLi.Add(
        @"Blob lblb_data
Blob lblb_key
Blob lblb_iv
Blob lblb_encrypt

lblb_data = Blob(""Test DES"", EncodingANSI!)
lblb_key = Blob(""Test Key12345678"", EncodingANSI!)
lblb_iv = Blob(""Test IV 12345678"", EncodingANSI!)

CrypterObject lnv_CrypterObject
lnv_CrypterObject = Create CrypterObject

lblb_encrypt = lnv_CrypterObject.SymmetricEncrypt(AES!, lblb_data, lblb_key, &OperationModeCFB!, lblb_iv, PKCSPadding!) <span style=""color:#008000"";><b>// OperationModeCFB! is compliant</b></span>");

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
            AESCryptingShouldUsedWIthSecureMode(data as VEPBRuleData);
        }

        /// <summary>
        /// AES encryption algorithm should be used with secured mode
        /// </summary>
        /// <param name="data"> the search rule data. </param>
        private void AESCryptingShouldUsedWIthSecureMode(VEPBRuleData data)
        {
            // input check for rule
            if (data.IsNullOrDataWindow())
            {
                return;
            }

            // input check for rule
            if (data.ComponentData == null)
            {
                // Built lazily because the link pass reads CurrentComponent and its
                // GlobalDependantReferences.
                data.SetComponentData();
            }

            // find from link
            Dictionary<RuleSet, string> processRules = new Dictionary<RuleSet, string>();
            // processRules is a visited set of container nodes so each body is scanned once;
            // failResults maps a span key to the ciphermode finding for that span.
            Dictionary<string, SearchMatch> failResults = new Dictionary<string, SearchMatch>();
            // The tree is walked without an empty-root check; an empty root only yields no
            // findings, which leaves the symmetricencrypt check to report alone.
            AESCryptingShouldUsedWIthSecureModeInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId, processRules);

            // find from link
            AESCryptingShouldUsedWIthSecureModeInternal(data, failResults);
        }

        private void AESCryptingShouldUsedWIthSecureModeInternal(VEPBRuleData data, Dictionary<string, SearchMatch> failResults)
        {
            // Without dependency references neither check can run, so any tree findings are
            // dropped as well.
            if (data.ComponentData.CurrentComponent == null || data.ComponentData.CurrentComponent.GlobalDependantReferences == null)
            {
                return;
            }

            // Links target the rule's own item when set, otherwise the powerobject system type; if
            // both are null, checks still run but no link is added.
            VEParserItemBase component = this.RuleItem ?? data.PBSystemTypes["powerobject"];
            List<VEDependantLink> allSymmetricEncrypts;
            // SymmetricEncrypt calls on a crypter object are checked first; the ciphermode
            // findings from the tree are then checked as well.
            data.ComponentData.CurrentComponent.GlobalDependantReferences.TryGetValue("symmetricencrypt", out allSymmetricEncrypts);
            // TryGetValue leaves the list null when the key is absent, which this check covers.
            if (allSymmetricEncrypts != null && allSymmetricEncrypts.Count > 0)
            {
                foreach (var link in allSymmetricEncrypts)
                {
                    VEPowerBuilderItem pbItem;
                    VELocationInfo locationInfo = new VELocationInfo();
                    // A fresh location object per reference receives the fourth argument's
                    // location only when the call is flagged.
                    if (IsInValidCryptingLink(link, out pbItem, locationInfo))
                    {
                        var source = link.Source as VEPowerBuilderObjectItem;
                        if (component != null)
                        {
                            // The new link keeps the original reference's source, and its name
                            // gets a hyphen and the rule id appended.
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

            {
                // The symmetricencrypt check above always runs; this return stops only the
                // ciphermode matching when the tree walk found nothing.
                if (failResults.Count == 0)
                {
                    return;
                }

                // ok. we need to find search from cipher mode
                data.ComponentData.CurrentComponent.GlobalDependantReferences.TryGetValue("ciphermode", out allSymmetricEncrypts);
                // The list variable is reused for the ciphermode references; a missing key resets
                // it to null and ends the method.
                if (allSymmetricEncrypts == null)
                {
                    return;
                }

                // search call 
                foreach (var link in allSymmetricEncrypts)
                {
                    if (link != null)
                    {
                        var propLink = link;
                        VEPowerBuilderItem dependencyPath = null;
                        // Only ciphermode references that IsDerivable ties to oleobject, with a
                        // resolved dependency path, can match a tree finding.
                        if (VECodeRuleHelper.IsDerivable(propLink, "oleobject", ref dependencyPath) && dependencyPath != null)
                        {
                            // A link is added only when the key built from this reference's start
                            // and end equals the key the tree walk built from a ciphermode name's
                            // location; other references are skipped.
                            var key = VERuleHelper.Generatekey(propLink.StartIndex, propLink.EndIndex);
                            SearchMatch itemInfo;
                            if (failResults.TryGetValue(key, out itemInfo))
                            {
                                var source = propLink.Source as VEPowerBuilderObjectItem;
                                if (component != null)
                                {
                                    // The link takes its location from the tree finding, which
                                    // runs from the ciphermode name to the end of the ECB value,
                                    // not from the reference itself.
                                    VEPowerBuilderLink newLink = VEPowerBuilderLink.New(propLink, component, source) as VEPowerBuilderLink;
                                    newLink.Name = propLink.Name + "-" + this.VERuleID;

                                    // find the location informaiton in the module
                                    itemInfo.CopyLocationInfoTo(newLink);

                                    newLink.TypeOfLink = VELinkType.CodeRule;
                                    data.ComponentData.ComponentLinks.Add(newLink);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void AESCryptingShouldUsedWIthSecureModeInternal(string contents, RuleSet rule, Dictionary<string, SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, string> processRules)
        {
            // Several RuleId 116 nodes can share one grandparent, so processRules ensures each
            // such grandparent is scanned only once.
            if (116 == rule.RuleId && rule.Parent != null && 146 == rule.Parent.RuleId && rule.Parent.Parent != null)
            {
                if (!processRules.ContainsKey(rule.Parent.Parent))
                {
                    processRules.Add(rule.Parent.Parent, null);
                    this.FindInvalidSecureModeForAES(contents, rule.Parent.Parent, failResults, sourceCodeExtractedId);
                }
            }

            // Descent goes into every child, so bodies nested inside other bodies are found as
            // well.
            foreach (RuleSet subNode in rule.Children)
            {
                this.AESCryptingShouldUsedWIthSecureModeInternal(contents, subNode, failResults, sourceCodeExtractedId, processRules);
            }
        }

        private void FindInvalidSecureModeForAES(string contents, RuleSet rule, Dictionary<string, SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // A grandparent that is not a container body is ignored, but it stays marked in
            // processRules, so it is not checked again.
            if (!VERuleHelper.IsContainerBodyRule(rule))
            {
                return;
            }

            // Both flags accumulate across the whole body, so the algorithm and mode assignments
            // may appear in either order.
            bool isCipherAesAlogrithm = false;
            bool isCiphermodeInValid = false;
            bool isSameCaller = false;
            string caller = null;

            VELocationInfo locationInfo = new VELocationInfo();
            string key = null;
            foreach (RuleSet subRule in rule.Children)
            {
                if (146 == subRule.RuleId && subRule.Children.Count != 0)
                {
                    foreach (var callRule in subRule.Children)
                    {
                        if (116 == callRule.RuleId && callRule.Children.Count != 0)
                        {
                            // The first call node with a non-empty parent expression fixes the
                            // caller, and later calls on another object are skipped, so
                            // a.CryptAlgorithm and b.CipherMode never combine; call nodes seen
                            // before that point are still examined.
                            if (!isSameCaller)
                            {
                                caller = VECodeRuleHelper.GetParentExpression(contents, callRule);
                                if (!string.IsNullOrEmpty(caller))
                                {
                                    isSameCaller = true;
                                }
                            }

                            if (!string.IsNullOrEmpty(caller))
                            {
                                string parentExpression = VECodeRuleHelper.GetParentExpression(contents, callRule);
                                if (!string.Equals(caller, parentExpression, System.StringComparison.OrdinalIgnoreCase))
                                {
                                    continue;
                                }
                            }

                            string featureName = VECodeRuleHelper.GetContent(callRule, contents, true);
                            // Call text is matched by substring and cryptalgorithm is tested
                            // first, so text that contains both words counts only as an algorithm
                            // assignment.
                            if (!string.IsNullOrEmpty(featureName) && featureName.IndexOf("cryptalgorithm", System.StringComparison.OrdinalIgnoreCase) > -1)
                            {
                                foreach (RuleSet callChildRule in callRule.Children)
                                {
                                    // Any RuleId 70 child whose text passes IsAESAlgorithm sets
                                    // the flag; a later non-AES value does not clear it.
                                    if (70 == callChildRule.RuleId)
                                    {
                                        featureName = VECodeRuleHelper.GetContent(callChildRule, contents, true);
                                        if (!string.IsNullOrEmpty(featureName) && IsAESAlgorithm(featureName))
                                        {
                                            isCipherAesAlogrithm = true;
                                        }
                                    }
                                }
                            }
                            else if (!string.IsNullOrEmpty(featureName) && featureName.IndexOf("ciphermode", System.StringComparison.OrdinalIgnoreCase) > -1)
                            {
                                foreach (RuleSet callChildRule in callRule.Children)
                                {
                                    // A RuleId 100 or 102 child whose text is exactly ciphermode
                                    // sets the start location and the key; once an ECB value has
                                    // been seen, later names no longer move them.
                                    if (100 == callChildRule.RuleId || 102 == callChildRule.RuleId)
                                    {
                                        VELocationInfo location = callChildRule.SetLinkLocationInfo();
                                        featureName = VECodeRuleHelper.GetContent(location, contents, true);
                                        if (!isCiphermodeInValid && !string.IsNullOrEmpty(featureName) && string.Equals(featureName, "ciphermode", System.StringComparison.OrdinalIgnoreCase))
                                        {
                                            locationInfo = location;
                                            key = VERuleHelper.Generatekey(location);
                                        }
                                    }
                                    else if (70 == callChildRule.RuleId)
                                    {
                                        // An ECB value sets the flag and moves the stored
                                        // location's end to the value's end, so the finding spans
                                        // from the name to the value.
                                        int findEndPos = callChildRule.GetEndIndex();
                                        featureName = VECodeRuleHelper.GetContent(callChildRule.GetStartIndex(), findEndPos, contents, true);
                                        if (!string.IsNullOrEmpty(featureName) && this.IsInValidCipherMode(featureName))
                                        {
                                            isCiphermodeInValid = true;
                                            locationInfo.EndIndex = findEndPos;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // A finding needs a ciphermode name key, an AES algorithm, an ECB mode in the same
            // body and a valid location; the first finding stored for a key wins.
            if (!string.IsNullOrEmpty(key) && isCipherAesAlogrithm && isCiphermodeInValid 
                && !locationInfo.InvalidLocation() && !failResults.ContainsKey(key))
            {
                failResults.Add(key, new SearchMatch(this.VERuleID, locationInfo, sourceCodeExtractedId));
            }
        }

        /// <summary>
        /// Returns true only for a PBFunction dependency link derived from crypterobject that has
        /// at least four arguments, with AES first and an ECB mode fourth. pbItem starts as null.
        /// </summary>
        private bool IsInValidCryptingLink(VEParserLinkBase link, out VEPowerBuilderItem pbItem, VELocationInfo locationInfo)
        {
            pbItem = null;
            if (!(link is VEDependantLink))
            {
                return false;
            }

            VEDependantLink symmetricEncrypt = link as VEDependantLink;
            // The non-empty check guards Parameters[0] below, and the Count > 3 test, evaluated
            // first by short-circuit, guards Parameters[3].
            if (symmetricEncrypt.TypeOfLink != VELinkType.PBFunction || symmetricEncrypt.Parameters == null || symmetricEncrypt.Parameters.Count == 0)
            {
                return false;
            }

            // conditon check
            if (VECodeRuleHelper.IsDerivable(symmetricEncrypt, "crypterobject", ref pbItem) 
                && IsAESAlgorithm(symmetricEncrypt.Parameters[0].Name)
                && symmetricEncrypt.Parameters.Count > 3 
                && IsInValidCipherMode(symmetricEncrypt.Parameters[3].Name))
            {
                // The flagged span is the fourth argument's, the mode position in
                // SymmetricEncrypt(AES!, data, key, mode, iv, padding).
                locationInfo.CopyLocationInfoFrom(symmetricEncrypt.Parameters[3]);
                return true;
            }

            return false;
        }

        private bool IsAESAlgorithm(string key)
        {
            // Matching is exact after TrimByEqualQuotesSpace and lowercasing; AES! becomes aes!
            // and matches, while a value such as aes256 does not.
            var cipherValue = key.TrimByEqualQuotesSpace().ToLower();
            if (cipherValue == "aes"
                || cipherValue == "aes!")
            {
                return true;
            }

            return false;
        }

        private bool IsInValidCipherMode(string key)
        {
            // Only ecb and operationmodeecb! count as invalid after trimming and lowercasing; cbc,
            // ctr and OperationModeCFB! from the compliant samples pass.
            var cipherValue = key.TrimByEqualQuotesSpace().ToLower();
            if (cipherValue == "ecb"
                || cipherValue == "operationmodeecb!")
            {
                return true;
            }

            return false;
        }
        #endregion
    }
}
