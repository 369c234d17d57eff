using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.WorkFlow.Nodes;
using Talmerex.VisualGuard.Security.WorkFlow.Triggers;
using Talmerex.VisualGuard.Security.Web;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Email;
using Talmerex.VisualGuard.WebConsole.Models.VGNotification;
using Talmerex.VisualGuard.WebConsole.Resources;
using Newtonsoft.Json;

namespace Talmerex.VisualGuard.WebConsole.Controllers
{
	/// <summary>
	/// <see cref="VGWebConsoleControllerBase" />
	/// </summary>
	public class ProcessController : VGWebConsoleControllerBase
	{
		#region Actions
		/// <summary>
		/// Returns the WorkFlow Process View
		/// </summary>
		/// <returns>ActionResult</returns>
		[VGWebAuthorize(PermissionIds = "57ac087f-39b7-4e6e-b525-5aa38f5a0739")]
		public ActionResult Index()
		{
			return View();
		}

		/// <summary>
		/// To delete the existing process
		/// </summary>
		/// <param name="id">Id of process to be deleted</param>
		/// <returns>Delete Process Result</returns>
		[HttpPost]
		[VGWebAuthorize(PermissionIds = "6eda08bc-04d2-490c-9c3b-7be19ff051d9")] // Delete
		public ActionResult DeleteProcess(Guid id)
		{
			VGWorkFlowProcess process = VGWebConsoleManager.Runtime.WorkFlow.GetProcess(id);
			if (process == null)
				throw new VGInvalidOperationException(VGWebConsoleResource.ProcessNotFound);
			VGWebConsoleManager.Runtime.WorkFlow.DeleteProcess(process);
			return new EmptyResult();
		}
		/// <summary>
		/// Redirects to the process creation page on users action
		/// </summary>
		/// <param name="createProcessType"></param>
		/// <returns></returns>
		[VGWebAuthorize(PermissionIds = "a9966361-a805-45e6-9481-578663e840a0")] // Create
		public ActionResult CreateProcess(VGWorkFlowProcessType? createProcessType)
		{
			// If we do not have a null value of createProcessType, then proceed with that value
			if (!createProcessType.HasValue || createProcessType == null)
			{
				return View();
			}

			// As of now, we have only one process type - redirect to the same.
			return RedirectToAction(createProcessType.ToString());
		}

		/// <summary>
		/// Creates a new Process, depending upon the settings done by the user.
		/// </summary>
		/// <returns></returns>
		[VGWebAuthorize(PermissionIds = "a9966361-a805-45e6-9481-578663e840a0")] // Create
		private VGWorkFlowProcess CreateWorkFlowProcess(ProcessBase processModel, VGWorkFlowTrigger trigger)
		{
			processModel.IsActive = false;
			if (Request.Form["isActive"] != null && Request.Form["isActive"].ToString() == "on")
				processModel.IsActive = true;

			VGWorkFlowProcess process = VGWebConsoleManager.Runtime.WorkFlow.CreateProcess(processModel.Name, processModel.Description, processModel.IsActive, processModel.IsCustomProcess, processModel.IsConcurrency, processModel.ProcessType, trigger);

			if (process == null)
				throw new VGInvalidOperationException(VGWebConsoleResource.ProcessNotFound);
			return process;
		}

