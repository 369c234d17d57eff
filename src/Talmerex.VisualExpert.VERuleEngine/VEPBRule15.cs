/*
 * Flags PowerBuilder code that generates RSA keys through CrypterObject with a key length below
 * 2048, and records each hit as a rule link on the component. Process first walks the syntax tree
 * and stores fail matches keyed by the start and end index of a keylength member. It then checks
 * the component's global "asymmetricgeneratekey" references by their parameters. Only when no such
 * reference exists are the stored matches attached to "keylength" references whose positions
 * produce the same key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using PBToken = Talmerex.VisualExpert.ParserV3.PBToken;

namespace Talmerex.VisualExpert.VERuleEngine
{
	public class VEPBRule15 : VECodeRule
	{
		public override string Description
		{
			get { return "Cryptographic keys should be robust"; }
		}

		/// <summary>
		/// Default setup: an active, minor-impact PowerBuilder vulnerability with remediation cost
		/// 1; the match settings come from the other constructor's defaults.
		/// </summary>
		public VEPBRule15() 
			: this(VERuleType.Vulnerability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true) 
            { this.RemediationCost = 1; }

		/// <summary>
		/// Passes every setting to VECodeRule unchanged, with Regex matching, ignored case and no
		/// patterns by default.
		/// </summary>
		public VEPBRule15(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns) { }

		/// <summary>
		/// Appends a non-compliant example: a four-argument RSA call with length 1024, which
		/// IsInValidCryptingLink reports because 1024 &lt; 2048.
		/// </summary>
		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> codeSnippets = base.Doc_GetNonCompliantCode();
			codeSnippets.Add("CrypterObject lnv_CrypterObject\r\nlnv_CrypterObject = Create CrypterObject\r\n// Generate the key\r\n" + 
                "li_return = lnv_CrypterObject.AsymmetricGenerateKey(RSA!, 1024, lblb_privKey, lblb_pubKey) <span style=\"color:#FF0000\";><b>//Non compliant code(Key Length < 2048)</b></span>");
			return codeSnippets;
		}

		/// <summary>
		/// The compliant example uses 2048, which is not below the threshold and so is not
		/// reported.
		/// </summary>
		public override List<string> Doc_GetCompliantCode()
		{
			List<string> codeSnippets = base.Doc_GetCompliantCode();
			codeSnippets.Add("CrypterObject lnv_CrypterObject\r\nlnv_CrypterObject = Create CrypterObject\r\n// Generate the key\r\n" + 
                "li_return = lnv_CrypterObject.AsymmetricGenerateKey(RSA!, 2048, lblb_privKey, lblb_pubKey)" + 
                "<span style=\"color:#008000;\";><b>//Compliant code (Key Length >= 2048, NIST recommendation)</b></span>");	
			return codeSnippets;
		}

		public override void Process(VERuleData data)
		{
			// The data is cast to the PowerBuilder-specific VEPBRuleData the check reads.
			this.CryptographicKeyRobust(data as VEPBRuleData);
		}

        /// <summary>
        /// Search the RSA keys generated with a length below 2048
        /// </summary>
        private void CryptographicKeyRobust(VEPBRuleData data)
        {
			// When IsNullOrDataWindow reports true, neither pass runs.
			if (data.IsNullOrDataWindow())
				return;

			// The reference pass reads CurrentComponent and adds to ComponentLinks, so component
			// data must exist first.
			if (data.ComponentData == null)
				data.SetComponentData();

            // Used as a set, so each container node is analysed once even when several member
            // accesses share it.
            Dictionary<RuleSet, string> processedRules = new Dictionary<RuleSet, string>();
            // Keyed by a keylength argument's start and end index; the tree walk fills it and the
            // reference pass reads it.
            Dictionary<string, SearchMatch> failResults = new Dictionary<string, SearchMatch>();

            // Search the invalid encryption first
            CryptographicKeyRobustInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId, processedRules);
            // Must follow the tree walk, because its fallback branch reads failResults.
            CryptographicKeyRobustInternal(data, failResults);
        }

        /// <summary>
        /// With "asymmetricgeneratekey" references present, each one is judged only by its
        /// parameters. Otherwise failResults is matched, by start/end index key, against
        /// "keylength" references derivable from "oleobject".
        /// </summary>
        private void CryptographicKeyRobustInternal(VEPBRuleData data, Dictionary<string, SearchMatch> failResults)
        {
            if (data.ComponentData.CurrentComponent == null || data.ComponentData.CurrentComponent.GlobalDependantReferences == null)
                return;

            VEParserItemBase parent = null;
            // Links point to RuleItem if set, otherwise to the "powerobject" system type.
            if (RuleItem != null)
                parent = RuleItem;
            else
                parent = data.PBSystemTypes["powerobject"];
            VEParserItemBase ruleItem = parent;

            List<VEDependantLink> links;
            // Search the crypter object links first
            data.ComponentData.CurrentComponent.GlobalDependantReferences.TryGetValue("asymmetricgeneratekey", out links);
            // A missing or empty entry switches to the syntax-tree fallback.
            if (links != null && links.Count > 0)
            {
                foreach (var item in links)
                {
                    VEPowerBuilderItem pbItem = null;
                    var locationInfo = new VELocationInfo();
                    // locationInfo is filled by the check; it is copied to the link below only if
                    // it is valid.
                    if (IsInValidCryptingLink(item, out pbItem, locationInfo))
                    {
                        // create the link:
                        var source = item.Source as VEPowerBuilderObjectItem;
                        if (ruleItem != null)
                        {
                            var newItem = VEPowerBuilderLink.New(item, ruleItem, source) as VEPowerBuilderLink;
                            // The name is the reference name, a dash and VERuleID.
                            newItem.Name = item.Name + "-" + VERuleID;

                            // Change the link location information as well, so that double-click from the Violations window
                            // can go to the right line
                            if (!locationInfo.InvalidLocation())
                                locationInfo.CopyLocationInfoTo(newItem);
                            newItem.TypeOfLink = VELinkType.DependantParser3Link;
                            data.ComponentData.ComponentLinks.Add(newItem);
                        }
                    }
                }
            }
            else
            {
                // Without tree-derived matches the fallback has nothing to attach.
                if (failResults.Count == 0)
                    return;
                data.ComponentData.CurrentComponent.GlobalDependantReferences.TryGetValue("keylength", out links);
                if (links == null)
                    return;
                foreach (var item in links)
                {
                    VEPowerBuilderItem pbItem = null;
                    if (item == null)
                        continue;
                    var temp = item;
                    if (temp.IsDerivable("oleobject", ref pbItem))
                    {
                        if (pbItem != null)
                        {
                            // Uses the same key construction as the tree walk, so only a reference
                            // spanning exactly the matched keylength argument finds a SearchMatch.
                            string key = VERuleHelper.Generatekey(temp.StartIndex, temp.EndIndex);
                            SearchMatch match; 
                            if (failResults.TryGetValue(key, out match))
                            {
                                // create the link:
                                var source = item.Source as VEPowerBuilderObjectItem;
                                if (ruleItem != null)
                                {
                                    var newItem = VEPowerBuilderLink.New(item, ruleItem, source) as VEPowerBuilderLink;
                                    newItem.Name = item.Name + "-" + VERuleID;
                                    // The link takes the match location, which ends at the key
                                    // length value.
                                    match.CopyLocationInfoTo(newItem);
                                    newItem.TypeOfLink = VELinkType.DependantParser3Link;
                                    data.ComponentData.ComponentLinks.Add(newItem);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first walk: a member access that sits directly inside a method call triggers one
        /// analysis of the call's parent node, and every child is still visited.
        /// </summary>
        private void CryptographicKeyRobustInternal(string contents, RuleSet rule, Dictionary<string, SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, string> processRules)
        {
			if ((int)PBToken.ObjectMemberAccessExpression == rule.RuleId && rule.Parent != null &&
				(int)PBToken.MethodCall == rule.Parent.RuleId && rule.Parent.Parent != null &&
				processRules.ContainsKey(rule.Parent.Parent) == false)
			{
				processRules.Add(rule.Parent.Parent, null);
				FindInvalidKeyLengthoOrRSA(contents, rule.Parent.Parent, failResults, sourceCodeExtractedId);
			}

			foreach (var child in rule.Children)
			{
				CryptographicKeyRobustInternal(contents, child, failResults, sourceCodeExtractedId, processRules);
			}
        }

        /// <summary>
        /// Scans the method calls directly under one container body for member accesses on one
        /// object expression; a "cryptalgorithm" member naming RSA and a "keylength" member with a
        /// numeric value below 2048 set the two flags. A match is stored only when both flags are
        /// set and a keylength argument supplied the key; keylength 1024 with RSA fails, while 4096
        /// or a variable name does not.
        /// </summary>
        private void FindInvalidKeyLengthoOrRSA(string contents, RuleSet rule, Dictionary<string, SearchMatch> failResults, int sourceCodeExtractedId)
		{
            if (!rule.IsContainerBodyRule())
                return;

            bool AsymmetricGenerateKey = false;
            bool keylength = false;
            bool isInit = false;
            // Set from the first non-empty parent expression; later accesses on another expression
            // are skipped.
            string startOfStatement = null;

            VELocationInfo locationInfo = new VELocationInfo();
            string key = null;
            foreach (var child in rule.Children)
            {
                if ((int)PBToken.MethodCall == child.RuleId && child.Children.Count != 0)
                {
                    foreach (var subChild in child.Children)
                    {
                        if ((int)PBToken.ObjectMemberAccessExpression == subChild.RuleId && subChild.Children.Count != 0)
                        {
                            if (!isInit)
                            {
                                startOfStatement = VECodeRuleHelper.GetParentExpression(contents, subChild);
								if (!string.IsNullOrEmpty(startOfStatement))
									isInit = true;
                            }

							if (!string.IsNullOrEmpty(startOfStatement))
							{
								var expressionText = VECodeRuleHelper.GetParentExpression(contents, subChild);
								// Case-insensitive comparison, so accesses on a different crypter
								// object are not mixed into this one's flags.
								if (!string.Equals(startOfStatement, expressionText, StringComparison.OrdinalIgnoreCase))
									continue;
							}

                            var text = subChild.GetContent(contents);
                            // The text is tested by substring; text containing "cryptalgorithm" is
                            // never tested for "keylength".
                            if (!string.IsNullOrEmpty(text) && text.IndexOf("cryptalgorithm", StringComparison.OrdinalIgnoreCase) > -1)
                            {
                                foreach (var granchild in subChild.Children.Where(n => (int)PBToken.Identifier == n.RuleId))
                                {
                                    text = granchild.GetContent(contents);
                                    if (!string.IsNullOrEmpty(text) && IsRSAAlgorithm(text))
                                        AsymmetricGenerateKey = true;
                                }
                            }
                            else if (!string.IsNullOrEmpty(text) && text.IndexOf("keylength", StringComparison.OrdinalIgnoreCase) > -1)
                            {
                                foreach (var granchild in subChild.Children)
                                {
                                    if ((int)PBToken.ArgumentExpression == granchild.RuleId || (int)PBToken.ParameterDecl == granchild.RuleId)
                                    {
                                        // Only an argument whose text is exactly "keylength" sets
                                        // the reported location and the key.
                                        var link = granchild.SetLinkLocationInfo();
                                        text = link.GetContent(contents);
                                        if (!string.IsNullOrEmpty(text) && string.Equals(text, "keylength", StringComparison.OrdinalIgnoreCase))
                                        {
                                            locationInfo = link;
                                            key = VERuleHelper.Generatekey(link.StartIndex, link.EndIndex);
                                        }
                                    }
                                    else if ((int)PBToken.Identifier == granchild.RuleId)
                                    {
                                        var endIdx = granchild.GetEndIndex();
                                        text = granchild.GetStartIndex().GetContent(endIdx, contents);
                                        // Moves the reported range's end to the offending value.
                                        if (!string.IsNullOrEmpty(text) && IsInValidKeyLength(text))
                                        {
                                            keylength = true;
                                            locationInfo.EndIndex = endIdx;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Local PowerScript fail code is found, register for the Violation
            if (!string.IsNullOrEmpty(key) && AsymmetricGenerateKey && keylength)
            {
                // Invalid locations are dropped, and the first match stored under a key is kept.
                if (!locationInfo.InvalidLocation() && !failResults.ContainsKey(key))
                    failResults.Add(key, new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId));
            }
        }

        /// <summary>
        /// Accepts a crypterobject-derived PBFunction call whose first parameter is "rsa!",
        /// compared without TrimByEqualQuotesSpace normalisation. If there are exactly four
        /// parameters and the second parses as an int, it returns whether that length is below
        /// 2048. For AsymmetricGenerateKey(RSA!, 1024, priv, pub) it returns true, with a range
        /// from RSA! to 1024; a variable as the length fails the parse and gives false.
        /// </summary>
        private bool IsInValidCryptingLink(VEParserLinkBase link, out VEPowerBuilderItem pbItem, VELocationInfo locationInfo)
        {
            pbItem = null;

            if (!(link is VEDependantLink))
                return false;

            VEDependantLink dependantLink = link as VEDependantLink;

            if (dependantLink.TypeOfLink != VELinkType.PBFunction || dependantLink.Parameters == null || dependantLink.Parameters.Count == 0)
                return false;

            if (dependantLink.IsDerivable("crypterobject", ref pbItem) && string.Equals(dependantLink.Parameters[0].Name, "rsa!", StringComparison.OrdinalIgnoreCase))
            {
                // The start fields are written before the length is known; when false is returned
                // the caller ignores them.
                locationInfo.StartIndex = dependantLink.Parameters[0].StartIndex;
                locationInfo.LineNumber = dependantLink.Parameters[0].LineNumber;
                locationInfo.CharPositionInLine = dependantLink.Parameters[0].CharPositionInLine;
                if (dependantLink.Parameters.Count == 4 && int.TryParse(dependantLink.Parameters[1].Name, out var keyLength))
                {
                    locationInfo.EndIndex = dependantLink.Parameters[1].EndIndex;
                    // less than 2048
                    return keyLength < 2048;
                }
            }

            return false;
        }

        /// <summary>
        /// Accepts only "rsa" or "rsa!" after TrimByEqualQuotesSpace and lower-casing; "RSA!"
        /// matches, "rsa2048" does not.
        /// </summary>
        private bool IsRSAAlgorithm(string key)
        {
            var qualifiedId = key.TrimByEqualQuotesSpace().ToLower();
            if (qualifiedId == "rsa" || qualifiedId == "rsa!")
                return true;

            return false;
        }

        /// <summary>
        /// Non-numeric text returns false; any parsed value under 2048, such as 1024, returns true,
        /// and 2048 or more returns false.
        /// </summary>
        private bool IsInValidKeyLength(string key)
        {
            return int.TryParse(key, out var keyLength) && keyLength < 2048;
        }
    }
}
