/*
 * Flags PowerScript Object nodes whose text mentions "JDBC" together with "DBMS" or "DBParm",
 * ignoring case, and records each hit as a code-rule link. Process casts the rule data and returns
 * for null or DataWindow data or an empty syntax tree. It ensures component data exists and then
 * runs two passes in order. A recursive walk of the syntax tree collects SearchMatch entries into
 * a shared list. A second pass links each match's containing item, or else the current component
 * item, to the rule item. A flagged node's children are not searched further.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.CodeRules.Rules.PowerBuilder
{
    public class VEPBRule92 : VECodeRule
    {
        public override string Description
        {
            get { return "The JDBC database interface is removed from the Database painter"; }
        }

        public VEPBRule92()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.PowerBuilder, true)
        {
            // The default constructor makes this an active, major maintainability rule for
            // PowerBuilder, with a remediation cost of 5.
            RemediationCost = 5;
        }

        public VEPBRule92(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        /// <summary>
        /// Gets a list of noncompliant examples.
        /// </summary>
        /// <returns>
        /// List containing noncompliant examples as strings, newlines will automatically be processed.
        /// </returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            // Appends one connection script sample. The red spans mark the DBMS and DBParm
            // assignments that the rule reports.
            var compliantList = base.Doc_GetNonCompliantCode();
            compliantList.Add(
@"
SQLCA.DBMS = ""JDBC""       <span style=""color:#FF0000"";><b>//Non compliant code</b></span>
SQLCA.AutoCommit = False
SQLCA.DBParm = ""Driver='cdata.jdbc.sybase.SybaseDriver',URL='jdbc:sybase:User=myuser;Password=mypassword;Server=localhost;Database=mydatabase;Charset=iso_1;"";        <span style=""color:#FF0000"";><b>//Non compliant code</b></span>
CONNECT USING SQLCA;
dw_master.SetTransObject(SQLCA);
dw_master.Retrieve();

");
            return compliantList;
        }

        /// <summary>
        /// Entry point for checking the rule
        /// </summary>
        /// <param name="data">The data object passed by the core</param>
        public override void Process(VERuleData data)
        {
            // The as-cast yields null rather than throwing when data is not PowerBuilder rule
            // data.
            FindJDBCConnection(data as VEPBRuleData);
        }
        /// <summary>
        /// 根据xml规则，查找JDBC数据库连接应用
        /// </summary>
        /// <param name="data"></param>
        private void FindJDBCConnection(VEPBRuleData data)
        {
            if (data.IsNullOrDataWindow())
            {
                return;
            }

            // An empty tree has no Object nodes, so there is nothing to search.
            if (data.ASTBuilder.Root.Children.Count == 0)
            {
                return;
            }

            if (data.ComponentData == null)
            {
                data.SetComponentData();
            }

            // The tree walk fills this list before the link pass reads it, so the order of the two
            // calls below matters.
            List<SearchMatch> failResults = new List<SearchMatch>();

            //方法的查询
            FindJDBCConnectionInternal(data.Contents, data.ASTBuilder.Root, failResults, data.SourceCodeExtractedId);
            FindJDBCConnectionInternal(data, failResults);

        }

        /// <summary>
        /// 根据xml规则，查找JDBC数据库连接内部查询
        /// </summary>
        /// <param name="contents"></param>
        /// <param name="rule"></param>
        /// <param name="failResults"></param>
        private void FindJDBCConnectionInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            bool needVerifyChildren = false;

            // Only Object nodes that have children have their text tested. All other nodes are
            // only descended into.
            if ((int)PowerBuilderRulesId.Object == rule.RuleId)
            {
                if (rule.Children.Count > 0)
                {
                    string text = VECodeRuleHelper.GetContent(rule, contents, true);
                    if (!string.IsNullOrEmpty(text))
                    {
                        bool dbms = text.Contains("DBMS", StringComparison.OrdinalIgnoreCase);
                        bool dbparam = text.Contains("DBParm", StringComparison.OrdinalIgnoreCase);
                        bool jdbc = text.Contains("JDBC", StringComparison.OrdinalIgnoreCase);
                        // SQLCA.DBMS = "JDBC" is flagged through DBMS and JDBC. The DBParm line is
                        // flagged because its URL contains "jdbc", matched without regard to case.
                        // SQLCA.AutoCommit = False has neither word and is not flagged.
                        if ((dbms || dbparam) && jdbc) //判断条件
                        {
                            needVerifyChildren = true;
                            failResults.Add(new SearchMatch(VERuleID, rule.SetLinkLocationInfo(), sourceCodeExtractedId,
                                FindMatch.Items));
                        }
                    }
                }
            }

            // The walk goes below a node only when that node was not flagged, so one statement
            // gives at most one match.
            if (!needVerifyChildren)
            {
                foreach (var child in rule.Children)
                {
                    FindJDBCConnectionInternal(contents, child, failResults, sourceCodeExtractedId);
                }
            }
        }

        /// <summary>
        /// 根据xml规则，查找JDBC数据库连接内部查询
        /// </summary>
        /// <param name="data"></param>
        /// <param name="failResults"></param>
        private void FindJDBCConnectionInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            // No matches or no global data means nothing to link.
            if (failResults.Count == 0 || data.GlobalData == null)
            {
                return;
            }

            var context = data.GlobalData;

            var ruleItem = RuleItem;
            if (ruleItem == null)
            {
                ruleItem = data.PBSystemTypes["powerobject"];
            }
            var self = ruleItem;

            foreach (var result in failResults)
            {
                // Uses the item that contains the match, or else the current component item. The
                // match is skipped if both are null.
                VEParserItemBase obj = data.ComponentData.ContainerFinder.GetContainerItem(result);
                if (obj == null)
                {
                    obj = data.ComponentData.CurrentComponentItem;
                    if (obj == null) continue;
                }

                // Every link made from one container shares the name "<container name>_<rule ID>",
                // and only the copied location tells them apart.
                var linkBase = obj.Name + "_" + VERuleID;
                if (self == null)
                {
                    continue;
                }

                var ruleLink1 = VEPowerBuilderLink.New(data.SourceCodeExtractedId, obj, linkBase) as VEPowerBuilderLink;
                result.CopyLocationInfoTo(ruleLink1);
                ruleLink1.Destination = self;
                ruleLink1.TypeOfLink = VELinkType.CodeRule;
                // Each match adds one link, with no duplicate check.
                data.ComponentData.ComponentLinks.Add(ruleLink1);


            }
        }
    }
}
