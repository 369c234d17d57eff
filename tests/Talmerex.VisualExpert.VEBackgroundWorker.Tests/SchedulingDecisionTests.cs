using System.Reflection;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.Schedular;
using Xunit;

namespace Talmerex.VisualExpert.VEBackgroundWorker.Tests
{
    /// <summary>
    /// Every minute VEMainWorker asks, for each project with a schedule, whether it is due
    /// (engine.Schedular.CanStartSchedulingAnalysisNow) and starts the due one with the earliest NextAction.
    /// That call reads the project's last analysis end from the project repository (EF model: stops on WPF
    /// types here), then decides in CanStartTaskBySchedulingNow; the decision is run here with the last
    /// analysis end a project would give.
    /// </summary>
    public class SchedulingDecisionTests
    {
        private static (bool due, DateTime next) Decide(SchedulingInfo info, DateTime lastAnalysisEnd)
        {
            var scheduling = new VEAPISchedulingInstance(null);
            MethodInfo decide = typeof(VEAPISchedulingInstance).GetMethod("CanStartTaskBySchedulingNow", BindingFlags.Instance | BindingFlags.NonPublic);
            object[] args = { info, null, new Func<DateTime>(() => lastAnalysisEnd), null };
            bool due = (bool)decide.Invoke(scheduling, args);
            return (due, (DateTime)args[3]);
        }

        /// <summary>
        /// Two projects on a daily schedule whose time of day has passed: the one not analysed since is due now;
        /// the one analysed today after that time waits for tomorrow at the scheduled time.
        /// </summary>
        [Fact]
        public void Daily_ProjectNotAnalysedSinceTheSlot_IsDue_TheOtherWaitsForTomorrow()
        {
            DateTime slot = DateTime.UtcNow.AddHours(-1);
            var daily = new SchedulingInfo(true) { AnalysisType = AnalysisType.ScheduledAnalysis, Frequency = Frequency.Daily, ScheduleStart = slot };

            var stale = Decide(daily, DateTime.Now.AddDays(-2));
            var fresh = Decide(daily, DateTime.Now);

            Assert.True(stale.due);
            Assert.True(DateTime.UtcNow - stale.next < TimeSpan.FromMinutes(1));
            Assert.False(fresh.due);
            DateTime tomorrow = DateTime.UtcNow.AddDays(1);
            Assert.Equal(new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, slot.Hour, slot.Minute, 0), fresh.next);
        }

        /// <summary>A schedule to run once runs while the project has no analysis, then never again.</summary>
        [Fact]
        public void Once_RunsOnlyWhileNoAnalysisExists()
        {
            var once = new SchedulingInfo(true) { AnalysisType = AnalysisType.ScheduledAnalysis, Frequency = Frequency.Once, ScheduleStart = DateTime.UtcNow.AddMinutes(-5) };

            Assert.True(Decide(once, DateTime.MinValue).due);
            Assert.Equal((false, DateTime.MaxValue), Decide(once, DateTime.Now.AddMinutes(-1)));
        }

        /// <summary>
        /// The schedule a project stores (SetSchedulingDetails: XML in the project repository) is the one the worker
        /// reads back for its decision (GetSchedulingDetails).
        /// </summary>
        [Fact]
        public void StoredSchedule_ReadsBackForTheDecision()
        {
            var stored = new SchedulingInfo(true) { AnalysisType = AnalysisType.ScheduledAnalysis, Frequency = Frequency.Weekly, ScheduleStart = new DateTime(2026, 12, 14, 22, 30, 0, DateTimeKind.Utc), ScheduleEnd = new DateTime(2027, 6, 30, 0, 0, 0, DateTimeKind.Utc) };

            string xml = Talmerex.VisualExpert.Common.Tools.VECommonSerializeHelper.XmlSerialize(stored);
            SchedulingInfo read = Talmerex.VisualExpert.Common.Tools.VECommonSerializeHelper.XmlDeserialize<SchedulingInfo>(xml);

            Assert.Equal((true, AnalysisType.ScheduledAnalysis, Frequency.Weekly, stored.ScheduleStart, stored.ScheduleEnd),
                (read.IsAnalysisSchedular, read.AnalysisType, read.Frequency, read.ScheduleStart, read.ScheduleEnd));
        }

        /// <summary>A schedule whose start is still ahead is not due and names its start as the next action.</summary>
        [Fact]
        public void ScheduleNotStarted_WaitsForItsStart()
        {
            DateTime start = DateTime.UtcNow.AddDays(3);
            var weekly = new SchedulingInfo(true) { AnalysisType = AnalysisType.ScheduledAnalysis, Frequency = Frequency.Weekly, ScheduleStart = start };

            Assert.Equal((false, start), Decide(weekly, DateTime.MinValue));
        }
    }
}
