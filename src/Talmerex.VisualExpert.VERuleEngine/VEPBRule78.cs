/*
 * Flags PowerBuilder CrypterObject calls whose key or IV argument is a hard-coded Blob, either
 * written inline or taken from a variable that was earlier given such a Blob in the same body, and
 * turns each finding into a code-rule link. Process runs two passes in a fixed order. First, a
 * recursive walk of the syntax tree records literal Blob assignments per body and collects
 * findings in failResults, keyed by the span of the called method name. Second, a link pass
 * matches those keys against the component's dependant references to CrypterObject methods and
 * adds one link per finding. The two documentation methods append PowerBuilder samples, with HTML
 * span markup, to the base lists.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.VERuleEngine;

using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Rule 78 (15.2.7): Encryption keys should not be hardcoded
    /// </summary>
    public class VEPBRule78 : VECodeRule
    {
        /// <summary>
        /// Description for rule 78: Encryption keys should not be hardcoded
        /// </summary>
        public override string Description => "Encryption keys should not be hardcoded";

        /// <summary>
        /// Default constructor
        /// </summary>
        public VEPBRule78() : this(VERuleType.Bug, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true) => TechDebt = 3;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cateotry"></param>
        /// <param name="impactLevel"></param>
        /// <param name="veLanguage"></param>
        /// <param name="active"></param>
        /// <param name="matchType"></param>
        /// <param name="isIgnoreCase"></param>
        /// <param name="regexPatterns"></param>
        public VEPBRule78(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        /// <summary>
        /// Document for rule 78 Non Compliant code
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            // The samples are appended after whatever the base list already holds, and the span
            // markup is part of the text.
            List<string> Doc_Noncompliantcode = base.Doc_GetNonCompliantCode();
            // This sample shows both shapes the detector handles: key and IV passed through
            // variables assigned a literal Blob, and Blob expressions written directly as
            // arguments in the SymmetricDecrypt call.
            Doc_Noncompliantcode.Add(@"
Blob lb_data
Blob lb_key
Blob lb_iv
Blob lb_encrypt

lb_data = Blob(""Test AES"", EncodingANSI!)
lb_key = Blob(""Test Key12345678"", EncodingANSI!) <span style=""color:#FF0000"";><b>//Non compliant code (Encryption key is hardcoded)</b></span>
lb_iv = Blob(""Test IV 12345678"", EncodingANSI!) <span style=""color:#FF0000"";><b>//Non compliant code (Initialization vector  key is hardcoded)</b></span>

CrypterObject lnv_CrypterObject
lnv_CrypterObject = Create CrypterObject

<span style=""color:#FF0000"";><b>//Non compliant code (SymmetricEncrypt used hardcoded encryption and initialization vector keys)</b></span>
lb_encrypt = lnv_CrypterObject.SymmetricEncrypt(AES!, lb_data, lb_key, &
    OperationModeCBC!, lb_iv, PKCSPadding!) 

<span style=""color:#FF0000"";><b>//Non compliant code (SymmetricDecrypt used hardcoded encryption and initialization vector keys)</b></span>
lblb_decrypt = lnv_CrypterObject.SymmetricDecrypt(AES!, lb_encrypt, Blob(""Test Key123456789"", EncodingANSI!), &
    OperationModeCBC!, Blob(""Test IV 12345678"", EncodingANSI!), PKCSPadding!)");

            // This sample shows RSA calls whose key argument is a variable assigned a literal
            // Blob, which the variable-lookup path flags.
            Doc_Noncompliantcode.Add(@"
Blob lb_data
Blob lb_privKey
Blob lb_pubKey
Blob lb_encrypt
Blob lb_decrypt
Blob lb_signature
Integer li_isPass

lb_data = Blob(""Test Rsa"", EncodingANSI!)
lb_pubKey = Blob(""Test Key12345678"", EncodingANSI!) <span style=""color:#FF0000"";><b>//Non compliant code (Encryption key is hardcoded)</b></span>
lb_privKey = Blob(""Test Key44345678"", EncodingANSI!) <span style=""color:#FF0000"";><b>//Non compliant code (Encryption key is hardcoded)</b></span>

CrypterObject lnv_CrypterObject
lnv_CrypterObject = Create CrypterObject

<span style=""color:#FF0000"";><b>//Non compliant code (AsymmetricEncrypt used hardcoded key)</b></span>
lb_encrypt = lnv_CrypterObject.AsymmetricEncrypt(RSA!, lb_data, lb_pubKey)

<span style=""color:#FF0000"";><b>//Non compliant code (AsymmetricDecrypt used hardcoded key)</b></span>
lb_decrypt = lnv_CrypterObject.AsymmetricDecrypt(RSA!, lb_encrypt, lb_privKey)

<span style=""color:#FF0000"";><b>//Non compliant code (AsymmetricVerifySign used hardcoded key)</b></span>
li_isPass = lnv_CrypterObject.AsymmetricVerifySign(RSA!, lb_data, lb_pubKey, lb_signature)

<span style=""color:#FF0000"";><b>//Non compliant code (AsymmetricSign used hardcoded key)</b></span>
lb_signature = lnv_CrypterObject.AsymmetricSign(RSA!, lb_data, lb_privKey)");

            return Doc_Noncompliantcode;
        }

        /// <summary>
        /// Document for rule 78 Compliant code
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            // The compliant AES sample receives key and IV as function parameters, so the body
            // never records a literal Blob assignment for them.
            List<string> Doc_Compliantcode = base.Doc_GetCompliantCode();
            Doc_Compliantcode.Add(@"
function string VEEncryption (Blob lb_key,Blob lb_iv)
Blob lb_data
Blob lb_encrypt
Blob lb_decrypt

lb_data = Blob(""Test AES"", EncodingANSI!)

CrypterObject lnv_CrypterObject
lnv_CrypterObject = Create CrypterObject

<span style=""color:#008000;"";><b>//Compliant code</b></span>
lb_encrypt = lnv_CrypterObject.SymmetricEncrypt(AES!, lb_data, lb_key, &
OperationModeCBC!, lb_iv, PKCSPadding!)

<span style=""color:#008000;"";><b>//Compliant code</b></span>
lb_decrypt = lnv_CrypterObject.SymmetricDecrypt(AES!, lb_encrypt, lb_key, &
OperationModeCBC!, lb_iv, PKCSPadding!)

Return """"
end function");

            // Here the keys come from AsymmetricGenerateKey at run time, so the walk never stores
            // them as hard-coded assignments.
            Doc_Compliantcode.Add(@"
Blob lb_data
Blob lb_privKey
Blob lb_pubKey
Blob lb_encrypt
Blob lb_decrypt
Blob lb_signature
Integer li_isPass

lb_data = Blob(""Test Rsa"", EncodingANSI!)

CrypterObject lnv_CrypterObject
lnv_CrypterObject = Create CrypterObject

lnv_CrypterObject.AsymmetricGenerateKey(RSA!, 1024, lb_privKey, lb_pubKey)

<span style=""color:#008000;"";><b>//Compliant code</b></span>
lb_encrypt = lnv_CrypterObject.AsymmetricEncrypt(RSA!, lb_data, lb_pubKey)

<span style=""color:#008000;"";><b>//Compliant code</b></span>
lb_decrypt = lnv_CrypterObject.AsymmetricDecrypt(RSA!, lb_encrypt, lb_privKey)

<span style=""color:#008000;"";><b>//Compliant code</b></span>
li_isPass = lnv_CrypterObject.AsymmetricVerifySign(RSA!, lb_data, lb_pubKey, lb_signature)

<span style=""color:#008000;"";><b>//Compliant code</b></span>
lb_signature = lnv_CrypterObject.AsymmetricSign(RSA!, lb_data, lb_privKey)");

            return Doc_Compliantcode;
        }

        /// <summary>
        /// Process method for rule 78
        /// </summary>
        /// <param name="data">VERuleData containing all data associated with current analysis</param>
        public override void Process(VERuleData data)
        {
            // Process only forwards to the detector, and any VERuleData that is not a VEPBRuleData
            // arrives there as null.
            EncryptionKeysShouldNotHardcoded(data as VEPBRuleData);
        }

        /// <summary>
        /// Method to check encryption keys are not hardcoded, and update to component links
        /// </summary>
        /// <param name="data">VERuleData containing all data associated with current analysis</param>
        private void EncryptionKeysShouldNotHardcoded(VEPBRuleData data)
        {
            // The check stops before any component data is built when IsNullOrDataWindow reports
            // true.
            if (data.IsNullOrDataWindow())
                return;

            // Component data is created on demand because the link pass reads
            // ComponentData.CurrentComponent and adds to ComponentLinks.
            if (data.ComponentData == null)
                data.SetComponentData();

            // Each key is built with Generatekey from the start and end index of a called method
            // name. Each value lists the hard-coded arguments found for that call, so one call can
            // hold two matches, such as the key and the IV.
            Dictionary<string, List<SearchMatch>> failResults = new Dictionary<string, List<SearchMatch>>();
            // This starts as null and is replaced by the walk when it enters the first valid
            // container node.
            RuleSet currentbodyRule = null;
            // Maps each container node to variable name and location of its latest literal Blob
            // assignment, so a same-named variable in another body never matches.
            Dictionary<RuleSet, Dictionary<string, VELocationInfo>> hardCodedStringassignment = new Dictionary<RuleSet, Dictionary<string, VELocationInfo>>();
            // The detection walk must finish before the link pass, because the link pass reads
            // failResults and nothing else.
            EncryptionKeysShouldNotHardcodedInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId, hardCodedStringassignment, currentbodyRule);
            EncryptionKeysShouldNotHardcodedInternal(data, failResults);
        }

        /// <summary>
        /// Method to update component links for detected hardcoded encryption keys
        /// </summary>
        /// <param name="data">VERuleData containing all data associated with current analysis</param>
        /// <param name="failResults">Detected rule 78 violations keyed by function location</param>
        private void EncryptionKeysShouldNotHardcodedInternal(VEPBRuleData data, Dictionary<string, List<SearchMatch>> failResults)
        {
            // With no findings there is nothing to link, so the component reference lookups are
            // skipped.
            if (failResults.Count == 0)
                return;

            if (data.ComponentData == null || data.ComponentData.CurrentComponent == null || data.ComponentData.CurrentComponent.GlobalDependantReferences == null)
                return;

            // Links point to the rule's own item, falling back to the "powerobject" system type.
            // Without either, no link can be built.
            var currentRule = RuleItem ?? data.PBSystemTypes["powerobject"];
            if (currentRule == null)
                return;

            // Gathers the references recorded under each of the seven method names the walk
            // recognises. A name with no entry adds nothing.
            List<VEDependantLink> linkStatement = new List<VEDependantLink>();

            List<VEDependantLink> symmetricEncryptLinks;
            data.ComponentData.CurrentComponent.GlobalDependantReferences.TryGetValue("symmetricencrypt", out symmetricEncryptLinks);
            if (symmetricEncryptLinks != null && symmetricEncryptLinks.Count > 0)
                linkStatement.AddRange(symmetricEncryptLinks);

            symmetricEncryptLinks = null;
            data.ComponentData.CurrentComponent.GlobalDependantReferences.TryGetValue("symmetricdecrypt", out symmetricEncryptLinks);
            if (symmetricEncryptLinks != null && symmetricEncryptLinks.Count > 0)
                linkStatement.AddRange(symmetricEncryptLinks);

            symmetricEncryptLinks = null;
            data.ComponentData.CurrentComponent.GlobalDependantReferences.TryGetValue("asymmetricencrypt", out symmetricEncryptLinks);
            if (symmetricEncryptLinks != null && symmetricEncryptLinks.Count > 0)
                linkStatement.AddRange(symmetricEncryptLinks);

            symmetricEncryptLinks = null;
            data.ComponentData.CurrentComponent.GlobalDependantReferences.TryGetValue("asymmetricdecrypt", out symmetricEncryptLinks);
            if (symmetricEncryptLinks != null && symmetricEncryptLinks.Count > 0)
                linkStatement.AddRange(symmetricEncryptLinks);

            symmetricEncryptLinks = null;
            data.ComponentData.CurrentComponent.GlobalDependantReferences.TryGetValue("asymmetricverifysign", out symmetricEncryptLinks);
            if (symmetricEncryptLinks != null && symmetricEncryptLinks.Count > 0)
                linkStatement.AddRange(symmetricEncryptLinks);

            symmetricEncryptLinks = null;
            data.ComponentData.CurrentComponent.GlobalDependantReferences.TryGetValue("asymmetricsign", out symmetricEncryptLinks);
            if (symmetricEncryptLinks != null && symmetricEncryptLinks.Count > 0)
                linkStatement.AddRange(symmetricEncryptLinks);

            symmetricEncryptLinks = null;
            // "hmac" is included because the walk also checks HMAC calls, at argument index 2
            // only, unless the call has five or more arguments.
            data.ComponentData.CurrentComponent.GlobalDependantReferences.TryGetValue("hmac", out symmetricEncryptLinks);
            if (symmetricEncryptLinks != null && symmetricEncryptLinks.Count > 0)
                linkStatement.AddRange(symmetricEncryptLinks);


            // The list is created above and never null, so only the empty case ends the pass here.
            if (linkStatement == null || linkStatement.Count == 0)
                return;

            foreach (var linkLocation in linkStatement)
            {
                if (linkLocation == null)
                    continue;

                var link = linkLocation as VEDependantLink;
                VEPowerBuilderItem derivedItem = null;
                // Only references that IsDerivable accepts for "crypterobject" are linked, so a
                // same-named function on another object does not report.
                if (VECodeRuleHelper.IsDerivable(link, "crypterobject", ref derivedItem))
                {
                    // The key is computed from the reference's span in the same way the walk
                    // computed it from the method-name node. A hit therefore means the reference
                    // and the findings describe the same call text.
                    string key = VERuleHelper.Generatekey(link.StartIndex, link.EndIndex);
                    if (failResults.TryGetValue(key, out List<SearchMatch> matchLocations))
                    {
                        var desctinationItem = link.Source as VEPowerBuilderObjectItem;
                        // One link is added per finding. A SymmetricEncrypt call with both key and
                        // IV hard-coded yields two links, each carrying the location of one
                        // finding.
                        foreach (var location in matchLocations)
                        {
                            // The pattern match skips the finding when New returns null or a
                            // different type.
                            if (VEPowerBuilderLink.New(link, currentRule, desctinationItem) is VEPowerBuilderLink dependantItem)
                            {
                                // The link name joins the referenced name and the rule id with a
                                // dash.
                                dependantItem.Name = link.Name + "-" + VERuleID;
                                // The location comes from the finding rather than the call, so the
                                // link points at the hard-coded Blob or at the assignment that
                                // produced it.
                                location.CopyLocationInfoTo(dependantItem);
                                dependantItem.TypeOfLink = VELinkType.CodeRule;
                                data.ComponentData.ComponentLinks.Add(dependantItem);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Method to check encryption keys are not hardcoded
        /// </summary>
        /// <param name="Contents">Source code of current script being processed</param>
        /// <param name="rule">RuleSet variable containing AST reference</param>
        /// <param name="failResults">Dictionary which holds all detected instances of rule 78 violations</param>
        /// <param name="sourceCodeExtractedId">Id of the source code extracted for current script</param>
        /// <param name="hardCodedStringassignment">Hard coded string assignments per body rule</param>
        /// <param name="currentBodyRule">Current body rule</param>
        private void EncryptionKeysShouldNotHardcodedInternal(string Contents, RuleSet rule, Dictionary<string, List<SearchMatch>> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, Dictionary<string, VELocationInfo>> hardCodedStringassignment, RuleSet currentBodyRule)
        {
            // currentBodyRule is passed by value, so a container only sets the scope for its own
            // subtree. Siblings visited afterwards still use the outer body.
            if (rule.IsValidPowerBuilderContainer())
                currentBodyRule = rule;

            // Only nodes with rule id 116 or 11 are tested against both patterns, but every node
            // is still recursed into below.
            if (116 == rule.RuleId || 11 == rule.RuleId)
            {
                // detect hard coded string assignment
                if (rule.Children.Count == 3
                    && rule.Children[0].RuleId == 100
                    && rule.Children[1].RuleId == 10
                    && rule.Children[2].RuleId == 70)
                {
                    // check for '=' operator
                    string op = VECodeRuleHelper.GetContent(rule.Children[1], Contents, true);
                    // The middle child must read "=". Other operators are not treated as
                    // assignments.
                    if (!string.IsNullOrEmpty(op) && string.Equals("=", op, StringComparison.OrdinalIgnoreCase))
                    {
                        // The variable text is stored as GetContent returns it, and the dictionary
                        // uses the default comparer. A later lookup matches only if GetContent
                        // yields the same text for the argument.
                        string variable = VECodeRuleHelper.GetContent(rule.Children[0], Contents, true);
                        if (!string.IsNullOrEmpty(variable))
                        {
                            // The right side must contain an id-11 node whose first child is an
                            // id-40 node reading "BLOB", which is the Blob(...) form seen in the
                            // samples.
                            RuleSet assignmentRuleSet = VERuleHelper.FindRuleByIdInImmediateChild(rule.Children[2], 11);
                            if (assignmentRuleSet != null && assignmentRuleSet.Children.Count > 0
                                && assignmentRuleSet.Children[0].RuleId == 40
                                && string.Equals(VECodeRuleHelper.GetContent(assignmentRuleSet.Children[0], Contents, true), "BLOB", StringComparison.OrdinalIgnoreCase))
                            {
                                // Only the first Blob argument is tested, so Blob("x",
                                // EncodingANSI!) qualifies whatever encoding follows.
                                RuleSet parameterRuleSet = assignmentRuleSet.Children.FirstOrDefault(c => 70 == c.RuleId);
                                if (parameterRuleSet != null && parameterRuleSet.Children.Count > 0)
                                {
                                    // detect hard coded string assignment
                                    if (VERuleHelper.CheckRuleExistInImmediateChild(parameterRuleSet.Children[0], 154) == true)
                                    {
                                        // A later literal assignment to the same variable
                                        // overwrites the stored location. An assignment from
                                        // anything else never removes an earlier entry, so the
                                        // variable stays flagged.
                                        if (hardCodedStringassignment.TryGetValue(currentBodyRule, out Dictionary<string, VELocationInfo> hardCodevariableName))
                                        {
                                            if (!hardCodevariableName.ContainsKey(variable))
                                                hardCodevariableName.Add(variable, VERuleExtensions.SetLinkLocationInfo(rule));
                                            else
                                                hardCodevariableName[variable] = VERuleExtensions.SetLinkLocationInfo(rule);
                                        }
                                        else
                                        {
                                            // The first literal assignment seen in a body creates
                                            // that body's map.
                                            hardCodevariableName = new Dictionary<string, VELocationInfo>();
                                            hardCodevariableName.Add(variable, VERuleExtensions.SetLinkLocationInfo(rule));
                                            hardCodedStringassignment.Add(currentBodyRule, hardCodevariableName);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // detect crypterobject functions
                if (rule.Children.Count >= 2
                    && rule.Children[1].RuleId == 102)
                {
                    // For a call, the second child with rule id 102 holds the method name. Its
                    // location also becomes the failResults key.
                    var symmetricFunctionLocationInfo = VERuleExtensions.SetLinkLocationInfo(rule.Children[1]);
                    // The name is compared case-insensitively, so SymmetricEncrypt and
                    // symmetricencrypt both match.
                    string objectName = VECodeRuleHelper.GetContent(symmetricFunctionLocationInfo, Contents, true);

                    if (string.Equals(objectName, "symmetricencrypt", StringComparison.OrdinalIgnoreCase)
                        || string.Equals(objectName, "symmetricdecrypt", StringComparison.OrdinalIgnoreCase)
                        || string.Equals(objectName, "asymmetricencrypt", StringComparison.OrdinalIgnoreCase)
                        || string.Equals(objectName, "asymmetricdecrypt", StringComparison.OrdinalIgnoreCase)
                        || string.Equals(objectName, "asymmetricverifysign", StringComparison.OrdinalIgnoreCase)
                        || string.Equals(objectName, "asymmetricsign", StringComparison.OrdinalIgnoreCase)
                        || string.Equals(objectName, "hmac", StringComparison.OrdinalIgnoreCase)
                       )
                    {
                        // Arguments come from the first id-70 child. If each child is one
                        // argument, SymmetricEncrypt(AES!, lb_data, lb_key, OperationModeCBC!,
                        // lb_iv, PKCSPadding!) has six, and indices 2 and 4 are lb_key and lb_iv.
                        // AsymmetricVerifySign with four arguments gets only index 2 checked.
                        // Fewer than three children means nothing is checked.
                        RuleSet ruleset = rule.Children.FirstOrDefault(c => 70 == c.RuleId);
                        if (ruleset != null && ruleset.Children.Count >= 5)
                        {
                            CheckHardCodedEncriptionKey(Contents, failResults, sourceCodeExtractedId, hardCodedStringassignment, currentBodyRule, symmetricFunctionLocationInfo, ruleset.Children[2]);
                            CheckHardCodedEncriptionKey(Contents, failResults, sourceCodeExtractedId, hardCodedStringassignment, currentBodyRule, symmetricFunctionLocationInfo, ruleset.Children[4]);
                        }
                        else if (ruleset != null && ruleset.Children.Count >= 3)
                        {
                            CheckHardCodedEncriptionKey(Contents, failResults, sourceCodeExtractedId, hardCodedStringassignment, currentBodyRule, symmetricFunctionLocationInfo, ruleset.Children[2]);
                        }
                    }

                }
            }

            // Recursion visits every child, including those of already matched nodes. The walk is
            // depth-first, so only assignments visited before a call can flag that call's
            // variables.
            foreach (var children in rule.Children)
            {
                EncryptionKeysShouldNotHardcodedInternal(Contents, children, failResults, sourceCodeExtractedId, hardCodedStringassignment, currentBodyRule);
            }

        }

        /// <summary>
        /// Method to check hard coded encription key
        /// </summary>
        /// <param name="Contents">Source code of current script being processed</param>
        /// <param name="failResults">Dictionary which holds all detected instances of rule 78 violations</param>
        /// <param name="sourceCodeExtractedId">Id of the source code extracted for current script</param>
        /// <param name="hardCodedStringassignment">Hard coded string assignments per body rule</param>
        /// <param name="currentBodyRule">Current body rule</param>
        /// <param name="symmetricFunctionLocationInfo">Location for symmetric function</param>
        /// <param name="parameterRule">RuleSet variable containing AST reference</param>
        private void CheckHardCodedEncriptionKey(string Contents, Dictionary<string, List<SearchMatch>> failResults, int sourceCodeExtractedId, Dictionary<RuleSet, Dictionary<string, VELocationInfo>> hardCodedStringassignment, RuleSet currentBodyRule, VELocationInfo symmetricFunctionLocationInfo, RuleSet parameterRule)
        {
            // searchMatch stays null unless the argument matches one of the two shapes below, and
            // only a non-null match is recorded.
            SearchMatch searchMatch = null;

            // Variable path: the argument has an id-100 child, and its text is looked up in the
            // current body's map. The recorded location is the assignment, not the argument.
            RuleSet dataLocationRuleSet = VERuleHelper.FindRuleByIdInImmediateChild(parameterRule, 100);
            if (dataLocationRuleSet != null)
            {
                string variableName = VECodeRuleHelper.GetContent(dataLocationRuleSet, Contents, true);

                // A variable with no literal Blob assignment in this body, such as a parameter or
                // a generated key, produces no match.
                if (!string.IsNullOrEmpty(variableName) && hardCodedStringassignment.TryGetValue(currentBodyRule, out Dictionary<string, VELocationInfo> hardCodevariableName)
                     && hardCodevariableName.TryGetValue(variableName, out VELocationInfo variableLocationInfo))
                {
                    searchMatch = new SearchMatch(VERuleID, variableLocationInfo, sourceCodeExtractedId, FindMatch.Items);
                }
            }
            else
            {
                // Inline path: the argument is itself a Blob(...) expression, and the recorded
                // location is that expression.
                RuleSet assignmentRuleSet = VERuleHelper.FindRuleByIdInImmediateChild(parameterRule, 11);
                if (assignmentRuleSet != null && assignmentRuleSet.Children.Count > 0
                    && assignmentRuleSet.Children[0].RuleId == 40
                           && string.Equals(VECodeRuleHelper.GetContent(assignmentRuleSet.Children[0], Contents, true), "BLOB", StringComparison.OrdinalIgnoreCase))
                {
                    RuleSet parameterRuleSet = assignmentRuleSet.Children.FirstOrDefault(c => 70 == c.RuleId);
                    if (parameterRuleSet != null && parameterRuleSet.Children.Count > 0)
                    {
                        // detect hard coded string assignment
                        if (VERuleHelper.CheckRuleExist(parameterRuleSet.Children[0], 154) == true)
                        {
                            searchMatch = new SearchMatch(VERuleID, VERuleExtensions.SetLinkLocationInfo(assignmentRuleSet), sourceCodeExtractedId, FindMatch.Items);
                        }
                    }
                }
            }

            if (searchMatch != null)
            {
                // Findings are grouped under the method-name span. For a call with both key and IV
                // hard-coded, the second match is appended to the list created by the first.
                string key = VERuleHelper.Generatekey(symmetricFunctionLocationInfo.StartIndex, symmetricFunctionLocationInfo.EndIndex);
                if (!failResults.TryGetValue(key, out List<SearchMatch> matchLocations))
                {
                    matchLocations = new List<SearchMatch>();
                    failResults.Add(key, matchLocations);
                }

                matchLocations.Add(searchMatch);
            }
        }
    }
}
