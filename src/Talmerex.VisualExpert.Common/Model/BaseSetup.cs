/*
 * Base for setup classes: one untyped analysis result plus a list of earlier results.
 */
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Common.Model
{
    public class BaseSetup
    {
        public object AnalyzeResult { get; set; }

        public List<object> PreviousAnalyzeResults { get; set; }
    }
}
