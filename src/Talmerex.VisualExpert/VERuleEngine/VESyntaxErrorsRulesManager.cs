/*
 * Records syntax errors reported during parsing and later turns them into rule results. Add* calls
 * store SearchMatch objects in a static map keyed by the language's syntax-error rule id and then
 * by source code extracted id. The Process overloads then need that rule loaded in VERulesCache.
 * For SQL languages they hand the matches to a result dictionary with the rule attached; for the
 * PowerBuilder-data overload they emit code-rule links into the component. CleanupSyntaxErrors
 * removes a language's entries when they are no longer needed.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Find the Syntax rules that match with a Syntax Error search match.
    /// We need someone (something) to build a link or we will loose data
    /// </summary>
    public class VESyntaxErrorsRulesManager
    {
        /// <summary>
        /// Only AddSyntaxErrorsInternal takes this lock.
        /// </summary>
        private static object AddSyntaxErrorsLock = new object();

        private const string VEPLSQLRULE189 = "VEPLSQLRULE189";
        private const string VEPLSQLRULE196 = "VEPLSQLRULE196";
        private const string VETSQLRULE80 = "VETSQLRULE80";
        private const string VEPBRULE73 = "VEPBRULE73";

        private const string PowerObject = "powerobject";

        /// <summary>
        /// PowerBuilder, SqlServer and Pl_Sql each map to one rule id; any other language gets
        /// null, and nothing is recorded for it.
        /// </summary>
        private static string GetSyntaxErrorCodeRuleId(VELanguage language)
        {
            switch (language)
            {
                case VELanguage.PowerBuilder:
                    return VEPBRULE73;
                case VELanguage.SqlServer:
                    return VETSQLRULE80;
                case VELanguage.Pl_Sql:
                    return VEPLSQLRULE189;
                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// Only Pl_Sql has a separate rule for unsupported syntax.
        /// </summary>
        private static string GetUnsupportedSyntaxErrorCodeRuleId(VELanguage language)
        {
            switch (language)
            {
                case VELanguage.Pl_Sql:
                    return VEPLSQLRULE196;
                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// rule id → source code extracted id → matches in the order they were added. It is null
        /// until the first recorded error.
        /// </summary>
        private static Dictionary<string, Dictionary<int, List<SearchMatch>>> syntaxErrors;
        
        /// <summary>
        /// A null or empty rule id returns without recording. Any exception is logged through
        /// VETraceHelper rather than thrown to the parser.
        /// </summary>
        private static void AddSyntaxErrorsInternal(string syntaxerrorCodeRuleId, IToken token, int sourceCodeExtractedId, VELanguage language)
        {
            if (string.IsNullOrEmpty(syntaxerrorCodeRuleId))    return;

            lock (AddSyntaxErrorsLock)
            {
                try
                {
                    if (syntaxErrors == null) syntaxErrors = new Dictionary<string, Dictionary<int, List<SearchMatch>>>();

                    SearchMatch match = new SearchMatch(syntaxerrorCodeRuleId, sourceCodeExtractedId);
                    // Without a token, the match keeps only the rule id and source id, and its
                    // location fields keep their defaults.
                    if (token != null)
                    {
                        match.StartIndex = token.StartIndex;
                        match.EndIndex = token.StopIndex;
                        match.LineNumber = token.Line;
                        match.CharPositionInLine = token.CharPositionInLine;
                    }

                    Dictionary<int, List<SearchMatch>> matchByScuId;
                    if(!syntaxErrors.TryGetValue(syntaxerrorCodeRuleId, out matchByScuId))
                    {
                        matchByScuId = new Dictionary<int, List<SearchMatch>>();
                        syntaxErrors.Add(syntaxerrorCodeRuleId, matchByScuId);
                    }

                    List<SearchMatch> matches;
                    // The bucket is chosen by the match's SourceCodeExtractedId.
                    if(!matchByScuId.TryGetValue(match.SourceCodeExtractedId, out matches))
                    {
                        matches = new List<SearchMatch>();
                        matchByScuId.Add(match.SourceCodeExtractedId, matches);
                    }
                    matches.Add(match);


                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(new Exception("VESyntaxErrorsRulesManager => AddSyntaxErrors()", ex));
                }
            }
        }

        public static void AddUnsupportedSyntaxErrors(IToken token, int sourceCodeExtractedId, VELanguage language)
        {
            var syntaxerrorCodeRuleId = GetUnsupportedSyntaxErrorCodeRuleId(language);
            AddSyntaxErrorsInternal(syntaxerrorCodeRuleId, token, sourceCodeExtractedId, language);

        }

        public static void AddSyntaxErrors(IToken token, int sourceCodeExtractedId, VELanguage language)
        {
            var syntaxerrorCodeRuleId = GetSyntaxErrorCodeRuleId(language);
            AddSyntaxErrorsInternal(syntaxerrorCodeRuleId, token, sourceCodeExtractedId, language);
        }

        

        /// <summary>
        /// Moves recorded matches into resultsBySourceCodeExtracted. When both the syntax rule and
        /// the unsupported rule apply, failResultCount holds the sum of both counts.
        /// Recorded errors are kept until CleanupSyntaxErrors runs.
        /// </summary>
        public static void ProcessSyntaxErrors(VELanguage language, Dictionary<int, List<SearchMatch>> resultsBySourceCodeExtracted, out int failResultCount)
        {
            failResultCount = 0;

            // Returns with a count of 0 when nothing was ever recorded.
            if (syntaxErrors == null || syntaxErrors.Count == 0) return;

            var syntaxerrorCodeRuleId = GetSyntaxErrorCodeRuleId(language);

            if (!string.IsNullOrEmpty(syntaxerrorCodeRuleId))
            {
                ProcessSyntaxErrorsInternal(syntaxerrorCodeRuleId, language, resultsBySourceCodeExtracted, out failResultCount);
            }

            var unsupportedSyntaxerrorCodeRuleId = GetUnsupportedSyntaxErrorCodeRuleId(language);

            if (!string.IsNullOrEmpty(unsupportedSyntaxerrorCodeRuleId))
            {
                int unsupportedFailResultCount;
                ProcessSyntaxErrorsInternal(unsupportedSyntaxerrorCodeRuleId, language, resultsBySourceCodeExtracted, out unsupportedFailResultCount);
                failResultCount += unsupportedFailResultCount;
            }
        }

        /// <summary>
        /// Does nothing, with a count of 0, unless the rule is already loaded in VERulesCache. It
        /// appends to any list already in the results. The same SearchMatch objects stay in
        /// syntaxErrors, so a second call before cleanup adds them again. Example: source ids 4 and
        /// 9 with 2 and 1 matches give failResultCount 3.
        /// </summary>
        private static void ProcessSyntaxErrorsInternal(string syntaxerrorCodeRuleId, VELanguage language, Dictionary<int, List<SearchMatch>> resultsBySourceCodeExtracted, out int failResultCount)
        {
            failResultCount = 0;
            VERule rule = VERulesCache.FindRuleByRuleId(language, syntaxerrorCodeRuleId);
            if (rule == null) return;
            
            try
            {
                Dictionary<int, List<SearchMatch>> matchByScuId;
                if (syntaxErrors.TryGetValue(syntaxerrorCodeRuleId, out matchByScuId))
                {
                    List<SearchMatch> matches; 
                    foreach (var item in matchByScuId)
                    {
           
                        if (!resultsBySourceCodeExtracted.TryGetValue(item.Key, out matches))
                        {
                            matches = new List<SearchMatch>();
                            resultsBySourceCodeExtracted.Add(item.Key, matches);
                        }
                        foreach (var match in item.Value)
                        {
                            // Complete the SearchMatch by Adding the rule
                            match.ReferencedRule = rule;
                            matches.Add(match);
                                
                        }
                        failResultCount += item.Value.Count;
                    }

                    

                   
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(new Exception("VESyntaxErrorsRulesManager => ProcessSyntaxErrors()", ex));
            }
        }

        /// <summary>
        /// Handles only the matches recorded for pbData.SourceCodeExtractedId. Each becomes a
        /// CodeRule link from its container item to the rule's RuleItem, or to the "powerobject"
        /// system type when RuleItem is null.
        /// </summary>
        public static void ProcessSyntaxErrors(VELanguage language, VEPBRuleData pbData)
        {
            if (syntaxErrors == null || syntaxErrors.Count == 0) return;

            var syntaxerrorCodeRuleId = GetSyntaxErrorCodeRuleId(language);

            if (string.IsNullOrEmpty(syntaxerrorCodeRuleId)) return;

            VERule rule = VERulesCache.FindRuleByRuleId(language, syntaxerrorCodeRuleId);
            if (rule == null) return;

            try
            {
                Dictionary<int, List<SearchMatch>> matchByScuId;
                if (syntaxErrors.TryGetValue(syntaxerrorCodeRuleId, out matchByScuId))
                {
                    List<SearchMatch> matches;

                    if (matchByScuId.TryGetValue(pbData.SourceCodeExtractedId, out matches))
                    {
                        var resolvedLinks = new List<VEParserLinkBase>();
                        VEParserItemBase powerObject = rule.RuleItem ?? pbData.PBSystemTypes[PowerObject];
                        foreach (var match in matches)
                        {
                            if (powerObject == null)
                            {
                            }
                            else
                            {
                                // Falls back to the current component when no container holds the
                                // match. If there is no current component either, it skips this
                                // match and goes on with the next one.
                                var source = pbData.ComponentData.ContainerFinder.FindItem(match);
                                if (source == null)
                                {
                                    source = pbData.ComponentData.CurrentComponentItem;
                                    if (source == null)
                                        continue;
                                }

                                // Example: a source named w_main and rule VEPBRULE73 give the link
                                // name "w_main_VEPBRULE73".
                                string name = source.Name + "_" + rule.VERuleID;
                                var link = VEPowerBuilderLink.New(pbData.SourceCodeExtractedId, source, name) as VEPowerBuilderLink;

                                // The link takes its location from the match before it is added to
                                // the component's links.
                                match.CopyLocationTo(link);
                                link.Destination = powerObject;
                                link.TypeOfLink = VELinkType.CodeRule;

                                pbData.ComponentData.ComponentLinks.Add(link);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(new Exception("VESyntaxErrorsRulesManager => ProcessSyntaxErrors()", ex));
            }
        }

        /// <summary>
        /// Removes only this language's rule ids. Entries for other languages stay, and the map
        /// itself is kept even if it becomes empty.
        /// </summary>
        public static void CleanupSyntaxErrors(VELanguage language)
        {
            if (syntaxErrors == null || syntaxErrors.Count == 0) return;

            var syntaxerrorCodeRuleId = GetSyntaxErrorCodeRuleId(language);

            if (!string.IsNullOrEmpty(syntaxerrorCodeRuleId))
            {
                if (syntaxErrors.ContainsKey(syntaxerrorCodeRuleId))
                {
                    syntaxErrors.Remove(syntaxerrorCodeRuleId);
                }
            }

            var unsupportedSyntaxerrorCodeRuleId = GetUnsupportedSyntaxErrorCodeRuleId(language);

            if (!string.IsNullOrEmpty(unsupportedSyntaxerrorCodeRuleId))
            {
                if (syntaxErrors.ContainsKey(unsupportedSyntaxerrorCodeRuleId))
                {
                    syntaxErrors.Remove(unsupportedSyntaxerrorCodeRuleId);
                }
            }
        }

        /// <summary>
        /// Records a syntax error when the scope is null, lacks either boundary token, or has a
        /// start token after its stop token. Example: Start at token 12 and Stop at token 11 report
        /// the Stop token. The reported token is Stop, else Start, else null.
        /// </summary>
        internal static void ValidateToken(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> itemNameToken, int sourceCodeExtractedId, VELanguage language)
        {
            if (itemNameToken == null || itemNameToken.Stop == null || itemNameToken.Start == null ||
                (itemNameToken.Start.TokenIndex > itemNameToken.Stop.TokenIndex))
                VESyntaxErrorsRulesManager.AddSyntaxErrors(itemNameToken == null ? null : (itemNameToken.Stop ?? itemNameToken.Start), sourceCodeExtractedId, language);
        }
    }
}
