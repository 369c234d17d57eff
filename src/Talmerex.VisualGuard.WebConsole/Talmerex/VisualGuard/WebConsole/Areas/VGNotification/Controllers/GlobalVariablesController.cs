using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Web.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.Web;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models.VGNotification;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGNotification.Controllers
{
	/// <summary>
	/// <see cref="VGWebConsoleControllerBase" />
	/// </summary>
	public class GlobalVariablesController : VGWebConsoleControllerBase
	{
		#region Actions
		/// <summary>
		/// Populates the WorkFlow Variables Model and sends it to the View
		/// </summary>
		/// <returns>ActionResult</returns>
		[VGWebAuthorize(PermissionIds = "fc489467-b778-4399-b81c-4b331da7f8f2")]
		public ActionResult Index()
		{
			List<GlobalVariableModel> lstVariables = new List<GlobalVariableModel>();
			GlobalVariableModel model = null;
			foreach (VGWorkFlowVariable variable in VGWebConsoleManager.Runtime.WorkFlow.GetWorkFlowVariables())
			{
				model = new GlobalVariableModel();
				model.Id = variable.Id;
				model.Name = variable.Name;
				model.Description = variable.Description;
				model.VariableType = variable.VariableType;
				model.Value = Convert.ToString(variable.Value);	// during the rendering of model, value property will be used to showvalue as a string on the widgets, eg: textboxes
				lstVariables.Add(model);
			}
			return View(lstVariables);
		}

		/// <summary>
		/// Returns the WorkFlow Variable Partial View with default VariableType = String
		/// </summary>
		/// <returns>PartialViewResult</returns>
		[HttpGet]
		[VGWebAuthorize(PermissionIds = "700ee616-e38b-4230-bb73-9c72a13285d5")] // Add
		public PartialViewResult AddNewGlobalVariablePartialView()
		{
			GlobalVariableModel model = new GlobalVariableModel();
			model.VariableType = VariableType.String;
			model.Id = Guid.NewGuid();

			return PartialView("_VariableViewPartial", model);
		}
		/// <summary>
		/// Returns the selected Variable PartialView
		/// </summary>
		/// <param name="selectedType">VariableType -> string</param>
		/// <param name="selectedId">Id -> Guid</param>
		/// <returns></returns>
		[HttpGet]
		public PartialViewResult GetGlobalVariableTypePartialView(string selectedType, Guid selectedId)
		{
			VariableType varType = VariableType.String;
			if (!Enum.TryParse<VariableType>(selectedType, out varType))
				varType = VariableType.String;

			KeyValuePair<string, object> model = new KeyValuePair<string, object>(string.Format("varVal_{0}", selectedId.ToString()), null);
			PartialViewResult result = null;
			switch (varType)
			{
				case VariableType.Boolean:
					result = PartialView("_VariableBooleanPartial", model);
					break;
				case VariableType.Integer:
					result = PartialView("_VariableIntegerPartial", model);
					break;
				case VariableType.String:
					result = PartialView("_VariableStringPartial", model);
					break;
				case VariableType.DateTime:
					result = PartialView("_VariableDateTimePartial", model);
					break;
				case VariableType.Email:
					result = PartialView("_VariableEmailPartial", model);
					break;
				default:
					throw new VGInvalidOperationException("Invalid Variable type selected");
			}
			return result;
		}
		/// <summary>
		/// Reads the collection submitted through the workflow variables widgets, 
		/// parses it and makes a list of variables, which can be updated by the External Work flow module.
		/// </summary>
		/// <returns>EmptyResult</returns>
		[HttpPost]
		[VGWebAuthorize(PermissionIds = "700ee616-e38b-4230-bb73-9c72a13285d5")] // Add
		public ActionResult SaveGlobalVariables()
		{
			try
			{
				NameValueCollection formCollection = Request.Form;
				if (formCollection != null)
				{
					VGWorkFlowData vgWorkFlowData = VGWebConsoleManager.Runtime.WorkFlow.GetWorkFlowData();
					VGWorkFlowVariables workflowVariables = GetRows(formCollection, vgWorkFlowData.Variables);
					//Update the Workflow Variables
					vgWorkFlowData.Variables = workflowVariables;
					VGWebConsoleManager.Runtime.WorkFlow.SetWorkFlowVariables(vgWorkFlowData);
				}
				return new EmptyResult();
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// <see cref="GetRows"/>
		/// Reads the collection submitted through the external workflow variables widgets
		/// and parses it to send a list of workflow variables 
		/// which are read and appropriately updated(if applicable) by the external workflow module.
		/// </summary>
		/// <param name="formCollection"></param>
		/// <returns></returns>
		private VGWorkFlowVariables GetRows(NameValueCollection formCollection, VGWorkFlowVariables oldVariables)
		{
			VGWorkFlowVariables newVariables = new VGWorkFlowVariables();
			if (formCollection == null)
				return newVariables;

			string[] keys = formCollection.AllKeys;
			if (!keys.Contains("Id") && !keys.Contains("Name") && !keys.Contains("VariableType") && !keys.Contains("Description"))
				return newVariables;

			string[] ids = formCollection.GetValues("Id");
			string[] names = formCollection.GetValues("Name");
			string[] vartypes = formCollection.GetValues("VariableType");
			string[] descriptions = formCollection.GetValues("Description");
			VGWorkFlowVariable workFlowVariable = null;
			for (int i = 0; i < ids.Length; i++)
			{
				string varName = names[i];

				// Adds a New Variable
				workFlowVariable = new VGWorkFlowVariable(new Guid(ids[i]), varName);
				var existingVariable = oldVariables.Find(x => x.Name.Equals(workFlowVariable.Name, StringComparison.OrdinalIgnoreCase));
				// Variable with the same name already exists.
				if (existingVariable != null)
				{
					// Error: Duplicate name found.
					if (!existingVariable.Id.Equals(workFlowVariable.Id))
						throw new VGInvalidOperationException(string.Format("Duplicate variable found for: {0}", workFlowVariable.Name));
				}
				if (newVariables.Find(x => x.Name.Equals(workFlowVariable.Name, StringComparison.OrdinalIgnoreCase)) != null)
					throw new VGInvalidOperationException(string.Format("Duplicate variable found for: {0}", workFlowVariable.Name));
				VGWorkFlowVariableType varType = VGWorkFlowVariableType.String;
				if (!Enum.TryParse<VGWorkFlowVariableType>(vartypes[i], out varType))
					throw new VGInvalidOperationException("Couldn't parse variable type.");

				workFlowVariable.VariableType = varType;
				workFlowVariable.Description = descriptions[i];
				workFlowVariable.Value = GetValue(workFlowVariable.VariableType, formCollection["varVal_" + workFlowVariable.Id.ToString()]);
				newVariables.Add(workFlowVariable);
			}
			return newVariables;
		}

		/// <summary>
		/// Gets the object value using the variable type.
		/// </summary>
		/// <param name="variableType">VariableType, which will decide the value data type.</param>
		/// <param name="value">
		/// Value that needs be converted into the appropriate data type.
		/// Only Boolean values are converted; other values are returned as they are.
		/// </param>
		/// <returns>object</returns>
		private object GetValue(VGWorkFlowVariableType variableType, object value)
		{
			if (value == null)
				throw new VGInvalidOperationException("Invalid variable value");

			string strVal = value.ToString();
			switch (variableType)
			{
				case VGWorkFlowVariableType.Boolean:
					if (strVal.Contains("true"))
						value = true;
					else
						value = false;
					break;
				case VGWorkFlowVariableType.Integer:
					break;
				case VGWorkFlowVariableType.String:
					break;
				case VGWorkFlowVariableType.DateTime:
					break;
				case VGWorkFlowVariableType.Email:
					break;
			}
			return value;
		}
		#endregion
	}
}
