/*
 * Carries out workflow custom actions for a craft controller. MakeCustomActionWorkFlow routes each
 * action type to a private handler. The handler checks a permission on Controller.Administration,
 * reads its inputs from action.ParamsEntry, works through Controller.Connection, writes log
 * entries with WriteLogCore, puts any result in action.ParamsReturn and returns the same action.
 * Workflow data is read through Controller.Cache.WorkFlowData: GetWorkFlowData fills the cache on
 * a miss and SaveWorkFlowData clears it after saving. The helper also forwards process sequences
 * to the cache's workflow manager and builds the executor's variable list by laying the
 * repository's SMTP settings over a copy of the stored variables.
 */
using System;
using System.Text;
using System.Security;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Common.Crypto;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.WorkFlow.Nodes;
using System.Globalization;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    /// <summary>
    /// Craft Work Flow controller.
    /// </summary>
    class VGCraftWorkFlowHelper
    {
        #region properties

        /// <summary>
        /// Passed to VGTrace as the class name.
        /// </summary>
        private string ClassName
        {
            get { return "VGCraftWorkFlowHelper"; }
        }

        #endregion

        #region members

        /// <summary>
        /// Controller.
        /// </summary>
        private VGCraftController _controller = null;

        #endregion

        #region constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="controller">Craft controller.</param>
        internal VGCraftWorkFlowHelper(VGCraftController controller)
        {
            // Every method reaches the Administration, Connection, Cache and RepositoryHelper
            // objects through this controller.
            _controller = controller;
        }

        #endregion

        #region internal properties

        /// <summary>
        /// Gets the controller.
        /// </summary>
        internal VGCraftController Controller
        {
            get { return _controller; }
        }

        #region IsNotifyInstance

        /// <summary>
        /// Indicates whether the current instance is supposed to notify the work flow engine.
        /// </summary>
        internal bool IsNotifyInstance
        {
            get
            {
                // Fixed to true, so RunProcessSequence always forwards to the workflow manager.
                return true;
            }
        }

        #endregion

        #endregion

        #region internal methods

        /// <summary>
        /// Runs a work flow process.
        /// </summary>
        /// <param name="process">Process.</param>
        internal void RunProcessSequence( VGWorkFlowProcessInstanceInformation process )
        {
            if ( this.IsNotifyInstance )
            {
                // The controller itself is passed along, so the workflow manager works against the
                // same connection and cache.
                this.Controller.Cache.WorkFlowManager.RunWorkFlowProcessSequence(this.Controller, process);
            }
        }

        /// <summary>
        /// Saves the input process instance.
        /// </summary>
        /// <param name="processInfo">Process instance.</param>
        internal void SaveProcessInstance(VGWorkFlowProcessInstanceInformation processInfo)
        {
            VGTrace.WriteInfo("SaveProcessInstance", ClassName, "SaveProcessInstance");
            // Writes a trace line and then persists straight through the connection.
            this.Controller.Connection.SaveProcessInstance(processInfo);
        }


        #endregion

        #region internal custom actions

        /// <summary>
        /// Makes a custom action from a given process and a custom action type.
        /// </summary>
        /// <param name="customAction">Custom action.</param>
        /// <returns>Custom action.</returns>
        internal VGICraftCustomAction<VGCraftCustomActionWorkFlow> MakeCustomActionWorkFlow(VGICraftCustomAction<VGCraftCustomActionWorkFlow> customAction)
        {
            // Each case passes the same action object to its handler, which fills ParamsReturn and
            // returns it. Any action type other than these seven throws InvalidOperationException.
            switch (customAction.ActionType)
            {
                case VGCraftCustomActionWorkFlow.GetWorkFlowData:
                    return GetWorkFlowData(customAction);
                case VGCraftCustomActionWorkFlow.SaveWorkFlowData:
                    return SaveWorkFlowData(customAction);
                case VGCraftCustomActionWorkFlow.GetWorkFlowServerData:
                    return GetWorkFlowServerData(customAction);
                case VGCraftCustomActionWorkFlow.UpdateWorkFlowServerData:
                    return UpdateWorkFlowServerData(customAction);
                case VGCraftCustomActionWorkFlow.DuplicateWorkFlowProcess:
                    return DuplicateWorkFlowProcess(customAction);
                case VGCraftCustomActionWorkFlow.ExportWorkFlowProcess:
                    return ExportWorkFlowProcess(customAction);
                case VGCraftCustomActionWorkFlow.ImportWorkFlowProcess:
                    return ImportWorkFlowProcess(customAction);

                default:
                    throw new InvalidOperationException("WorkFlow action is not available in the WorkFlow controller");
            }
        }

        private VGICraftCustomAction<VGCraftCustomActionWorkFlow> ExportWorkFlowProcess(VGICraftCustomAction<VGCraftCustomActionWorkFlow> action)
        {
            try
            {
                // The export permission check runs before any input is read or serialized.
                this.Controller.Administration.CheckExportProcess();

                VGWorkFlowProcessInformation process = action.ParamsEntry.Get<VGWorkFlowProcessInformation>(VGCraftFinderParamType.VGWorkFlowProcessData);
                VGArgumentValidation.CheckForNullReference(process, "process");

                // Serialized with a null crypto manager and a true flag. The bytes go back to the
                // caller, not the process object.
                byte[] serializeObj = VGSerializationHelper.SerializeObj<VGWorkFlowProcessInformation>(process, (VGCryptoManager)null, true);

                // A null result and an empty array are both treated as a failed export.
                if (serializeObj == null || ((serializeObj != null) && serializeObj.Length == 0)) 
                    throw new VGInvalidOperationException("could not export process.");

                VGLogEntry logEntry = VGLogEntry.GetLogEntryForWorkFlowProcessExport(process);
                // The export is logged only after serialization has produced bytes.
                this.Controller.WriteLogCore(logEntry, false);

                action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGWorkFlowProcessData(serializeObj));

                return action;
            }
            catch (Exception ex)
            {
                // Every exception goes through VGTrace.TraceException, and whatever that returns
                // is what gets thrown.
                throw VGTrace.TraceException(ex);
            }
        }

        private VGICraftCustomAction<VGCraftCustomActionWorkFlow> ImportWorkFlowProcess(VGICraftCustomAction<VGCraftCustomActionWorkFlow> action)
        {
            try
            {
                this.Controller.Administration.CheckImportProcess();
                
                // Expects the byte array produced by ExportWorkFlowProcess, stored under the same
                // VGWorkFlowProcessData key.
                byte[] importBytesArr = action.ParamsEntry.Get<byte[]>(VGCraftFinderParamType.VGWorkFlowProcessData);
                if (importBytesArr == null || ((importBytesArr != null) && importBytesArr.Length == 0)) throw new VGInvalidOperationException("Could not import process.");

                VGWorkFlowProcessInformation processInfo = VGSerializationHelper.DeserializeObj<VGWorkFlowProcessInformation>(importBytesArr);
                VGArgumentValidation.CheckForNullReference(processInfo, "processInfo");

                VGWorkFlowProcessInformation duplicateProcessInfo = null;
                // Names are compared ignoring case, so importing "Approval" while "approval"
                // exists is rejected before anything is created.
                bool exists = this.IsProcessExists(processInfo.Name, out duplicateProcessInfo);
                if (exists)
                {
                    throw new VGInvalidOperationException(string.Format("Duplicate process name found for: {0}", processInfo.Name));
                }

                // The process returned by the connection is what gets logged and returned, not the
                // deserialized input.
                VGWorkFlowProcessInformation process = this.Controller.Connection.CreateWorkFlowProcess(processInfo); 

                VGLogEntry logEntry = VGLogEntry.GetLogEntryForWorkFlowProcessCreation(process);
                this.Controller.WriteLogCore(logEntry, false);

                action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGWorkFlowProcessData(process));

                return action;
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        private bool IsProcessExists(string processName, out VGWorkFlowProcessInformation processInfo)
        {
            processInfo = null;
            // Loads every process (start 0, count int.MaxValue) and searches them in memory, so
            // the cost grows with the number of stored processes.
            VGCraftList<VGWorkFlowProcessInformation> processes = this.Controller.Connection.GetAllWorkFlowProcesses(0, int.MaxValue); 
            // Exists and Find use the same case-insensitive predicate, so processInfo gets the
            // first matching process. When nothing matches, processInfo stays null and the method
            // returns false.
            if (processes.Exists(delegate(VGWorkFlowProcessInformation x) {return x.Name.Equals(processName, StringComparison.OrdinalIgnoreCase);}))
            {
                processInfo = processes.Find(delegate(VGWorkFlowProcessInformation x) {return x.Name.Equals(processName, StringComparison.OrdinalIgnoreCase);});
                return true;
            }
            return false;
        }

        private VGICraftCustomAction<VGCraftCustomActionWorkFlow> DuplicateWorkFlowProcess(VGICraftCustomAction<VGCraftCustomActionWorkFlow> action)
        {
            try
            {
                this.Controller.Administration.CheckDuplicateProcess();

                VGWorkFlowProcessInformation parentProcessInfo = action.ParamsEntry.Get<VGWorkFlowProcessInformation>(VGCraftFinderParamType.VGWorkFlowProcessData);
                // Only the parent's settings and root-sequence nodes are copied; its name is
                // replaced by newProcessName.
                VGArgumentValidation.CheckForNullReference(parentProcessInfo, "processInfo");

                string newProcessName = action.ParamsEntry.Get<string>(VGCraftFinderParamType.NameEntity);
                // An empty name is rejected before the duplicate-name lookup runs.
                VGArgumentValidation.CheckForEmptyString(newProcessName, "newProcessName");

                VGWorkFlowProcessInformation duplicateProcessInfo = null;
                bool exists = this.IsProcessExists(newProcessName, out duplicateProcessInfo);
                if(exists)
                {
                    throw new VGInvalidOperationException(string.Format("Duplicate process name found for: {0}", newProcessName));
                }

                VGWorkFlowProcessInformation process = new VGWorkFlowProcessInformation(newProcessName);
                // The copy always starts inactive, whatever the parent's state.
                process.IsActive = false;
                process.Description = parentProcessInfo.Description;
                process.Trigger = parentProcessInfo.Trigger;
                process.TraceLevel = parentProcessInfo.TraceLevel;
                process.ProcessType = parentProcessInfo.ProcessType;
                process.IsCustomProcess = parentProcessInfo.IsCustomProcess;
                process.IsConcurrency = parentProcessInfo.IsConcurrency;
                
                // The process is created first and the returned instance is kept. The nodes are
                // then added to it and stored with UpdateWorkFlowProcess.
                process = this.Controller.Connection.CreateWorkFlowProcess(process);

                foreach (VGWorkFlowNode node in parentProcessInfo.RootSequence.Nodes)
                {
                    // Each node is cloned, so the new process and the parent do not share node
                    // objects.
                    process.RootSequence.Add(node.Clone());
                }
                // The instance returned by the update replaces the local one, and that is what
                // gets logged and returned.
                process = this.Controller.Connection.UpdateWorkFlowProcess(process);

                VGLogEntry logEntry = VGLogEntry.GetLogEntryForWorkFlowProcessCreation(process);
                this.Controller.WriteLogCore(logEntry, false);

                action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGWorkFlowProcessData(process));

                return action;
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        private VGICraftCustomAction<VGCraftCustomActionWorkFlow> UpdateWorkFlowServerData(VGICraftCustomAction<VGCraftCustomActionWorkFlow> action)
        {
            // Requires the update-repository permission rather than a workflow-specific one.
            this.Controller.Administration.CheckUpdateRepository();

            VGWorkFlowServerDataInformation VGWorkFlowServerDataInformation = action.ParamsEntry.Get<VGWorkFlowServerDataInformation>(VGCraftFinderParamType.VGWorkFlowServerData);
            // A missing or empty server name stops the update before the connection is called.
            if (string.IsNullOrEmpty(VGWorkFlowServerDataInformation.ServerName))
            {
                throw new VGInvalidOperationException(@"Could not find workflow server name.");
            }
            // Nothing is put in ParamsReturn; the caller gets its action back as sent.
            this.Controller.Connection.UpdateWorkFlowServerData(VGWorkFlowServerDataInformation);

            return action;
        }

        private VGICraftCustomAction<VGCraftCustomActionWorkFlow> GetWorkFlowServerData(VGICraftCustomAction<VGCraftCustomActionWorkFlow> action)
        {
            // Reading server data is checked against the read-repository permission.
            this.Controller.Administration.CheckReadRepository();

            VGWorkFlowServerDataInformation VGWorkFlowServerDataInformation = this.Controller.Connection.GetWorkFlowServerData();

            action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGWorkFlowServerData(VGWorkFlowServerDataInformation));

            return action;
        }

        /// <summary>
        /// Executes a action to save the WorkFlow Data.
        /// </summary>
        /// <param name="action">Action.</param>
        /// <returns>Action status.</returns>
        /// <exception cref="VGCraftSecurityException">
        /// If connection to remote database return fails.
        /// Or this user doesn't have required permissions.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// If there is no WorkFlowData or unable to Save WorkFlowData.
        /// </exception>
        private VGICraftCustomAction<VGCraftCustomActionWorkFlow> SaveWorkFlowData(VGICraftCustomAction<VGCraftCustomActionWorkFlow> action)
        {
            // The permission check runs before any value is parsed or any data is read.
            this.Controller.Administration.CanManageWorkFlowData();

            VGWorkFlowDataInformation dataInformation = action.ParamsEntry.Get<VGWorkFlowDataInformation>(VGCraftFinderParamType.VGWorkFlowData);

            // Goes through the cached read, which also calls CheckReadWorkFlowData, so saving
            // needs read rights as well.
            VGWorkFlowDataInformation oldDataInformation = GetWorkFlowData();

            VGWorkFlowVariables newVariables = dataInformation.Variables;
            VGWorkFlowVariables oldVariables = oldDataInformation.Variables;
            VGWorkFlowVariable oldVariable = null;
            
            // First pass, validation only. Every incoming variable must parse for its declared
            // type. A variable whose Id matches an existing one may not change its name or its
            // type. Any failure throws before anything is saved.
            foreach (VGWorkFlowVariable var in newVariables)
            {
                // Parse value on server
                if (!ParseValue(var))
                    throw new VGInvalidOperationException(string.Format("Couldn't parse the value '{0}' for type '{1}'", var.Value, var.VariableType));

                // Find old variable
                oldVariable = oldVariables.Find(delegate(VGWorkFlowVariable x) { return x.Id.Equals(var.Id); });

                // No old variable with this Id means the variable is new, so parsing is its only
                // check.
                if (oldVariable == null)
                {
                    // New variable
                    continue;
                }
                else
                {
                    // Compared ignoring case, so renaming "Limit" to "LIMIT" is allowed, but
                    // "Limit" to "Cap" throws.
                    if (!oldVariable.Name.Equals(var.Name, StringComparison.OrdinalIgnoreCase))
                        throw new VGInvalidOperationException(@"Couldn't change variable name while updating.");

                    if (!oldVariable.VariableType.Equals(var.VariableType))
                        throw new VGInvalidOperationException(@"Couldn't change variable type while updating.");
                }
            }

            // Saving
            this.Controller.Connection.SaveWorkFlowData(dataInformation);

            // Record log
            StringBuilder log = new StringBuilder();
            // Reused for each variable in the logging pass below.
            VGLogEntry logEntry = null;
            bool isUpdated = false;

            // Compare with differences
            foreach (VGWorkFlowVariable newVar in newVariables)
            {
                // Find old variable
                oldVariable = oldVariables.Find(delegate(VGWorkFlowVariable x) { return x.Id.Equals(newVar.Id); });

                // This second pass runs only after the save succeeded. It compares against data
                // read before saving, so the entries record what actually changed.
                if (oldVariable == null)
                {
                    // New variable

                    // Log variable creation
                    logEntry = VGLogEntry.GetLogEntryForWorkFlowVariableCreation(newVar);
                    // A new variable gets one creation entry and is not compared further.
                    this._controller.WriteLogCore(logEntry, false);
                    continue;
                }
                else
                {
                    // Cleared for each variable, so one update entry holds only that variable's
                    // changes.
                    log.Length = 0;
                    isUpdated = false;

                    // Can changed the value or the description
                    
                    if(!(newVar.Description.Equals(oldVariable.Description, StringComparison.OrdinalIgnoreCase)))
                    {
                        log.AppendLine(string.Format(@"Variable description updated to '{0}' from '{1}'.", newVar.Description, oldVariable.Description));
                        isUpdated = true;
                    }

                    // object.Equals treats two nulls as equal and otherwise uses the new value's
                    // Equals. Only the fact of the change is logged, never the value.
                    if (!object.Equals(newVar.Value, oldVariable.Value))
                    {
                        log.AppendLine(@"Variable value updated");
                        isUpdated = true;
                    }

                    if (isUpdated)
                    {
                        // At most one update entry per variable. Example: if both description and
                        // value changed, the entry holds both lines.
                        logEntry = VGLogEntry.GetLogEntryForWorkFlowVariableUpdation(newVar.Name, log.ToString());
                        this._controller.WriteLogCore(logEntry, false);
                    }
                }
            }

            // Variables deleted 
            System.Collections.Generic.List<VGWorkFlowVariable> deletedVariables = oldVariables.FindAll(delegate(VGWorkFlowVariable x) { return ! newVariables.Contains(x.Id); });
            // Deleted variables are old Ids missing from the new list, and each is logged with its
            // Id and name.
            foreach (var cl in deletedVariables)
            {
                logEntry = VGLogEntry.GetLogEntryForWorkFlowVariableDeletion(cl.Id, cl.Name);
                this._controller.WriteLogCore(logEntry, false);
            }

            // Invalidate cache 
            this.Controller.Cache.WorkFlowData = null;

            // The cache was cleared just above, so the next GetWorkFlowData reloads from the
            // connection.
            return action;
        }

        /// <summary>
        /// Checks only that the value's text parses for the declared type; parsed results are
        /// discarded.
        /// </summary>
        private bool ParseValue(VGWorkFlowVariable variable)
        {
            VGWorkFlowVariableType type = variable.VariableType;
            object val = variable.Value;

            try
            {
                switch (type)
                {
                    case VGWorkFlowVariableType.Boolean:
                        {
                            // Boolean.Parse accepts "true" or "false" in any case. "1" throws, and
                            // the catch turns that into false.
                            Boolean.Parse(val.ToString());
                            return true;                        
                        }
                    case VGWorkFlowVariableType.Int32:
                        {
                            // "42" passes, while "12.5" or a number beyond Int32's range throws
                            // and yields false.
                            int.Parse(val.ToString());
                            return true;
                        }
                    case VGWorkFlowVariableType.String:
                        {
                            // Nothing to parse
                            return true;                            
                        }
                    case VGWorkFlowVariableType.Email:
                        {
                            // For Email the result comes from VGCommonHelper.IsValidEmail rather
                            // than from an exception.
                            bool retVal = VGCommonHelper.IsValidEmail(val.ToString());
                            return retVal;
                        }
                    case VGWorkFlowVariableType.DateTime:
                        {
                            // Parsed with the invariant culture, so whether a date is accepted
                            // does not depend on the server's culture settings.
                            DateTime.Parse(val.ToString(), CultureInfo.InvariantCulture);
                            return true;
                        }
                    // TimeStamp and any other unlisted type always return false, so
                    // SaveWorkFlowData throws for variables of those types.
                    case VGWorkFlowVariableType.TimeStamp:
                    default:
                        {
                            return false;
                        }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from calling ToString on a null Value, is traced
                // and becomes false, so callers see a parse failure instead of an exception.
                VGTrace.TraceException(ex);
                return false;
            }
        }

        /// <summary>
        /// Executes a action to get the WorkFlow data.
        /// </summary>
        /// <param name="action">Action.</param>
        /// <returns>Action status.</returns>
        /// <exception cref="VGCraftSecurityException">
        /// If connection to remote database return fails.
        /// Or this user doesn't have required permissions.
        /// </exception>
        private VGICraftCustomAction<VGCraftCustomActionWorkFlow> GetWorkFlowData(VGICraftCustomAction<VGCraftCustomActionWorkFlow> action)
        {
            // The permission check happens inside the parameterless overload.
            VGWorkFlowDataInformation VGWorkFlowDataInformation = this.GetWorkFlowData();
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGWorkFlowData(VGWorkFlowDataInformation));

            return action;
        }

        private VGWorkFlowDataInformation GetWorkFlowData()
        {
            this.Controller.Administration.CheckReadWorkFlowData();

            // On a cache hit, the shared cached instance is returned without going to the
            // connection.
            VGWorkFlowDataInformation retVal = this.Controller.Cache.WorkFlowData;

            if (retVal == null)
            {
                retVal = this.Controller.Connection.GetWorkFlowData();
                // Kept so that later reads, including the comparison in SaveWorkFlowData, use this
                // object until a save clears the cache.
                this.Controller.Cache.WorkFlowData = retVal;
            }

            return retVal;
        }

        /// <summary>
        /// Gets the global variables for executor.
        /// </summary>
        internal VGWorkFlowVariables GetGlobalVariablesForExecutor()
        {
            // Built fresh on every call from the repository's current SMTP settings.
            VGWorkFlowVariables globalVariables = new VGWorkFlowVariables();

            VGSmtpDataInformation smtpData = this.Controller.RepositoryHelper.GetSMTPData();

            globalVariables.Add(
                new VGWorkFlowVariable("SMTP_HOST")
            {
                VariableType = VGWorkFlowVariableType.String,
                Value = smtpData.Host
            });
            
            globalVariables.Add(
                new VGWorkFlowVariable("SMTP_USERNAME")
            {
                VariableType = VGWorkFlowVariableType.String,
                Value = smtpData.UserName
            });
            
            globalVariables.Add(
                new VGWorkFlowVariable("SMTP_PASSWORD")
            {
                VariableType = VGWorkFlowVariableType.String,
                Value = smtpData.Password
            });

            // Port and EnableSSL keep their typed values, matching the Int32 and Boolean variable
            // types.
            globalVariables.Add(
                new VGWorkFlowVariable("SMTP_PORT")
            {
                VariableType = VGWorkFlowVariableType.Int32,
                Value = smtpData.Port
            });

            globalVariables.Add(
                new VGWorkFlowVariable("SMTP_ENABLESSL")
            {
                VariableType = VGWorkFlowVariableType.Boolean,
                Value = smtpData.EnableSSL
            });

            VGWorkFlowDataInformation DataInformation = GetWorkFlowData();
            // Cloned so that the overlay below leaves the cached workflow data untouched.
            VGWorkFlowVariables variableList = DataInformation.Variables.Clone();

            // SMTP values take precedence. A stored variable with the same name gets its Value
            // replaced; otherwise the global variable is appended. Example: a stored SMTP_PORT of
            // 25 with a repository port of 587 produces 587.
            foreach (VGWorkFlowVariable var in globalVariables)
            {
                // Add or update
                if (variableList.Contains(var.Name))
                {
                    // Update value to global variable value
                    variableList[var.Name].Value = var.Value;
                }
                else
                {
                    // Add global variable
                    variableList.Add(var);
                }
            }
            
            // The result is the cloned list with the five SMTP entries merged in.
            return variableList;
        }

        #endregion
    }
}
