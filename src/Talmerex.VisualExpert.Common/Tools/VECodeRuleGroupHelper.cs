/*
 * Holds shared, process-wide lookup data for code rule groups: a list of groups, a map from group
 * id to rule names, and a mapping from group name to a display icon. The static constructor
 * creates the empty list, the dictionary and the lock before any member runs. Loaders fill the
 * shared collections and the getters read them directly. GetAllCodeRuleGroups hands back the live
 * list itself, so callers see groups loaded later.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Common.Tools
{
    public static class VECodeRuleGroupHelper
    {
        /// <summary>
        /// Guards the duplicate check and the add in LoadCodeRuleGroups, so two concurrent loads
        /// cannot both add the same Id.
        /// </summary>
        private static object lockObject;
        public static List<VECodeRuleGroup> VECodeRuleGroups { get; private set; }
        public static Dictionary<string, List<string>> CodeRuleAndGroupMapping { get; private set; }

        static VECodeRuleGroupHelper()
        {
            lockObject = new object();
            VECodeRuleGroups = new List<VECodeRuleGroup>();
            CodeRuleAndGroupMapping = new Dictionary<string, List<string>>();
        }

        /// <summary>
        /// Returns the first group whose Id matches, or null when none matches or nothing has been
        /// loaded yet.
        /// </summary>
        public static VECodeRuleGroup GetCodeRuleGroups(string Id)
        {
            return VECodeRuleGroups.FirstOrDefault(x => x.Id == Id);
        }

        public static List<VECodeRuleGroup> GetAllCodeRuleGroups()
        {
            return VECodeRuleGroups;
        }
        /// <summary>
        /// Merges by Id, and the first group loaded with a given Id wins: loading [A, B] and then
        /// [B', C] leaves A, B and C.
        /// </summary>
        public static void LoadCodeRuleGroups(List<VECodeRuleGroup> codeRuleGroups)
        {
            lock (lockObject)
            {
                foreach (VECodeRuleGroup codeRuleGroup in codeRuleGroups)
                {
                    if (!VECodeRuleGroups.Any(cg => cg.Id == codeRuleGroup.Id))
                    {
                        VECodeRuleGroups.Add(codeRuleGroup);
                    }
                }
            }
        }

        /// <summary>
        /// Creates the list on the first rule for a group and appends after that; adding the same
        /// rule twice stores it twice.
        /// </summary>
        public static void LoadCodeRuleAndGroupMapping(string groupId, string coderule)
        {
            if (CodeRuleAndGroupMapping.ContainsKey(groupId))
            {
                CodeRuleAndGroupMapping[groupId].Add(coderule);
            }
            else
            {
                CodeRuleAndGroupMapping.Add(groupId, new List<string> { coderule });
            }
        }

        public static VEDisplayIconType GetDisplayIcon(string groupName)
        {
            VEDisplayIconType veDisplayIconType = VEDisplayIconType.CodeInspectionResult;
            // Matching ignores case, so "Security" selects the security icon; any name not listed
            // keeps CodeInspectionResult, and a null name throws.
            switch (groupName.ToLower())
            {
                case "code_optimization":
                    veDisplayIconType = VEDisplayIconType.CodeInspectionResultGroup_Code_Optimization;
                    break;

                case "code_redundancy":
                    veDisplayIconType = VEDisplayIconType.CodeInspectionResultGroup_Code_Redundancy;
                    break;

                case "optimize_query":
                    veDisplayIconType = VEDisplayIconType.CodeInspectionResultGroup_Optimize_Query;
                    break;

                case "security":
                    veDisplayIconType = VEDisplayIconType.CodeInspectionResultGroup_Security;
                    break;

                case "migration_pb_latest":
                    veDisplayIconType = VEDisplayIconType.CodeInspectionResultGroup_Migration_PB_2022;
                    break;

                case "migration_oracle_18c":
                    veDisplayIconType = VEDisplayIconType.CodeInspectionResultGroup_Migration_Oracle_18C;
                    break;
                case "migration_oracle_19c":
                    veDisplayIconType = VEDisplayIconType.CodeInspectionResultGroup_Migration_Oracle_19C;
                    break;
                case "migration_oracle_21c":
                    veDisplayIconType = VEDisplayIconType.CodeInspectionResultGroup_Migration_Oracle_21C;
                    break;
                case "migration_oracle_23ai":
                    veDisplayIconType = VEDisplayIconType.CodeInspectionResultGroup_Migration_Oracle_23AI;
                    break;
            }

            return veDisplayIconType;
        }
    }
}
