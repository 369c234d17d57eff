/*
 * Plain per-analysis row for a trend chart, holding the analysis id, name and date with its new,
 * active, resolved, critical and major defect counts.
 */
using System;

namespace Talmerex.VisualExpert.Common.Model
{
    public class VEDefectDashboardTrendChart
    {
        public int AnalyseId { get; set; }

        public string AnalyseName { get; set; }

        public DateTime AnalyseDate { get; set; }

        public int NewDefects { get; set; }

        public int ActiveDefects { get; set; }

        public int ResolvedDefects { get; set; }

        public int CriticalDefects { get; set; }

        public int MajorDefects { get; set; }
    }
}
