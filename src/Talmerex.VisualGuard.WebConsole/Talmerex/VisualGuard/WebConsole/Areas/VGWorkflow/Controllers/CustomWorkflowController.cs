/*
 * Lets console users create, load, edit and prune workflow processes, and fetch blank node
 * templates. Each action goes through VGWebConsoleManager.Runtime.WorkFlow to read or store
 * processes and answers with Successful or ErrorOccured. Each try block catches any exception and
 * turns its message into an error result, so validation failures and unexpected faults reach the
 * client the same way. Models and nodes are sent out through SerializeVGWorkflow, and
 * UpdateWorkflow reads a whole process back through VGWorkflowProcessBinder.
 */
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.WorkFlow.Nodes;
using Talmerex.VisualGuard.WebConsole.Models.VGNotification;
using Talmerex.VisualGuard.WebConsole.Models.Workflow;
using Talmerex.VisualGuard.WebConsole.Resources;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Talmerex.VisualGuard.Security.WorkFlow.Triggers;
using System.Linq;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGWorkflow.Controllers
{
    [VGAuthorize]
    [Area("VGWorkflow")]
    public class CustomWorkflowController : VGProcessControllerBase
    {
        /// <summary>
        /// TypeNameHandling.Objects adds a "$type" entry naming the .NET type to every serialized
        /// object, with camel-cased property names and indented output.
        /// </summary>
        private string SerializeVGWorkflow(object value)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings()
            {
                ContractResolver = new CamelCasePropertyNamesContractResolver(),
                TypeNameHandling = TypeNameHandling.Objects,
                Formatting = Formatting.Indented
            };
            return JsonConvert.SerializeObject(value, settings);
        }

        /// <summary>
        /// Builds a new node of the named class through its parameterless constructor, names it,
        /// and returns it as JSON for GetNode.
        /// </summary>
        private string GetNodeProperties(string className)
        {
            // The type is resolved by name in the Nodes namespace of the
            // Talmerex.VisualGuard.Security assembly. An unknown name makes Type.GetType return
            // null, so CreateInstance throws and GetNode reports the error.
            object node = Activator.CreateInstance(Type.GetType($"Talmerex.VisualGuard.Security.WorkFlow.Nodes.{className}, Talmerex.VisualGuard.Security"));
            // A name set by the constructor is kept, because SetNodeName fills only an empty name.
            SetNodeName(node);
            return SerializeVGWorkflow(node);
        }

        /// <summary>
        /// A new node is named after its kind (the class name less its VGWorkFlowNode prefix: SendEmail, If, ...),
        /// the name the process controllers look nodes up by.
        /// </summary>
        private void SetNodeName(object node)
        {
            // Objects that are not VGWorkFlowNode are left unchanged.
            VGWorkFlowNode workflowNode = node as VGWorkFlowNode;
            if (workflowNode != null && string.IsNullOrEmpty(workflowNode.Name))
            {
                // The "^" anchor strips the prefix only at the start, in any letter case, and a
                // class without the prefix keeps its full type name.
                workflowNode.Name = System.Text.RegularExpressions.Regex.Replace(workflowNode.GetType().Name, "^VGWorkflowNode", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
        }

        /// <summary>
        /// Rejects a name that is already taken, builds a trigger from the model's trigger fields,
        /// creates the process as custom, and returns the new Id.
        /// </summary>
        [HttpPost]
        [VGAuthorize(PermissionIds = "a9966361-a805-45e6-9481-578663e840a0")]
        public IActionResult CreateCustomProcess(ProcessCustomModel model)
        {
            try
            {
                // A non-null result means another process already has this name.
                VGWorkFlowProcess workflow = VGWebConsoleManager.Runtime.WorkFlow.GetProcess(model.Name);

                if (workflow != null)
                {
                    throw new VGInvalidOperationException(string.Format(VGWebConsoleResource.WorkflowExists, model.Name));
                }

                VGWorkFlowTrigger trigger = null;
                VGWorkFlowTriggerType selectedTrigger = model.SelectedTrigger;

                VGWorkFlowProcess newProcess;
                switch (selectedTrigger)
                {
                    case VGWorkFlowTriggerType.EventLogId:
                        trigger = new VGWorkFlowTriggerByEventLogId() { EventId = model.SelectedEvent };
                        break;

                    case VGWorkFlowTriggerType.Interval:
                        // Only hours and minutes are used, and TimeSpan carries extra minutes into
                        // hours: SelectedHour 0 with SelectedMinutes 90 gives 01:30:00.
                        trigger = new VGWorkFlowTriggerByInterval() { Interval = new TimeSpan(model.SelectedHour, model.SelectedMinutes, 0) };
                        break;

                    case VGWorkFlowTriggerType.Schedule:
                        // A schedule needs at least one day and a non-blank time, and either one
                        // missing throws before anything is created.
                        if (model.SelectedDays == null || model.SelectedDays.Length == 0)
                        {
                            throw new VGInvalidOperationException(VGWebConsoleResource.SelectDaysToScheduleTrigger);
                        }

                        if(string.IsNullOrWhiteSpace(model.SelectedTime))
                        {
                            throw new VGInvalidOperationException(VGWebConsoleResource.SelectTimeToScheduleTrigger);
                        }

                        VGWorkFlowTriggerBySchedule scheduledTrigger = new VGWorkFlowTriggerBySchedule();
                        scheduledTrigger.ScheduleOn = new VGScheduleTime(model.SelectedTime);

                        foreach (var day in model.SelectedDays)
                        {
                            // Each selected day is cast and OR-ed into OccursOn, so days combine
                            // bitwise and a repeated day changes nothing.
                            scheduledTrigger.OccursOn |= (VGDaysOfWeek)day;
                        }
                        trigger = scheduledTrigger;
                        break;

                    case VGWorkFlowTriggerType.None:
                    default:
                        // None and any unknown value throw, so no process is created without a
                        // trigger.
                        throw new InvalidOperationException(VGWebConsoleResource.InvalidTrigger);
                }
              
                // The custom flag is set on the model before CreateWorkFlowProcess receives it.
                model.IsCustomProcess = true;

                newProcess = CreateWorkFlowProcess(model, trigger);

                // An empty Id from CreateWorkFlowProcess is treated as a failed creation.
                if (Guid.Empty == newProcess.Id)
                {
                    throw new InvalidOperationException(VGWebConsoleResource.CustomProcessError);
                }

                return Successful(newProcess.Id);
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex.Message, ex);
            }
        }

        [HttpPost]
        [VGAuthorize(PermissionIds = "af03ce9f-2423-4e43-9776-1f7a5210e883")]
        public IActionResult UpdateWorkflow([ModelBinder(typeof(VGWorkflowProcessBinder), Name = "VGWorkflow")] VGWorkFlowProcess workflow)
        {
            try
            {                
                var wFlow = workflow;
                //Check if workflow with the same name exist.
                //Update only if it's not present.
                int totalCount;
                // Every process is loaded in a single page of Int32.MaxValue so that names can be
                // compared in memory.
                var wFlows = VGWebConsoleManager.Runtime.WorkFlow.GetAllWorkFlowProcesses(0, Int32.MaxValue, WorkflowSortOrder.Name, VGSortOrderType.Ascending, out totalCount);

                if (0 < totalCount)
                {
                    // Names are compared through ToLower and the process's own Id is skipped, so a
                    // save that keeps its name passes. Saving "Daily" fails if a process with
                    // another Id is named "DAILY".
                    if (wFlows.Any(x => x.Name.ToLower() == wFlow.Name.ToLower() && x.Id != wFlow.Id))
                    {
                        throw new VGInvalidOperationException(string.Format(VGWebConsoleResource.WorkflowExists, wFlow.Name));
                    }
                }

                // The SMTP check applies only to an active workflow whose RootSequence holds a
                // send-email node, so inactive workflows save without SMTP settings.
                if (wFlow.IsActive && wFlow.RootSequence.IfNodeExistsByType(typeof(VGWorkFlowNodeSendEmail)))
                {
                    //Check for smpt settings if workflow is going to be updated as active
                    var smtpData = VGWebConsoleManager.Runtime.Repository.GetVGSmtpData();
                    // Missing SMTP data or a blank Host blocks the save.
                    if (smtpData == null || string.IsNullOrWhiteSpace(smtpData.Host))
                    {
                        throw new VGInvalidOperationException(VGWebConsoleResource.NeedSmtpConfigured);
                    }
                }

                VGWebConsoleManager.Runtime.WorkFlow.UpdateProcess(wFlow);

                return Successful(VGWebConsoleResource.WorkflowUpdated);
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex.Message, ex);
            }
        }

        [HttpGet]
        [VGAuthorize(PermissionIds = "57ac087f-39b7-4e6e-b525-5aa38f5a0739")]
        public IActionResult GetNode(string className)
        {
            try
            {
                string nodeProperties = GetNodeProperties(className);

                return Successful(nodeProperties);
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex.Message, ex);
            }
        }

        [HttpGet]
        [VGAuthorize(PermissionIds = "57ac087f-39b7-4e6e-b525-5aa38f5a0739")]
        public IActionResult LoadVGWorkflow(Guid id)
        {
            try
            {
                ProcessCustomModel processModel = new ProcessCustomModel();
                
                if (Guid.Empty == id)
                {
                    processModel.Name = VGWebConsoleResource.NewWorkflow;
                    processModel.Description = VGWebConsoleResource.NeWorkflowDescription;
                    processModel.IsActive = false;
                    processModel.Id = Guid.Empty;
                    processModel.Process = null;
                }
                else
                {
                    VGWorkFlowProcess process = VGWebConsoleManager.Runtime.WorkFlow.GetProcess(id);

                    processModel.Process = process;
                    processModel.Name = process.Name;
                    processModel.Description = process.Description;
                    processModel.IsActive = process.IsActive;

                    // The global workflow variables are added for every loaded process.
                    VGWebConsoleManager.Runtime.WorkFlow.GetWorkFlowVariables().ForEach(x =>
                    {
                        processModel.Variables.Add(new WorkflowVariable(x));
                    });

                    if (processModel.Process.Trigger.TriggerType == VGWorkFlowTriggerType.EventLogId)
                    {
                        VGWorkFlowVariable variable = null;
                        // An event-triggered process also gets each VGEventLogVariableName except
                        // None, lowercased, as a VGEvent variable.
                        foreach (string name in Enum.GetNames(typeof(VGEventLogVariableName)))
                        {
                            if (name.ToLower() == "none") { continue; }
                            variable = new VGWorkFlowVariable(name.ToLower());
                            variable.VariableType = VGWorkFlowVariableType.VGEvent;
                            processModel.Variables.Add(new WorkflowVariable(variable));
                        }
                        // EventId is cast to VGPredefinedMessageId for display, so the summary
                        // shows the enum name, or the bare number if no name matches.
                        processModel.TriggerInformation = string.Format("Trigger Event: {0}", ((VGPredefinedMessageId)((VGWorkFlowTriggerByEventLogId)processModel.Process.Trigger).EventId).ToString());
                    }
                    else if (processModel.Process.Trigger.TriggerType == VGWorkFlowTriggerType.Interval)
                    {
                        VGWorkFlowTriggerByInterval triggerByInterval = (VGWorkFlowTriggerByInterval)processModel.Process.Trigger;
                        processModel.TriggerInformation = string.Format("Trigger Interval: {0}", triggerByInterval.Interval.ToString());
                    }
                    else if (processModel.Process.Trigger.TriggerType == VGWorkFlowTriggerType.Schedule)
                    {
                        VGWorkFlowTriggerBySchedule triggerScheduled = (VGWorkFlowTriggerBySchedule)processModel.Process.Trigger;
                        // Hours, minutes and seconds are joined with colons in that order.
                        string time = $"{triggerScheduled.ScheduleOn.Hours}:{triggerScheduled.ScheduleOn.Minutes}:{triggerScheduled.ScheduleOn.Seconds}";
                        processModel.TriggerInformation = string.Format("Trigger Interval: {0} on {1}", time, triggerScheduled.OccursOn.ToString());
                    }
                }

                // The whole model, including Process, is serialized with type names.
                var jsonResult = SerializeVGWorkflow(processModel);
                return Successful(jsonResult);
            }
            catch (Exception exc)
            {
                return ErrorOccured(exc.Message, exc);
            }
        }

        //Delete Workflow Node
        [HttpPost]
        [VGAuthorize(PermissionIds = "6eda08bc-04d2-490c-9c3b-7be19ff051d9")]
        public IActionResult DeleteNode(Guid processId, Guid sequenceId, Guid nodeId)
        {
            try
            {
                // An unknown process id ends with a WorkflowNotFound error.
                VGWorkFlowProcess process = VGWebConsoleManager.Runtime.WorkFlow.GetProcess(processId);
                if (process == null)
                {
                    throw new InvalidOperationException(VGWebConsoleResource.WorkflowNotFound);
                }
                VGWorkFlowNode node = process.RootSequence.FindNodeById(nodeId);
                // If nodeId is not in the tree, nothing is saved and success is still returned.
                if(node != null)
                {
                    VGWorkFlowSequence sequence = process.RootSequence.FindSequenceByNode(node);
                    if (sequence == null)
                    {
                        throw new InvalidOperationException(VGWebConsoleResource.SequenceNotFound);
                    }
                    // The node is removed only when its containing sequence matches sequenceId.
                    // Otherwise nothing is saved and an error is returned.
                    if (sequence.Id == sequenceId)
                    {
                        sequence.Remove(node);
                        // The whole process is saved after the node is removed from its sequence.
                        VGWebConsoleManager.Runtime.WorkFlow.UpdateProcess(process);
                    }
                    else
                    {
                        throw new InvalidOperationException(VGWebConsoleResource.SequenceNotFound);
                    }
                }
                return Successful(VGWebConsoleResource.WorkflowDeleted);
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex.Message, ex);
            }
        }

        [HttpPost]
        public IActionResult ParseExpression(string expression)
        {
            try
            {
                if (!VGWorkflowToolsManager.ParseExpression(expression))
                {
                    // The exception is built only to carry its message into ErrorOccured and is
                    // not thrown.
                    VGInvalidOperationException ex = new VGInvalidOperationException(VGWebConsoleResource.InvalidExpression);
                    return ErrorOccured(ex.Message, ex);
                }
                return Successful("");
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex.Message, ex);
            }
        }

    }
}
