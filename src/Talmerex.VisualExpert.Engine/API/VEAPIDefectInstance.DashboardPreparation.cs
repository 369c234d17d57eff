/*
 * Builds the defects dashboard model from per-analysis dashboard snapshots stored as custom data,
 * and finds the earliest analysis in which any defect was detected. PrepareVEDefectDashboard picks
 * one snapshot, fills headline counts and charts from it, builds a trend series from every
 * snapshot in the list, and adds the most defective containers. Both methods trace exceptions and
 * return what they had built so far: a partly filled dashboard, or -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.VERuleEngine;
using Oracle.ManagedDataAccess.Client;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using Talmerex.VisualExpert.Common.Model;


namespace Talmerex.VisualExpert.Engine.API
{
	public sealed partial class VEAPIDefectInstance
	{
		#region apis

		/// <summary>
		/// Prepare data for defects Dashboard
		/// </summary>
		/// <param name="allAnalysisCustomData">All analysis custom data.</param>
		/// <param name="analyseId">Analyse Id</param>
		/// <returns>VEDefectDashboard.</returns>
		private VEDefectDashboard PrepareVEDefectDashboard(List<VEAnalyseCustomData> allAnalysisCustomData, int analyseId, bool isLatest)
		{
			var response = new VEDefectDashboard();
			try
			{
				// When isLatest is true, analyseId is ignored here and the entry whose AnalysisId
				// is null is taken; if nothing matches, the empty dashboard is returned.
				var analysisCustomData             = allAnalysisCustomData.Where(x => !isLatest ? x.AnalysisId == analyseId : x.AnalysisId == null).FirstOrDefault();
				if (analysisCustomData != null)
				{
					var          allAnalysis           = Engine.CurrentProject.GetAllAnalyses();
					// If no analysis has this id, the next lines throw and the outer catch returns
					// the response with only its defaults.
					var          analyse               = allAnalysis.FirstOrDefault(x => x.Id == analyseId);
					// A DataObj of another type makes this cast throw into the outer catch.
					var          analysisData          = (VEDefectDashboardData)analysisCustomData.DataObj;
					response.AnalyseId                 = analyse.Id;
					// An analysis without an end date is dated by its start date.
					response.AnalyseDate               = analyse.EndDate ?? analyse.StartDate;
					response.LineOfCode                = analysisData.LineOfCode;
					response.TotalDefects              = analysisData.GetDefectCount(status: null);
					response.ActiveDefects             = analysisData.GetDefectCount(ActiveDefectStatus);
					response.CriticalMajorDefects      = analysisData.GetDefectCount(ActiveDefectStatus, new[] { VERuleImpactLevel.Critical, VERuleImpactLevel.Major });
					response.NewDefectsInAnalysis      = analysisData.NewDefectsInAnalysis;
					response.Bugs                      = analysisData.GetDefectCount(ActiveDefectStatus, null, new[] { VERuleType.Bug });
					response.Vulnerabilities           = analysisData.GetDefectCount(ActiveDefectStatus, null, new[] { VERuleType.Vulnerability });
					response.AssignedDefects           = analysisData.AssignedDefects;
					response.ResolvedDefects           = analysisData.ResolvedDefects;
					response.ResolvedDefectsInAnalysis = analysisData.ResolvedDefectsInAnalysis;
					// These counts come only from NewTypeAndSeverityData, and a null list gives 0.
					// For example, entries (Critical, Bug, 2), (Major, Vulnerability, 3) and
					// (Major, Bug, 1) give 6 new critical or major defects, 3 new bugs and 3 new
					// vulnerabilities.
					response.NewCriticalMajorDefects   = analysisData.NewTypeAndSeverityData?.Where(x => x.Severity == VERuleImpactLevel.Critical || x.Severity == VERuleImpactLevel.Major)?.Sum(x => x.Count) ?? 0;
					response.NewBugs                   = analysisData.NewTypeAndSeverityData?.Where(x => x.Type == VERuleType.Bug)?.Sum(x => x.Count) ?? 0;
					response.NewVulnerabilities        = analysisData.NewTypeAndSeverityData?.Where(x => x.Type == VERuleType.Vulnerability)?.Sum(x => x.Count) ?? 0;

					var trendChart = new List<VEDefectDashboardTrendChart>();
					// There is one trend point per snapshot, in list order. Each point has its own
					// try, so a snapshot that fails is traced and skipped instead of emptying the
					// whole dashboard.
					allAnalysisCustomData.ForEach(x => {
						try
						{
							var data = (VEDefectDashboardData)x.DataObj;
							var analyseTr = allAnalysis.FirstOrDefault(a => a.Id == x.AnalysisId);
							// The latest-state entry, with a null id, is labelled with analyseId.
							var p = new VEDefectDashboardTrendChart { AnalyseId = x.AnalysisId ?? analyseId };
							// With no matching analysis or no end date, the snapshot's update time
							// is used, else its creation time, marked as UTC.
							p.AnalyseDate      = analyseTr?.EndDate ?? DateTime.SpecifyKind(x.UpdatedDate ?? x.CreatedDate, DateTimeKind.Utc);
							p.AnalyseName      = analyseTr?.Name;
							p.NewDefects       = data.NewDefectsInAnalysis;
							// Trend points count Open and Resolved statuses, while the headline
							// figures use ActiveDefectStatus.
							p.ActiveDefects    = data.GetDefectCount(VEDefectStatus.Open);
							p.ResolvedDefects  = data.GetDefectCount(VEDefectStatus.Resolved);
							p.CriticalDefects  = data.GetDefectCount(ActiveDefectStatus, new List<VERuleImpactLevel>{ VERuleImpactLevel.Critical});
							p.MajorDefects     = data.GetDefectCount(ActiveDefectStatus, new List<VERuleImpactLevel>{ VERuleImpactLevel.Major });
							trendChart.Add(p);
						}
						catch (Exception ex)
						{
							VETraceHelper.WriteException(ex);
						}
					});
					response.TrendChart = trendChart;

					// Every value of the enum gets an entry in GetSortedEnums order, so levels
					// with no defects show as 0.
					response.SeverityChart = VECommonHelper.GetSortedEnums<VERuleImpactLevel>().Select(x => new VEChart<int>() { ArgumentName = x.ToString(), ArgumentValue = analysisData.GetDefectCount(ActiveDefectStatus, new [] { x }) }).ToList();
					response.StatusChart   = VECommonHelper.GetSortedEnums<VEDefectStatus>().Select(x => new VEChart<int> {
						ArgumentName = x.ToString(),
						ArgumentValue = analysisData.GetDefectCount(x),
						Data = x.GetDefectStatusColorCode()
					}).ToList();

					var typeAndSeverityMatrix = VECommonHelper.GetSortedEnums<VERuleType>().Select(
							x => new VEDefectDashboardTypeAndSeverityMatrix()
							{
								DefectType = x, CriticalDefects = analysisData.GetDefectCount(ActiveDefectStatus, new[] { VERuleImpactLevel.Critical }, new[] { x }),
								MajorDefects = analysisData.GetDefectCount(ActiveDefectStatus, new[] { VERuleImpactLevel.Major }, new[] { x }),
								TotalDefects = analysisData.GetDefectCount(ActiveDefectStatus, null, new[] { x })
							})
						.ToList();
					// The totals row has a null DefectType and sums the per-type rows. It is
					// computed before the Add, so it does not count itself. For example, Bug 2/1/5
					// and Vulnerability 0/3/4 give 2/4/9.
					typeAndSeverityMatrix.Add(new VEDefectDashboardTypeAndSeverityMatrix() { 
						DefectType = null, 
						CriticalDefects = typeAndSeverityMatrix.Sum(x => x.CriticalDefects),
						MajorDefects = typeAndSeverityMatrix.Sum(x => x.MajorDefects),
						TotalDefects = typeAndSeverityMatrix.Sum(x => x.TotalDefects)
					});
					response.TypeAndSeverityMatrix = typeAndSeverityMatrix;

					// Each aging bucket maps to the two dates from GetDefectAgingDates, which are
					// passed as the bounds to GetDefectCount.
					var defectDates = VECommonHelper.GetSortedEnums<VEDefectAging>().ToDictionary(x => x, x => x.GetDefectAgingDates());
					response.AgingChart = defectDates.Select(x => {
						var p = new VEChart<int>
						{
							ArgumentName = x.Key.ToString(),
							ArgumentValue = analysisData.GetDefectCount(x.Value.Item1, x.Value.Item2)
						};
						return p;
					}).ToList();

					// Containers are fetched by analyseId even when the latest snapshot was
					// chosen.
					response.MostDefectiveContainerChart = GetMostDefectiveContainers(analyseId);
				}

			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return response;
		}

		/// <summary>
		/// GetMinAnalyseIdForDefect
		/// </summary>
		public int GetMinAnalyseIdForDefect()
		{
			// The result stays -1 when there are no defects or the query fails.
			var response = -1;
			try
			{
				using (var ef = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
				{
					// Min over an empty table would fail, so the count check comes first.
					if (ef.VEDefects.Count() > 0)
						response = ef.VEDefects.Min(x => x.DetectedAnalysisId);
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			return response;
		}
		#endregion
	}
}
