/*
 * Flags PowerBuilder code that connects through OData, by scanning the parsed syntax tree for
 * statements whose text sets DBMS to something containing ODT or a DBParm containing ".ODATA.".
 * Process passes the data to FindODataConnection, which runs two passes in a fixed order. The
 * recursive tree walk first collects every hit as a SearchMatch in a local list. The second
 * overload then turns each match into a code-rule VEPowerBuilderLink in
 * ComponentData.ComponentLinks. ComponentData must exist before that second pass, because it
 * supplies both the container lookup and the link list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.VERuleEngine;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.CodeRules.Rules.PowerBuilder
{
    /// <summary>
    /// rule on OData Server
    /// </summary>
    public class VEPBRule93 : VECodeRule
    {
        #region Properties to override

        /// <summary>
        /// Technical description of the rule
        /// </summary>
        public override string Description => "The OData database interface is removed from the Database painter";

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor of the rule without parameters
        /// </summary>
        public VEPBRule93() : this(VERuleType.Maintainability, VERuleImpactLevel.Information, VELanguage.PowerBuilder, true) 
        {
            // The parameterless constructor makes this an active, information-level
            // maintainability rule for PowerBuilder and gives it a remediation cost of 5.
            this.RemediationCost = 5;
        }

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
        public VEPBRule93(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Regex,
            bool isIgnoreCase = true, 
            List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        #endregion

        #region Documentation methods

        /// <summary>
        /// PowerBuilder sample of non complaint code
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            // Starts from the base list, so any samples the base class supplies are kept ahead of
            // this rule's own.
            List<string> result = base.Doc_GetNonCompliantCode();

            // Both samples show a pattern the tree walk reports: a DBParm naming an OData driver
            // (the text contains ".odata."), and a DBMS assignment to ODT, each marked inline with
            // red HTML.
            result.Add(@"
SQLCA.DBMS = ""JDBC""
SQLCA.AutoCommit = False
SQLCA.DBParm = ""Driver='cdata.jdbc.odata.ODataDriver',URL='jdbc:odata:URL=http://services.odata.org/V4/Northwind/Northwind.svc;UseIdUrl=True;OData Version=4.0;Data Format=ATOM;"";        <span style=""color:#FF0000"";><b>//Non compliant code</b></span>
CONNECT USING SQLCA;
dw_master.SetTransObject(SQLCA);
dw_master.Retrieve();

SQLCA.DBMS = ""ODT""            <span style=""color:#FF0000"";><b>//Non compliant code</b></span>  
SQLCA.DBParm = ""ConnectString='URI=http://appserver.example/TestDataService/Employee.svc'""    
//connect to the service  
connect using SQLCA;    
dw_master.SetTransObject(SQLCA);
dw_master.Retrieve();

");

            return result;
        }

        #endregion

        #region Methods to override

        /// <summary>
        /// Process method
        /// </summary>
        /// <param name="data"></param>
        public override void Process(VERuleData data)
        {
            FindODataConnection(data as VEPBRuleData);
        }

        /// <summary>
        /// Finds OData connection string
        /// </summary>
        /// <param name="data"></param>
        private void FindODataConnection(VEPBRuleData data)
        {
            // Null data and DataWindow components are not scanned.
            if (data.IsNullOrDataWindow())
                return;

            // An empty tree has no statements to check, so neither pass runs.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            // Created on demand because the link pass reads ContainerFinder, CurrentComponentItem
            // and ComponentLinks from it.
            if (data.ComponentData == null)
                data.SetComponentData();

            // Shared by every level of the recursion, so all hits in the tree end up in one list
            // before any link is made.
            List<SearchMatch> failResults = new List<SearchMatch>();

            FindODataConnectionInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);
            FindODataConnectionInternal(data, failResults);
        }

        /// <summary>
        /// Check for OData connection string
        /// </summary>
        /// <param name="contents"></param>
        /// <param name="rule"></param>
        /// <param name="failResults"></param>
        /// <param name="sourceCodeExtractedId"></param>
        private void FindODataConnectionInternal(string contents, RuleSet rule, 
            List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // Set once a node is reported, so its children are not walked and the same statement
            // is not reported again through its nested nodes.
            bool stop = false;
            if (116 == rule.RuleId) //FunctionCall
            {
                //check if connection
                if (rule.Children.Count > 0)
                {
                    // Takes the node's source text out of the full contents, so each check below
                    // is a plain substring test on that text.
                    var name = VECodeRuleHelper.GetContent(rule, contents, true);
                    if (!String.IsNullOrEmpty(name))
                    {
                        // The checks ignore case, and DBMS wins over DBParm: text mentioning both
                        // is tested only for ODT. For example, SQLCA.DBMS = "ODT" contains DBMS
                        // and ODT and is reported, while SQLCA.DBMS = "JDBC" is not, and the walk
                        // goes on into its children.
                        bool containsDbms = name.Contains(@"DBMS", StringComparison.OrdinalIgnoreCase);
                        bool containsDbParm = name.Contains(@"DBParm", StringComparison.OrdinalIgnoreCase);
                        if (containsDbms)
                        {
                            if (name.Contains(@"ODT", StringComparison.OrdinalIgnoreCase))
                            {
                                stop = true;
                                // SetLinkLocationInfo supplies the node's position, which the link
                                // pass later copies onto the link.
                                failResults.Add(new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId));  
                            }                          
                        }
                        else if(containsDbParm)
                        {
                            // The dots on both sides mean the text must contain ".odata." inside a
                            // longer name, as in a driver class path. The bare word OData is not
                            // enough.
                            if (name.Contains(@".ODATA.", StringComparison.OrdinalIgnoreCase))
                            {
                                stop = true;
                                failResults.Add(new SearchMatch(this.VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId));
                            }
                        }
                    }
                }
            }

            if (!stop)
            {
                //Find it all recursive
                foreach (RuleSet r in rule.Children)
                {
                    FindODataConnectionInternal(contents, r, failResults, sourceCodeExtractedId);
                }
            }
        }

        /// <summary>
        /// Creates a link for each failure found.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="failResults"></param>
        private void FindODataConnectionInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            // With no hits, no links are built.
            if (failResults.Count == 0)
                return;

            if (data.GlobalData == null)
                return;

            var parserData = data.GlobalData;

            //type is any function
            var dtype = this.RuleItem ?? data.PBSystemTypes["powerobject"];

            foreach (var fail in failResults)
            {
                // Maps the match position to the item that contains it. If no item contains it,
                // the component's current item is used instead, and the match is dropped when
                // neither exists.
                var itemBase = data.ComponentData.ContainerFinder.GetContainerItem(fail);

                if (itemBase == null)
                {
                    itemBase = data.ComponentData.CurrentComponentItem;

                    if (itemBase == null)
                        continue;
                }

                //name
                var name = itemBase.Name + @"_" + this.VERuleID;

                if (dtype != null)
                {
                    var link = VEPowerBuilderLink.New(data.SourceCodeExtractedId, itemBase, name) as VEPowerBuilderLink;
                    // Copies the match location so the link points at the reported statement
                    // rather than at the item as a whole.
                    fail.CopyLocationInfoTo(link);

                    link.Destination = dtype;
                    link.TypeOfLink = VELinkType.CodeRule;

                    data.ComponentData.ComponentLinks.Add(link);
                }
            }
        }      
        #endregion
    }
}
