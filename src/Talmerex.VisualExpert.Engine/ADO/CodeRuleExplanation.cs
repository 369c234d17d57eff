/*
 * Stores explanation data for one rule, keyed by a string rule id, with update time and version.
 */
using System;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class CodeRuleExplanation
    {
        public string VecodeRuleId { get; set; } = null;
        public string Data { get; set; } = null;
        public DateTime UpdatedDate { get; set; }
        public string Version { get; set; } = null;
    }
}
