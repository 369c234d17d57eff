/*
 * Settings for code-rule analysis. They start disabled with an empty, duplicate-free language set,
 * so callers can add to SourceCodeLanguages without a null check.
 */
using System.Collections.Generic;

using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VECodeRuleAnalysisSettings
    {
        public int AnalyseId { get; set; }

        public bool IsCodeRuleAnalysisEnabled { get; set; }

        public HashSet<int> SourceCodeLanguages { get; set; }

        public VECodeRuleAnalysisSettings()
        {
            this.IsCodeRuleAnalysisEnabled = false;
            this.SourceCodeLanguages = new HashSet<int>();
        }
    }
}
