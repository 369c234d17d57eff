/*
 * Reports DES or 2DES encryption in PowerBuilder code, found in two ways. SymmetricEncrypt calls
 * on a crypterobject are judged directly from their first argument in the component's dependant
 * references. CryptAlgorithm assignments are first found by walking the parse tree, which records
 * each DES-valued assignment under a key built from the property name's span. The link pass then
 * reports only cryptalgorithm references on an oleobject whose span produces an already recorded
 * key. Because the tree walk fills that dictionary, it must run before the link pass.
 */
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using System;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPBRule2 : VECodeRule
    {
        public override string Description
        {
            get
            {
                return "DES Crypting should not be used";
            }
        }

        public VEPBRule2() : this(VERuleType.Vulnerability, VERuleImpactLevel.Major, VELanguage.PowerBuilder, true)
        {
            // Sets the remediation cost after the chained constructor has run, so this value is
            // the one kept.
            RemediationCost = 3;
        }
        public VEPBRule2(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex,
          bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetNonCompliantCode();
            // The two samples match the two checks: an oleobject CryptAlgorithm set to a DES
            // string, and a SymmetricEncrypt call whose first argument is DES!.
            codeExamples.Add("loo_Crypt = create oleobject\r\nloo_Crypt.CryptAlgorithm = \"des\" <span style=\"color:#FF0000\";><b>//Can't use DES</b></span>");
            codeExamples.Add("CrypterObject lnv_CrypterObject\r\nlnv_CrypterObject = Create CrypterObject\r\nlblb_encrypt = lnv_CrypterObject.SymmetricEncrypt(DES!, lblb_data, lblb_key, &OperationModeCBC!, lblb_iv, PKCSPadding!) <span style=\"color:#FF0000\";><b>//Can't use DES</b></span>");
            return codeExamples;
        }
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeExamples = base.Doc_GetCompliantCode();
            // The compliant sample uses AES_GCM!, which IsInValidAlgorithm does not match.
            codeExamples.Add("CrypterObject lco_crypto\r\nblob lblb_ciphertext\r\n\r\nSetNull(lblb_ciphertext)\r\n\r\nIF IsNull(ab_data) OR IsNull(ab_key) OR IsNull(ab_nonce) THEN\r\n    RETURN lblb_ciphertext\r\nEND IF\r\n\r\n// This example chooses a 256-bit key and an exact 96-bit nonce.\r\nIF Len(ab_key) <> 32 OR Len(ab_nonce) <> 12 THEN\r\n    RETURN lblb_ciphertext\r\nEND IF\r\n\r\nlco_crypto = CREATE CrypterObject\r\n\r\nTRY\r\n    lblb_ciphertext = lco_crypto.SymmetricEncrypt(AES_GCM!, &    <span style=\"color:#008000;\";><b>//Compliant code : Use AES_GCM</b></span>\r\n        ab_data, ab_key, OperationModeCTR!, ab_nonce, NoPadding!)\r\nFINALLY\r\n    DESTROY lco_crypto\r\nEND TRY\r\n\r\nRETURN lblb_ciphertext");
            return codeExamples;
        }
        public override void Process(VERuleData data)
        {
            DESCryptingShouldNotUsed(data as VEPBRuleData);
        }
        private void DESCryptingShouldNotUsed(VEPBRuleData data)
        {
            if (VERulesExtensions.IsNullOrDataWindow(data))
            {
                return;
            }
            // Component data is built lazily, because the link pass reads CurrentComponent and
            // ComponentLinks from it.
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }
            // Each key is the string Generatekey builds from a cryptalgorithm identifier's span.
            // Each value spans from that identifier to the end of the DES literal.
            Dictionary<string, SearchMatch> failResults = new Dictionary<string, SearchMatch>();
            DESCryptingShouldNotUsedInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);
            DESCryptingShouldNotUsedInternal(data, failResults); // invalid symmetricencrypt
        }
        /// <summary>
        /// find SymmetricEncrypt method or CryptAlgorithm property links
        /// </summary>
        private void DESCryptingShouldNotUsedInternal(VEPBRuleData data, Dictionary<string, SearchMatch> failResults)
        {
            var componentData = data.ComponentData;
            // Without a component or its reference table there are no links to check, and the
            // dictionary is not used.
            if (componentData.CurrentComponent == null || componentData.CurrentComponent.GlobalDependantReferences == null)
            {
                return;
            }
            VEParserItemBase? parentItem = RuleItem;
            if (parentItem == null)
            {
                parentItem = data.PBSystemTypes["powerobject"];
            }
            // The same variable later holds the cryptalgorithm references.
            List<VEDependantLink>? invalidSymmetricencryptLinks = null; //list link crypterobject.symmetricencrypt -> invalid SymmetricEncrypt

            VEParserItemBase? knowItem = parentItem;
            // SymmetricEncrypt calls are checked first, then CryptAlgorithm assignments, so a
            // component holding both has each reported.
            componentData.CurrentComponent.GlobalDependantReferences.TryGetValue("symmetricencrypt", out invalidSymmetricencryptLinks);

            // TryGetValue leaves the variable null when there is no symmetricencrypt entry, and an
            // empty list is skipped too.
            if (invalidSymmetricencryptLinks != null && invalidSymmetricencryptLinks.Count > 0)
            {
                foreach (VEDependantLink item in invalidSymmetricencryptLinks)
                {
                    VEPowerBuilderItem? referenceItem = null;
                    // A fresh location is made per link, and IsInValidCryptingLink fills it from
                    // the first parameter.
                    VELocationInfo locationInfo = new VELocationInfo();
                    if (IsInValidCryptingLink(item, out referenceItem, locationInfo))
                    {
                        VEPowerBuilderObjectItem? objectItem = item.Source as VEPowerBuilderObjectItem;

                        if (knowItem != null)
                        {
                            // objectItem is null when the link's source is not a
                            // VEPowerBuilderObjectItem.
                            VEPowerBuilderLink? pbLink = VEPowerBuilderLink.New(item, knowItem, objectItem) as VEPowerBuilderLink;
                            pbLink.Name = $"{item.Name} - {VERuleID}";
                            // The first parameter's location is copied only when valid, so the
                            // report points at the algorithm argument, such as DES! in
                            // SymmetricEncrypt(DES!, ...).
                            if (!locationInfo.InvalidLocation())
                            {
                                locationInfo.CopyLocationInfoTo(pbLink);
                            }
                            pbLink.TypeOfLink = VELinkType.CodeRule;
                            data.ComponentData.ComponentLinks.Add(pbLink);
                        }
                    }
                }
            }
            {
                // An empty dictionary ends only the CryptAlgorithm stage, since SymmetricEncrypt
                // findings have already been added above.
                if (failResults.Count == 0)
                {
                    return;
                }
                componentData.CurrentComponent.GlobalDependantReferences.TryGetValue("cryptalgorithm", out invalidSymmetricencryptLinks);
                if (invalidSymmetricencryptLinks == null)
                {
                    return;
                }
                foreach (var linkBase in invalidSymmetricencryptLinks)
                {
                    if (linkBase != null)
                    {
                        VEDependantLink linkDependant = linkBase;
                        VEPowerBuilderItem? outBuilderItem = null;
                        // Only references derivable from oleobject that yield a resolved item are
                        // matched against the tree walk's findings.
                        if (VECodeRuleHelper.IsDerivable(linkDependant, "oleobject", out outBuilderItem))
                        {
                            if (outBuilderItem != null)
                            {
                                // The key comes from the reference's own span, so it matches only
                                // when that span equals the identifier span recorded during the
                                // walk.
                                string key = VERuleHelper.Generatekey(linkDependant.StartIndex, linkDependant.EndIndex);
                                SearchMatch value;
                                if (failResults.TryGetValue(key, out value))
                                {
                                    VEPowerBuilderObjectItem? objectItem = linkDependant.Source as VEPowerBuilderObjectItem;
                                    if (knowItem != null)
                                    {
                                        VEPowerBuilderLink? pbLink = VEPowerBuilderLink.New(linkDependant, knowItem, objectItem) as VEPowerBuilderLink;
                                        pbLink.Name = $"{linkDependant.Name}-{VERuleID}";
                                        // The location comes from the stored match, so the report
                                        // covers the property name through the DES literal.
                                        value.CopyLocationInfoTo(pbLink);
                                        pbLink.TypeOfLink = VELinkType.CodeRule;
                                        data.ComponentData.ComponentLinks.Add(pbLink);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Find all CryptAlgorithm assignments whose value is a DES algorithm
        /// </summary>
        private void DESCryptingShouldNotUsedInternal(string contents, RuleSet rule, Dictionary<string, SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Nodes with RuleId 116 are examined when their text contains cryptalgorithm anywhere.
            // Their children are then scanned in order.
            if (116 == rule.RuleId)
            {
                string content = VECodeRuleHelper.GetContent(rule, contents, true);
                if (!string.IsNullOrEmpty(content) && content.IndexOf("cryptalgorithm", StringComparison.OrdinalIgnoreCase) > -1)
                {
                    // searchMatch is reset per node, so a literal counts only after an earlier
                    // child in the same node reads exactly cryptalgorithm.
                    SearchMatch? searchMatch = null;

                    foreach (RuleSet childrule in rule.Children)
                    {
                        if (100 == childrule.RuleId || 102 == childrule.RuleId) // identifier
                        {
                            VELocationInfo locationInfo = childrule.SetLinkLocationInfo();
                            content = VECodeRuleHelper.GetContent(locationInfo, contents, true);
                            if (string.Equals(content, "cryptalgorithm", StringComparison.OrdinalIgnoreCase))
                            {
                                searchMatch = new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId);
                            }
                        }
                        else if (70 == childrule.RuleId && searchMatch != null) // STRINGLITERAL
                        {
                            int endIndex = childrule.GetEndIndex();
                            content = VECodeRuleHelper.GetContent(childrule.GetStartIndex(), endIndex, contents, true);
                            // 'des!'  'des' '2des!'  '2des'
                            if (IsInValidAlgorithm(content))
                            {
                                // The key is taken before EndIndex moves. For an identifier at
                                // 40–53 with a literal ending at 60, the key comes from 40 and 53
                                // while the stored match spans 40–60, which lets the link pass
                                // find it from the reference span.
                                string key = VERuleHelper.Generatekey(searchMatch.StartIndex, searchMatch.EndIndex);
                                searchMatch.EndIndex = endIndex;
                                // A duplicate key keeps the first stored match.
                                if (!failResults.ContainsKey(key))
                                {
                                    failResults.Add(key, searchMatch);
                                }
                            }
                        }
                    }
                }
            }

            // Recurses into every child, including those of a node that already matched.
            foreach (RuleSet item in rule.Children)
            {
                DESCryptingShouldNotUsedInternal(contents, item, failResults, sourceCodeExtractedId);
            }
        }

        /// <summary>
        /// Requires a dependant link of type PBFunction, with at least one parameter, that is
        /// derivable from crypterobject. The verdict then rests only on the first parameter's name.
        /// </summary>
        private bool IsInValidCryptingLink(VEParserLinkBase link, out VEPowerBuilderItem referenceItem, VELocationInfo locationInfo)
        {
            referenceItem = null;
            if (!(link is VEDependantLink) || link.TypeOfLink != VELinkType.PBFunction)
            {
                return false;
            }
            VEDependantLink dependantLinktem = (VEDependantLink)link;
            if (dependantLinktem.Parameters == null || dependantLinktem.Parameters.Count == 0)
            {
                return false;
            }
            if (VECodeRuleHelper.IsDerivable(dependantLinktem, "crypterobject", out referenceItem))
            {
                // The location is copied before the algorithm is tested, so it is filled even on a
                // false result, and the caller reads it only on true.
                locationInfo.CopyLocationInfoFrom(dependantLinktem.Parameters[0]);
                return IsInValidAlgorithm(dependantLinktem.Parameters[0].Name);
            }
            return false;
        }

        private bool IsInValidAlgorithm(string key)
        {
            // Trims with TrimByEqualQuotesSpace, lower-cases, and compares against four names. For
            // example, DES! becomes des! and is flagged, while 3DES or AES_GCM! matches none.
            string algorithm = PBTypeExtensions.TrimByEqualQuotesSpace(key).ToLower();
            if (algorithm == "des!" || algorithm == "des" || algorithm == "2des" || algorithm == "2des!")
            {
                return true;
            }
            return false;
        }
    }
}
