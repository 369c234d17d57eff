/*
 * Base controller for the workflow area that subclasses use to create workflow processes from
 * posted forms. CreateWorkFlowProcess sets the model's active flag from the posted "isActive"
 * field, then passes the model's values and the trigger to the runtime workflow service. A null
 * result from that service is raised as an exception, so callers always get a process back. It
 * reads Request.Form, so it must run inside a request with a form body.
 */
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.Security.WorkFlow.Triggers;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models.VGNotification;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGWorkflow.Controllers
{
    /// <summary>
    /// Defines the base controller of the workflow area.
    /// </summary>
    [Area("VGWorkflow")]
    [VGAuthorizeAttribute]
    public class VGProcessControllerBase : VGWebConsoleControllerBase
    {
        /// <summary>
        /// create a process with many parameters without the id
        /// </summary>
        /// <param name="processModel">the process model parameter</param>
        protected VGWorkFlowProcess CreateWorkFlowProcess(ProcessBase processModel, VGWorkFlowTrigger trigger)
        {
            // The flag is reset first so that a missing field means inactive. Browsers leave
            // unchecked checkboxes out of the form, and a checked one with no value attribute
            // posts "on". Any other value, such as "true", leaves the flag false.
            processModel.IsActive = false;
            if (this.Request.Form.ContainsKey("isActive"))
            {
                if (this.Request.Form["isActive"].ToString() == "on")
                {
                    processModel.IsActive = true;
                }
            }
            var process = VGWebConsoleManager.Runtime.WorkFlow.CreateProcess(
                processModel.Name, 
                processModel.Description, 
                processModel.IsActive, 
                processModel.IsCustomProcess, 
                processModel.IsConcurrency,
                processModel.ProcessType,
                trigger);
            // A null process is treated as a failure and raised with the ProcessNotFound message.
            if (process == null)
            {
                throw new VGInvalidOperationException(VGWebConsoleResource.ProcessNotFound);
            }
            return process;
        }
    }
}
