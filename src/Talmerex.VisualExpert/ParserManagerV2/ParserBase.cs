/*
 * Gives parsers the logging and timing helpers plus the AnalyzeSetup they run under.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.ParserManagerV2 {
    public class ParserBase : Logger {
        public AnalyzeSetup AnalyzeInfo { get; set; }

        public ParserBase(IVEProvider engine, AnalyzeSetup setup) : base(engine){
            AnalyzeInfo = setup;
        }
    }
}
