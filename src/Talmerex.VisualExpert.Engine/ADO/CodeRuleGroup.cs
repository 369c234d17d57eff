/*
 * Stores a rule group's string payload, keyed by a string group id, with update time and version.
 */
using System;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class CodeRuleGroup
    {
        public string CodeRuleGroupId { get; set; } = null;
        public string Data { get; set; } = null;
        public DateTime UpdatedDate { get; set; }
        public string Version { get; set; } = null;
    }
}
