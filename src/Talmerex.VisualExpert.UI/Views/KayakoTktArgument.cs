using System.Collections.Generic;
using System.Threading;
using Talmerex.VisualExpert.Engine.VELog;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// What KayakoSupportWizard hands to its background workers: the ticket to open, its attachments and
    /// the support log to build, with the token that cancels the sending.
    /// </summary>
    public class KayakoTktArgument
    {
        private readonly CancellationTokenSource cancellation = new CancellationTokenSource();

        public string Subject { get; set; }

        public string FullName { get; set; }

        public string Email { get; set; }

        public string Content { get; set; }

        public string Note { get; set; }

        public string ProjectName { get; set; }

        public string Version { get; set; }

        public string LogFileAttachment { get; set; }

        public List<AttchedFiles> Attachedfiles { get; set; } = new List<AttchedFiles>();

        public int DeptId { get; set; }

        public int TktStatusId { get; set; }

        public int TktPriorityId { get; set; }

        public int TktTypeId { get; set; }

        public int UserId { get; set; }

        public int? StaffId { get; set; }

        public int? AutoUserId { get; set; }

        public VELogArgument VelogArgs { get; set; }

        public CancellationToken KayakoTicketCancellationToken => cancellation.Token;

        public void Cancel()
        {
            cancellation.Cancel();
        }
    }
}
