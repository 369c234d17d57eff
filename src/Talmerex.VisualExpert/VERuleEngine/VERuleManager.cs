using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.HashFunction.xxHash;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using System.Collections.Concurrent;
using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Manager for creating and loading VERule.
    /// </summary>
    public static partial class VERuleManager
    {
        #region Run rules

        /// <summary>
        /// Starts execution of code rules for PowerBuilder projects
        /// </summary>
        /// <param name="request"></param>
        public static void Start(VEPBCodeRuleRequest request)
        {
            // Rules analysis is opt-in per setup; when it is off no processor is created and
            // nothing on the request is touched.
            if (!request.Setup.EnableCodeRulesAnalysis)
                return;
            var powerBuilderRulesProcessor = new PowerBuilderRulesProcessor();
            powerBuilderRulesProcessor.Start(request);
        }

        /// <summary>
        /// Starts execution of code rules for PL/SQL projects
        /// </summary>
        /// <param name="data"></param>
        /// <param name="setup"></param>
        public static void Start(PlSqlParserGlobalData data, AnalyzeSetup setup)
        {
            // Nothing, including the syntax error and rule cache cleanup below, runs when rules
            // analysis is disabled.
            if (!setup.EnableCodeRulesAnalysis)
                return;
            var plsqlRulesProcessor = new PLSQLRulesProcessor();
            plsqlRulesProcessor.Start(data, setup);
            // Cleanup runs only after the processor has finished, so the cached syntax errors and
            // rules stay available for the whole PL/SQL pass.
            VESyntaxErrorsRulesManager.CleanupSyntaxErrors(VELanguage.Pl_Sql);
            VERulesCache.Cleanup(VELanguage.Pl_Sql);
        }

        /// <summary>
        /// Starts execution of code rules for T-SQL or generic SQL projects
        /// </summary>
        /// <param name="data"></param>
        /// <param name="setup"></param>
        /// <param name="isGenericSQL"></param>
        public static void Start(SqlServerParserGlobalData data, AnalyzeSetup setup, bool isGenericSQL = false)
        {
            // Returns before either branch, so neither the generic nor the T-SQL caches are
            // cleaned when analysis is disabled.
            if (!setup.EnableCodeRulesAnalysis)
                return;

            // Generic SQL reuses the SQL Server global data but gets its own processor and cache
            // key, and has no syntax error cleanup step.
            if (isGenericSQL)
            {
                var genSQLRulesProcessor = new GenericSQLRulesProcessor();
                genSQLRulesProcessor.Start(data);
                VERulesCache.Cleanup(VELanguage.GenericSQL);
            }
            else
            {
                var tsqlRulesProcessor = new TSQLRulesProcessor();
                tsqlRulesProcessor.Start(data, setup);
                // Syntax error cleanup comes before the rule cache cleanup, matching the PL/SQL
                // path.
                VESyntaxErrorsRulesManager.CleanupSyntaxErrors(VELanguage.SqlServer);
                VERulesCache.Cleanup(VELanguage.SqlServer);
            }
        }

        #endregion Run rules

        /// <summary>
        /// Load all rules corresponding to a language
        /// </summary>
        /// <param name="language">language of the source code</param>
        /// <param name="setup">Analysis setup, if null then no filtering</param>
        /// <returns></returns>
        public static List<VERule> LoadRules(VELanguage language, AnalyzeSetup setup = null)
        {
            // The loader is shared through its Instance, so every language filters the same rule
            // set rather than loading its own copy.
            var allRules = VECodeRulesLoader.Instance.Rules;
            var rulesInLanguage = new List<VERule>();
            switch (language)
            {
                case VELanguage.PowerBuilder:
                case VELanguage.Pl_Sql:
                // A null setup returns every loaded rule, not only those of the requested
                // language; only the setup path filters by language.
                case VELanguage.SqlServer:
                    // Load rules filtered from setup
                    // if null, load all rules
                    if (setup != null)
                        rulesInLanguage = allRules.FilterRules(setup.CodeRuleRootNode, language);
                    else
                        rulesInLanguage = allRules.Values.ToList();
                    break;
                // Generic SQL and binary sources fall through with an empty list, so callers get
                // no rules rather than null.
                case VELanguage.GenericSQL:
                    break;
                case VELanguage.CSharp:
                default:
                    break;
            }
            return rulesInLanguage;
        }

        /// <summary>
        /// Sets an attribute value on a parser item (e.g. PowerBuilder VENode, PL/SQL VESyntaxError, T-SQL VESyntaxError).
        /// The attribute is added if it does not exist; otherwise an empty value replaces the existing one
        /// and a non-empty value is appended, comma separated, unless it is already present.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="attributeType"></param>
        /// <param name="value"></param>
        public static bool SetCodeRuleAttribute(VEParserItemBase item, VEAttributeType attributeType, string value)
        {
            try
            {
                // A missing item or attribute list is reported as false rather than thrown.
                if (item == null || item.Attributes == null)
                    return false;

                // Only the first attribute of the given type is updated; any later ones of the
                // same type are left as they are.
                var sourceAttr = item.Attributes.FirstOrDefault(attr => attr.AttributeType == attributeType);

                if (sourceAttr == null)
                {
                    item.Attributes.Add(new VEItemAttribute()
                    {
                        AttributeType = attributeType,
                        Value = value,
                    });
                }
                else
                {
                    // An empty or null value clears the stored value instead of being appended.
                    if (string.IsNullOrEmpty(value))
                    {
                        sourceAttr.Value = value;
                    }
                    else
                    {
                        // Append if not already present
                        if (!sourceAttr.Value.Split(',').Contains(value))
                            sourceAttr.Value = sourceAttr.Value + "," + value;
                    }
                }
                return true;
            }
            catch
            {
                // Any failure, such as a null existing Value reaching Split, yields false
                // instead of propagating.
                return false;
            }
        }

        /// <summary>
        /// Creates a code rule link for TSQL and PL/SQL Sources
        /// </summary>
        /// <param name="sourceLink">The source link (Node to replace)</param>
        /// <param name="linkName">The name of the new link that would be created</param>
        /// <param name="ruleId">The rule id</param>
        /// <param name="addLinkToDestination">Adds the code rule fail link to the destination node, if false it is added to the source</param>
        public static void CreateCodeRuleLink(VEPlSqlServerLink sourceLink, string linkName, string ruleId, bool addLinkToDestination = true)
        {
            // The new link is built from the source link, so its Source and Destination nodes come
            // from that link.
            var linkRuleFail = VEPlSqlServerLink.New(sourceLink);
            // The name is the rule id and link name joined by a dash, for example "R12" and "Call"
            // give "R12-Call".
            linkRuleFail.Name = ruleId + "-" + linkName;
            linkRuleFail.TypeOfLink = VELinkType.CodeRule;

            // The link is stored on exactly one side; the other node's link list is not changed.
            if (addLinkToDestination)
                linkRuleFail.Destination.Links.Add(linkRuleFail);
            else
                linkRuleFail.Source.Links.Add(linkRuleFail);
        }

        /// <summary>
        /// Creates a code rule link for PowerBuilder Source (for Global rules)
        /// </summary>
        /// <param name="sourceLink">The source link (Node to replace)</param>
        /// <param name="linkName">The name of the new link that would be created</param>
        /// <param name="ruleId">The rule id</param>
        /// <param name="addLinkToDestination">Adds the code rule fail link to the destination node, if false it is added to the source</param>
        public static void CreateCodeRulePBLink(VEParserLinkBase sourceLink, string linkName, string ruleId, bool addLinkToDestination = true)
        {
            // The cast yields null for a link that is not a PowerBuilder link; what New does with
            // that depends on VEPowerBuilderLink.
            var linkRuleFail = VEPowerBuilderLink.New(sourceLink as VEPowerBuilderLink);
            linkRuleFail.Name = ruleId + "-" + linkName;
            linkRuleFail.TypeOfLink = VELinkType.CodeRule;

            if (addLinkToDestination)
                linkRuleFail.Destination.Links.Add(linkRuleFail);
            else
                linkRuleFail.Source.Links.Add(linkRuleFail);
        }

        public static string GetSourceCode(AnalyzeSetup setup, VELanguage language, int sourceCodeExtractedId)
        {
            // The location pairs the language with the extracted id, so the same id can point to
            // different source in different languages.
            return setup.SourceCodeProvider.GetSourceCode(new VESourceCodeParserLocation(language, sourceCodeExtractedId));
        }

        [Obsolete()]
        public static List<SearchRule> LoadSearchRules(VELanguage language)
        {
            var searchRules = new List<SearchRule>();
            switch (language)
            {
                case VELanguage.PowerBuilder:
                    // Both the "IdFindbyText" and "dataStoreFindByRegex" ids are repeated across
                    // entries, so an id does not identify a single search rule.
                    searchRules.Add(new SearchRule("IdFindbyText", "body_rule", "string dataobject =", VEMatchType.Text, true));
                    searchRules.Add(new SearchRule("IdFindbyText", "body_rule", "id", VEMatchType.Text, true));
                    searchRules.Add(new SearchRule("dataStoreFindByRegex", "body_rule", "DataStore\\s+\\w+", VEMatchType.Regex, true));
                    searchRules.Add(new SearchRule("dataStoreFindByRegex", "body_rule", "windowtype\\s+\\w+", VEMatchType.Regex, true));
                    searchRules.Add(new SearchRule("dataStoreFindByRegex", "body_rule", "fontpitch\\s+\\w+", VEMatchType.Regex, true));
                    searchRules.Add(new SearchRule("dataStoreFindByRegex", "body_rule", "fontfamily\\s+\\w+", VEMatchType.Regex, true));
                    searchRules.Add(new SearchRule("dataStoreFindByRegex", "body_rule", "integer\\s+\\w+", VEMatchType.Regex, true));
                    searchRules.Add(new SearchRule("dataStoreFindByRegex", "body_rule", "boolean\\s+\\w+", VEMatchType.Regex, true));
                    searchRules.Add(new SearchRule("dataStoreFindByRegex", "body_rule", "string\\s+\\w+", VEMatchType.Regex, true));
                    searchRules.Add(new SearchRule("dataStoreFindByRegex", "body_rule", "borderstyle\\s+\\w+", VEMatchType.Regex, true));
                    break;

                // T-SQL and any other language get an empty list here.
                case VELanguage.Pl_Sql:
                    searchRules.Add(new SearchRule("IdFindbyText", "statement", "select", VEMatchType.Text, true));
                    searchRules.Add(new SearchRule("IdFindbyText", "statement", "for", VEMatchType.Text, true));
                    searchRules.Add(new SearchRule("dataStoreFindByRegex", "statement", "if.+then", VEMatchType.Regex, true));
                    searchRules.Add(new SearchRule("dataStoreFindByRegex", "statement", "for.+loop", VEMatchType.Regex, true));
                    searchRules.Add(new SearchRule("dataStoreFindByRegex", "statement", "whileif.+end", VEMatchType.Regex, true));
                    searchRules.Add(new SearchRule("dataStoreFindByRegex", "statement", "return", VEMatchType.Regex, true));
                    searchRules.Add(new SearchRule("IdFindbyText", "statement", ":=", VEMatchType.Text, true));
                    searchRules.Add(new SearchRule("IdFindbyText", "statement", "insert", VEMatchType.Text, true));
                    searchRules.Add(new SearchRule("IdFindbyText", "statement", "update", VEMatchType.Text, true));
                    searchRules.Add(new SearchRule("IdFindbyText", "statement", "delete", VEMatchType.Text, true));
                    break;
            }
            return searchRules;
        }
    }
}
