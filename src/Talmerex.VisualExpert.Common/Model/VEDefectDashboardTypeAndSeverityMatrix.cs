/*
 * Defect counts for one rule type, split by severity.
 */
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.Common.Model
{
    public class VEDefectDashboardTypeAndSeverityMatrix
    {
        public VERuleType? DefectType { get; set; }

        public int CriticalDefects { get; set; }

        public int MajorDefects { get; set; }

        /// <summary>
        /// Computed on each read and not stored: a total of 10 with 3 critical and 2 major gives 5.
        /// </summary>
        public int OtherDefects => TotalDefects - CriticalDefects - MajorDefects;

        public int TotalDefects { get; set; }
    }
}
