using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.WorkFlow.Nodes;
using Talmerex.VisualGuard.WebConsole.Models.Email;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    /// <summary>
    /// Proxy class for building workflow processes.
    /// </summary>
    public partial class VGWorkflowBuilderInstance : VGIWebConsoleRuntime
    {
        /// <summary>
        /// The email node name
        /// </summary>
        public const string EMAILNODENAME = "SendEmail";

        /// <summary>
        /// Sets the notification.
        /// </summary>
        /// <param name="process">The process.</param>
        /// <param name="emailContainer">The email container.</param>
        public void SetNotification(VGWorkFlowProcess process, EmailContainer emailContainer)
        {
            // The node name is fixed to EMAILNODENAME so all notification nodes carry the same
            // name.
            VGWorkFlowNodeSendEmail emailNode = new VGWorkFlowNodeSendEmail();
            emailNode.Name = EMAILNODENAME;
            emailNode.To = GetFormattedEmailList(emailContainer.ToList);
            emailNode.Subject = emailContainer.Subject;
            emailNode.Message = emailContainer.Body;
            emailNode.From = emailContainer.SenderEmailAddress;

            // Clearing the root sequence first means the process holds exactly one email node; any
            // earlier nodes are lost.
            process.RootSequence.Nodes.Clear();
            process.RootSequence.Add(emailNode);
            VGSecurityManager.Runtime.WorkFlow.UpdateWorkFlowProcess(process);
        }

        /// <summary>
        /// Gets the formatted email list.
        /// </summary>
        /// <param name="toList">To list.</param>
        /// <returns>The formarttted list.</returns>
        private string GetFormattedEmailList(List<string> toList)
        {
            if (toList == null)
            {
                toList = new List<string>();
            }

            // Recipients are joined with commas and no spaces, and a null list gives an empty
            // string; a null entry in the list throws.
            return String.Join(",", toList.Select(x => x.ToString()).ToArray());
        }
    }
}
