using System;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.WorkFlow;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace Talmerex.VisualGuard.WebConsole.Models.VGNotification
{
    /// <summary>
    /// Enumrable Log model: To generate process log report.
    /// </summary>
    public class ProcessViewModel 
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessViewModel"/> class.
        /// </summary>
        /// <param name="process">The VGWorkFlowProcess.</param>
        public ProcessViewModel(VGWorkFlowProcess process)
        {
            // process must not be null, and neither may its Trigger, because the trigger type is
            // read below.
            this.Id = process.Id;
            this.Name = process.Name;
            this.Description = process.Description;
            this.IsActive = process.IsActive;
            // IsCustom is copied from the library's IsCustomProcess.
            this.IsCustom = process.IsCustomProcess;
            this.IsConcurrency =process.IsConcurrency;
            // Stores the enum member name as text, for example "EventBased", rather than the enum
            // value.
            this.TriggerType = process.Trigger.TriggerType.ToString();
            // Copied from LastModificationLT without conversion.
            this.LastModification = process.LastModificationLT;
        }

        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        /// <value>
        /// The Id.
        /// </value>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public String Name { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the value for being active.
        /// </summary>
        /// <value>
        ///         <c>true</c> if active; otherwise, <c>false</c>.
        /// </value>
        public Boolean IsActive { get; set; }

        /// <summary>
        /// Gets or sets the value for custom process.
        /// </summary>
        /// <value>
        ///         <c>true</c> if custom; otherwise, <c>false</c>.
        /// </value>
        public Boolean IsCustom { get; set; }

        /// <summary>
        /// Gets or sets the value for concurrency process concurrency.
        /// </summary>
        /// <value>
        ///         <c>true</c> if process is concurrency; otherwise, <c>false</c>.
        /// </value>
        public Boolean IsConcurrency { get; set; }

        /// <summary>
        /// Gets or sets the type of the trigger.
        /// The type of trigger based on which the process will be executed. Such as event-based or time-based.
        /// </summary>
        /// <value>
        /// The type of the trigger.
        /// </value>
        public string TriggerType { get; set; }

        /// <summary>
        /// Gets or sets the last modification.
        /// </summary>
        /// <value>
        /// The last modification.
        /// </value>
        public DateTime LastModification { get; set; }
    }
}
