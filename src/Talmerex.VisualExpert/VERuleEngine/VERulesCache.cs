/*
 * Keeps static, lazily filled caches of rules per language. The full list is loaded once through
 * VERuleManager, and the global and single-processing lists are filtered from it, so all three
 * hold the same VERule instances. FindRuleByRuleId searches only languages already loaded by one
 * of the getters. Cleanup resets a language's rules and drops its entries, setting each map back
 * to null when it empties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.VERuleEngine;


namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VERulesCache
    {
        /// <summary>
        /// Each map is null until its getter first runs and returns to null when Cleanup removes
        /// its last language.
        /// </summary>
        private static Dictionary<VELanguage, List<VERule>> rules;
        private static Dictionary<VELanguage, List<VERule>> globalRules;
        private static Dictionary<VELanguage, List<VERule>> globalRulesSingleProcessing;

        /// <summary>
        /// The setup argument matters only on the first call for a language; later calls return the
        /// cached list instance unchanged.
        /// </summary>
        public static List<VERule> GetRulesByLanguage(VELanguage language, AnalyzeSetup setup = null)
        {
            if (rules == null) rules = new Dictionary<VELanguage, List<VERule>>();
            
            List<VERule> foundRules;
            if(rules.TryGetValue(language, out foundRules))
            {
                return foundRules;
            }
            else
            {
                var loadedRules = LoadRulesByLanguage(language, setup);
                rules.Add(language, loadedRules);
                Console.WriteLine("Total {0} Rules loaded are : {1}", language.ToString(), loadedRules.Count.ToString());
                return loadedRules;
            }
            
        }

        /// <summary>
        /// Goes through GetRulesByLanguage, so asking for global rules first also loads and caches
        /// the full list.
        /// </summary>
        public static List<VERule> GetGlobalRulesByLanguage(VELanguage language, AnalyzeSetup setup = null)
        {
            if (globalRules == null) globalRules = new Dictionary<VELanguage, List<VERule>>();
            
            List<VERule> foundGlobalRules;
            if (globalRules.TryGetValue(language, out foundGlobalRules))
            {
                return foundGlobalRules;
            }
            else
            {
                var rules = GetRulesByLanguage(language, setup);
                var gRules = rules.Where(r => r is IVEGlobalRule).ToList();
                globalRules.Add(language, gRules);
                Console.WriteLine("Total {0} Global Rules loaded are : {1}", language.ToString(), gRules.Count.ToString());
                return gRules;
            }

        }

        /// <summary>
        /// Same pattern, filtered on IVEGlobalRuleSingleProcessing; a rule implementing both
        /// interfaces appears in both filtered lists.
        /// </summary>
        public static List<VERule> GetGlobalRulesSingleProcessingByLanguage(VELanguage language, AnalyzeSetup setup = null)
        {
            if (globalRulesSingleProcessing == null) globalRulesSingleProcessing = new Dictionary<VELanguage, List<VERule>>();

            List<VERule> foundGlobalRules;
            if (globalRulesSingleProcessing.TryGetValue(language, out foundGlobalRules))
            {
                return foundGlobalRules;
            }
            else
            {
                var rules = GetRulesByLanguage(language, setup);
                var gRules = rules.Where(r => r is IVEGlobalRuleSingleProcessing).ToList();
                globalRulesSingleProcessing.Add(language, gRules);
                Console.WriteLine("Total {0} Global Rules Single Processing loaded are : {1}", language.ToString(), gRules.Count.ToString());
                return gRules;
            }

        }

        /// <summary>
        /// Returns null when the language has not been loaded yet, even if such a rule exists. The
        /// id match ignores case, and the first hit wins.
        /// </summary>
        public static VERule FindRuleByRuleId(VELanguage language, string ruleId)
        {
            if (rules == null || rules.Count == 0)
                return null;
            
            List<VERule> foundRules;
            if (rules.TryGetValue(language, out foundRules))
            {
                return foundRules.FirstOrDefault(r => string.Equals(r.VERuleID, ruleId, StringComparison.OrdinalIgnoreCase));
            }
            return null;
        }

        /// <summary>
        /// The filtered lists share instances with the full list, so one rule can have Reset called
        /// up to three times, once for each map that holds its language.
        /// </summary>
        public static void Cleanup(VELanguage language)
        {
            if (rules != null && rules.Count > 0)
            {
                List<VERule> foundRules;
                if (rules.TryGetValue(language, out foundRules))
                {
                    ResetRules(foundRules);
                }
                rules.Remove(language);
                if (rules.Count == 0) rules = null;
            }

            if (globalRules != null && globalRules.Count > 0)
            {
                List<VERule> foundRules;
                if (globalRules.TryGetValue(language, out foundRules))
                {
                    ResetRules(foundRules);
                }
                globalRules.Remove(language);
                if (globalRules.Count == 0) globalRules = null;
            }

            if (globalRulesSingleProcessing != null && globalRulesSingleProcessing.Count > 0)
            {
                List<VERule> foundRules;
                if (globalRulesSingleProcessing.TryGetValue(language, out foundRules))
                {
                    ResetRules(foundRules);
                }
                globalRulesSingleProcessing.Remove(language);
                if (globalRulesSingleProcessing.Count == 0) globalRulesSingleProcessing = null;
            }
        }

        /// <summary>
        /// Tolerates null or empty lists.
        /// </summary>
        public static void ResetRules(List<VERule> foundRules)
        {
            if (foundRules != null && foundRules.Count > 0)
            {
                foreach (VERule rule in foundRules)
                {
                    rule.Reset();
                }
            }
        }


        private static List<VERule> LoadRulesByLanguage(VELanguage language, AnalyzeSetup setup = null)
        {
            return VERuleManager.LoadRules(language, setup);
        }
    }
}
