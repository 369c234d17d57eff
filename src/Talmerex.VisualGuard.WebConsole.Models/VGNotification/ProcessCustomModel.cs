using System;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.WorkFlow.Triggers;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Talmerex.VisualGuard.WebConsole.Models.Workflow;
using System.Text.Json;
using System.Text.Encodings.Web;

namespace Talmerex.VisualGuard.WebConsole.Models.VGNotification
{
    /// <summary>
    /// Class ProcessCustomModel
    /// </summary>
    [Serializable]
    public class ProcessCustomModel : NotificationModel
    {
        #region Private Members

        /// <summary>
        /// Starts as an empty list, so Variables is non-null unless the setter assigns null.
        /// </summary>
        private List<WorkflowVariable> _variables = new List<WorkflowVariable>();

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets or sets the process.
        /// </summary>
        /// <value>
        /// The process.
        /// </value>
        public VGWorkFlowProcess Process { get; set; }

        /// <summary>
        /// Gets or sets the value for process concurrency.
        /// </summary>
        /// <value>
        ///         <c>true</c> if process is concurrency; otherwise, <c>false</c>.
        /// </value>
        public override Boolean IsConcurrency
        {
            // Always true for this model. There is no setter, so a bound value cannot change it.
            get { return true; }
        }

        #endregion

        #region Protected Members

        /// <summary>
        /// Gets the type of the process.
        /// </summary>
        /// <value>
        /// The type of the process.
        /// </value>
        public override VGWorkFlowProcessType ProcessType
        {
            // Fixed as Custom, whatever trigger is selected.
            get { return VGWorkFlowProcessType.ProcessCustom; }
        }

        /// <summary>
        /// Trigger Information.
        /// </summary>
        /// <value>
        /// Selected event.
        /// </value>
        public string TriggerInfo
        {
            get
            {
                // When Process is set, its Trigger must not be null. An event-based trigger must
                // be a VGWorkFlowTriggerByEventLogId; otherwise the cast below yields null and
                // throws.
                if (this.Process != null && this.Process.Trigger.TriggerType == VGWorkFlowTriggerType.EventLogId)
                {
                    // Produces text of the form "Trigger Type: EventBased. Trigger Data: "
                    // followed by the trigger's EventId.
                    return string.Format("Trigger Type: {0}. Trigger Data: {1}",
                        this.Process.Trigger.TriggerType.ToString(),
                        (this.Process.Trigger as VGWorkFlowTriggerByEventLogId).EventId.ToString());
                }

                // Returned when there is no process or its trigger is not event-based.
                return string.Empty;
            }
        }

        #endregion

        /// <summary>
        /// Gets or sets the trigger information.
        /// </summary>
        /// <value>
        /// The trigger information.
        /// </value>
        public string TriggerInformation { get; set; }

        /// <summary>
        /// Gets or sets the type of the trigger.
        /// The type of trigger based on which the process will be executed. Such as event-based or time-based.
        /// </summary>
        /// <value>
        /// The type of the trigger.
        /// </value>
        public VGWorkFlowTriggerType SelectedTrigger { get; set; }

        /// <summary>
        /// Gets or sets the selected event.
        /// </summary>
        /// <value>
        /// Selected event.
        /// </value>
        public Int32 SelectedEvent { get; set; }

        /// <summary>
        /// Gets or sets the selected hour.
        /// </summary>
        /// <value>
        /// Selected hour.
        /// </value>
        public int SelectedHour { get; set; }

        /// <summary>
        /// Gets or sets the selected minutes.
        /// </summary>
        /// <value>
        /// Selected minutes.
        /// </value>
        public int SelectedMinutes { get; set; }

        /// <summary>
        /// Gets or sets the selected time.
        /// </summary>
        /// <value>
        /// Selected time.
        /// </value>
        public string SelectedTime { get; set; }//New Property for Date and Time Picker

        /// <summary>
        /// Gets or sets the selected days.
        /// </summary>
        /// <value>
        /// Selected days.
        /// </value>
        public Int32[] SelectedDays { get; set; }


        /// <summary>
        /// Gets or sets the process variables.
        /// </summary>
        /// <value>
        /// The process variables.
        /// </value>
        public List<WorkflowVariable> Variables { get => _variables; set => _variables = value; }

    }
}
