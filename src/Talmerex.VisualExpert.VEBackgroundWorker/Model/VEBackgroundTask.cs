#region R# Warning disabling

// ReSharper disable RedundantUsingDirective
// ReSharper disable UseFormatSpecifierInFormatString
// ReSharper disable ConvertToConstant.Local

#endregion

#region using declaration

using System;
using System.ComponentModel;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Schedular;

#endregion

namespace Talmerex.VisualExpert.VEBackgroundWorker.Model
{
    /// <summary>
    /// Holds the state of one scheduled background job (engine, schedule, project, next start time
    /// and whether it is running) and reports changes through INotifyPropertyChanged. Only
    /// InProcess raises its own notification, and only when its value actually changes.
    /// CountdownAction and CountdownActionTitle are computed from the clock on every read and never
    /// notify by themselves, so Refresh has to be called repeatedly for observers to see them move.
    /// </summary>
    public class VEBackgroundTask : INotifyPropertyChanged
    {
        #region Class members

        #region Private attributes

        /// <summary>
        /// Backing field of InProcess.
        /// </summary>
        private bool _inProgress = false;

        #endregion

        #region Public methods

        public VEBackgroundTask()
        {
        }



        #region Engine

        public VEEngine Engine
        {
            get;
            set;
        }

        #endregion Engine

        #region Scheduling

        public SchedulingInfo Scheduling
        {
            get;
            set;
        }

        #endregion Scheduling

        #region Project

        public Project Project
        {
            get;
            set;
        }

        #endregion Project

        #region NextAction

        /// <summary>
        /// CountdownAction subtracts DateTime.UtcNow from this value, so it is read as UTC;
        /// DateTime.MinValue means no start time is set.
        /// </summary>
        public DateTime NextAction
        {
            get;
            set;
        }

        #endregion NextAction

        #region ForDocumentation

        /// <summary>
        /// Only chooses which running message CountdownActionTitle shows.
        /// </summary>
        public bool ForDocumentation
        {
            get;
            set;
        }


        #endregion ForDocumentation

        #region InProcess

        public bool InProcess
        {
            get
            {
                return _inProgress;
            }
            set
            {
                // Skipping equal values keeps PropertyChanged from firing when nothing changed.
                if (_inProgress == value)
                    return;

                _inProgress = value;
                OnPropertyChanged("InProcess");
            }
        }

        #endregion InProcess

        #region CountdownAction

        public TimeSpan CountdownAction
        {
            get
            {
                // TimeSpan.MinValue serves as the "no countdown" marker for both this case and an
                // unset NextAction.
                if (InProcess)
                    return TimeSpan.MinValue;
                if (NextAction == DateTime.MinValue)
                    return TimeSpan.MinValue;

                // For example, NextAction 10:05 UTC read at 10:00 UTC gives 00:05:00; the result
                // turns negative once the start time has passed.
                return NextAction - DateTime.UtcNow;
            }
        }

        #endregion CountdownAction

        #region CountdownActionTitle

        public string CountdownActionTitle
        {
            get
            {
                if (InProcess)
                {
                    if (ForDocumentation)
                    {
                        return "Generating the documentation...";
                    }
                    else
                    {
                        return "Analyse the project...";
                    }
                }
                else
                {
                    // A negative value covers both an overdue start and the TimeSpan.MinValue
                    // marker, since MinValue is below Zero.
                    if (CountdownAction < TimeSpan.Zero)
                    {
                        return "Waiting a CPU available on your machine...";
                    }
                    else
                    {
                        // The default TimeSpan format is used, such as "00:04:59.1234567" with
                        // fractional seconds.
                        return "Starting in " + CountdownAction.ToString();
                    }
                }
            }
        }

        #endregion CountdownActionTitle

        /// <summary>
        /// Raises change notifications for the two clock-based properties, which never raise them
        /// on their own.
        /// </summary>
        public void Refresh()
        {
            OnPropertyChanged("CountdownAction");
            OnPropertyChanged("CountdownActionTitle");
        }

        #endregion Public methods

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string propertyName)
        {
            // Returns quietly when there are no subscribers.
            if (PropertyChanged == null)
                return;

            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion Events

        #endregion Class members
    }
}
