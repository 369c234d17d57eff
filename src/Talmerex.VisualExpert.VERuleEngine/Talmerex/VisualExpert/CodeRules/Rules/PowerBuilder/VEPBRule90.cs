/*
 * Flags PowerBuilder code that uses EJBConnection, EJBTransaction or JavaVM objects by adding
 * code-rule links to the component's link list. Process casts the rule data, returns early for
 * null or DataWindow data, builds component data when it is missing, and then walks the current
 * component's global dependant references. A reference group is examined only when its first link
 * names a method in one of the helper's EJBConnection, EJBTransaction or JavaVM method lists. Each
 * link in that group must then be derivable from one of those three types. For each such link, one
 * link goes from its source container to the rule item. Further links go from the item reached by
 * the preceding link, and from each of that item's usages; these are added only when no equal link
 * already exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.CodeRules.Rules.PowerBuilder
{
    /// <summary>
    /// Rule Implementation for: VEPBRule90
    /// Calling the Java class in PowerBuilder is no longer supported
    /// </summary>
    public class VEPBRule90 : VECodeRule
    {
        #region Overriden Properties

        /// <summary>
        /// Gets the complete description of the rule.
        /// </summary>
        public override string Description
        {
            get { return "Calling the Java class in PowerBuilder is no longer supported"; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public VEPBRule90()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.PowerBuilder, true)
        {
            // The default constructor fixes this as an active, major maintainability rule for
            // PowerBuilder. It uses text matching that ignores case. The remediation cost is set
            // only here, not in the constructor below.
            RemediationCost = 5;
        }

        /// <summary>
        /// Constructor for loading of external rules, workaround of issue VEPROV-4515
        /// </summary>
        /// <param name="cateotry"></param>
        /// <param name="impactLevel"></param>
        /// <param name="veLanguage"></param>
        /// <param name="active"></param>
        /// <param name="matchType"></param>
        /// <param name="isIgnoreCase"></param>
        /// <param name="regexPatterns"></param>
        public VEPBRule90(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        #endregion

        #region Overriden methods

        /// <summary>
        /// Gets a list of noncompliant examples.
        /// </summary>
        /// <returns>
        /// List containing noncompliant examples as strings, newlines will automatically be processed.
        /// </returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            // Starts from the base class examples and appends one PowerScript sample. The red span
            // markup marks the lines this rule reports; the sample is shown, not parsed.
            var compliantList = base.Doc_GetNonCompliantCode();
            compliantList.Add(
                "global function void ejbconnectionSample3 ();\r\n\r\n" +
                "    JavaVM l_jvm                <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n" +
                "    EJBConnection l_ejbconn     <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n" +
                "    EJBTransaction trans        <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n" +
                "    java_integer val\r\n" +
                "    l_jvm = CREATE JavaVM       <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n" +
                "    l_EJBConn = CREATE EJBConnection    <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n        \r\n" +
                "        TRY\r\n          IF l_jvm.createJavaVM(\"\", false) >= 0 THEN      <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n" +
                "            string ls_props[]\r\n" +
                "            ls_props[1] = \"javax.naming.Context.INITIAL_CONTEXT_FACTORY=\r\n              weblogic.jndi.WLInitialContextFactory\"\r\n" +
                "            ls_props[2] =\"javax.naming.Context.PROVIDER_URL=t3://svr1:7001\"\r\n" +
                "            ls_props[3] = \"javax.naming.Context.SECURITY_PRINCIPAL=myid\"\r\n" +
                "            ls_props[4] = \"javax.naming.Context.SECURITY_CREDENTIALS=mypass\"\r\n" +
                "            l_EJBConn.connectToServer(ls_props)             <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n" +
                "            l_EJBConn.createJavaInstance(val, \"java_integer\")     <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n" +
                "            val.java_integer(17)\r\n" +
                "            trans = conn.GetEjbTransaction          <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n" +
                "            trans.begin()                           <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n" +
                "            MessageBox(\"The value is\", val.IntValue())\r\n          ELSE\r\n" +
                "            MessageBox(\"createJavaVM\", \"Failed\", StopSign!)\r\n          END IF\r\n        CATCH (Throwable g)\r\n" +
                "          MessageBox(\"Exception in createJavaInstance\", g.getMessage())\r\n    END TRY\r\n     \r\nend function");
            return compliantList;
        }

        /// <summary>
        /// Entry point for checking the rule
        /// </summary>
        /// <param name="data">The data object passed by the core</param>
        public override void Process(VERuleData data)
        {
            // The as-cast gives null instead of throwing when data is some other rule-data type.
            FindUnsupportedObjects(data as VEPBRuleData);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Finds java object
        /// </summary>
        /// <param name="data"></param>
        private void FindUnsupportedObjects(VEPBRuleData data)
        {
            // Returns before any work when IsNullOrDataWindow reports true.
            if (data.IsNullOrDataWindow())
            {
                return;
            }

            // Component data is built lazily. It must exist before the internal pass, which reads
            // CurrentComponent and appends to ComponentLinks.
            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }
            FindUnsupportedObjectsInternal(data);
        }

        /// <summary>
        /// Finds EJBConnection, EJBTransaction, JavaVM object, this rule is to find when new declaration line is unaccurate in parser
        /// </summary>
        /// <param name="data"></param>
        private void FindUnsupportedObjectsInternal(VEPBRuleData data)
        {
            // Without a current component or its dependant-reference map there is nothing to scan.
            if (data.ComponentData.CurrentComponent == null || data.ComponentData.CurrentComponent.GlobalDependantReferences == null)
            {
                return;
            }
            // Every link made below points at this item: the rule's own RuleItem, or the
            // PowerBuilder "powerobject" system type when RuleItem is null.
            var ruleItem = RuleItem;
            if (ruleItem == null)
            {
                ruleItem = data.PBSystemTypes["powerobject"];
            }
            var self = ruleItem;

            foreach (var item in data.ComponentData.CurrentComponent.GlobalDependantReferences)
            {
                // Only the first link of a group is checked by name, so the whole group is skipped
                // unless that name is a known EJBConnection, EJBTransaction or JavaVM method. An
                // empty group gives null from FirstOrDefault and is skipped too.
                if (!IsEJBConnectionOrTransactionOrJavaVMMethodsLinkKey(item.Value.FirstOrDefault()))
                {
                    continue;
                }

                foreach (VEDependantLink dependantLink in item.Value)
                {
                    VEPowerBuilderItem pbItem;
                    string name = string.Empty;
                    // The name filter alone is not enough. The link must also be derivable from
                    // one of the three types, and name receives that type's prefix, such as
                    // "ejbconnection_".
                    if (!IsEJBConnectionOrTransactionOrJavaVMMethodsLink(dependantLink, out pbItem, out name))
                    {
                        continue;
                    }
                    
                    // The link's source, taken as a PowerBuilder object item, is the container the
                    // finding is attached to.
                    VEPowerBuilderObjectItem linkContainerComponent = dependantLink.Source as VEPowerBuilderObjectItem;
                    // self is fixed before the loops. When neither RuleItem nor the system type
                    // gave an item, no link is made for any reference.
                    if (self == null)
                    {
                        continue;
                    }

                    var ruleLink1 = VEPowerBuilderLink.New(dependantLink, self, linkContainerComponent) as VEPowerBuilderLink;
                    // Suppose a connectToServer link is derivable from EJBConnection and the rule
                    // ID is R. The link is then named "ejbconnection_connectToServer-R".
                    ruleLink1.Name = name + dependantLink.Name + "-" + VERuleID;
                    ruleLink1.TypeOfLink = VELinkType.CodeRule;
                    // This link is appended without the duplicate check that CreateComponentLink
                    // applies.
                    data.ComponentData.ComponentLinks.Add(ruleLink1);

                    // The destination of the link before this one in the chain is the item that
                    // CreateComponentLink marks, together with its usages.
                    VEParserItemBase dependency = dependantLink.Previous.Destination;
                    CreateComponentLink(data, linkContainerComponent, dependency, self);
                }
            }
        }

        /// <summary>
        /// Adds rule links named "&lt;source name&gt;-&lt;rule ID&gt;" from the wrapped source item
        /// to the destination. The first link uses the source item's own location, and one more
        /// link uses each of the source item's links. Each link is added only if no equal link is
        /// already in the component's list.
        /// </summary>
        private void CreateComponentLink(VEPBRuleData data, VEPowerBuilderObjectItem linkContainerComponent, VEParserItemBase sourceItem,
            VEParserItemBase destinationObjectItem)
        {
            // Every link made here shares this name, so two of them differ only in their location.
            var structureName = sourceItem.Name + "-" + VERuleID;

            VEPowerBuilderLink ruleLink1 = VEPowerBuilderLink.New(linkContainerComponent.SourceCodeExtractedId, VEPowerBuilderItem.New(sourceItem), structureName) as VEPowerBuilderLink;
            // The first link takes its position from the source item itself.
            sourceItem.CopyLocationInfoTo(ruleLink1);

            ruleLink1.Destination = destinationObjectItem;
            ruleLink1.TypeOfLink = VELinkType.CodeRule;
            // Several flagged calls can lead back to the same item. This check keeps the identical
            // link from being added once per call.
            if (!IsLinkContainsByComponentLinks(data.ComponentData.ComponentLinks, ruleLink1))
            {
                data.ComponentData.ComponentLinks.Add(ruleLink1);
            }

            // Each usage of the source item yields one more link, located where that usage's link
            // is.
            foreach (var structureLink in sourceItem.Links)
            {
                VEPowerBuilderLink ruleLink = VEPowerBuilderLink.New(linkContainerComponent.SourceCodeExtractedId, VEPowerBuilderItem.New(sourceItem), structureName) as VEPowerBuilderLink;
                ((VEPowerBuilderLink)structureLink).CopyLocationInfoTo(ruleLink);

                ruleLink.Destination = destinationObjectItem;
                ruleLink.TypeOfLink = VELinkType.CodeRule;
                if (!IsLinkContainsByComponentLinks(data.ComponentData.ComponentLinks, ruleLink))
                {
                    data.ComponentData.ComponentLinks.Add(ruleLink);
                }
            }
        }

        /// <summary>
        /// Linear scan of the component links. Only entries whose sources share the new link's
        /// ParserId are compared in full. A null source on either side never matches, so a new link
        /// with a null source is always reported as absent.
        /// </summary>
        private bool IsLinkContainsByComponentLinks(List<VEParserLinkBase> componentLinks,
            VEPowerBuilderLink ruleLink1)
        {
            bool exist = false;
            foreach (var tempLinkBase in componentLinks)
            {
                if (tempLinkBase.Source == null || ruleLink1.Source == null)
                {
                    continue;
                }

                if (tempLinkBase.Source.ParserId != ruleLink1.Source.ParserId)
                {
                    continue;
                }

                // The first equal link ends the scan with true.
                exist = CompareLink(tempLinkBase, ruleLink1);
                if (exist)
                {
                    break;
                }
            }

            return exist;
        }

        /// <summary>
        /// Links count as equal when their start and end index, line number, link type, character
        /// position and name all agree. Sources are not compared here; the caller has already
        /// matched them by ParserId.
        /// </summary>
        private bool CompareLink(VEParserLinkBase baseLink, VEParserLinkBase targetLink)
        {
            if (baseLink.StartIndex != targetLink.StartIndex)
            {
                return false;
            }

            if (baseLink.EndIndex != targetLink.EndIndex)
            {
                return false;
            }

            if (baseLink.LineNumber != targetLink.LineNumber)
            {
                return false;
            }

            if (baseLink.TypeOfLink != targetLink.TypeOfLink)
            {
                return false;
            }

            if (baseLink.CharPositionInLine != targetLink.CharPositionInLine)
            {
                return false;
            }

            if (baseLink.Name != targetLink.Name)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Check if the link is EJBConnection or EJBTransaction object
        /// </summary>
        private bool IsEJBConnectionOrTransactionOrJavaVMMethodsLinkKey(VEParserLinkBase link)
        {
            // A null link, or a missing EJBConnection or EJBTransaction method list, gives false.
            if (link == null || VERuleHelper.EJBConnectionMethods == null || VERuleHelper.EJBTransactionMethods == null)
            {
                return false;
            }

            // Only dependant links carry the method names these lists are matched against.
            if (!(link is VEDependantLink))
            {
                return false;
            }
            VEDependantLink dependantLink = link as VEDependantLink;

            // The lists are checked in this order, and the first list that contains the name
            // returns true.
            if (VERuleHelper.EJBConnectionMethods.Contains(dependantLink.Name))
            {
                return true;
            }
            else if (VERuleHelper.EJBTransactionMethods.Contains(link.Name))
            {
                return true;
            }
            else if (VERuleHelper.JavaVMMethods.Contains(link.Name))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Check whether the link is EJBConnection or EJBTransaction object
        /// </summary>
        private bool IsEJBConnectionOrTransactionOrJavaVMMethodsLink(VEParserLinkBase link, out VEPowerBuilderItem pbItem, out string name)
        {
            // The out values start empty, so a false result leaves pbItem null and name empty.
            pbItem = null;
            name = string.Empty;

            if (!(link is VEDependantLink))
            {
                return false;
            }
            VEDependantLink dependantLink = link as VEDependantLink;
            // Order matters here: a link derivable from more than one of these types gets the
            // first prefix that matches, starting with "ejbconnection_".
            if (VECodeRuleHelper.IsDerivable(dependantLink, "ejbconnection", out pbItem))
            {
                name = "ejbconnection_";
                return true;
            }
            else if (VECodeRuleHelper.IsDerivable(dependantLink, "ejbtransaction", out pbItem))
            {
                name = "ejbtransaction_";
                return true;
            }
            else if (VECodeRuleHelper.IsDerivable(dependantLink, "javavm", out pbItem))
            {
                name = "javavm_";
                return true;
            }
            return false;
        }

        #endregion
    }
}