		/// <summary>
		/// Creates a new Process, depending upon the settings done by the user.
		/// </summary>
		/// <returns></returns>
		[HttpPost]
		[VGWebAuthorize(PermissionIds = "a9966361-a805-45e6-9481-578663e840a0")] // Create
		public ActionResult CreateProcessOnUserAction(ProcessOnUserActionModel processModel)
		{
			try
			{
				VGWorkFlowTriggerByEventLogId trigger = new VGWorkFlowTriggerByEventLogId();
				trigger.EventId = (int)processModel.EventId;
				VGWorkFlowProcess process = CreateWorkFlowProcess(processModel, trigger);
				SetNotification(process, processModel);
				return new EmptyResult();
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Updates the existing process with the latest values as submitted by the user.
		/// </summary>
		/// <returns></returns>		
		[HttpPost]
        [VGWebAuthorize(PermissionIds = "af03ce9f-2423-4e43-9776-1f7a5210e883")] // Edit
        public ActionResult UpdateProcessOnUserAction(ProcessOnUserActionModel processModel)
		{
			try
			{
				VGWorkFlowProcess process = VGWebConsoleManager.Runtime.WorkFlow.GetProcess(processModel.Id);
				if (process == null)
					throw new VGInvalidOperationException(VGWebConsoleResource.ProcessNotFound);
				if (process.ProcessType != VGWorkFlowProcessType.OnUserAction)
					throw new VGInvalidOperationException(string.Format(VGWebConsoleResource.InvalidProcessType, VGWorkFlowProcessType.OnUserAction.ToString()));
				process.Name = processModel.Name;
				process.Description = processModel.Description;
				process.IsActive = false;
				if (Request.Form["isActive"] != null && Request.Form["isActive"].ToString() == "on")
					process.IsActive = true;

				((VGWorkFlowTriggerByEventLogId)process.Trigger).EventId = (int)processModel.EventId;
				SetNotification(process, processModel);

				return new EmptyResult();
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Sets the notificatios
		/// </summary>
		/// <param name="process"></param>
		/// <param name="processModel"></param>
		private void SetNotification(VGWorkFlowProcess process, NotificationModel processModel)
		{
			EmailContainer container = new EmailContainer();
			container.Body = processModel.Message;
			container.Subject = processModel.Subject;
			container.ToList = processModel.Emails;
			container.SenderEmailAddress = processModel.SenderEmail;
			VGWebConsoleManager.Runtime.WorkFlow.Builder.SetNotification(process, container);
		}

		/// <summary>
		/// Creates Process Model widgets for Editing and sends for rendering
		/// </summary>
		/// <param name="id">Id of existing process</param>
		/// <returns>ActionResult</returns>
		public ActionResult EditProcess(Guid id)
		{
			VGWorkFlowProcess process = VGWebConsoleManager.Runtime.WorkFlow.GetProcess(id);
			if (process == null)
				throw new VGInvalidOperationException(VGWebConsoleResource.ProcessNotFound);

			ProcessBase processModel = GetModel(process);

			processModel.Name = process.Name;
			processModel.Description = process.Description;
			processModel.IsActive = process.IsActive;
			processModel.IsCustomProcess = process.IsCustomProcess;
			processModel.Id = process.Id;
			return View(processModel);
		}

		/// <summary>
		/// Builds the process model from the workflow process
		/// </summary>
		/// <param name="process"></param>
		private ProcessBase GetModel(VGWorkFlowProcess process)
		{
			ProcessBase model = null;
			VGWorkFlowNode sendEmailNode = process.RootSequence.FindNodeByName("SendEmail");
			if (sendEmailNode == null)
				throw new VGInvalidOperationException(VGWebConsoleResource.EmailNodeNotFound);
			if (process.ProcessType == VGWorkFlowProcessType.OnUserAction)
			{
				model = new ProcessOnUserActionModel();
				SetNotificationModel(sendEmailNode, model);
				((ProcessOnUserActionModel)model).EventId = (VGPredefinedMessageId)((VGWorkFlowTriggerByEventLogId)process.Trigger).EventId;
				model = GetProcessOnUserActionModel((ProcessOnUserActionModel)model);
			}

			return model;
		}

		/// <summary>
		/// Set Notification Model
		/// </summary>
		/// <param name="node"> Node</param>
		/// <param name="model">Model</param>
		private void SetNotificationModel(VGWorkFlowNode node, ProcessBase model)
		{
			VGWorkFlowNodeSendEmail sendEmailNode = node as VGWorkFlowNodeSendEmail;

			((NotificationModel)model).SenderEmail = sendEmailNode.From;
			((NotificationModel)model).Message = sendEmailNode.Message;
			((NotificationModel)model).Subject = sendEmailNode.Subject;
			((NotificationModel)model).Emails = sendEmailNode.To.Split(new char[] { ',', ';' }).ToList();
		}

		/// <summary>
		/// Returns the process model with the emails, modified for view presentation for the User actions events.
		/// </summary>
		/// <param name="model">model</param>
		/// <returns>model</returns>
		private ProcessOnUserActionModel GetProcessOnUserActionModel(ProcessOnUserActionModel model)
		{
			if (model == null)
				model = new ProcessOnUserActionModel();

			var selectItems = from object enumValue in Enum.GetValues(typeof(VGPredefinedMessageId))
							  select new SelectListItem
							  {
								  Text = string.Format("{0} - {1}", ((int)enumValue).ToString(), enumValue.ToString()),
								  Value = ((int)enumValue).ToString(),
								  Selected = false
							  };

			ViewBag.EventIds = new SelectList(selectItems, "Value", "Text");

			//Set the emails associated with the process
			List<SelectListItem> emailSelectItems = new List<SelectListItem>();
			if (model.Emails == null)
			{
				model.Emails = new List<string>();
			}
			foreach (string email in model.Emails)
			{
				emailSelectItems.Add(new SelectListItem { Text = email, Value = email });
			}
			ViewBag.Emails = emailSelectItems;

			if (!string.IsNullOrEmpty(model.Message))
			{
				model.Message = HttpUtility.HtmlDecode(model.Message);
			}

			return model;
		}

		/// <summary>
		/// Sets the Emails
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public ActionResult ProcessOnUserAction(ProcessOnUserActionModel model)
		{
			model = GetProcessOnUserActionModel(model);
			return View(model);
		}
		#endregion

		#region Server Side Functionality
		/// <summary>
		/// Copies a workflow process
		/// </summary>
		/// <param name="sourceId"></param>
		/// <param name="newProcessName"></param>
		/// <returns></returns>
		[VGWebAuthorize(PermissionIds = "a9966361-a805-45e6-9481-578663e840a0")] // Create
		public JsonResult CopyProcess(Guid sourceId, string newProcessName)
		{
			try
			{
				VGArgumentValidation.CheckForEmptyString(newProcessName, "newProcessName");
				VGWorkFlowProcess source = VGWebConsoleManager.Runtime.WorkFlow.GetProcess(sourceId);
				VGWorkFlowProcess newProcess = VGWebConsoleManager.Runtime.WorkFlow.DuplicateProcess(source, newProcessName);
				if (newProcess == null)
					throw new VGInvalidOperationException(string.Format(VGWebConsoleResource.ProcessExists, newProcessName));
				return Json(new { Message = VGWebConsoleResource.ProcessCopiedSuccess }, JsonRequestBehavior.AllowGet);
			}
			catch (Exception ex)
			{
				Response.StatusCode = 500;
				return Json(new { Message = ex.Message }, JsonRequestBehavior.AllowGet);
			}
		}

		/// <summary>
		/// Imports a workflow process
		/// </summary>
		/// <returns></returns>
		[HttpPost]
		[VGWebAuthorize(PermissionIds = "a9966361-a805-45e6-9481-578663e840a0")] // Create
		public JsonResult ImportProcess()
		{
			try
			{
				string filename = Request.Headers["X-File-Name"];
				string filetype = Request.Headers["X-File-Type"];
				int filesize = Convert.ToInt32(Request.Headers["X-File-Size"]);

				// Copy the content of input stream to byte array
				Stream inputStream = Request.InputStream;
				byte[] process = null;
				using (var ms = new MemoryStream())
				{
					inputStream.CopyTo(ms);
					process = ms.ToArray();
				}
				VGWebConsoleManager.Runtime.WorkFlow.ImportProcess(process);
				return Json(new { Message = VGWebConsoleResource.ProcessImportedSuccess });
			}
			catch (Exception ex)
			{
				Response.StatusCode = 500;
				return Json(new { Message = ex.Message });
			}
		}
		#endregion
	}
}
