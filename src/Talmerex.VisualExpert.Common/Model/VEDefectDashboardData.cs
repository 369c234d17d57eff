/*
 * Holds dashboard figures for one analysis as protobuf-net data and answers defect counts from its
 * summary lists. Two GetDefectCount overloads filter TypeSeverityAndStatusData by status, severity
 * and type: one takes single optional values and the other takes sets of values. The third
 * overload sums AgingData over a date range. Each overload returns 0 when its list is null.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VEDefectDashboardData : VEAnalyseCustomDataObj
    {
        /// <summary>
        /// Starts the two lists that the counting methods read as empty; MetaData and
        /// NewTypeAndSeverityData stay null until set.
        /// </summary>
        public VEDefectDashboardData()
        {
            TypeSeverityAndStatusData = [];
            AgingData = [];
        }

        /// <summary>
        /// ProtoMember numbers are each field's wire identity, so changing one breaks reading data
        /// written with the old number.
        /// </summary>
        [ProtoMember(1)]
        public long LineOfCode { get; set; }

        [ProtoMember(2)]
        public double CommentPercentage { get; set; }

        [ProtoMember(3)]
        public int AssignedDefects { get; set; }

        [ProtoMember(4)]
        public int NewDefectsInAnalysis { get; set; }

        [ProtoMember(5)]
        public int ResolvedDefectsInAnalysis { get; set; }

        [ProtoMember(6)]
        public List<VEDefectSummaryByTypeSeverityAndStatusData> TypeSeverityAndStatusData { get; set; }

        [ProtoMember(7)]
        public List<VEDefectSummaryByDateData> AgingData { get; set; }

        [ProtoMember(8)]
        public Dictionary<string, string> MetaData { get; set; }

        [ProtoMember(9)]
        public List<VEDefectSummaryByTypeAndSeverityData> NewTypeAndSeverityData { get; set; }

        [ProtoMember(10)]
        public int ResolvedDefects { get; set; }

        /// <summary>
        /// A null argument drops that filter. Example: with only a status given, it sums Count over
        /// rows with that status across every severity and type; if no rows match, it gives 0.
        /// </summary>
        public int GetDefectCount(VEDefectStatus? status = null, VERuleImpactLevel? severity = null, VERuleType? type = null)
        {
            return TypeSeverityAndStatusData?.Where(x => (!status.HasValue || x.Status == status.Value)
            && (!severity.HasValue || x.Severity == severity.Value)
            && (!type.HasValue || x.Type == type.Value)).Sum(x => x.Count) ?? 0;
        }

        /// <summary>
        /// A null or empty set drops that filter, so passing an empty list counts everything rather
        /// than nothing.
        /// </summary>
        public int GetDefectCount(IReadOnlyCollection<VEDefectStatus> statuses = null, IReadOnlyCollection<VERuleImpactLevel> severities = null, IReadOnlyCollection<VERuleType> types = null)
        {
            return TypeSeverityAndStatusData?.Where(x => (statuses.IsNullOrEmpty() || statuses.Contains(x.Status))
            && (severities.IsNullOrEmpty() || severities.Contains(x.Severity))
            && (types.IsNullOrEmpty() || types.Contains(x.Type))).Sum(x => x.Count) ?? 0;
        }

        /// <summary>
        /// The range is half-open: a row dated exactly toDate is left out, so back-to-back ranges
        /// never count the same row twice.
        /// </summary>
        public int GetDefectCount(DateTime fromDate, DateTime toDate)
        {
            return AgingData?.Where(x => x.Date >= fromDate && x.Date < toDate).Sum(x => x.Count) ?? 0;
        }
    }
}
