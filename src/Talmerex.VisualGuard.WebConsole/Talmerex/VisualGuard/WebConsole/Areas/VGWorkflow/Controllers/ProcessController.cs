/*
 * Serves the console's workflow process pages. It lists, creates, edits, copies and deletes
 * processes through VGWebConsoleManager.Runtime.WorkFlow, and maps a process of type
 * ProcessOnUserAction to and from a ProcessOnUserActionModel. Such a process pairs a
 * VGWorkFlowTriggerByEventLogId trigger, keyed by an event id, with an email notification.
 * SetNotification writes the model's email fields into the process through the workflow builder,
 * while GetModel and SetNotificationModel read them back from the node named SendEmail.
 * GetProcessOnUserActionModel fills the ViewBag lists that the create and edit forms need. Several
 * actions trace and rethrow exceptions, while UpdateProcessOnUserAction and CopyProcess report
 * failures inside their response.
 */
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.WorkFlow.Nodes;
using Talmerex.VisualGuard.Security.WorkFlow.Triggers;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Email;
using Talmerex.VisualGuard.WebConsole.Models.VGNotification;
using Talmerex.VisualGuard.WebConsole.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGWorkflow.Controllers
{
    [Microsoft.AspNetCore.Mvc.Area("VGWorkflow")]
    [VGAuthorize]
    public class ProcessController : VGProcessControllerBase
    {
        /// <summary>
        /// Supplies the content root path that GetAllPartialViewsFromFolder puts in front of its
        /// folder path.
        /// </summary>
        private readonly Microsoft.AspNetCore.Hosting.IWebHostEnvironment _hostingEnvironment;

        public ProcessController(Microsoft.AspNetCore.Hosting.IWebHostEnvironment hostingEnvironment)
        {
            _hostingEnvironment = hostingEnvironment;
        }

        [Talmerex.VisualGuard.Security.WebForm.Core.VGAuthorize(PermissionIds = "57ac087f-39b7-4e6e-b525-5aa38f5a0739")]
        public IActionResult Index()
        {
            return View();
        }

        [Microsoft.AspNetCore.Mvc.HttpPost]
        [Talmerex.VisualGuard.Security.WebForm.Core.VGAuthorize(PermissionIds = "6eda08bc-04d2-490c-9c3b-7be19ff051d9")]
        public IActionResult DeleteProcess(System.Guid id)
        {
            try
            {
                VGWorkFlowProcess process = VGWebConsoleManager.Runtime.WorkFlow.GetProcess(id);

                // An unknown id becomes a VGInvalidOperationException, which the catch traces and
                // rethrows, so the caller gets an error instead of an empty success.
                if (process == null)
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.ProcessNotFound);
                }

                VGWebConsoleManager.Runtime.WorkFlow.DeleteProcess(process);
                // On success the response has no body.
                return new Microsoft.AspNetCore.Mvc.EmptyResult();
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        [Talmerex.VisualGuard.Security.WebForm.Core.VGAuthorize(PermissionIds = "a9966361-a805-45e6-9481-578663e840a0")]
        public IActionResult CreateProcess(VGWorkFlowProcessType? createProcessType)
        {
            // With no type chosen, the type selection view is shown. With a type, its enum name
            // becomes the action name, so ProcessOnUserAction redirects to the ProcessOnUserAction
            // action further down.
            if (createProcessType == null || !createProcessType.HasValue)
            {
                return View();
            }

            return RedirectToAction(createProcessType.ToString());
        }

        [Microsoft.AspNetCore.Mvc.HttpPost]
        [Talmerex.VisualGuard.Security.WebForm.Core.VGAuthorize(PermissionIds = "a9966361-a805-45e6-9481-578663e840a0")]
        public IActionResult CreateProcessOnUserAction(ProcessOnUserActionModel processModel)
        {
            try
            {
                VGWorkFlowTriggerByEventLogId trigger = new VGWorkFlowTriggerByEventLogId();
                // The trigger stores the event id as an int, so the enum value posted in the model
                // is cast to its number.
                trigger.EventId = (int)processModel.EventId;

                // The trigger is built first because it is handed to the base class's process
                // creation.
                VGWorkFlowProcess process = this.CreateWorkFlowProcess(processModel, trigger);

                // The email notification is attached to the newly created process from the same
                // posted model.
                this.SetNotification(process, processModel);

                return new Microsoft.AspNetCore.Mvc.EmptyResult();
            }
            catch (Exception)
            {
                throw;
            }
        }

        [Microsoft.AspNetCore.Mvc.HttpPost]
        [Talmerex.VisualGuard.Security.WebForm.Core.VGAuthorize(PermissionIds = "af03ce9f-2423-4e43-9776-1f7a5210e883")]
        public IActionResult UpdateProcessOnUserAction(ProcessOnUserActionModel processModel)
        {
            try
            {
                VGWorkFlowProcess process = VGWebConsoleManager.Runtime.WorkFlow.GetProcess(processModel.Id);

                if (process == null)
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.ProcessNotFound);
                }

                // This type check runs before the cast of process.Trigger below, which assumes the
                // event-log trigger that processes on user action carry.
                if (process.ProcessType != VGWorkFlowProcessType.ProcessOnUserAction)
                {
                    throw new VGInvalidOperationException(String.Format(VGWebConsoleResource.InvalidProcessType, VGWorkFlowProcessType.ProcessOnUserAction.ToString()));
                }

                process.Name = processModel.Name;
                process.Description = processModel.Description;
                // A browser posts an unchecked checkbox as no field at all. IsActive therefore
                // starts false and becomes true only when the isActive field is present with the
                // value "on".
                process.IsActive = false;
                if (Request.Form.ContainsKey("isActive") &&
                    Request.Form["isActive"].ToString() == "on")
                {
                    process.IsActive = true;
                }

                ((VGWorkFlowTriggerByEventLogId)process.Trigger).EventId = (int)processModel.EventId;
                this.SetNotification(process, processModel);

                return Successful(VGWebConsoleResource.ProcessUpdatedSuccess);
            }
            catch (Exception ex)
            {
                // The error message goes back through ErrorOccured instead of being thrown.
                return ErrorOccured(ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies the model's message, subject, recipient list and sender address into an
        /// EmailContainer, and the workflow builder applies that container to the process.
        /// </summary>
        private void SetNotification(VGWorkFlowProcess process, NotificationModel processModel)
        {
            EmailContainer emailContainer = new EmailContainer();
            emailContainer.Body = processModel.Message;
            emailContainer.Subject = processModel.Subject;
            emailContainer.ToList = processModel.Emails;
            emailContainer.SenderEmailAddress = processModel.SenderEmail;

            VGWebConsoleManager.Runtime.WorkFlow.Builder.SetNotification(process, emailContainer);
        }

        /// <summary>
        /// Builds the type-specific model through GetModel, then copies in the fields every process
        /// has. An unknown id is traced and rethrown.
        /// </summary>
        public IActionResult EditProcess(System.Guid id)
        {
            try
            {
                VGWorkFlowProcess process = VGWebConsoleManager.Runtime.WorkFlow.GetProcess(id);

                if (process == null)
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.ProcessNotFound);
                }

                ProcessBase processModel = GetModel(process);
                processModel.Name = process.Name;
                processModel.Description = process.Description;
                processModel.IsActive = process.IsActive;
                processModel.IsCustomProcess = process.IsCustomProcess;
                processModel.Id = process.Id;

                return View(processModel);
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        private ProcessBase GetModel(VGWorkFlowProcess process)
        {
            ProcessBase processModel = null;
            // The notification is found by node name, so the email fields are only loaded when the
            // root sequence holds a node named SendEmail. Otherwise they keep their defaults.
            VGWorkFlowNode sendEmailNode = process.RootSequence.FindNodeByName("SendEmail");

            // Only the ProcessOnUserAction type has a case here, and for any other type this
            // method returns null.
            switch (process.ProcessType)
            {
                case VGWorkFlowProcessType.ProcessOnUserAction:
                    processModel = new ProcessOnUserActionModel();
                    if (sendEmailNode != null)
                    {
                        SetNotificationModel(sendEmailNode, processModel);
                    }
                    ((ProcessOnUserActionModel)processModel).EventId = (VGPredefinedMessageId)((VGWorkFlowTriggerByEventLogId)process.Trigger).EventId;
                    // Besides returning the model, this call also fills ViewBag.EventIds and
                    // ViewBag.Emails for the edit view.
                    processModel = GetProcessOnUserActionModel((ProcessOnUserActionModel)processModel);

                    break;
            }

            return processModel;
        }

        private void SetNotificationModel(VGWorkFlowNode node, ProcessBase model)
        {
            VGWorkFlowNodeSendEmail sendEmailNode = node as VGWorkFlowNodeSendEmail;

            model.SenderEmail = sendEmailNode.From;
            model.Message = sendEmailNode.Message;
            model.Subject = sendEmailNode.Subject;
            // To holds all recipients in one string. Splitting on commas and semicolons turns
            // "a,b;c" into three entries. Empty parts and spaces are kept, so "a;;b" gives "a", ""
            // and "b", and "a, b" gives "a" and " b". A blank To leaves Emails as it was.
            if (!String.IsNullOrWhiteSpace(sendEmailNode.To))
            {
                model.Emails = sendEmailNode.To.Split(new char[] { ',', ';' }).ToList();
            }
        }

        /// <summary>
        /// Prepares a model for the process-on-user-action view. A null model is replaced with a
        /// new one, the event and email lists go into ViewBag, and the stored message is
        /// HTML-decoded.
        /// </summary>
        private ProcessOnUserActionModel GetProcessOnUserActionModel(ProcessOnUserActionModel model)
        {
            if (model == null)
            {
                model = new ProcessOnUserActionModel();
            }

            // Each VGPredefinedMessageId value becomes an item with its number as the value and
            // "number - name" as the text. For example, a member X with value 5 shows as "5 - X"
            // and posts "5".
            var values = Enum.GetValues(typeof(VGPredefinedMessageId))
                              .Cast<object>()
                              .Select(enumValue => new Microsoft.AspNetCore.Mvc.Rendering.SelectListItem()
                              {
                                  Text = string.Format("{0} - {1}", ((int)enumValue).ToString(), enumValue.ToString()),
                                  Value = ((int)enumValue).ToString(),
                                  Selected = false
                              });

            ViewBag.EventIds = new Microsoft.AspNetCore.Mvc.Rendering.SelectList(values, "Value", "Text");

            List<Microsoft.AspNetCore.Mvc.Rendering.SelectListItem> emails = new List<Microsoft.AspNetCore.Mvc.Rendering.SelectListItem>();
            // A null list is replaced so that the loop below and the view can always iterate it.
            if (model.Emails == null)
            {
                model.Emails = new System.Collections.Generic.List<string>();
            }

            foreach (string email in model.Emails)
            {
                emails.Add(new Microsoft.AspNetCore.Mvc.Rendering.SelectListItem()
                {
                    Text = email,
                    Value = email
                });
            }

            ViewBag.Emails = emails;

            // The message is decoded so that text stored HTML-encoded, such as &lt;b&gt;, appears
            // as <b> in the form. A null or empty message is left as it is.
            if (!String.IsNullOrEmpty(model.Message))
            {
                model.Message = System.Web.HttpUtility.HtmlDecode(model.Message);
            }

            return model;
        }

        /// <summary>
        /// Duplicates a process under a new name. A null result from DuplicateProcess is reported
        /// as the name already being in use.
        /// </summary>
        [Talmerex.VisualGuard.Security.WebForm.Core.VGAuthorize(PermissionIds = "a9966361-a805-45e6-9481-578663e840a0")]
        public IActionResult CopyProcess(System.Guid sourceId, string newProcessName)
        {
            try
            {
                // An empty new name is rejected before the source process is looked up.
                VGArgumentValidation.CheckForEmptyString(newProcessName, "newProcessName");
                VGWorkFlowProcess source = VGWebConsoleManager.Runtime.WorkFlow.GetProcess(sourceId);
                VGWorkFlowProcess duplicateResult = VGWebConsoleManager.Runtime.WorkFlow.DuplicateProcess(source, newProcessName);

                if (duplicateResult == null)
                {
                    throw new VGInvalidOperationException(String.Format(VGWebConsoleResource.ProcessExists, newProcessName));
                }

                return Json(new ResultMessage<string>(VGWebConsoleResource.ProcessCopiedSuccess));
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                // The hash code of HttpStatusCode.InternalServerError is its enum value, so the
                // JSON error message goes out with status 500.
                Response.StatusCode = System.Net.HttpStatusCode.InternalServerError.GetHashCode();
                return Json(new ResultMessage<string>(ex.Message));
            }
        }

        [Microsoft.AspNetCore.Mvc.HttpPost]
        public IActionResult ImportProcess()
        {
            try
            {
                return Json(new ResultMessage<string>(VGWebConsoleResource.ProcessImportedSuccess));
            }
            catch (Exception ex)
            {
                Response.StatusCode = System.Net.HttpStatusCode.InternalServerError.GetHashCode();
                return Json(new ResultMessage<string>(ex.Message));
            }
        }       

        public IActionResult ProcessOnUserAction(ProcessOnUserActionModel model)
        {
            // The bound model, which may be empty on a first visit, gets the dropdown lists and
            // the decoded message before the view renders.
            model = GetProcessOnUserActionModel(model);
            return View(model);
        }

        public IActionResult EditProcessCustom(string id)
        {
            System.Guid processId = System.Guid.Empty;
            // An id that is not a GUID falls back to Guid.Empty, so the lookup below still runs
            // instead of failing on parsing.
            if (!System.Guid.TryParse(id, out processId))
            {
                processId = System.Guid.Empty;
            }

            ProcessCustomModel model = new ProcessCustomModel();
            try
            {
                VGWorkFlowProcess process = VGWebConsoleManager.Runtime.WorkFlow.GetProcess(processId);

                if (process == null)
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.ProcessNotFound);
                }

                model.Id = process.Id;
                model.Name = process.Name;
                model.Description = process.Description;
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }

            // Editing reuses the ProcessCustom view, filled with the stored id, name and
            // description.
            return View("ProcessCustom", model);
        }

        /// <summary>
        /// Opens the custom workflow editor with a default name and description, inactive, and with
        /// trigger and event dropdowns. Errors while building the lists are traced and swallowed,
        /// so the page still renders, possibly without them.
        /// </summary>
        public IActionResult ProcessCustom()
        {
            ProcessCustomModel model = new ProcessCustomModel();

            try
            {
                model.Name = VGWebConsoleResource.NewWorkflow;
                model.Description = VGWebConsoleResource.NeWorkflowDescription;
                model.IsActive = false;

                // None is left out of the trigger choices. Each item posts the enum number and
                // shows the enum name.
                var triggerValues = Enum.GetValues(typeof(VGWorkFlowTriggerType))
                                   .Cast<VGWorkFlowTriggerType>().Where(e => e != VGWorkFlowTriggerType.None)
                                   .Select(e => new Microsoft.AspNetCore.Mvc.Rendering.SelectListItem()
                                   {
                                       Value = ((int)e).ToString(),
                                       Text = e.ToString()
                                   });
                ViewBag.Triggers = new Microsoft.AspNetCore.Mvc.Rendering.SelectList(triggerValues.ToList(), "Value", "Text");


                // Event ids come from the runtime's event store, not from an enum. An id 5 with
                // description D shows as "5 - D" and posts "5".
                List<VGEventId> eventIds = VGWebConsoleManager.Runtime.Event.GetAllEventIds();
                List<Microsoft.AspNetCore.Mvc.Rendering.SelectListItem> items = new List<Microsoft.AspNetCore.Mvc.Rendering.SelectListItem>();
                eventIds.ForEach(x => items.Add(new Microsoft.AspNetCore.Mvc.Rendering.SelectListItem($"{x.EventId} - {x.Description}", x.EventId.ToString())));
                ViewBag.EventIds = new Microsoft.AspNetCore.Mvc.Rendering.SelectList(items, "Value", "Text");
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }

            return View(model);
        }

        /// <summary>
        /// Returns the file names in a folder under the content root, skipping names that start
        /// with two underscores. folderPath is appended directly to the root path, so it must carry
        /// its own leading separator.
        /// </summary>
        private List<string> GetAllPartialViewsFromFolder(string folderPath)
        {
            var folder = new System.IO.DirectoryInfo(_hostingEnvironment.ContentRootPath + folderPath);
            List<System.IO.FileInfo> files = folder.GetFiles().ToList();
            List<string> result = new List<string>();

            foreach (var file in files)
            {
                if (!file.Name.StartsWith("__"))
                {
                    result.Add(file.Name);
                }
            }

            return result;
        }        
    }
}
