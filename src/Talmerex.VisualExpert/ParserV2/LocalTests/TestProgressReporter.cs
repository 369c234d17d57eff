/*
 * Provides test progress reporting: TestVEProgress holds a step count and a title, and
 * TestProgressReporter owns a primary and a secondary instance, keeps added progress information
 * in a list and can run a background console watcher. The watcher reads only the secondary
 * progress, printing it every half second after a one-second delay until isFinished becomes true,
 * which StopWatcher does.
 */
using System;

using System.Collections.Generic;
using System.Threading.Tasks;
using Talmerex.VisualExpert.Common;
using System.Threading;

namespace Talmerex.VisualExpert.ParserV2.LocalTests
{
    public class TestVEProgress : IVEProgress
    {
        #region IVEProgress Members

        int csp;
        public int CurrentStep
        {
            get 
            {
                return csp; 
            }
            set
            {
                // Interlocked.Exchange replaces the value atomically because the watcher task
                // reads it from another thread.
                Interlocked.Exchange(ref csp, value);
            }
        }

        public int TotalStep { get; set; }
        string titlePrimary;
        public string Title
        {
            get { return titlePrimary; }
            set { Interlocked.Exchange(ref titlePrimary, value); }
        }

        #endregion
    }
    public class TestProgressReporter : IVEProgressInformationReporter, IVEProgressReporter, IVEProgressInformationReporterAddInfo
    {
        #region IVEProgressInformationReporter Members
        /// <summary>
        /// The watcher loop polls this flag, so setting it to true ends the loop after at most one
        /// more half-second sleep.
        /// </summary>
        public bool isFinished { get; set; }
        public void StopWatcher()
        {
            isFinished = true;
        }
        public void StartWatcher()
        {
            Task.Factory.StartNew(() =>
            {
                Thread.Sleep(1000);
                while (!isFinished)
                {
                    // For example, title "Parse", step 3 and total 10 print "Parse-3 out of 10
                    // finished".
                    Console.WriteLine("{0}-{1} out of {2} finished", Secondary.Title, Secondary.CurrentStep, Secondary.TotalStep);
                    Thread.Sleep(500);
                }
            });
        }
        IVEProgress primary;
        IVEProgress secondary;
        /// <summary>
        /// This constructor always starts the watcher; the bool overload avoids the background task
        /// when nothing will call StopWatcher.
        /// </summary>
        public TestProgressReporter()
        {
            primary = new TestVEProgress();
            secondary = new TestVEProgress();
            Infos = new List<VEProgressInformation>();
            IsAnalyse = true;
            ProjectName = "None";
            StartWatcher();
        }
        public TestProgressReporter(bool startWatcher)
        {
            primary = new TestVEProgress();
            secondary = new TestVEProgress();
            Infos = new List<VEProgressInformation>();
            IsAnalyse = true;
            ProjectName = "None";
            if(startWatcher)
                StartWatcher();
        }
        /// <summary>
        /// Appends with no checks, so duplicates and nulls are stored as given.
        /// </summary>
        public void AddInfo(VEProgressInformation info)
        {
            Infos.Add(info);
        }
        public IVEProgress Primary
        {
            get { return primary; }
        }

        public IVEProgress Secondary
        {
            get { return secondary; }
        }

        public List<VEProgressInformation> Infos { get; set; }

        public string ProjectName { get; set; }

        public bool IsAnalyse { get; set; }
        #endregion
    }
}
