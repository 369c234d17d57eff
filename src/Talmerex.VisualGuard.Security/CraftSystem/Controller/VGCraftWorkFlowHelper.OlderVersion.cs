/*
 * Routes workflow custom actions from the craft controller to handlers that export, import and
 * duplicate workflow processes, read and update workflow server data, and read and save workflow
 * data with its variables. MakeCustomActionWorkFlow switches on the action type, and each handler
 * reads its inputs from the action's ParamsEntry, calls an Administration check, works through the
 * controller's Connection, and puts any result into ParamsReturn before returning the same action
 * object. Workflow data is shared through Controller.Cache.WorkFlowData: GetWorkFlowData fills it
 * on a miss, and SaveWorkFlowData clears it after saving so the next read reloads from the
 * connection. GetGlobalVariablesForExecutor merges SMTP settings into a clone of the stored
 * variables for use during execution.
 */
using System;
using System.Text;
using System.Globalization;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.WorkFlow.Nodes;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Common.Crypto;

namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
    /// <summary>
    /// Summary description for VGCraftWorkFlowHelper.
    /// </summary>
    internal class VGCraftWorkFlowHelper
    {
        #region Fields

        /// <summary>
        /// Owning controller, set once in the constructor; every member reaches permissions
        /// (Administration), storage (Connection), the cache, logging and the repository helper
        /// through it without a null check.
        /// </summary>
        VGCraftController _controller;

        #endregion Fields

        #region Constructors

        internal VGCraftWorkFlowHelper(VGCraftController controller)
        {
            this._controller = controller;
        }

        #endregion Constructors

        #region Internal properties

        internal VGCraftController Controller
        {
            get
            {
                return _controller;
            }
        }

        #region IsNotifyInstance

        /// <summary>
        /// Gets a value indicating whether is notification instance or not.
        /// </summary>
        /// <value>
        /// <c>true</c> if [is notify instance]; otherwise, <c>false</c>.
        /// </value>
        internal bool IsNotifyInstance
        {
            // Returns a constant true, so the guard in RunProcessSequence lets every call through
            // to the workflow manager.
            get
            {
                return (true);
            }
        }

        #endregion IsNotifyInstance

        #endregion Internal properties

        #region Internal methods 

        /// <summary>
        /// Runs the process sequence.
        /// </summary>
        /// <param name="process">The process info.</param>
        internal void RunProcessSequence(VGWorkFlowProcessInstanceInformation process)
        {
            if (!this.IsNotifyInstance)
            {
                return;
            }
            // The controller itself is passed along with the process instance, and the workflow
            // manager is reached through the controller's cache.
            this.Controller.Cache.WorkFlowManager.RunWorkFlowProcessSequence(this.Controller, process);
        }

        /// <summary>
        /// Saves the process instance.
        /// </summary>
        /// <param name="processInfo">The process info.</param>
        internal void SaveProcessInstance(VGWorkFlowProcessInstanceInformation processInfo)
        {
            VGTrace.WriteInfo("<VGCraftWorkFlowHelper>SaveProcessInstance");
            // The trace line is written before the save, so it appears even when the connection
            // call throws.
            this.Controller.Connection.SaveProcessInstance(processInfo);
        }

        #region MakeCustomActionWorkFlow

        /// <summary>
        /// Single entry point for workflow actions; each known action type goes to one private
        /// handler, whose returned action becomes the result, and any other value throws
        /// InvalidOperationException.
        /// </summary>
        internal VGICraftCustomAction<VGCraftCustomActionWorkFlow> MakeCustomActionWorkFlow(VGICraftCustomAction<VGCraftCustomActionWorkFlow> customAction)
        {
            switch (customAction.ActionType)
            {
                case VGCraftCustomActionWorkFlow.GetWorkFlowData:
                    return (this.GetWorkFlowData(customAction));
                case VGCraftCustomActionWorkFlow.SaveWorkFlowData:
                    return (this.SaveWorkFlowData(customAction));
                case VGCraftCustomActionWorkFlow.GetWorkFlowServerData:
                    return (this.GetWorkFlowServerData(customAction));
                case VGCraftCustomActionWorkFlow.UpdateWorkFlowServerData:
                    return (this.UpdateWorkFlowServerData(customAction));
                case VGCraftCustomActionWorkFlow.DuplicateWorkFlowProcess:
                    return (this.DuplicateWorkFlowProcess(customAction));
                case VGCraftCustomActionWorkFlow.ExportWorkFlowProcess:
                    return (this.ExportWorkFlowProcess(customAction));
                case VGCraftCustomActionWorkFlow.ImportWorkFlowProcess:
                    return (this.ImportWorkFlowProcess(customAction));
                default:
                    throw new InvalidOperationException("WorkFlow action is not available in the WorkFlow controller");
            }
        }

        private VGICraftCustomAction<VGCraftCustomActionWorkFlow> ExportWorkFlowProcess(VGICraftCustomAction<VGCraftCustomActionWorkFlow> action)
        {
            try
            {
                //Checks the Static Permission
                this.Controller.Administration.CheckExportProcess();

                // The process object comes from the VGWorkFlowProcessData entry and is checked for
                // null before serialization.
                VGWorkFlowProcessInformation process = action.ParamsEntry.Get<VGWorkFlowProcessInformation>(VGCraftFinderParamType.VGWorkFlowProcessData);

                VGArgumentValidation.CheckForNullReference(process, "process");

                byte[] processData = VGSerializationHelper.SerializeObj(process, null, true);
                // A null or zero-length serialization result is treated as a failed export and
                // stops the method before anything is logged or returned.
                if (processData == null || (processData != null && processData.Length == 0))
                {
                    throw new VGInvalidOperationException("could not export process.");
                }

                VGLogEntry entry = VGLogEntry.GetLogEntryForWorkFlowProcessExport(process);
                // The export is logged only after serialization has succeeded, so failed exports
                // leave no log entry.
                this.Controller.WriteLogCore(entry, false);

                // The serialized bytes go back under the same process-data parameter shape that
                // ImportWorkFlowProcess reads as a byte array.
                action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGWorkFlowProcessData(processData));

                return (action);
            }
            catch (Exception e)
            {
                // Every exception from the permission check onward, including the
                // VGInvalidOperationException thrown above, is passed to VGTrace.TraceException
                // and whatever it returns is thrown.
                throw VGTrace.TraceException(e);
            }
        }

        private VGICraftCustomAction<VGCraftCustomActionWorkFlow> ImportWorkFlowProcess(VGICraftCustomAction<VGCraftCustomActionWorkFlow> action)
        {
            try
            {
                //Checks the Static Permission
                this.Controller.Administration.CheckImportProcess();

                // Get the object form the params entry
                byte[] processData = action.ParamsEntry.Get<byte[]>(VGCraftFinderParamType.VGWorkFlowProcessData);

                // Rejects a missing or empty byte array before deserialization is attempted.
                if (processData == null || (processData != null && processData.Length == 0))
                {
                    throw new VGInvalidOperationException("Could not import process.");
                }

                // Convert the byte to a vgworkflowprocess information
                VGWorkFlowProcessInformation processInfo = VGSerializationHelper.DeserializeObj<VGWorkFlowProcessInformation>(processData);
                VGArgumentValidation.CheckForNullReference(processInfo, "processInfo");

                VGWorkFlowProcessInformation workFlowProcess = null;
                // Names are compared case-insensitively against all stored processes, so importing
                // a process named "APPROVAL" fails when "Approval" already exists.
                if (this.IsProcessExists(processInfo.Name, out workFlowProcess))
                {
                    throw new VGInvalidOperationException(string.Format("Duplicate process name found for: {0}", processInfo.Name));
                }

                // Create process
                VGWorkFlowProcessInformation processCreated = this.Controller.Connection.CreateWorkFlowProcess(processInfo);

                //Log for entry for process
                VGLogEntry entry = VGLogEntry.GetLogEntryForWorkFlowProcessCreation(processCreated);
                // Creation is logged against the process returned by the connection, and that
                // created process, not the incoming bytes, is what goes back to the caller.
                this.Controller.WriteLogCore(entry, false);

                // Add the process was created to the result 
                action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGWorkFlowProcessData(processCreated));

                return (action);
            }
            catch (Exception e)
            {
                throw VGTrace.TraceException(e);
            }
        }

        /// <summary>
        /// Loads every stored process in one call (start 0, count int.MaxValue) on each use and
        /// scans it twice, once to test and once to fetch; the out value stays null when no name
        /// matches. A null processName matches nothing, because string.Equals with a null argument
        /// returns false.
        /// </summary>
        private bool IsProcessExists(string processName, out VGWorkFlowProcessInformation processInfo)
        {
            processInfo = null;
            VGCraftList<VGWorkFlowProcessInformation> processes = this.Controller.Connection.GetAllWorkFlowProcesses(0, int.MaxValue);
            if (processes.Exists(x => x.Name.Equals(processName, StringComparison.OrdinalIgnoreCase)))
            {
                processInfo = processes.Find(x => x.Name.Equals(processName, StringComparison.OrdinalIgnoreCase));
                return true;
            }
            return false;
        }

        private VGICraftCustomAction<VGCraftCustomActionWorkFlow> DuplicateWorkFlowProcess(VGICraftCustomAction<VGCraftCustomActionWorkFlow> action)
        {
            try
            {
                //Checks the Static Permission
                this.Controller.Administration.CheckDuplicateProcess();

                // Get the object form the params entry
                VGWorkFlowProcessInformation processInfo = action.ParamsEntry.Get<VGWorkFlowProcessInformation>(VGCraftFinderParamType.VGWorkFlowProcessData);
                // The source process must be non-null and the new name non-empty before the name
                // uniqueness check runs.
                VGArgumentValidation.CheckForNullReference(processInfo, "processInfo");

                // Get the object form the params entry
                string newProcessName = action.ParamsEntry.Get<string>(VGCraftFinderParamType.NameEntity);
                VGArgumentValidation.CheckForEmptyString(newProcessName, "newProcessName");

                VGWorkFlowProcessInformation workFlowProcess = null;
                // The new name is checked case-insensitively, so duplicating under a different
                // casing of an existing name is rejected.
                if (this.IsProcessExists(newProcessName, out workFlowProcess))
                {
                    throw new VGInvalidOperationException(string.Format("Duplicate process name found for: {0}", newProcessName));
                }

                VGWorkFlowProcessInformation newProcess = new VGWorkFlowProcessInformation(newProcessName);
                // The copy always starts inactive, whatever the source's state; only the listed
                // settings are copied, and nodes are handled separately below.
                newProcess.IsActive = false;
                newProcess.Description = processInfo.Description;
                newProcess.Trigger = processInfo.Trigger;
                newProcess.TraceLevel = processInfo.TraceLevel;
                newProcess.ProcessType = processInfo.ProcessType;
                newProcess.IsCustomProcess = processInfo.IsCustomProcess;
                newProcess.IsConcurrency = processInfo.IsConcurrency;

                // Create the process
                VGWorkFlowProcessInformation processCreated = this.Controller.Connection.CreateWorkFlowProcess(newProcess);

                // Adds all child node from root sequence
                foreach (VGWorkFlowNode node in processInfo.RootSequence.Nodes)
                {
                    // A clone of each root-sequence node is added rather than the source node
                    // itself.
                    VGWorkFlowNode childNode = ((VGWorkFlowNode)node.Clone());

                    // Nodes are added to the instance returned by CreateWorkFlowProcess, not to
                    // newProcess, because that created instance is the one persisted next with
                    // UpdateWorkFlowProcess.
                    processCreated.RootSequence.Add(childNode);
                }

                // Saves the child nodes to the process
                processCreated = this.Controller.Connection.UpdateWorkFlowProcess(processCreated);

                //Make a log entry for the created process
                VGLogEntry entry = VGLogEntry.GetLogEntryForWorkFlowProcessCreation(processCreated);
                this.Controller.WriteLogCore(entry, false);

                // Add the process was created to the result 
                action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGWorkFlowProcessData(processCreated));

                return (action);
            }
            catch (Exception e)
            {
                // As in export and import, any failure in the sequence above is traced and
                // rethrown; a failure after CreateWorkFlowProcess has already run does not undo
                // that creation here.
                throw VGTrace.TraceException(e);
            }
        }

        private VGICraftCustomAction<VGCraftCustomActionWorkFlow> UpdateWorkFlowServerData(VGICraftCustomAction<VGCraftCustomActionWorkFlow> action)
        {
            // Unlike the process handlers, this one has no try/catch, so exceptions reach the
            // caller without passing through VGTrace.
            this.Controller.Administration.CheckUpdateRepository();

            // Get the object form the params entry
            VGWorkFlowServerDataInformation serverData = action.ParamsEntry.Get<VGWorkFlowServerDataInformation>(VGCraftFinderParamType.VGWorkFlowServerData);
            // An empty or null server name aborts the update before the connection is called.
            if (string.IsNullOrEmpty(serverData.ServerName))
            {
                throw new VGInvalidOperationException("Could not find workflow server name.");
            }

            // Updates the workflow server data
            this.Controller.Connection.UpdateWorkFlowServerData(serverData);

            // Nothing is added to ParamsReturn; the caller gets back the action it sent.
            return (action);
        }

        private VGICraftCustomAction<VGCraftCustomActionWorkFlow> GetWorkFlowServerData(VGICraftCustomAction<VGCraftCustomActionWorkFlow> action)
        {
            this.Controller.Administration.CheckReadRepository();

            VGWorkFlowServerDataInformation serverData = this.Controller.Connection.GetWorkFlowServerData();
            // Server data is read from the connection on every call; unlike workflow data, it is
            // not cached here.
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGWorkFlowServerData(serverData));

            return (action);
        }

        private VGICraftCustomAction<VGCraftCustomActionWorkFlow> SaveWorkFlowData(VGICraftCustomAction<VGCraftCustomActionWorkFlow> action)
        {
            // CanManageWorkFlowData runs first; this file does not use its return value.
            this.Controller.Administration.CanManageWorkFlowData();

            // Get the object form the params entry
            VGWorkFlowDataInformation workFlowDataToSave = action.ParamsEntry.Get<VGWorkFlowDataInformation>(VGCraftFinderParamType.VGWorkFlowData);

            // Get existing global/executor variables
            VGWorkFlowDataInformation existingWorkFlowData = this.GetWorkFlowData();
            // Existing variables are read through GetWorkFlowData, so they may come from the cache
            // and the read-permission check also runs; they must be read before the save below and
            // before the cache is cleared.
            VGWorkFlowVariables newVariables = workFlowDataToSave.Variables;
            VGWorkFlowVariables existingVariables = existingWorkFlowData.Variables;

            // Check to ensure that there is no change in DataType for any of any variable
            VGWorkFlowVariable matchedVariable = null;
            // Every incoming variable is validated before anything is saved, so one bad value,
            // rename or type change aborts the whole save with nothing written or logged.
            foreach (VGWorkFlowVariable var in newVariables)
            {
                // parse the value type for validation
                if (!this.ParseValue(var))
                {
                    throw new VGInvalidOperationException(string.Format("Couldn't parse the value '{0}' for type '{1}'", var.Value, var.VariableType));
                }

                // Matching is by Id; a variable with an Id not found among the existing variables
                // counts as new and skips the rename and type checks.
                matchedVariable = existingVariables.Find(x => x.Id.Equals(var.Id));
                if (matchedVariable != null)
                {
                    // The name comparison ignores case, so renaming "Limit" to "LIMIT" is accepted
                    // while renaming it to "Max" throws.
                    if (!matchedVariable.Name.Equals(var.Name, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new VGInvalidOperationException("Couldn't change variable name while updating.");
                    }
                    if (!matchedVariable.VariableType.Equals(var.VariableType))
                    {
                        throw new VGInvalidOperationException("Couldn't change variable type while updating.");
                    }
                }
            }

            // update the server data variables
            this.Controller.Connection.SaveWorkFlowData(workFlowDataToSave);

            // One builder is reused for every updated variable and cleared per variable, so each
            // update entry lists only that variable's changes.
            StringBuilder updates = new StringBuilder();
            VGLogEntry entry = null;
            bool updated = false;

            // Create log entries for variable
            foreach (VGWorkFlowVariable newVar in newVariables)
            {
                matchedVariable = existingVariables.Find(x => x.Id.Equals(newVar.Id));
                if (matchedVariable == null)
                {
                    // Variables whose Id is absent from the existing set are logged as created.
                    entry = VGLogEntry.GetLogEntryForWorkFlowVariableCreation(newVar);

                    _controller.WriteLogCore(entry, false);
                }
                else
                {
                    updates.Clear();
                    updated = false;

                    // Description changes are detected case-insensitively, so a change of casing
                    // alone produces no log entry.
                    if (!newVar.Description.Equals(matchedVariable.Description, StringComparison.OrdinalIgnoreCase))
                    {
                        updates.AppendLine(string.Format("Variable description updated to '{0}' from '{1}'.", newVar.Description, matchedVariable.Description));
                        updated = true;
                    }
                    // object.Equals handles null on either side, but values of different runtime
                    // types, such as a boxed 5 and the string "5", count as changed.
                    if (!object.Equals(newVar.Value, matchedVariable.Value))
                    {
                        updates.AppendLine("Variable value updated");
                        updated = true;
                    }

                    // Description and value changes for one variable are combined into a single
                    // update entry; a variable with neither change is not logged.
                    if (updated)
                    {
                        entry = VGLogEntry.GetLogEntryForWorkFlowVariableUpdation(newVar.Name, updates.ToString());
                        _controller.WriteLogCore(entry, false);
                    }
                }
            }

            // Create log entries for variable deletion
            List<VGWorkFlowVariable> deletedVariables = existingVariables.FindAll(x => !newVariables.Contains(x.Id));
            // Existing variables whose Id the new collection does not contain are logged as
            // deleted, one entry each.
            foreach (VGWorkFlowVariable var in deletedVariables)
            {
                entry = VGLogEntry.GetLogEntryForWorkFlowVariableDeletion(var.Id, var.Name);

                _controller.WriteLogCore(entry, false);
            }

            // Clean cache so that updated instance could be used further
            this.Controller.Cache.WorkFlowData = null;

            // Returns the action with nothing added to ParamsReturn; the cache was cleared just
            // above so later reads reload the saved data.
            return (action);
        }

        /// <summary>
        /// Checks that a variable's Value can be read as its declared type. Boolean uses
        /// bool.Parse, so "True" passes and "1" fails; Int32 uses int.Parse with the current
        /// culture; DateTime uses the invariant culture; Email is checked by
        /// VGCommonHelper.IsValidEmail; String always passes without looking at the value.
        /// </summary>
        private bool ParseValue(VGWorkFlowVariable variable)
        {
            VGWorkFlowVariableType type = variable.VariableType;
            object value = variable.Value;

            try
            {
                switch (type)
                {
                    case VGWorkFlowVariableType.Boolean:
                        bool.Parse(value.ToString());
                        return (true);

                    case VGWorkFlowVariableType.Int32:
                        int.Parse(value.ToString());
                        return (true);

                    case VGWorkFlowVariableType.String:
                        return (true);

                    case VGWorkFlowVariableType.Email:
                        return (VGCommonHelper.IsValidEmail(value.ToString()));                    

                    case VGWorkFlowVariableType.DateTime:
                        DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture);
                        return (true);
                }
            }
            catch (Exception e)
            {
                // Parse failures are traced and reported as false rather than thrown; a null Value
                // for a non-String type fails this way, since ToString on null throws inside the
                // try.
                VGTrace.TraceException(e);
                return false;
            }

            // Any variable type not listed in the switch is reported as unparsable, which makes
            // SaveWorkFlowData reject it.
            return false;
        }

        private VGICraftCustomAction<VGCraftCustomActionWorkFlow> GetWorkFlowData(VGICraftCustomAction<VGCraftCustomActionWorkFlow> action)
        {
            // The action wrapper adds no permission check of its own; the check happens inside the
            // overload it calls.
            VGWorkFlowDataInformation result = this.GetWorkFlowData();
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGWorkFlowData(result));

            return (action);
        }

        private VGWorkFlowDataInformation GetWorkFlowData()
        {
            // Checks the static permissions for reading workflow data
            this.Controller.Administration.CheckReadWorkFlowData();

            // The read-permission check above runs on every call, including cache hits, and only a
            // null cache value triggers a connection read.
            VGWorkFlowDataInformation result = this.Controller.Cache.WorkFlowData;
            if (result == null)
            {
                result = this.Controller.Connection.GetWorkFlowData();

                // Cache the workflow data
                this.Controller.Cache.WorkFlowData = result;
            }
            return result;
        }

        #endregion MakeCustomActionWorkFlow

        /// <summary>
        /// Gets the global variables for executor.
        /// </summary>
        /// <returns></returns>
        internal VGWorkFlowVariables GetGlobalVariablesForExecutor()
        {
            // Get all important varables envolved during an executuion;
            VGWorkFlowVariables phantomVars = new VGWorkFlowVariables();

            // Builds five SMTP variables from the repository's SMTP settings, typed String, Int32
            // or Boolean.
            VGSmtpDataInformation smtpData = this.Controller.RepositoryHelper.GetSMTPData();
            phantomVars.Add(new VGWorkFlowVariable("SMTP_HOST") { VariableType = VGWorkFlowVariableType.String, Value = smtpData.Host });
            phantomVars.Add(new VGWorkFlowVariable("SMTP_USERNAME") { VariableType = VGWorkFlowVariableType.String, Value = smtpData.UserName });
            phantomVars.Add(new VGWorkFlowVariable("SMTP_PASSWORD") { VariableType = VGWorkFlowVariableType.String, Value = smtpData.Password });
            phantomVars.Add(new VGWorkFlowVariable("SMTP_PORT") { VariableType = VGWorkFlowVariableType.Int32, Value = smtpData.Port });
            phantomVars.Add(new VGWorkFlowVariable("SMTP_ENABLESSL") { VariableType = VGWorkFlowVariableType.Boolean, Value = smtpData.EnableSSL });

            // Reads through GetWorkFlowData, so the executor path also needs workflow-data read
            // permission, and then works on the collection returned by Clone.
            VGWorkFlowVariables allVars = this.GetWorkFlowData().Variables.Clone();
            // Update all local variable with updated values , but don't change the type
            foreach (VGWorkFlowVariable var in phantomVars)
            {
                // When a stored variable already has the same name, only its Value is replaced and
                // its stored type kept, so a stored "SMTP_PORT" of type String gets the integer
                // port as its value; otherwise the SMTP variable is added as built.
                if (allVars.Contains(var.Name))
                {
                    VGWorkFlowVariableType originalType = allVars[var.Name].VariableType;
                    VGWorkFlowVariableType newType = var.VariableType;
                    allVars[var.Name].Value = var.Value;
                }
                else
                {
                    allVars.Add(var);
                }
            }

            // The result holds every stored variable plus the SMTP ones not already present.
            return (allVars);
        }

        #endregion Internal methods
    }
}
