/*
 * Flags PowerBuilder code that calls CrypterObject symmetric encryption with AES in ECB mode, or
 * in CBC mode with a PKCS padding, and records each hit as a rule link on the component. Process
 * first walks the parsed syntax tree and collects fail matches in a dictionary, keyed by the start
 * and end index of a ciphermode member. It then inspects the component's global "symmetricencrypt"
 * references directly. The matches from the tree become links only when no "symmetricencrypt"
 * reference exists: each is paired with a "ciphermode" reference whose position produces the same
 * key. Each link is named after the reference plus the rule id and carries the location of the
 * offending argument.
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
	public class VEPBRule12 : VECodeRule
	{
		public override string Description
		{
			get { return "Encryption algorithms should be used with secure mode and padding scheme"; }
		}

		/// <summary>
		/// Default setup: an active, minor-impact PowerBuilder vulnerability with remediation cost
		/// 1; the match settings come from the other constructor's defaults.
		/// </summary>
		public VEPBRule12() 
			: this(VERuleType.Vulnerability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true) 
            { this.RemediationCost = 1; }

		/// <summary>
		/// Passes every setting to VECodeRule unchanged; the match type defaults to Regex, case is
		/// ignored and no regex patterns are supplied unless given.
		/// </summary>
		public VEPBRule12(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex, bool isIgnoreCase = true, List<string> regexPatterns = null)
			: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns) { }

		/// <summary>
		/// Appends one non-compliant PowerScript example, with an HTML-coloured remark, to the
		/// snippets the base class returns; the call it shows has exactly the six-argument
		/// CBC-plus-PKCS shape that IsInValidCryptingLink reports.
		/// </summary>
		public override List<string> Doc_GetNonCompliantCode()
		{
			List<string> codeSnippets = base.Doc_GetNonCompliantCode();
			codeSnippets.Add("CrypterObject lnv_CrypterObject\r\nlnv_CrypterObject = Create CrypterObject\r\nlblb_encrypt = lnv_CrypterObject.SymmetricEncrypt(AES!, lblb_data, lblb_key, &\r\n" +
                "\tOperationModeCBC!, lblb_iv, PKCSPadding!) <span style=\"color:#FF0000\";><b>//Can\'t use OperationModeCBC and PKCSPadding together</b></span>");
			return codeSnippets;
		}

		/// <summary>
		/// Appends the compliant counterpart, CTR mode with NoPadding!, which matches neither the
		/// ECB nor the CBC branch of IsInValidCryptingLink.
		/// </summary>
		public override List<string> Doc_GetCompliantCode()
		{
			List<string> codeSnippets = base.Doc_GetCompliantCode();
			codeSnippets.Add("CrypterObject lnv_CrypterObject\r\nlnv_CrypterObject = Create CrypterObject\r\nlblb_encrypt = lnv_CrypterObject.SymmetricEncrypt(AES!, lblb_data, lblb_key, &\r\n" +
                "\tOperationModeCTR!, lblb_iv, NoPadding!) <span style=\"color:#008000;\";><b>//Compliant code</b></span>");	
			return codeSnippets;
		}

		/// <summary>
		/// All work is delegated to the AES check, with the data cast to the PowerBuilder-specific
		/// VEPBRuleData it reads.
		/// </summary>
		public override void Process(VERuleData data)
		{
			this.AESCryptingShouldUsedWIthSecureModeAndPaddingScheme(data as VEPBRuleData);
		}

        /// <summary>
        /// Search the global invalid encryption: best to use CTR mode with paddding scheme "0"
        /// </summary>
        private void AESCryptingShouldUsedWIthSecureModeAndPaddingScheme(VEPBRuleData data)
        {
			// When IsNullOrDataWindow reports true, neither the tree walk nor the reference lookup
			// runs.
			if (data.IsNullOrDataWindow())
				return;

			// Component data must exist before the second pass, which reads CurrentComponent and
			// adds to ComponentLinks.
			if (data.ComponentData == null)
				data.SetComponentData();

            // Used as a set: it records container nodes already analysed, so a container shared by
            // several member accesses is scanned once.
            Dictionary<RuleSet, string> processedRules = new Dictionary<RuleSet, string>();
            // Maps a key built from a ciphermode argument's start and end index to its
            // SearchMatch; the tree walk fills it and the reference pass reads it.
            Dictionary<string, SearchMatch> failResults = new Dictionary<string, SearchMatch>();

            // Search the invalid encryption first
            AESCryptingShouldUsedWIthSecureModeAndPaddingSchemeInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId, processedRules);
            // Must run after the tree walk, because its fallback branch looks up the matches the
            // walk placed in failResults.
            AESCryptingShouldUsedWIthSecureModeAndPaddingSchemeInternal(data, failResults);
        }

        /// <summary>
        /// Reports violations from the component's global dependant references. When
        /// "symmetricencrypt" references exist, each is judged only by its call parameters.
        /// Otherwise the failResults gathered from the syntax tree are matched, by their start/end
        /// index key, against "ciphermode" references derivable from "oleobject".
        /// </summary>
        private void AESCryptingShouldUsedWIthSecureModeAndPaddingSchemeInternal(VEPBRuleData data, Dictionary<string, SearchMatch> failResults)
        {
            // Without a current component or its reference table there is nothing to look up and
            // nowhere to attach links.
            if (data.ComponentData.CurrentComponent == null || data.ComponentData.CurrentComponent.GlobalDependantReferences == null)
                return;

            List<VEDependantLink> links;
            // Search the crypter object references first
            data.ComponentData.CurrentComponent.GlobalDependantReferences.TryGetValue("symmetricencrypt", out links);
            // Links point to RuleItem when the rule has one, otherwise to the "powerobject" system
            // type.
            VEParserItemBase parent = null;
            if (RuleItem != null)
                parent = RuleItem;
            else
                parent = data.PBSystemTypes["powerobject"];
            VEParserItemBase ruleItem = parent;
            // A missing or empty "symmetricencrypt" entry sends control to the syntax-tree
            // fallback below.
            if (links != null && links.Count > 0)
            {
                foreach (var item in links)
                {
                    VEPowerBuilderItem pbItem = null;
                    // A fresh location for each reference; IsInValidCryptingLink fills it only
                    // when it returns true.
                    var locationInfo = new VELocationInfo();
                    if (IsInValidCryptingLink(item, out pbItem, locationInfo))
                    {
                        // create the link:
                        var source = item.Source as VEPowerBuilderObjectItem;
                        if (ruleItem != null)
                        {
                            // Builds a link from the reference to the rule item, keeping the
                            // reference's source object.
                            var newItem = VEPowerBuilderLink.New(item, ruleItem, source) as VEPowerBuilderLink;
                            // The name is the reference name, a dash and VERuleID.
                            newItem.Name = item.Name + "-" + VERuleID;

                            // Change the link location information as well, so that double-click from the Violations window
                            // can go to the right line
                            if (!locationInfo.InvalidLocation())
                                locationInfo.CopyLocationInfoTo(newItem);
                            // Both branches give the new link the DependantParser3Link type.
                            newItem.TypeOfLink = VELinkType.DependantParser3Link;
                            data.ComponentData.ComponentLinks.Add(newItem);
                        }
                    }
                }
            }
            else
            {
                // We search all the Crypterobjet.Crypter rule found specific code
                // SymmetricObjectCrypt: key, ciphermode, CryptAlgorithm, PaddingScheme
                // for each rule if the CipherMode is equal to Operation and Childmode: CBC or ECB, padding scheme is non standard padding --> Fail
                if (failResults.Count == 0)
                    return;
                // The fallback needs "ciphermode" references to carry the tree-derived matches;
                // with none there is nothing to report.
                data.ComponentData.CurrentComponent.GlobalDependantReferences.TryGetValue("ciphermode", out links);
                if (links == null)
                    return;
                foreach (var item in links)
                {
                    VEPowerBuilderItem pbItem = null;
                    if (item == null)
                        continue;
                    var temp = item;
                    // Only references derivable from "oleobject" that also yield a non-null item
                    // are considered.
                    if (temp.IsDerivable("oleobject", ref pbItem))
                    {
                        if (pbItem != null)
                        {
                            // Built the same way as the tree walk's key, so a reference spanning
                            // the same start and end index as the matched ciphermode argument
                            // finds its SearchMatch.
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
                                    // The link takes the match's location, which ends at the mode
                                    // or padding value, instead of the reference's own.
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
        /// Depth-first walk of the syntax tree. A member access that sits directly inside a method
        /// call triggers one analysis of that call's parent node, and every child is visited either
        /// way.
        /// </summary>
        private void AESCryptingShouldUsedWIthSecureModeAndPaddingSchemeInternal(string contents, RuleSet rule, Dictionary<string, SearchMatch> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, string> processRules)
        {
			if ((int)PBToken.ObjectMemberAccessExpression == rule.RuleId && rule.Parent != null &&
				(int)PBToken.MethodCall == rule.Parent.RuleId && rule.Parent.Parent != null &&
				processRules.ContainsKey(rule.Parent.Parent) == false)
			{
				// Recording the grandparent before analysing it means later member accesses under
				// the same grandparent skip it.
				processRules.Add(rule.Parent.Parent, null);
				// The grand-parent must be the code fragment that covers a container body
				FindInvalidSecureModeAndPaddingSchemeForAES(contents, rule.Parent.Parent, failResults, sourceCodeExtractedId);
			}

			foreach (var child in rule.Children)
			{
                AESCryptingShouldUsedWIthSecureModeAndPaddingSchemeInternal(contents, child, failResults, sourceCodeExtractedId, processRules);
			}
        }

        /// <summary>
        /// Scans the method calls directly under one container body for member accesses on a single
        /// object expression; "cryptalgorithm", "ciphermode" and "paddingscheme" members set flags.
        /// A SearchMatch is stored only when AES, an insecure mode and an insecure padding all
        /// hold, and a ciphermode argument supplied the key. For example, ciphermode ECB with
        /// algorithm AES fails without any padding member, while CBC also needs a padding
        /// identifier other than "0".
        /// </summary>
        private void FindInvalidSecureModeAndPaddingSchemeForAES(string contents, RuleSet rule, Dictionary<string, SearchMatch> failResults, int sourceCodeExtractedId)
		{
            // Any grandparent of a member access can arrive here, so nodes that are not container
            // bodies are skipped.
            if (!rule.IsContainerBodyRule())
                return;

            bool AESObjectCrypter = false;
            bool invalidMode = false;
            bool invalidPaddingScheme = false;
            bool isInit = false;
            // The first non-empty parent expression fixes the object that later member accesses
            // must belong to.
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
                                if(!string.IsNullOrEmpty(startOfStatement))
                                    isInit = true;
                            }

                            // Member accesses on a different object expression, compared
                            // case-insensitively, are skipped, so settings made on two crypter
                            // objects are not mixed.
                            if (!string.IsNullOrEmpty(startOfStatement))
                            {
                                var expressionText = VECodeRuleHelper.GetParentExpression(contents, subChild);
                                if (!string.Equals(startOfStatement, expressionText, StringComparison.OrdinalIgnoreCase))
                                    continue;
                            }

                            var text = subChild.GetContent(contents);
                            // The member text is tested by substring in this order, so text
                            // containing "cryptalgorithm" is never tested for the other two names.
                            if (!string.IsNullOrEmpty(text) && text.IndexOf("cryptalgorithm", StringComparison.OrdinalIgnoreCase) > -1)
                            {
                                // Any AES identifier under this access sets the flag, and nothing
                                // clears it again.
                                foreach (var granchild in subChild.Children.Where(n => (int)PBToken.Identifier == n.RuleId))
                                {
                                    text = granchild.GetContent(contents);
                                    if (!string.IsNullOrEmpty(text) && IsAESAlgorithm(text))
                                        AESObjectCrypter = true;
                                }
                            }
                            else if (!string.IsNullOrEmpty(text) && text.IndexOf("ciphermode", StringComparison.OrdinalIgnoreCase) > -1)
                            {
                                foreach (var granchild in subChild.Children)
                                {
                                    if ((int)PBToken.ArgumentExpression == granchild.RuleId || (int)PBToken.ParameterDecl == granchild.RuleId)
                                    {
                                        // SetLinkLocationInfo yields the argument's location; only
                                        // an argument whose text is exactly "ciphermode" sets the
                                        // reported location and the failResults key.
                                        var link = granchild.SetLinkLocationInfo();
                                        text = link.GetContent(contents);
                                        if (!string.IsNullOrEmpty(text) && string.Equals(text, "ciphermode", StringComparison.OrdinalIgnoreCase))
                                        {
                                            locationInfo = link;
                                            key = VERuleHelper.Generatekey(link.StartIndex, link.EndIndex);
                                        }
                                    }
                                    else if ((int)PBToken.Identifier == granchild.RuleId)
                                    {
                                        var endIdx = granchild.GetEndIndex();
                                        text = granchild.GetStartIndex().GetContent(endIdx, contents);
                                        if (!string.IsNullOrEmpty(text))
                                        {
                                            // "cbc" marks only the mode and leaves padding to the
                                            // paddingscheme member, while "ecb" marks both; either
                                            // one moves the reported range's end to the value.
                                            if (string.Equals(text, "cbc", StringComparison.OrdinalIgnoreCase))
                                            {
                                                invalidMode = true;
                                                locationInfo.EndIndex = endIdx;
                                            }
                                            else if (string.Equals(text, "ecb", StringComparison.OrdinalIgnoreCase))
                                            {
                                                invalidMode = true;
                                                invalidPaddingScheme = true;
                                                locationInfo.EndIndex = endIdx;
                                            }
                                        }
                                    }
                                }
                            }
                            else if (!string.IsNullOrEmpty(text) && text.IndexOf("paddingscheme", StringComparison.OrdinalIgnoreCase) > -1)
                            {
                                foreach (var granchild in subChild.Children)
                                {
                                    if ((int)PBToken.ArgumentExpression == granchild.RuleId || (int)PBToken.ParameterDecl == granchild.RuleId)
                                    {
                                        var link = granchild.SetLinkLocationInfo();
                                        text = link.GetContent(contents);
                                        // A matching paddingscheme argument replaces the location
                                        // but not the key, which still comes from ciphermode.
                                        if (!string.IsNullOrEmpty(text) && string.Equals(text, "paddingscheme", StringComparison.OrdinalIgnoreCase))
                                            locationInfo = link;
                                    }
                                    else if ((int)PBToken.Identifier == granchild.RuleId)
                                    {
                                        var endIdx = granchild.GetEndIndex();
                                        text = granchild.GetStartIndex().GetContent(endIdx, contents);
                                        // Any identifier other than "0" counts as an insecure
                                        // padding, e.g. "1".
                                        if (!string.IsNullOrEmpty(text) && !IsValidPaddingScheme(text))
                                        {
                                            invalidPaddingScheme = true;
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
            if (!string.IsNullOrEmpty(key) && AESObjectCrypter && invalidMode && invalidPaddingScheme)
            {
                // Invalid locations are dropped, and the first match stored under a key is kept.
                if (!locationInfo.InvalidLocation() && !failResults.ContainsKey(key))
                    failResults.Add(key, new SearchMatch(VERuleID, locationInfo, sourceCodeExtractedId));
            }
        }

        /// <summary>
        /// Judges one reference by its call parameters. It returns true for an AES call on a
        /// crypterobject-derived type whose fourth parameter is "operationmodeecb!", or is
        /// "operationmodecbc!" with exactly six parameters, the sixth starting with "PKCS". For
        /// SymmetricEncrypt(AES!, data, key, OperationModeCBC!, iv, PKCSPadding!), index 3 holds
        /// CBC and index 5 the padding, so it returns true with the padding's location.
        /// locationInfo is written only when true is returned.
        /// </summary>
        private bool IsInValidCryptingLink(VEParserLinkBase link, out VEPowerBuilderItem pbItem, VELocationInfo locationInfo)
        {
            pbItem = null;

            if (!(link is VEDependantLink))
                return false;

            VEDependantLink dependantLink = link as VEDependantLink;

            // Only PBFunction links with at least one parameter qualify, because index 0 is read
            // next.
            if (dependantLink.TypeOfLink != VELinkType.PBFunction || dependantLink.Parameters == null || dependantLink.Parameters.Count == 0)
                return false;

            if (dependantLink.IsDerivable("crypterobject", ref pbItem) && IsAESAlgorithm(dependantLink.Parameters[0].Name))
            {
                // With fewer than four parameters there is no mode to check, so the call is not
                // reported.
                if (dependantLink.Parameters.Count > 3)
                {
                    // The comparison includes the enumerated value's trailing "!" and ignores
                    // case.
                    if (string.Equals(dependantLink.Parameters[3].Name, "operationmodeecb!", StringComparison.OrdinalIgnoreCase))
                    {
                        locationInfo.CopyLocationInfoFrom(dependantLink.Parameters[3]);
                        return true;
                    }
                    else if (string.Equals(dependantLink.Parameters[3].Name, "operationmodecbc!", StringComparison.OrdinalIgnoreCase))
                    {
                        // Now Check the padding scheme:
                        if (dependantLink.Parameters.Count == 6 && dependantLink.Parameters[5].Name.StartsWith("PKCS", StringComparison.OrdinalIgnoreCase))
                        {
                            // For CBC the location points at the padding argument rather than at
                            // the mode.
                            locationInfo.CopyLocationInfoFrom(dependantLink.Parameters[5]);
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Normalises with TrimByEqualQuotesSpace and lower-casing, then accepts only "aes" or
        /// "aes!": "AES!" matches, "aes256" does not.
        /// </summary>
        private bool IsAESAlgorithm(string key)
        {
            var qualifiedId = key.TrimByEqualQuotesSpace().ToLower();
            if (qualifiedId == "aes" || qualifiedId == "aes!")
                return true;

            return false;
        }

        /// <summary>
        /// After the same normalisation only "0" is a valid padding scheme; any other text counts
        /// as invalid.
        /// </summary>
        private bool IsValidPaddingScheme(string key)
        {
            var qualifiedId = key.TrimByEqualQuotesSpace().ToLower();
            if (qualifiedId == "0")
                return true;

            return false;
        }
    }
}
