/*
 * Contract for a sink that receives analysis progress information, one entry per AddInfo call.
 */
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Engine.Analysis
{
    public interface IVEAnalysisLogger
    {
        void AddInfo(VEProgressInformation progressInfo);
    }
}
