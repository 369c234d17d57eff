/*
 * Filter settings for GetRolesByFilter: a role-name substring and a case-sensitivity switch.
 */
using System;
using System.ComponentModel;

namespace Talmerex.VisualExpert.Macros.PLSQL
{
    [Serializable]
    public class RoleFilterParameter
    {

        /// <summary>
        /// DefaultValue does not initialise the property; it starts as null, which GetRolesByFilter
        /// treats the same as an empty filter.
        /// </summary>
        [LocalizedCategory("Object")]
        [DefaultValue("")]
        [LocalizedDisplayName("FilterRoleName")]
        [LocalizedDescription("FilterRoleName")]
        public string FilterObjectName { get; set; }


        /// <summary>
        /// When true, name matching is ordinal and case-sensitive.
        /// </summary>
        [LocalizedCategory("Object")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }
    }
}
