/*
 * Quality level record with a string payload, update time and version, owning a set of rule
 * configurations.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class CodeReviewQualityLevel
    {
        public int Id { get; set; }
        public string Data { get; set; } = null;
        public DateTime UpdatedDate { get; set; }
        public string Version { get; set; } = null;
        /// <summary>
        /// This is getter-only and starts as an empty list, so it is never null; add items to it
        /// rather than replacing it.
        /// </summary>
        public virtual ICollection<CodeRuleConfiguration> CodeRuleConfigurations { get; } = new List<CodeRuleConfiguration>();
    }
}
