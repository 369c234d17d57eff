using System;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.WorkFlow.Triggers;
using System.ComponentModel.DataAnnotations;
using Talmerex.VisualGuard.WebConsole.Models.Workflow;
using System.Text.Json;
using System.Text.Encodings.Web;

namespace Talmerex.VisualGuard.WebConsole.Models.VGNotification
{
    /// <summary>
    /// Class ProcessOnUserActionModel
    /// </summary>
    [Serializable]
    public class ProcessOnUserActionModel : NotificationModel
    {
        #region Public Methods

        /// <summary>
        /// Gets or sets the Event Id.
        /// </summary>
        /// <value>
        /// The event Id.
        /// </value>
        public VGPredefinedMessageId EventId { get; set; }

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
            // Fixed as event-based, whatever the selected event is.
            get { return VGWorkFlowProcessType.ProcessOnUserAction; }
        }

        #endregion
    }
}
