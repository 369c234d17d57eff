/*
 * Holds the name filter for T-SQL functions: a substring that function names must contain and a
 * switch for case-sensitive matching. Both carry localized property labels and default to empty or
 * false.
 */
using System;
using System.ComponentModel;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    [Serializable()]
    public class FunctionFilterParameter
    {
        [LocalizedCategory("Object")]
        [DefaultValue("")]
        [LocalizedDisplayName("FilterFunctionName")]
        [LocalizedDescription("FilterFunctionName")]
        public string FilterObjectName { get; set; }

        [LocalizedCategory("Object")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }
    }
}
