using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.WorkFlow;

namespace Talmerex.VisualGuard.WebConsole.Models.VGNotification
{
    /// <summary>
    /// Form model of a workflow process, as the process controllers read and fill it
    /// (identity, state and the e-mail notification of the process).
    /// </summary>
    [Serializable]
    public abstract class ProcessBase
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public bool IsActive { get; set; }

        public bool IsCustomProcess { get; set; }

        public virtual Boolean IsConcurrency
        {
            get { return false; }
        }

        public abstract VGWorkFlowProcessType ProcessType { get; }

        public string SenderEmail { get; set; }

        public string Subject { get; set; }

        public string Message { get; set; }

        public List<string> Emails { get; set; }
    }
}
