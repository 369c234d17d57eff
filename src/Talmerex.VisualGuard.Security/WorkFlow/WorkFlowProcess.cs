using System;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.WorkFlow.Nodes;
using Talmerex.VisualGuard.Security.WorkFlow.Triggers;

namespace Talmerex.VisualGuard.Security.WorkFlow
{
    /// <summary>
    /// Values are explicit and spaced apart, so stored or serialized numbers stay stable; new
    /// states can fit between existing ones without renumbering.
    /// </summary>
    [Serializable]
    public enum VGWorkFlowProcessStatus
    {
        None = 0,
        Wait = 10,
        Paused = 11,
        Running = 20,
        Completed = 100,
        Failed = 200,
    }

    /// <summary>
    /// No explicit values, so members are numbered by position; inserting or reordering would
    /// change any stored numeric values.
    /// </summary>
    [Serializable]
    public enum VGWorkFlowProcessType
    {
        /// <summary>
        /// Process when an action is performed by a user
        /// </summary>
        ProcessOnUserAction,
        /// <summary>
        /// Process a report
        /// </summary>
        ProcessReport,
        /// <summary>
        /// Process an auditor request
        /// </summary>
        ProcessAuditor,

        /// <summary>
        /// Process by a schedule time
        /// </summary>
        ProcessByScheduleTime,

        /// <summary>
        /// Process by a the VisualGuard system.
        /// </summary>
        ProcessDefinedVG,

        /// <summary>
        /// Custom processing
        /// </summary>
        ProcessCustom
    }
}
