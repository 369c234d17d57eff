/*
 * Flags PowerBuilder code that uses SSLServiceProvider, CORBACurrent, CORBAObject, Connection or
 * TransactionServer. Process hands the data to FindUnsupportedObjects, which skips null or
 * DataWindow data and makes sure component data exists. It then walks the current component's
 * GlobalDependantReferences. A reference group is considered only when the name of its first link
 * is in one of the VERuleHelper method lists. Each link in that group that IsDerivable from one of
 * the five types gets a CodeRule link to the rule item. CreateComponentLink then adds further
 * CodeRule links for the item before the call, skipping any whose position and name already
 * appear. All results are appended to data.ComponentData.ComponentLinks.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.CodeRules.Process;
using Talmerex.VisualExpert.VERuleEngine;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.CodeRules.Rules.PowerBuilder
{
    public class VEPBRule97 : VERuleEngine.VECodeRule
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule97"/> class.
        /// </summary>
        public VEPBRule97()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.PowerBuilder, true)
        {
            // Only the parameterless constructor sets this cost. The other constructor leaves it
            // as the base class sets it.
            RemediationCost = 5;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VEPBRule97"/> class.
        /// </summary>
        /// <param name="cateotry">The rule category.</param>
        /// <param name="impactLevel">The impact level.</param>
        /// <param name="veLanguage">The language of the rule.</param>
        /// <param name="active">If true, rule is active.</param>
        /// <param name="matchType">Type of the match.</param>
        /// <param name="isIgnoreCase">if set to <c>true</c> [is ignore case].</param>
        /// <param name="regexPatterns">The regex patterns.</param>
        public VEPBRule97(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = default(VEMatchType), bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public override string Description
        {
            get
            {
                // Returns a fixed English string, whatever UserLanguage is in use elsewhere.
                return "SSLServiceProvider, CORBACurrent, CORBAObject, Connection and TransactionServer objects should not be used";
            }
        }

        #endregion Properties

        #region Methods

        public override List<string> Doc_GetNonCompliantCode()
        {
            // Starts from the base list and appends two PowerBuilder samples. Their HTML span
            // markers highlight the lines the rule reports.
            List<string> code = base.Doc_GetNonCompliantCode();
            code.Add("global function string GetTransactionServerFuncObj (integer id);\r\n\r\nInteger rc\r\nOleObject lole\r\nTransactionServer lts   <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\nInteger li_rc\r\nlong ll_rv \r\n\r\nlole = create OleObjectrc = this.GetContextService(\"TransactionServer\", lts)\r\n   IF rc <> 1 THEN\r\n      return \"Error from GetContextService \" + String (rc)\r\n   END IF\r\n   \r\n// PBCOM is the ProgID, n_genapp is the class namerc = lts.CreateInstance(lole, \"PBCOM.n_genapp\")\r\n   \r\n   IF rc <> 0 THEN\r\n      return \"Error from CreateInstance \" + String (rc)\r\n   END IF \r\n\r\nIF lts.IsTransactionAborted() = FALSE and lts.IsInTransaction = TRUE THEN       <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n    ll_rv = ids_datastore.Update()\r\n    IF ll_rv = 1 THEN\r\n      lts.EnableCommit()\r\n    ELSE\r\n      lts.DisableCommit()\r\n    END IF\r\nEND IF\r\n\r\nli_rc = this.GetContextService(\"TransactionServer\", lts)\r\nIF li_rc <> 1 THEN\r\n      // handle the error\r\n     return \"Error from CreateInstance \" + String (li_rc) \r\nEND IF\r\n\r\nll_rv = ids_datastore.Update()\r\nIF ll_rv = 1 THEN\r\n      lts.EnableCommit()\r\nELSE\r\n      lts.DisableCommit()\r\nEND IF\r\n\r\nreturn productName_string\r\nend function");
            code.Add("global function string GetConnectionFuncObj (integer id);\r\n\r\nSSLServiceProvider   sp             <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n// set QOP\r\ngetcontextservice( \"SSLServiceProvider\", sp )\r\nsp.setglobalproperty( \"QOP\", \"sybpks_simple\" ) <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n// set PB callback handler\r\nsp.setglobalproperty( \"CallbackImpl\", \"uo_sslcallback_handler\" ) <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n\r\n// connect to the server\r\nconnection  cxn                 <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\ncxn.userid   = \"jagadmin\"\r\ncxn.password = \"sybase\"\r\ncxn.driver   = \"jaguar\"\r\ncxn.application = \"dbgpkg\"\r\ncxn.options     = \"ORBLogFile='d:\\PBJagClient.Log'\"\r\ncxn.location = \"iiops://localhost:9001\"\r\n\r\nTRY\r\n   l_rc = cxn.ConnectToServer() <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\nCATCH (userabortedexception uae)\r\n   MessageBox(\"UserAbortedException Caught\", &\r\n      \"ConnectToServer caught: \" +  uae.getMessage() )\r\n   l_rc = 999\r\nCATCH ( CORBASystemException cse )\r\n   MessageBox(\"CORBASystemException Caught\", &\r\n      \"ConnectToServer caught: \" +  cse.getMessage() )\r\n   l_rc = 998\r\nCATCH ( RuntimeError re )\r\n   MessageBox(\"RuntimeError Exception Caught\", &\r\n      \"ConnectToServer caught: \" +  re.getMessage() )\r\n   l_rc = 997\r\nCATCH ( Exception ex )\r\n   MessageBox(\"Exception Caught\", &\r\n      \"ConnectToServer caught: \" +  ex.getMessage() )\r\n   l_rc = 996\r\nEND TRY\r\n \r\nIF l_rc <> 0 THEN\r\n   MessageBox(\"Error\", \"Connection Failed - code: \" &\r\n      + string(l_rc) )\r\n   MessageBox(\"Error Info\", \"ErrorCode= \" + &\r\n      string(cxn.ErrCode) + \"~nErrText= \" + &\r\n   cxn.ErrText)\r\nELSE\r\n   MessageBox(\"OK\", \"Connection Established\")\r\nEND IF\r\n\r\nReturn productName_string\r\nend function");
            return code;
        }

        public override void Process(VERuleData data)
        {
            // The data is converted with an as cast, and all of the work is done in
            // FindUnsupportedObjects.
            FindUnsupportedObjects(data as VEPBRuleData);
        }

        private void FindUnsupportedObjects(VEPBRuleData data)
        {
            if (data.IsNullOrDataWindow())
            {
                return;
            }
            // SetComponentData is called only when ComponentData is still null, so existing
            // component data is reused instead of rebuilt.
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }
            FindUnsupportedObjectsInternal(data);
        }

        private void FindUnsupportedObjectsInternal(VEPBRuleData data)
        {
            // With no current component or no global references, nothing is added to
            // ComponentLinks.
            if (data.ComponentData.CurrentComponent == null || data.ComponentData.CurrentComponent.GlobalDependantReferences == null)
            {
                return;
            }

            // The links point at RuleItem. When RuleItem is null, they fall back to the
            // powerobject system type.
            VEParserItemBase itemDestination = RuleItem;
            if (itemDestination == null)
            {
                itemDestination = data.PBSystemTypes["powerobject"];
            }
            VEParserItemBase itemDestination2 = itemDestination;

            // Each entry's Value is a group of links. The group is kept or skipped as a whole,
            // based on the name of its first link.
            foreach (var links in data.ComponentData.CurrentComponent.GlobalDependantReferences)
            {
                // An empty group gives null from FirstOrDefault, which IsUnsupportedMethodsLinkKey
                // rejects.
                if (!IsUnsupportedMethodsLinkKey(links.Value.FirstOrDefault()))
                {
                    continue;
                }
                foreach (var link in links.Value)
                {
                    VEPowerBuilderItem pbItem;
                    string name = string.Empty;
                    // This second, per-link test checks type derivation instead of the method
                    // name. On success, name holds a prefix such as "Connection_".
                    if (!IsUnsupportedMethodsLink(link, out pbItem, out name))
                    {
                        continue;
                    }
                    VEPowerBuilderObjectItem sourceComponent = link.Source as VEPowerBuilderObjectItem;
                    // If neither RuleItem nor the powerobject entry gave an item, every matching
                    // link is skipped.
                    if (itemDestination2 == null)
                    {
                        continue;
                    }
                    VEPowerBuilderLink ruleLink = VEPowerBuilderLink.New(link, itemDestination2, sourceComponent) as VEPowerBuilderLink;
                    // For example, a link named ConnectToServer on a Connection gives
                    // "Connection_ConnectToServer-" followed by VERuleID.
                    ruleLink.Name = name + link.Name + "-" + VERuleID;
                    ruleLink.TypeOfLink = VELinkType.CodeRule;
                    // This link is added without the duplicate check that CreateComponentLink
                    // applies to its own links.
                    data.ComponentData.ComponentLinks.Add(ruleLink);

                    // The destination of the previous link in the chain becomes the source item
                    // for the extra links built in CreateComponentLink.
                    var linkItemSource = link.Previous.Destination;
                    CreateComponentLink(data, sourceComponent, linkItemSource, itemDestination2);
                }
            }
        }

        private void CreateComponentLink(VEPBRuleData data, VEPowerBuilderObjectItem linkContainerComponent, VEParserItemBase sourceItem, VEParserItemBase destinationObjectItem)
        {
            // Unlike the name built in FindUnsupportedObjectsInternal, this name has no type
            // prefix: it is the item's name, a dash and VERuleID.
            string linkName = sourceItem.Name + "-" + VERuleID;
            VEPowerBuilderLink ruleLink1 = VEPowerBuilderLink.New(linkContainerComponent.SourceCodeExtractedId, VEPowerBuilderItem.New(sourceItem), linkName) as VEPowerBuilderLink;
            // The first candidate carries the location of the item itself. The loop below adds one
            // candidate per link of the item, each with that link's location.
            sourceItem.CopyLocationInfoTo(ruleLink1);
            // The destination is the item the caller resolved, which may be the powerobject
            // fallback when RuleItem is not set.
            ruleLink1.Destination = destinationObjectItem;
            ruleLink1.TypeOfLink = VELinkType.CodeRule;
            // A candidate is added only when no existing link matches it by source ParserId,
            // positions and name.
            if (!IsLinkContainsByComponentLinks(data.ComponentData.ComponentLinks, ruleLink1))
            {
                data.ComponentData.ComponentLinks.Add(ruleLink1);
            }

            // The cast to VEPowerBuilderLink below assumes every link of the item is of that type.
            foreach (VEParserLinkBase link in sourceItem.Links)
            {
                VEPowerBuilderLink ruleLink2 = VEPowerBuilderLink.New(linkContainerComponent.SourceCodeExtractedId, VEPowerBuilderItem.New(sourceItem), linkName) as VEPowerBuilderLink;                
                ((VEPowerBuilderLink)link).CopyLocationInfoTo(ruleLink2);
                ruleLink2.Destination = destinationObjectItem;
                ruleLink2.TypeOfLink = VELinkType.CodeRule;
                if (!IsLinkContainsByComponentLinks(data.ComponentData.ComponentLinks, ruleLink2))
                {
                    data.ComponentData.ComponentLinks.Add(ruleLink2);
                }
            }
        }

        /// <summary>
        /// Scans the list linearly and compares only links whose Source has the same ParserId. A
        /// null Source on either side never counts as a match. The scan stops at the first equal
        /// link.
        /// </summary>
        private bool IsLinkContainsByComponentLinks(List<VEParserLinkBase> componentLinks, VEPowerBuilderLink ruleLink1)
        {
            bool found = false;
            foreach (var item in componentLinks)
            {
                if (item.Source != null && ruleLink1.Source != null && item.Source.ParserId == ruleLink1.Source.ParserId)
                {
                    found = CompareLink(item, ruleLink1);
                    if (found)
                    {
                        break;
                    }
                }
            }
            return found;
        }

        private bool CompareLink(VEParserLinkBase baseLink, VEParserLinkBase targetLink)
        {
            // Two links are equal when start and end index, line, character position, link type
            // and name all match. Destination is not compared, so links that differ only in
            // destination count as duplicates.
            if (baseLink.StartIndex == targetLink.StartIndex
                 && baseLink.EndIndex == targetLink.EndIndex
                 && baseLink.LineNumber == targetLink.LineNumber
                 && baseLink.TypeOfLink == targetLink.TypeOfLink
                 && baseLink.CharPositionInLine == targetLink.CharPositionInLine
                 && baseLink.Name == targetLink.Name)
            {
                return true;
            }
            return false;
        }

        private bool IsUnsupportedMethodsLinkKey(VEParserLinkBase link)
        {
            // If any of the five method lists is null, every group is rejected.
            if (link == null || VERuleHelper.SSLServiceProviderMethods == null || VERuleHelper.CORBACurrentMethods == null || VERuleHelper.CORBAObjectMethods == null || VERuleHelper.ConnectionMethods == null || VERuleHelper.TransactionServerMethods == null)
            {
                return false;
            }
            // Only VEDependantLink instances can match. The test is on the link name alone,
            // checked against each method list in turn.
            if (link is VEDependantLink)
            {
                VEDependantLink dependantLink = link as VEDependantLink;
                if (VERuleHelper.SSLServiceProviderMethods.Contains(dependantLink.Name))
                {
                    return true;
                }
                if (VERuleHelper.CORBACurrentMethods.Contains(dependantLink.Name))
                {
                    return true;
                }
                if (VERuleHelper.CORBAObjectMethods.Contains(dependantLink.Name))
                {
                    return true;
                }
                if (VERuleHelper.ConnectionMethods.Contains(dependantLink.Name))
                {
                    return true;
                }
                if (VERuleHelper.TransactionServerMethods.Contains(dependantLink.Name))
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsUnsupportedMethodsLink(VEParserLinkBase link, out VEPowerBuilderItem pbItem, out string name)
        {
            pbItem = null;
            name = string.Empty;
            // Any link that is not a VEDependantLink returns false with an empty name.
            if (link is VEDependantLink)
            {
                VEDependantLink dependantLink = link as VEDependantLink;
                // The types are tried in a fixed order, and the first one the link derives from
                // sets name. The caller reads only name.
                if (VECodeRuleHelper.IsDerivable(dependantLink, "SSLServiceProvider", out pbItem))
                {
                    name = "SSLServiceProvider_";
                    return true;
                }
                if (VECodeRuleHelper.IsDerivable(dependantLink, "CORBACurrent", out pbItem))
                {
                    name = "CORBACurrent_";
                    return true;
                }
                if (VECodeRuleHelper.IsDerivable(dependantLink, "CORBAObject", out pbItem))
                {
                    name = "CORBAObject_";
                    return true;
                }
                if (VECodeRuleHelper.IsDerivable(dependantLink, "Connection", out pbItem))
                {
                    name = "Connection_";
                    return true;
                }
                if (VECodeRuleHelper.IsDerivable(dependantLink, "TransactionServer", out pbItem))
                {
                    name = "TransactionServer_";
                    return true;
                }
            }
            return false;
        }

        #endregion Methods
    }
}
