/*
 * Stores and evaluates a project's analysis and documentation scheduling for the current machine.
 * Each kind is a SchedulingInfo that is XML-serialized into the project repository under a
 * machine-specific key and cached in a field. Writes check that a project is loaded and that the
 * user has the right, persist the record, update the cache, and then create empty marker files in
 * the scheduler and service folders. The two CanStart methods each supply a function that finds
 * the last run time. They share one routine that checks the schedule window and frequency against
 * the current UTC time, decides whether to start, and outputs the next run time.
 */
namespace Talmerex.VisualExpert.Engine.API
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Security;
    using Talmerex.VisualExpert.Common.Tools;
    using Talmerex.VisualExpert.Engine.ADO;
    using Talmerex.VisualExpert.Engine.Analysis;
    using Talmerex.VisualExpert.Engine.Schedular;
    using Talmerex.VisualExpert.Engine.Tools;

    /// <summary>
    /// Permit to read and write the analysis and documentation scheduling of a project.
    /// </summary>
    public sealed class VEAPISchedulingInstance
    {
        /// <summary>
        /// Both key names get the machine name prepended in GetSchedulingName, so each machine
        /// reads and writes its own record in the same project repository.
        /// </summary>
        private const string SchedulingInfoDBName = "AnalysisSchedulingInformation";
        private const string DocumentationSchedulingInfoDBName = "DocumentationSchedulingInformation";

        /// <summary>
        /// The engine.
        /// </summary>
        private VEEngine _engine;

        /// <summary>
        /// Scheduling Info.
        /// </summary>
        private SchedulingInfo _schedulingInfo = null;

        /// <summary>
        /// Scheduling Info for Documentation.
        /// </summary>
        private SchedulingInfo _schedulingInfoDocumentation = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="VEAPISchedulingInstance"/> class.
        /// </summary>
        /// <param name="engine">The engine.</param>
        public VEAPISchedulingInstance(VEEngine engine)
        {
            this._engine = engine;
            // Both caches start as fresh defaults (true for analysis, false for documentation), so
            // the Has properties never read a null field before Refresh or a Set call.
            this._schedulingInfo = new SchedulingInfo(true);
            this._schedulingInfoDocumentation = new SchedulingInfo(false);
        }

        /// <summary>
        /// Gets the engine.
        /// </summary>
        /// <value>The engine.</value>
        internal VEEngine Engine
        {
            get
            {
                return this._engine;
            }
        }
        
        /// <summary>
        /// Reload the analysis and documentation scheduling details.
        /// </summary>         
        public void Refresh()
        {
            // GetSchedulingDetails returns null when no project is loaded or reading fails, so the
            // fallback keeps both cached fields non-null after a refresh.
            this._schedulingInfo = this.GetAnalysisSchedulingDetails() ?? new SchedulingInfo(true);
            this._schedulingInfoDocumentation = this.GetDocumentationSchedulingDetails() ?? new SchedulingInfo(false);
        }

        /// <summary>
        /// Does this project have a analysis scheduling.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this project have an analysis scheduling; otherwise, <c>false</c>.
        /// </value>
        public bool HasAnalysisScheduling
        {
            get
            {
                // Reads only the cached value, which is not reloaded from the repository. Every
                // type other than ImmediateAnalysis counts as scheduled, including
                // ImmediateScheduledAnalysis.
                return this._schedulingInfo.AnalysisType != AnalysisType.ImmediateAnalysis;
            }
        }

        /// <summary>
        /// Does this project have a documentation scheduling.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this project have a documentation scheduling; otherwise, <c>false</c>.
        /// </value>
        public bool HasDocumentationScheduling
        {
            get
            {
                // The documentation record reuses the AnalysisType enum. The same rule applies:
                // anything but ImmediateAnalysis counts as a schedule.
                return this._schedulingInfoDocumentation.AnalysisType != AnalysisType.ImmediateAnalysis;
            }
        }

        /// <summary>
        /// Sets the analysis scheduling details.
        /// </summary>
        /// <param name="info">The info.</param>
        public void SetAnalysisSchedulingDetails(SchedulingInfo info)
        {
            // Delegates with isAnalysis true. It throws if no project is loaded or the user lacks
            // the analyze right, and otherwise also updates the cached record.
            this.SetSchedulingDetails(info, true);
        }

        /// <summary>
        /// Gets the analysis scheduling details.
        /// </summary>
        /// <returns>Return the analysis scheduling details.</returns>
        public SchedulingInfo GetAnalysisSchedulingDetails()
        {
            // May return null (no project loaded, or a read failure) or a fresh default record
            // (missing rights, or nothing stored).
            return this.GetSchedulingDetails(true);
        }

        /// <summary>
        /// Can start scheduling analysis now.
        /// </summary>
        /// <param name="objInfo">The scheduling info.</param>
        /// <param name="engine">The engine.</param>
        /// <param name="nextAction">The next action.</param>
        /// <returns>true if we can start analysis by scheduling now.</returns>
        public bool CanStartSchedulingAnalysisNow(SchedulingInfo objInfo, VEEngine engine, out DateTime nextAction)
        {
            Func<DateTime> lastTaskFunc;
            bool isOk;
            try
            {
                // The lambda is deferred: CanStartTaskBySchedulingNow invokes it only after the
                // type and date-window checks pass. It drops deleted and ongoing analyses and any
                // without an end date, then returns the latest end date, or MinValue when none
                // remain.
                lastTaskFunc = () =>
                {
                    var projectId = engine.CurrentProject.Project.Id;
                    var analyses = this.Engine.CurrentProject.GetAllAnalyses();
                    analyses.RemoveAll(X => X.AnalyseStatus == Analysis.Status.Deleted || X.AnalyseStatus == Analysis.Status.Ongoing);
                    analyses.RemoveAll(X => !X.EndDate.HasValue);
                    DateTime lastAnalyseDaten = DateTime.MinValue;
                    if (analyses.Count > 0)
                    {
                        // The filter above guarantees every remaining entry has an EndDate, so the
                        // maximum is non-null here.
                        lastAnalyseDaten = analyses.Max(X => X.EndDate).Value;
                    }
                    else
                    {
                        lastAnalyseDaten = DateTime.MinValue;
                    }

                    return lastAnalyseDaten;
                };

                // A running analysis blocks a scheduled start. This path reports MinValue as
                // nextAction, which differs from the MaxValue reported on exceptions and on "never
                // again" results.
                if (engine.CheckHasAnalysisRunning())
                {
                    nextAction = DateTime.MinValue;
                    isOk = false;
                }
                else
                {
                    isOk = this.CanStartTaskBySchedulingNow(objInfo, engine, lastTaskFunc, out nextAction);
                }

            }
            catch (Exception ex)
            {
                // Any failure, including one thrown inside the deferred lambda, is logged and
                // reported as "do not start" with no next time (MaxValue).
                VETraceHelper.WriteException(ex);
                nextAction = DateTime.MaxValue;
                isOk = false;
            }

            return isOk;
        }

        /// <summary>
        /// Sets the documentation scheduling details.
        /// </summary>
        /// <param name="info">The info.</param>
        public void SetDocumentationSchedulingDetails(SchedulingInfo info)
        {
            // Delegates with isAnalysis false. It requires the export right instead of the analyze
            // right.
            this.SetSchedulingDetails(info, false);
        }

        /// <summary>
        /// Gets the documentation scheduling details.
        /// </summary>
        /// <returns>Return the documentation scheduling details.</returns>
        public SchedulingInfo GetDocumentationSchedulingDetails()
        {
            // Same null or default results as the analysis getter, but gated by the export right.
            return this.GetSchedulingDetails(false);
        }

        /// <summary>
        /// Can start scheduling documentation now.
        /// </summary>
        /// <param name="objInfo">The scheduling info.</param>
        /// <param name="engine">The engine.</param>
        /// <param name="nextAction">The next action.</param>
        /// <returns>true if we can start documentation by scheduling now.</returns>
        public bool CanStartDocumenationBySchedulingNow(SchedulingInfo objInfo, VEEngine engine, out DateTime nextAction)
        {
            // Starts as false so that the exception path returns "do not start".
            bool result = false;
            try
            {
                // These locals are captured and assigned by the lambda; only the started time is
                // returned.
                DateTime lastDocumentationStarted = DateTime.MinValue;
                DateTime lastDocumentationCompleted = DateTime.MinValue;

                Func<DateTime> lastTaskFunc = () =>
                {
                    // The most recent background event is chosen by highest Id after keeping only
                    // entries flagged ForDocumentation. Its Date is used even if another entry has
                    // a later Date.
                    var bgEvents = this.Engine.Repository.GetBackGroundEventsForDocumentation(10);
                    bgEvents.RemoveAll(X => !X.ForDocumentation);
                    bgEvents = bgEvents.OrderByDescending(X => X.Id).ToList();
                    if (bgEvents.Count > 0)
                    {
                        var bgEvent = bgEvents.First();
                        return bgEvent.Date;
                    }
                    else
                    {
                        // Fallback when no background event exists: the start time of the last
                        // generated documentation, or MinValue when that record is null.
                        var lastDoc = this.Engine.Documentation.GetLastDocGeneratedDateTimePath();
                        if (lastDoc != null)
                        {
                            lastDocumentationStarted = DateTimeHelper.ConvertToDateTime(lastDoc.DocStartedDateTime);
                            lastDocumentationCompleted = DateTimeHelper.ConvertToDateTime(lastDoc.DocDateTime);
                        }

                        return lastDocumentationStarted;
                    }
                };
                // Unlike the analysis check, this does not test whether an analysis is currently
                // running before applying the shared scheduling rules.
                result = this.CanStartTaskBySchedulingNow(objInfo, engine, lastTaskFunc, out nextAction);
            }
            catch (Exception ex)
            {
                // nextAction must be assigned on every path because it is an out parameter. result
                // keeps its false default.
                nextAction = DateTime.MaxValue;
                VETraceHelper.WriteException(ex);

            }

            return result;
        }

        #region Private Methods
        
        /// <summary>
        /// Check according to scheduling info and lastAnalysis date if we can start an analysis.
        /// </summary>
        /// <param name="objInfo">The info.</param>
        /// <param name="engine">The engine.</param>
        /// <param name="lastTaskFunc">The last analysis function.</param>
        /// <param name="nextAction">The next action.</param>
        /// <returns>True if we can start an analysis by scheduling now.</returns>
        private bool CanStartTaskBySchedulingNow(SchedulingInfo objInfo, VEEngine engine, Func<DateTime> lastTaskFunc, out DateTime nextAction)
        {
            // MaxValue is the default meaning "no next run", and it is kept by every return that
            // does not assign a time.
            nextAction = DateTime.MaxValue;
            // ImmediateScheduledAnalysis never starts through this routine.
            if (objInfo.AnalysisType == AnalysisType.ImmediateScheduledAnalysis)
            {
                return false;
            }

            // ScheduleStart is compared with UtcNow, so it is treated as a UTC value. Before the
            // window opens, the next action is the window start itself.
            if (DateTime.UtcNow < objInfo.ScheduleStart)
            {
                nextAction = objInfo.ScheduleStart;
                return false;
            }

            // After ScheduleEnd the schedule has expired, so nothing will run again.
            if (objInfo.ScheduleEnd < DateTime.UtcNow)
            {
                nextAction = DateTime.MaxValue;
                return false;
            }

            // Invoked only after the cheap window checks, so the repository and database lookups
            // inside the lambda are skipped when out of window.
            DateTime lastTaskDateTemp = lastTaskFunc.Invoke();

            // The last run time is taken as local time and converted to UTC, so it can be compared
            // with UtcNow and with ScheduleStart.
            DateTime lastTaskDateUTC = TimeZoneInfo.ConvertTimeToUtc(lastTaskDateTemp, TimeZoneInfo.Local);

            // Silent mode: start once the configured interval has fully elapsed since the last
            // run.
            if (objInfo.AnalysisType == AnalysisType.SilentAnalysis)
            {
                TimeSpan difference = DateTime.UtcNow.Subtract(lastTaskDateUTC);
                // The 24-hour default applies to any Frequency value not matched below.
                TimeSpan silentAnalysisTimeSpan = new TimeSpan(24, 0, 0);
                switch (objInfo.Frequency)
                {
                    case Frequency.Once:
                        // Once is tested on the raw, unconverted value: a task that never ran
                        // starts now, and any earlier run means it never runs again.
                        if (lastTaskDateTemp == DateTime.MinValue)
                        {
                            nextAction = DateTime.UtcNow;
                            return true;
                        }
                        else
                        {
                            nextAction = DateTime.MaxValue;
                            silentAnalysisTimeSpan = TimeSpan.MaxValue;
                        }

                        return false;
                    case Frequency.Daily:
                        silentAnalysisTimeSpan = TimeSpan.FromDays(1);
                        break;
                    case Frequency.Weekly:
                        silentAnalysisTimeSpan = TimeSpan.FromDays(7);
                        break;
                    case Frequency.Monthly:
                        // Monthly is a fixed 30-day interval here, not a calendar month.
                        silentAnalysisTimeSpan = TimeSpan.FromDays(30);
                        break;
                }

                // Example: with a last run at 10:00 and Daily, nextAction is 10:00 the following
                // day. At 09:00 that day the difference is 23 hours, so the routine returns false.
                nextAction = lastTaskDateUTC.Add(silentAnalysisTimeSpan);

                // The comparison is strict, so exactly one interval after the last run does not
                // yet qualify.
                return silentAnalysisTimeSpan < difference;
            }

            // Scheduled mode: find the most recent slot at ScheduleStart's hour and minute for the
            // frequency. Start if the last run is earlier than that slot; otherwise compute the
            // next slot and return false.
            if (objInfo.AnalysisType == AnalysisType.ScheduledAnalysis)
            {
                DateTime lastScheduledAnalysis = DateTime.MinValue;
                DateTime now = DateTime.UtcNow;

                switch (objInfo.Frequency)
                {
                    case Frequency.Once:
                        // Any recorded run blocks a Once schedule permanently.
                        if (lastTaskDateUTC > DateTime.MinValue)
                        {
                            nextAction = DateTime.MaxValue;
                            return false;
                        }

                        // Breaking out of the switch leads to the shared start exit at the end of
                        // the method.
                        if (now >= objInfo.ScheduleStart)
                        {
                            // We have not analyse since last and we are ok for date time
                            break;
                        }
                        else
                        {
                            nextAction = objInfo.ScheduleStart;
                            return false;
                        }

                    case Frequency.Daily:
                        // If today's slot time has not arrived yet, the latest slot is
                        // yesterday's. Example: a 22:30 start and now 08:00 give yesterday at
                        // 22:30.
                        if (now.TimeOfDay < objInfo.ScheduleStart.TimeOfDay)
                        {
                            var result = now.Subtract(new TimeSpan(24, 0, 0));
                            // Like every slot built in this method, this DateTime has an
                            // unspecified kind, but comparisons only use the tick value, so it is
                            // compared as UTC.
                            lastScheduledAnalysis = new DateTime(result.Year, result.Month, result.Day, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0); // Always setting seconds to 0 to avoid inprecision.
                        }
                        else
                        {
                            lastScheduledAnalysis = new DateTime(now.Year, now.Month, now.Day, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0);
                        }

                        // Example: a last run yesterday at 23:00 is not before yesterday's 22:30
                        // slot, so the next slot today at 22:30 is reported instead.
                        if (lastTaskDateUTC < lastScheduledAnalysis)
                        {
                            // Yes we can launch an analysis, we have not done it since
                            // lastAnalysis and the hours we have keep.
                            break;
                        }
                        else
                        {
                            // We have already done an analysis since, we are looking for tomorrow
                            if (now.TimeOfDay >= objInfo.ScheduleStart.TimeOfDay)
                            {
                                // Today's slot has passed and was already served, so the next slot
                                // is tomorrow at the same hour and minute.
                                var tomorow = now.AddDays(1);
                                nextAction = new DateTime(tomorow.Year, tomorow.Month, tomorow.Day, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0);
                            }
                            else
                            {
                                nextAction = new DateTime(now.Year, now.Month, now.Day, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0);
                            }

                            return false;
                        }

                    case Frequency.Weekly:
                        // If today is the scheduled weekday and its time has passed, the slot is
                        // today. Otherwise walk back from yesterday, one day at a time, until the
                        // weekday matches.
                        if ((now.DayOfWeek == objInfo.ScheduleStart.DayOfWeek) && (now.TimeOfDay > objInfo.ScheduleStart.TimeOfDay))
                        {
                            lastScheduledAnalysis = new DateTime(now.Year, now.Month, now.Day, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0);
                        }
                        else
                        {
                            var result = now.Subtract(new TimeSpan(24, 0, 0));
                            lastScheduledAnalysis = new DateTime(result.Year, result.Month, result.Day, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0);
                            var curDay = result.DayOfWeek;
                            // Example: a start on Wednesday at 09:00 and now Friday at 12:00 begin
                            // at Thursday and step back once, giving Wednesday at 09:00. If now is
                            // Wednesday before 09:00, the walk reaches the previous Wednesday.
                            while (curDay != objInfo.ScheduleStart.DayOfWeek)
                            {
                                result = result.Subtract(new TimeSpan(24, 0, 0));
                                lastScheduledAnalysis = new DateTime(result.Year, result.Month, result.Day, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0);
                                // DayOfWeek runs from Sunday (0) to Saturday (6), so stepping back
                                // from Sunday must wrap to Saturday.
                                if (curDay == DayOfWeek.Sunday)
                                {
                                    curDay = DayOfWeek.Saturday;
                                }
                                else
                                {
                                    curDay = curDay - 1;
                                }
                            }
                        }

                        // A run at or after the latest weekly slot means this week's slot was
                        // already served.
                        if (lastTaskDateUTC < lastScheduledAnalysis)
                        {
                            // Yes we can launch an analysis, we have not done it since
                            // lastAnalysis and the hours we have keep.
                            break;
                        }
                        else
                        {
                            // We have already done an analysis since, we are looking for next one
                            if ((now.DayOfWeek == objInfo.ScheduleStart.DayOfWeek) && (now.TimeOfDay < objInfo.ScheduleStart.TimeOfDay))
                            {
                                nextAction = new DateTime(now.Year, now.Month, now.Day, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0);
                            }
                            else
                            {
                                var result = now.AddDays(1);
                                nextAction = new DateTime(result.Year, result.Month, result.Day, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0);
                                var curDay = result.DayOfWeek;
                                while (curDay != objInfo.ScheduleStart.DayOfWeek)
                                {
                                    result = result.AddDays(1);
                                    nextAction = new DateTime(result.Year, result.Month, result.Day, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0);
                                    if (curDay == DayOfWeek.Saturday)
                                    {
                                        curDay = DayOfWeek.Sunday;
                                    }
                                    else
                                    {
                                        curDay = curDay + 1;
                                    }
                                }
                            }

                            return false;
                        }

                    case Frequency.Monthly:
                        // If the scheduled day of month has passed, or it is that day and the time
                        // has been reached, the latest slot is in this month. Otherwise it is in
                        // the previous month.
                        if ((now.Day > objInfo.ScheduleStart.Day) || ((now.Day == objInfo.ScheduleStart.Day) && (now.TimeOfDay >= objInfo.ScheduleStart.TimeOfDay)))
                        {
                            if ((now.Day == objInfo.ScheduleStart.Day) && (now.TimeOfDay > objInfo.ScheduleStart.TimeOfDay))
                            {
                                lastScheduledAnalysis = new DateTime(now.Year, now.Month, now.Day, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0);
                            }
                            else
                            {
                                lastScheduledAnalysis = new DateTime(now.Year, now.Month, objInfo.ScheduleStart.Day, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0);
                            }
                        }
                        else
                        {
                            // In January the previous slot is in December of the previous year.
                            // December has 31 days, so any day number fits.
                            if (now.Month == 1)
                            {
                                lastScheduledAnalysis = new DateTime(now.Year - 1, 12, objInfo.ScheduleStart.Day, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0);
                            }
                            else
                            {
                                // If the previous month lacks the scheduled day, clamp to its last
                                // day. Example: day 31 seen from March uses the last day of
                                // February.
                                if (this.IsValidDate(now.Year, now.Month - 1, objInfo.ScheduleStart.Day))
                                {
                                    lastScheduledAnalysis = new DateTime(now.Year, now.Month - 1, objInfo.ScheduleStart.Day, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0);
                                }
                                else
                                {
                                    var dayEndMonth = DateTime.DaysInMonth(now.Year, now.Month - 1);
                                    lastScheduledAnalysis = new DateTime(now.Year, now.Month - 1, dayEndMonth, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0);
                                }
                            }
                        }

                        if (lastTaskDateUTC < lastScheduledAnalysis)
                        {
                            // Yes we can launch an analysis, we have not done it since
                            // lastAnalysis and the hours we have keep.
                            break;
                        }
                        else
                        {
                            // We have already done an analysis since, we are looking for next one
                            if (now.Day <= objInfo.ScheduleStart.Day)
                            {
                                if ((now.Day == objInfo.ScheduleStart.Day) && (now.TimeOfDay < objInfo.ScheduleStart.TimeOfDay))
                                {
                                    nextAction = new DateTime(now.Year, now.Month, now.Day, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0);
                                }
                                else
                                {
                                    if (this.IsValidDate(now.Year, now.Month, objInfo.ScheduleStart.Day))
                                    {
                                        nextAction = new DateTime(now.Year, now.Month, objInfo.ScheduleStart.Day, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0);
                                    }
                                    else
                                    {
                                        var dayEndMonth = DateTime.DaysInMonth(now.Year, now.Month);
                                        nextAction = new DateTime(now.Year, now.Month, dayEndMonth, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0);
                                    }
                                }
                            }
                            else
                            {
                                // From December the next slot is in January of the following year,
                                // which has 31 days.
                                if (now.Month == 12)
                                {
                                    nextAction = new DateTime(now.Year + 1, 1, objInfo.ScheduleStart.Day, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0);
                                }
                                else
                                {
                                    // Otherwise the next slot is in the following month, clamped
                                    // to its last day when the day number does not exist there.
                                    if (this.IsValidDate(now.Year, now.Month + 1, objInfo.ScheduleStart.Day))
                                    {
                                        nextAction = new DateTime(now.Year, now.Month + 1, objInfo.ScheduleStart.Day, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0);
                                    }
                                    else
                                    {
                                        var dayEndMonth = DateTime.DaysInMonth(now.Year, now.Month + 1);
                                        nextAction = new DateTime(now.Year, now.Month + 1, dayEndMonth, objInfo.ScheduleStart.Hour, objInfo.ScheduleStart.Minute, 0);
                                    }
                                }
                            }

                            return false;
                        }
                }
            }

            // We are going to launch analysis
            nextAction = DateTime.UtcNow;
            // Shared exit for every break above. It is also reached inside the window for any
            // AnalysisType other than the three handled ones, and for a Scheduled frequency that
            // no case matches.
            return true;
        }

        /// <summary>
        /// Detect if this Day/Month/Year format is correct according to language settings.
        /// </summary>
        /// <param name="Year">Current Year or Year-1 in case we go reverse in time.</param>
        /// <param name="Month">Current Month or Month-1 in case we go reverse in time.</param>
        /// <param name="Day">Day test existence in the month.</param>
        /// <returns>true if date format if valid.</returns>
        private bool IsValidDate(int Year, int Month, int Day)
        {
            DateTime date;
            // Formats the values as year-month-day and lets DateTime.TryParse under the current
            // culture decide whether that date exists. For example, February with day 30 fails.
            return DateTime.TryParse(string.Format("{0}-{1}-{2}", Year, Month, Day), out date);
        }

        /// <summary>
        /// Return database name in which to store :
        ///   - Analysis scheduling information
        ///   - or Documentation scheduling information.
        /// </summary>
        /// <param name="isAnalyse">true to get the analysis scheduling name, false to get the documentation scheduling name.</param>
        /// <returns>return the database name.</returns>
        private string GetSchedulingName(bool isAnalyse)
        {
            if (isAnalyse)
            {
                // Example: on a machine named M the analysis key becomes
                // M_AnalysisSchedulingInformation.
                return Environment.MachineName + "_" + SchedulingInfoDBName;
            }
            else
            {
                return Environment.MachineName + "_" + DocumentationSchedulingInfoDBName;
            }
        }

        /// <summary>
        /// Sets the scheduling details.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="isAnalysis">if set to <c>true</c> [is analysis].</param>
        private void SetSchedulingDetails(SchedulingInfo info, bool isAnalysis)
        {
            // Writing needs a loaded project because the record is stored in the current project's
            // repository.
            if (!this.Engine.HasProjectLoaded)
            {
                throw new InvalidOperationException("No project loaded in the engine");
            }

            if (isAnalysis)
            {
                // Writing an analysis schedule needs the analyze right. Unlike reading, being the
                // owner alone is not enough.
                if (!this.Engine.Rights.CanAnalyze)
                {
                    throw new SecurityException("You don't have permission to Analyse.");
                }
            }
            else
            {
                // Writing a documentation schedule needs the export right, again with no exception
                // for owners.
                if (!this.Engine.Rights.CanExport)
                {
                    throw new SecurityException("You don't have permission to generate a documentation.");  
                }
            }

            try
            {
                string schedule = this.GetSchedulingName(isAnalysis);
                // The cache is updated only after the repository write returns. If the marker
                // files then fail, the exception still propagates even though the record and cache
                // are already changed.
                this.Engine.CurrentProject.SetRepositoryInfo(schedule, VECommonSerializeHelper.XmlSerialize(info));

                if (isAnalysis)
                {
                    this._schedulingInfo = info;
                }
                else
                {
                    this._schedulingInfoDocumentation = info;
                }

                // Send a File to Service, to enable the service to see the changes.
                string schedulerFileChanged = Path.Combine(VEFileSystemHelper.GetSchedulerFolder(), "SchedulingDetailsChanged.data");
                // The same empty marker file is created in both the scheduler and service folders.
                // File.Create overwrites any existing file, so each save recreates it.
                string serviceFileChanged = Path.Combine(VEFileSystemHelper.GetServiceFolder(), "SchedulingDetailsChanged.data");

                using (var fc = File.Create(schedulerFileChanged))
                {
                    fc.Close();
                }

                using (var fc = File.Create(serviceFileChanged))
                {
                    fc.Close();
                }

                // Applied only after both files exist.
                VEFileSystemHelper.SetFileSecurity(schedulerFileChanged);
                VEFileSystemHelper.SetFileSecurity(serviceFileChanged);
            }
            catch (Exception ex)
            {
                // WriteException's return value is thrown, so every failure reaches the caller
                // after being logged.
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Gets the scheduling details.
        /// </summary>
        /// <param name="isAnalysis">if set to <c>true</c> [is analysis].</param>
        /// <returns>The scheduling details.</returns>
        private SchedulingInfo GetSchedulingDetails(bool isAnalysis)
        {
            // Returns null without a project. Refresh replaces that null with a default record.
            if (!this.Engine.HasProjectLoaded)
            {
                return null;
            }

            if (isAnalysis)
            {
                // Users with neither the analyze right nor ownership get a fresh default record
                // instead of the stored schedule.
                if (!this.Engine.Rights.CanAnalyze && !this.Engine.Rights.IsOwner)
                {
                    return new SchedulingInfo(isAnalysis);
                }
            }
            else
            {
                if (!this.Engine.Rights.CanExport && !this.Engine.Rights.IsOwner)
                {
                    return new SchedulingInfo(isAnalysis);
                }
            }

            try
            {
                string schedule = this.GetSchedulingName(isAnalysis);
                string serializedInfo = this.Engine.CurrentProject.GetRepositoryData(schedule);
                // Nothing stored yet yields a fresh default record of the requested kind.
                if (string.IsNullOrEmpty(serializedInfo))
                {
                    return new SchedulingInfo(isAnalysis);
                }

                SchedulingInfo info = VECommonSerializeHelper.XmlDeserialize<SchedulingInfo>(serializedInfo);
                return info;
            }
            catch (Exception ex)
            {
                // Read or deserialization failures are logged and reported as null, not thrown.
                VETraceHelper.WriteException(ex);
                return null;
            }
        }

        #endregion     
    }
}
