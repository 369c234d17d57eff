/*
 * Lists the workflow global variables, serves the per-type input fragments used to edit them, and
 * saves the edited set back. Index maps each stored VGWorkFlowVariable to a GlobalVariableModel,
 * casting the type across two enums. A new row gets its Guid from AddNewGlobalVariablePartialView,
 * and GetGlobalVariableTypePartialView names its value input "varVal_" plus that Guid.
 * SaveGlobalVariables reads every posted row through GetRows and GetValue, checks names for
 * duplicates, and replaces the whole stored collection. The saved set therefore holds only the
 * rows present in the post.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models.VGNotification;
using Talmerex.VisualGuard.WebConsole.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGWorkflow.Controllers
{
    [VGAuthorize]
    [Area("VGWorkflow")]
    public class GlobalVariablesController : VGWebConsoleControllerBase
    {
        #region Public Methods

        /// <summary>
        /// Shows all workflow global variables
        /// </summary>
        /// <returns>List of GlobalVariableModel as Index View model</returns>
        [VGAuthorize(PermissionIds = "fc489467-b778-4399-b81c-4b331da7f8f2")]
        public IActionResult Index()
        {
            try
            {
                List<GlobalVariableModel> returnedGlobalVariables = new List<GlobalVariableModel>();
                GlobalVariableModel globalVariableModel = null;

                List<VGWorkFlowVariable> workFlowVariables = VGWebConsoleManager.Runtime.WorkFlow.GetWorkFlowVariables();
                foreach (VGWorkFlowVariable workFlowVariable in workFlowVariables)
                {
                    globalVariableModel = new GlobalVariableModel();
                    globalVariableModel.Id = workFlowVariable.Id;
                    globalVariableModel.Name = workFlowVariable.Name;
                    globalVariableModel.Description = workFlowVariable.Description;
                    // The cast keeps the numeric value, so each member of VGWorkFlowVariableType
                    // must have the same number as its VariableType counterpart.
                    globalVariableModel.VariableType = (VariableType)workFlowVariable.VariableType;
                    // Convert.ToString turns a null value into an empty string and formats dates
                    // with the current culture.
                    globalVariableModel.Value = Convert.ToString(workFlowVariable.Value);
                    returnedGlobalVariables.Add(globalVariableModel);
                }
                return View(returnedGlobalVariables);
            }
            catch (Exception ex)
            {
                // Index rethrows the traced exception, whereas SaveGlobalVariables reports
                // failures through ErrorOccured.
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Perform Add new global Variable.s
        /// </summary>
        /// <returns>returns Partial view for create new Variable.</returns>
        [HttpGet]
        [VGAuthorize(PermissionIds = "700ee616-e38b-4230-bb73-9c72a13285d5")]
        public PartialViewResult AddNewGlobalVariablePartialView()
        {
            GlobalVariableModel globalVariableModel = new GlobalVariableModel();
            globalVariableModel.VariableType = VariableType.String;
            // The id is fixed here, before saving, because GetRows finds a row's "varDesc_" and
            // "varVal_" fields by it and compares it with stored ids when checking for duplicate
            // names.
            globalVariableModel.Id = Guid.NewGuid();
            return PartialView("_VariableViewPartial", globalVariableModel);
        }

        [HttpGet]
        public PartialViewResult GetGlobalVariableTypePartialView(string selectedType, Guid selectedId)
        {
            try
            {
                VariableType tempselectedType = VariableType.String;
                // Enum.TryParse is case-sensitive, so text such as "boolean" or a null value falls
                // back to String. Numeric text still parses, so "99" yields an undefined value
                // that reaches the default case.
                if (!Enum.TryParse(selectedType, out tempselectedType))
                {
                    tempselectedType = VariableType.String;
                }
                // The value starts as null, so the fragment renders an empty input keyed with the
                // same "varVal_" prefix that GetRows reads.
                var newVariableValueKVPair = new KeyValuePair<string, object>("varVal_" + selectedId.ToString(), null);
                PartialViewResult returnPartialView = null;

                switch (tempselectedType)
                {
                    case VariableType.Boolean:
                        returnPartialView = PartialView("_VariableBooleanPartial", newVariableValueKVPair);
                        break;
                    case VariableType.Int32:
                        returnPartialView = PartialView("_VariableIntegerPartial", newVariableValueKVPair);
                        break;
                    case VariableType.String:
                        returnPartialView = PartialView("_VariableStringPartial", newVariableValueKVPair);
                        break;
                    case VariableType.DateTime:
                        returnPartialView = PartialView("_VariableDateTimePartial", newVariableValueKVPair);
                        break;
                    case VariableType.Email:
                        returnPartialView = PartialView("_VariableEmailPartial", newVariableValueKVPair);
                        break;
                    // The default case is reached only by numeric text that names no member of
                    // VariableType.
                    default: throw new VGInvalidOperationException(VGWebConsoleResource.InvalidVariable);
                }

                return returnPartialView;
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Perform save global variables
        /// </summary>
        /// <returns>Json response to save global variables.</returns>
        [HttpPost]
        [VGAuthorize(PermissionIds = "700ee616-e38b-4230-bb73-9c72a13285d5")]
        public IActionResult SaveGlobalVariables()
        {
            try
            {
                VGWorkFlowData vgWorkFlowData = VGWebConsoleManager.Runtime.WorkFlow.GetWorkFlowData();
                // A request without form content stores an empty collection, which removes every
                // variable.
                if (this.Request.HasFormContentType == false)
                {
                    vgWorkFlowData.Variables = new VGWorkFlowVariables();
                }
                else
                {
                    var postedForm = this.Request.Form;

                    if (postedForm != null)
                    {
                        // Stored variables are passed in only for the duplicate-name check, and
                        // the result replaces them entirely.
                        VGWorkFlowVariables returnVariables = GetRows(postedForm, vgWorkFlowData.Variables);
                        vgWorkFlowData.Variables = returnVariables;
                    }
                }

                // Nothing is written if GetRows throws, because this call comes after it.
                VGWebConsoleManager.Runtime.WorkFlow.SetWorkFlowVariables(vgWorkFlowData);
                return Successful(VGWebConsoleResource.GlobalVariableUpdated);
            }
            catch (Exception ex)
            {
                // Duplicate-name and type-parse errors from GetRows reach the client here as the
                // message of an error response.
                return ErrorOccured(ex.Message, ex);
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Gets rows from posted form of variables
        /// </summary>
        private VGWorkFlowVariables GetRows(IFormCollection formCollection, VGWorkFlowVariables oldVariables)
        {
            VGWorkFlowVariables variables = new VGWorkFlowVariables();

            if (formCollection == null)
                return variables;

            var keys = formCollection.Keys;

            // Returns an empty set only when none of the four fields is posted; if some are
            // present, a missing one gives no values, and a row short of one throws.
            if (keys.Contains("Id") == false
                && keys.Contains("Name") == false
                && keys.Contains("VariableType") == false
                && keys.Contains("Description") == false)
            {
                return variables;
            }

            // Multi-valued fields are read value by value, so a comma inside a name stays in it
            // and the arrays stay in step with the ids.
            string[] ids = formCollection["Id"].ToArray();
            string[] names = formCollection["Name"].ToArray();
            string[] variableTypes = formCollection["VariableType"].ToArray();

            VGWorkFlowVariable variable = null;
            // The loop runs over the posted names, and ids and variableTypes are read at the same
            // index.
            for (int i = 0; i < names.Length; i++)
            {
                VGWorkFlowVariable oldVariable = null;
                string name = names[i];

                // new Guid throws a FormatException when the posted id is not a valid Guid.
                variable = new VGWorkFlowVariable(new Guid(ids[i]), name);
                // Names are matched case-insensitively against the stored variables and against
                // the rows of this post read before this one.
                oldVariable = oldVariables.Find(x => x.Name.Equals(variable.Name, StringComparison.OrdinalIgnoreCase));

                // A stored variable with the same name and the same id is the row being edited, so
                // it passes. A different id means a second variable with that name. For example,
                // stored "Limit" with id A and posted "limit" with id B throws.
                if (oldVariable != null)
                {
                    //Same Name different Id.
                    if (!oldVariable.Id.Equals(variable.Id))
                    {
                        throw new VGInvalidOperationException(String.Format(VGWebConsoleResource.DuplicateVariable, variable.Name));
                    }
                }
                // This catches duplicates within the post itself: rows named "Limit" and "LIMIT"
                // make the second one throw.
                if (variables.Find(x => x.Name.Equals(variable.Name, StringComparison.OrdinalIgnoreCase)) != null)
                {
                    throw new VGInvalidOperationException(String.Format(VGWebConsoleResource.DuplicateVariable, variable.Name));
                }

                VGWorkFlowVariableType typeEnum = VGWorkFlowVariableType.String;
                // Unlike GetGlobalVariableTypePartialView, a type that fails to parse here throws
                // instead of falling back to String.
                if (!Enum.TryParse(variableTypes[i], out typeEnum))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.InvalidParseVariableType);
                }

                variable.VariableType = typeEnum;
                // The description is always parsed as String, whatever the row's type.
                variable.Description = GetValue(VGWorkFlowVariableType.String, formCollection["varDesc_" + variable.Id.ToString()]).ToString();
                // The indexer returns the field's StringValues, which GetValue receives boxed as
                // object and parses according to this row's type.
                variable.Value = GetValue(variable.VariableType, formCollection["varVal_" + variable.Id.ToString()]);

                variables.Add(variable);
            }

            return variables;
        }

        /// <summary>
        /// Picks the target type for CommonShared.ParseObject from the variable type. Email is
        /// stored as a string, TimeStamp is parsed as a TimeSpan, and any other type throws.
        /// </summary>
        private object GetValue(VGWorkFlowVariableType variableType, object value)
        {
            object returnValue = null;

            if (variableType == VGWorkFlowVariableType.Int32)
            {
                CommonShared.ParseObject<int>(value, out returnValue);
            }
            else if (variableType == VGWorkFlowVariableType.Boolean)
            {
                CommonShared.ParseObject<bool>(value, out returnValue);
            }
            else if (variableType == VGWorkFlowVariableType.DateTime)
            {
                CommonShared.ParseObject<DateTime>(value, out returnValue);
            }
            else if (variableType == VGWorkFlowVariableType.String ||
                variableType == VGWorkFlowVariableType.Email)
            {
                CommonShared.ParseObject<string>(value, out returnValue);
            }
            else if (variableType == VGWorkFlowVariableType.TimeStamp)
            {
                CommonShared.ParseObject<TimeSpan>(value, out returnValue);
            }
            else
            {
                throw new InvalidOperationException("Invalid Variable Type found.");
            }

            return returnValue;
        }

        #endregion Private Methods
    }
}
