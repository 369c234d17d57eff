using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using System.Diagnostics;
using System.Collections.ObjectModel;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WorkflowIdentity;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule;
using Talmerex.VisualGuard.Security.WorkFlow.Triggers;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Class that holds workflow data, usually used by Custom Activities 
    /// </summary>
    [Serializable]
    public class VGWorkFlowData
    {
        /// <summary>
        /// The unmodified data as last received from or saved to the server.
        /// </summary>
        private VGWorkFlowDataInformation _workFlowDataOriginal;
        /// <summary>
        /// A working clone that all public setters write to; it is what gets saved.
        /// </summary>
        private VGWorkFlowDataInformation _workFlowDataBeforeUpdate;

        /// <summary>
        /// Get the VGWorkFlowData of the initial Membership item retrieved from the server
        /// </summary>
        internal VGWorkFlowDataInformation VGWorkFlowDataOriginal
        {
            get { return _workFlowDataOriginal; }
        }

        /// <summary>
        /// Get the VGWorkFlowData of the item before saving
        /// </summary>
        internal VGWorkFlowDataInformation VGWorkFlowDataBeforeSaving
        {
            get { return _workFlowDataBeforeUpdate; }
        }

        private DateTime _lastModificationLocalTime = DateTime.MinValue;

        /// <summary>
        /// Delegates to Update so construction and refresh set up the original and the clone in the
        /// same way.
        /// </summary>
        internal VGWorkFlowData(VGWorkFlowDataInformation workFlowData)
        {
            Update(workFlowData);
        }

        internal void Update(VGWorkFlowDataInformation workFlowData)
        {
            _workFlowDataOriginal = workFlowData;
            // Cloning keeps edits to Variables from changing the original until the data is saved
            // and refreshed.
            _workFlowDataBeforeUpdate = _workFlowDataOriginal.Clone();
        }
     
        /// <summary>
        /// Get / set a list of variables defined in the workflow process
        /// </summary>
        public VGWorkFlowVariables Variables
        {
            get { return _workFlowDataBeforeUpdate.Variables; }
            set { _workFlowDataBeforeUpdate.Variables = value; }
        }


        /// <summary>
        /// Get the last modification date of this Membership item
        /// </summary>
        public DateTime LastModification
        {
            // Reads the working copy's timestamp, which equals the original's until something
            // modifies the copy.
            get { return _workFlowDataBeforeUpdate.TimeStamp; }
        }

        /// <summary>
        /// Get the last modification date of this Membership item in local time
        /// </summary>
        public DateTime LastModificationLT
        {
            get
            {
                // Falls back to the stored timestamp unchanged when no cache is available to
                // convert it.
                if (VGSecurityManager.Runtime.Cache != null)
                    return VGSecurityManager.Runtime.Cache.GetLocalTime(LastModification);
                else
                    return LastModification;
            }
        }
    }

    /// <summary>
    /// Membership instance class for workflow processes
    /// </summary>
    [Serializable]
    public sealed class VGWorkFlowInstance
    {
        /// <summary>
        /// Every workflow call below goes through this runtime's craft system.
        /// </summary>
        private VGSecurityRuntime __runtime = null;

        /// <summary>
        /// Workflow instance class CTOR
        /// </summary>
        /// <param name="runtime"></param>
        internal VGWorkFlowInstance(VGSecurityRuntime runtime)
        {
            __runtime = runtime;
        }

        /// <summary>
        /// Run a sequence of the WorkFlow Process on the server with the specified variables
        /// </summary>
        /// <param name="process">The Workflow process</param>
        /// <param name="workFlowVariables">The Workflow variables</param>
        public void RunWorkFlowProcessSequence(VGWorkFlowProcess process,
                                               VGWorkFlowVariables workFlowVariables)
        {
            VGArgumentValidation.CheckForNullReference(process, "process");

            // A null variables set is replaced by an empty one, so the server always receives a
            // variables parameter.
            if (workFlowVariables == null)
                workFlowVariables = new VGWorkFlowVariables();

            // Finder keyed by Id: the server locates the process by the id set next, not by the
            // process object itself.
            VGCraftFinderParams<VGWorkFlowProcessFinder> cfp =
                new VGCraftFinderParams<VGWorkFlowProcessFinder>(VGWorkFlowProcessFinder.Id);

            cfp.Set(VGCraftFinderSubParams.GetEntityId(process.Id));
            cfp.Set(VGCraftFinderSubParams.GetVGWorkFlowVariables(workFlowVariables));

            __runtime.CraftSystem.RunWorkFlowProcessSequence(cfp);
        }

        /// <summary>
        /// Run a sequence of the WorkFlow Process on the server with empty variables
        /// </summary>
        /// <param name="process">The Workflow process</param>
        public void RunWorkFlowProcessSequence(VGWorkFlowProcess process)
        {
            // Same as passing null variables: the sequence runs with an empty variable set.
            RunWorkFlowProcessSequence(process, new VGWorkFlowVariables());
        }

        #region Process accessors & Instance processes

        /// <summary>
        /// Returns all the workflow processes from the server
        /// </summary>
        /// <returns>List of VGWorkFlowProcess</returns>
        public List<VGWorkFlowProcess> GetAllWorkFlowProcesses()
        {
            List<VGWorkFlowProcess> procs = new List<VGWorkFlowProcess>();

            // Finder keyed by LastModification with no sub-parameters; the server decides ordering
            // and filtering.
            VGCraftFinderParams<VGWorkFlowProcessFinder> cfp = 
                new VGCraftFinderParams<VGWorkFlowProcessFinder>(VGWorkFlowProcessFinder.LastModification);

            VGCraftList<VGWorkFlowProcessInformation> infos =
                __runtime.CraftSystem.FindWorkFlowProcesses(cfp);

            foreach (VGWorkFlowProcessInformation info in infos)
            {
                procs.Add(new VGWorkFlowProcess(info));
            }

            return procs;
        }

        /// <summary>
        /// Get a workflow process given the name. If null or empty throw an exception, if not found return null
        /// </summary>
        /// <param name="processName"></param>
        /// <returns></returns>
        public VGWorkFlowProcess GetWorkFlowProcessByName(string processName)
        {
            VGArgumentValidation.CheckForEmptyString(processName, "processName");

            VGCraftFinderParams<VGWorkFlowProcessFinder> cfp =
                new VGCraftFinderParams<VGWorkFlowProcessFinder>(VGWorkFlowProcessFinder.Name);

            cfp.Set(VGCraftFinderSubParams.GetEntityName(processName));

            VGCraftList<VGWorkFlowProcessInformation> infos =
                __runtime.CraftSystem.FindWorkFlowProcesses(cfp);

            // No match returns null rather than throwing, so callers must check the result.
            if (infos.Count == 0)
            {
                return null;
            }
            else
            {
                // Names are expected to be unique; more than one match is treated as an error
                // rather than picking the first one.
                if (infos.Count > 1)
                {
                    throw new VGInvalidOperationException(string.Format("Multiple workflow processes found for name '{0}'", processName));
                }
                VGWorkFlowProcess proc = new VGWorkFlowProcess(infos[0]);
                return proc;
            }
        }

        /// <summary>
        /// Get a workflow process by its ID. If not found return null
        /// </summary>
        /// <param name="processId"></param>
        /// <returns></returns>
        public VGWorkFlowProcess GetWorkFlowProcessById(Guid processId)
        {
            VGCraftFinderParams<VGWorkFlowProcessFinder> cfp =
                new VGCraftFinderParams<VGWorkFlowProcessFinder>(VGWorkFlowProcessFinder.Id);

            cfp.Set(VGCraftFinderSubParams.GetEntityId(processId));

            VGCraftList<VGWorkFlowProcessInformation> infos =
                __runtime.CraftSystem.FindWorkFlowProcesses(cfp);

            if (infos.Count == 0)
            {
                return null;
            }
            else
            {
                // The same uniqueness rule is applied to ids: duplicates throw instead of
                // returning one of them.
                if (infos.Count > 1)
                {
                    throw new VGInvalidOperationException(string.Format("Multiple workflow processes found for Id '{0}'", processId));
                }

                VGWorkFlowProcess proc = new VGWorkFlowProcess(infos[0]);
                return proc;
            }
        }
        #endregion

        #region Instance Accessors
        /// <summary>
        /// Get a list of all the On Going Workflow Processes on the server
        /// </summary>
        /// <returns>A read only collection of VGWorkFlowProcessInstance</returns>
        public ReadOnlyCollection<VGWorkFlowProcessInstance> GetAllOnGoingWorkFlowProceses()
        {
            VGCraftFinderParams<VGWorkFlowProcessInstanceFinder> cfp =
                new VGCraftFinderParams<VGWorkFlowProcessInstanceFinder>(VGWorkFlowProcessInstanceFinder.Default);

            VGCraftList<VGWorkFlowProcessInstanceInformation> infos =
                __runtime.CraftSystem.FindWorkFlowProcessInstances(cfp);

            // Built as a VGCraftList and returned as a read-only view, so callers cannot add or
            // remove instances.
            VGCraftList<VGWorkFlowProcessInstance> instances = new VGCraftList<VGWorkFlowProcessInstance>();

            foreach (VGWorkFlowProcessInstanceInformation info in infos)
            {
                instances.Add(new VGWorkFlowProcessInstance(info));
            }

            return instances.AsReadOnly();
        }
        #endregion

        #region Custom actions
        /// <summary>
        /// Duplicates a WorkFlow Process on server
        /// </summary>
        /// <param name="sourceProcess"></param>
        /// <param name="newProcessName"></param>
        /// <returns>the new process</returns>
        public VGWorkFlowProcess DuplicateProcess(VGWorkFlowProcess sourceProcess,
                                                  string newProcessName)
        {
            VGArgumentValidation.CheckForNullReference(sourceProcess, "sourceProcess");
            VGArgumentValidation.CheckForEmptyString(newProcessName, "newProcessName");

            VGCraftCustomAction<VGCraftCustomActionWorkFlow> cca =
                new VGCraftCustomAction<VGCraftCustomActionWorkFlow>(VGCraftCustomActionWorkFlow.DuplicateWorkFlowProcess);

            // Sends the source's working copy, so unsaved edits on the source are included in the
            // duplicate.
            cca.ParamsEntry.Set(VGCraftFinderSubParams.GetVGWorkFlowProcessData(sourceProcess.VGWorkFlowProcessBeforeSaving));
            cca.ParamsEntry.Set(VGCraftFinderSubParams.GetEntityName(newProcessName));

            VGICraftCustomAction<VGCraftCustomActionWorkFlow> result = __runtime.CraftSystem.MakeCustomActionWorkFlow(cca);

            // The server returns the new process under the same parameter type used for process
            // data.
            VGWorkFlowProcessInformation newProcessInfo = result.ParamsReturn.Get<VGWorkFlowProcessInformation>
                (VGCraftFinderParamType.VGWorkFlowProcessData);

            return new VGWorkFlowProcess(newProcessInfo);
        }

        /// <summary>
        /// Export a workflow process to a byte array
        /// </summary>
        /// <param name="process"></param>
        /// <returns></returns>
        public byte[] ExportProcess(VGWorkFlowProcess process)
        {
            VGArgumentValidation.CheckForNullReference(process, "process");

            VGCraftCustomAction<VGCraftCustomActionWorkFlow> cca =
                new VGCraftCustomAction<VGCraftCustomActionWorkFlow>(VGCraftCustomActionWorkFlow.ExportWorkFlowProcess);

            // Exports the working copy, so unsaved local edits are included in the bytes.
            cca.ParamsEntry.Set(VGCraftFinderSubParams.GetVGWorkFlowProcessData(process.VGWorkFlowProcessBeforeSaving));

            VGICraftCustomAction<VGCraftCustomActionWorkFlow> result = __runtime.CraftSystem.MakeCustomActionWorkFlow(cca);

            // The same VGWorkFlowProcessData parameter type carries raw bytes here, not a process
            // object.
            byte[] processBytes = result.ParamsReturn.Get<byte[]>(VGCraftFinderParamType.VGWorkFlowProcessData);

            return processBytes;
        }

        /// <summary>
        /// Import a workflow process from bytes
        /// </summary>
        /// <param name="processBytes"></param>
        public void ImportProcess(byte[] processBytes)
        {
            VGArgumentValidation.CheckForNullReference(processBytes, "processBytes");
            VGCraftCustomAction<VGCraftCustomActionWorkFlow> cca =
                new VGCraftCustomAction<VGCraftCustomActionWorkFlow>(VGCraftCustomActionWorkFlow.ImportWorkFlowProcess);
            // The bytes are passed through unchecked beyond null; their format is interpreted on
            // the server.
            cca.ParamsEntry.Set(VGCraftFinderSubParams.GetVGWorkFlowProcessData(processBytes));

            // The import result is not read, so the imported process is not returned; fetch it by
            // name or id afterwards.
            VGICraftCustomAction<VGCraftCustomActionWorkFlow> result = __runtime.CraftSystem.MakeCustomActionWorkFlow(cca);
        }
        #endregion

        #region CRUD

        /// <summary>
        /// Create a WorkFlow process. This process is not actived and this is not a custom process and is not concurrency
        /// </summary>
        /// <param name="name">The name of the workflow process that will be created</param>
        /// <param name="description">The description of the workflow</param>
        /// <param name="processType">The Type of the process</param>
        /// <param name="trigger">The trigger of the workflow</param>
        /// <returns>The new VGWorkFlowProcess object</returns>
        public VGWorkFlowProcess CreateWorkFlowProcess(string name, string description, VGWorkFlowProcessType processType, VGWorkFlowTrigger trigger)
        {
            // Defaults to inactive, non-custom and non-concurrent, matching the summary above.
            return CreateWorkFlowProcess(name, description, false, false, false, processType, trigger);
        }

        /// <summary>
        /// Create a WorkFlow process with the specified properties
        /// </summary>
        /// <param name="name">The name of the workflow process that will be created</param>
        /// <param name="description">The description of the workflow</param>
        /// <param name="isActive">True, if the process is Active</param>
        /// <param name="isCustomProcess">True, if this process is of type Custom</param>
        /// <param name="isConcurrency">True, if the process is concurrency</param>
        /// <param name="processType">The Type of the process</param>
        /// <param name="trigger">The trigger of the workflow</param>
        /// <returns>The new VGWorkFlowProcess object</returns>
        public VGWorkFlowProcess CreateWorkFlowProcess(string name, string description,
                                                       bool isActive, bool isCustomProcess,
                                                       bool isConcurrency, VGWorkFlowProcessType processType,
                                                       VGWorkFlowTrigger trigger)
        {
            VGArgumentValidation.CheckForEmptyString(name, "name");
            VGArgumentValidation.CheckForNullReference(trigger, "trigger");

            VGWorkFlowProcessInformation impl = new VGWorkFlowProcessInformation(name);
            impl.IsActive = isActive;
            impl.Description = description;                        
            impl.Trigger = trigger;
            // New processes always start with Info tracing; change TraceLevel afterwards and
            // update to alter it.
            impl.TraceLevel = System.Diagnostics.TraceLevel.Info;
            impl.ProcessType = processType;
            impl.IsCustomProcess = isCustomProcess;
            impl.IsConcurrency = isConcurrency;

            // Replaced by the server's version so the wrapper carries the assigned id and
            // timestamp.
            impl = __runtime.CraftSystem.CreateWorkFlowProcess(impl);

            return new VGWorkFlowProcess(impl);
        }

        /// <summary>
        /// Update a WorkFlow process on server with it'sw current properties values
        /// </summary>
        /// <param name="process">The workflow process to be updated</param>
        /// <returns>The new VGWorkFlowProcess object</returns>
        public VGWorkFlowProcess UpdateWorkFlowProcess(VGWorkFlowProcess process)
        {
            VGArgumentValidation.CheckForNullReference(process, "Process");

            // Sends the working copy; the caller's wrapper is not refreshed, so use the returned
            // object from now on.
            VGWorkFlowProcessInformation impl = __runtime.CraftSystem.UpdateWorkFlowProcess(process.VGWorkFlowProcessBeforeSaving);

            return new VGWorkFlowProcess(impl);
        }

        /// <summary>
        /// Delete a WorkFlow process on server
        /// </summary>
        /// <param name="process">The workflow process to be deleted</param>
        public void DeleteProcess(VGWorkFlowProcess process)
        {
            VGArgumentValidation.CheckForNullReference(process, "Process");

            // Deletes by the original data, so a pending rename on the wrapper does not change
            // which record is targeted.
            __runtime.CraftSystem.DeleteWorkFlowProcess(process.VGWorkFlowProcessOriginal);
        }
        #endregion

        #region WorkFLow Data
        /// <summary>
        /// Save Workflow data on the server
        /// </summary>
        /// <param name="workFlowData"></param>
        public void SaveWorkFlowData(VGWorkFlowData workFlowData)
        {
            VGArgumentValidation.CheckForNullReference(workFlowData, "workFlowData");

            VGCraftCustomAction<VGCraftCustomActionWorkFlow> cca =
                new VGCraftCustomAction<VGCraftCustomActionWorkFlow>(VGCraftCustomActionWorkFlow.SaveWorkFlowData);

            // Only the working copy is sent; the wrapper's original is not refreshed after saving.
            cca.ParamsEntry.Set(VGCraftFinderSubParams.GetVGWorkFlowData(workFlowData.VGWorkFlowDataBeforeSaving));

            VGICraftCustomAction<VGCraftCustomActionWorkFlow> result = __runtime.CraftSystem.MakeCustomActionWorkFlow(cca);
        }

        /// <summary>
        /// Retrieve Workflow data from the server
        /// </summary>
        /// <returns>VGWorkFlowData</returns>
        public VGWorkFlowData GetWorkFlowData()
        {
            VGCraftCustomAction<VGCraftCustomActionWorkFlow> cca =
                new VGCraftCustomAction<VGCraftCustomActionWorkFlow>(VGCraftCustomActionWorkFlow.GetWorkFlowData);

            VGICraftCustomAction<VGCraftCustomActionWorkFlow> result = __runtime.CraftSystem.MakeCustomActionWorkFlow(cca);

            VGWorkFlowDataInformation info = result.ParamsReturn.Get<VGWorkFlowDataInformation>(VGCraftFinderParamType.VGWorkFlowData);

            return new VGWorkFlowData(info);
        }

        #endregion

        #region Workflow impersonated user identity

        internal void SetWorkFlowImpersonatedUserIdentity(VGCraftPrincipal principal)
        {
            // Wraps the internal principal in a membership user so both overloads share one code
            // path.
            VGMembershipUser mbrUser = new VGMembershipUser(__runtime, principal);
            SetWorkFlowImpersonatedUserIdentity(mbrUser);
        }
        /// <summary>
        /// Sets the impersonated identity used when executing the workflow on the server side
        /// </summary>
        /// <param name="user"></param>
        public void SetWorkFlowImpersonatedUserIdentity(VGMembershipUser user)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");

            // The workflow identity is stored on the repository record, so it applies server-wide
            // rather than to a single process.
            VGWorkFlowUserInfo workFlowUserInfo = VGCommonHelper.GetWorkFlowImpersonatedUserIdentity(__runtime, user);

            // Read, modify, write: reading the repository first keeps its other settings when the
            // update is sent back.
            VGIRepositoryInformation repository = __runtime.CraftSystem.GetRepository();
            repository.WorkFlowUser = workFlowUserInfo;
            __runtime.CraftSystem.UpdateRepository(repository);
        }

        internal VGWorkflowIdentity GetWorkFlowImpersonatedUserIdentity()
        {
            VGIRepositoryInformation repository = __runtime.CraftSystem.GetRepository();
            return GetWorkFlowImpersonatedUserIdentity(repository);
        }

        /// <summary>
        /// Returns null when no workflow user is set, when it has no identity, or when the identity
        /// is of an unrecognised type.
        /// </summary>
        internal VGWorkflowIdentity GetWorkFlowImpersonatedUserIdentity(VGIRepositoryInformation repository)
        {
            VGWorkFlowUserInfo workFlowUserInfo = repository.WorkFlowUser;
            if (workFlowUserInfo == null)
                return null;
            IIdentity wfIdentity = workFlowUserInfo.Identity;

            if (wfIdentity == null)
                return null;
            else if (wfIdentity is VGWorkflowWindowsIdentity)
            {
                // Windows-based workflow identities are already the right type and are returned
                // directly.
                return (wfIdentity as VGWorkflowWindowsIdentity);
            }
            else if (wfIdentity is VGIdentity)
            {
                // Other VGIdentity values are wrapped together with their name into a new
                // VGWorkflowIdentity.
                VGWorkflowIdentity wfDummyIdentity = new VGWorkflowIdentity(wfIdentity, wfIdentity.Name);
                return wfDummyIdentity;
            }
            else
                return null;
        }

        /// <summary>
        /// Fetches the repository from the server on every call, and returns null when no
        /// impersonated identity is configured.
        /// </summary>
        public string GetWorkFlowImpersonatedUserName()
        {
            IIdentity wfIdentity = GetWorkFlowImpersonatedUserIdentity();

            if (wfIdentity != null)
                return wfIdentity.Name;
            else
                return null;
        }
        #endregion

        #region Server data
        internal VGWorkFlowServerData GetWorkFlowServerData()
        {
            VGCraftCustomAction<VGCraftCustomActionWorkFlow> cca =
                new VGCraftCustomAction<VGCraftCustomActionWorkFlow>(VGCraftCustomActionWorkFlow.GetWorkFlowServerData);

            VGICraftCustomAction<VGCraftCustomActionWorkFlow> result = __runtime.CraftSystem.MakeCustomActionWorkFlow(cca);

            VGWorkFlowServerDataInformation info = result.ParamsReturn.Get<VGWorkFlowServerDataInformation>(VGCraftFinderParamType.VGWorkFlowServerData);

            return new VGWorkFlowServerData(info);
        }

        internal void UpdateWorkFlowServerData(VGWorkFlowServerData workFlowServerData)
        {
            VGArgumentValidation.CheckForNullReference(workFlowServerData, "workFlowServerData");

            VGCraftCustomAction<VGCraftCustomActionWorkFlow> cca =
                new VGCraftCustomAction<VGCraftCustomActionWorkFlow>(VGCraftCustomActionWorkFlow.UpdateWorkFlowServerData);

            // Sends the object's update copy, so only the changes made to it are written.
            cca.ParamsEntry.Set(VGCraftFinderSubParams.GetVGWorkFlowServerData(workFlowServerData.VGWorkFlowServerDataUpdate));

            VGICraftCustomAction<VGCraftCustomActionWorkFlow> result = __runtime.CraftSystem.MakeCustomActionWorkFlow(cca);
        }
        #endregion

    }
    /// <summary>
    /// An instance class representing a workflow process
    /// </summary>
    [Serializable]
    public sealed class VGWorkFlowProcess : VGIMembershipObject
    {
        /// <summary>
        /// The unmodified process as last received from the server; deletes use this.
        /// </summary>
        private VGWorkFlowProcessInformation _workFlowProcessOriginal;
        /// <summary>
        /// A working clone that the property setters edit; update, export and duplicate send this
        /// one.
        /// </summary>
        private VGWorkFlowProcessInformation _workFlowProcessBeforeUpdate;

        /// <summary>
        /// Get the VGWorkFlowProcessInformation of the initial Membership item retrieved from the server
        /// </summary>
        internal VGWorkFlowProcessInformation VGWorkFlowProcessOriginal
        {
            get { return _workFlowProcessOriginal; }
        }

        /// <summary>
        /// Get the VGWorkFlowProcessInformation of the item before saving
        /// </summary>
        internal VGWorkFlowProcessInformation VGWorkFlowProcessBeforeSaving
        {
            get { return _workFlowProcessBeforeUpdate; }
        }

        private DateTime _lastModificationLocalTime = DateTime.MinValue;

        internal VGWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            Update(processInfo);
        }

        internal void Update(VGWorkFlowProcessInformation processInfo)
        {
            _workFlowProcessOriginal = processInfo;
            // Cloning keeps edits made through the setters away from the original until a new
            // server copy replaces it.
            _workFlowProcessBeforeUpdate = _workFlowProcessOriginal.Clone();
        }

        #region VGIMembershipObject Members

        string VGIMembershipObject.Id
        {
            // The interface exposes the Guid as a string for membership objects that share a
            // common id type.
            get { return Id.ToString(); }
        }

        /// <summary>
        /// Get the Id of the workflow
        /// </summary>
        public Guid Id
        {
            get { return _workFlowProcessBeforeUpdate.Id; }
        }

        /// <summary>
        /// Get or set the name of the process 
        /// </summary>
        public string Name
        {
            get { return _workFlowProcessBeforeUpdate.Name; }
            set { _workFlowProcessBeforeUpdate.Name = value; }
        }

        /// <summary>
        /// Get or set the description of the workflow process
        /// </summary>
        public string Description
        {
            get { return _workFlowProcessBeforeUpdate.Description; }
            set { _workFlowProcessBeforeUpdate.Description = value; }
        }

        /// <summary>
        /// Get or set the Activation status of the Workflow process if it running on the server or not when it is launched
        /// </summary>
        public bool IsActive
        {
            get { return _workFlowProcessBeforeUpdate.IsActive; }
            set { _workFlowProcessBeforeUpdate.IsActive = value; }
        }

        /// <summary>
        /// Get the IsConcurrency status of the Workflow process if it can be run on the server concurrently
        /// </summary>
        public bool IsConcurrency
        {
            get { return _workFlowProcessBeforeUpdate.IsConcurrency; }
            // Private setter: concurrency can only be chosen when the process is created.
            private set { _workFlowProcessBeforeUpdate.IsConcurrency = value; }
        }

        /// <summary>
        /// Get or set the Custom status of the Workflow process which indicates if this is a custom process that will be
        /// execueted only on client side or server side 
        /// </summary>
        public bool IsCustomProcess
        {
            get { return _workFlowProcessBeforeUpdate.IsCustomProcess; }
            set { _workFlowProcessBeforeUpdate.IsCustomProcess = value; }
        }

        /// <summary>
        /// Get or set the Process type which defines this workflow process will be executed on the server or on client
        /// or both
        /// </summary>
        public VGWorkFlowProcessType ProcessType
        {
            get { return _workFlowProcessBeforeUpdate.ProcessType; }
            set { _workFlowProcessBeforeUpdate.ProcessType = value; }
        }

        /// <summary>
        ///  Get the Trigger which defines how this workflow process can be launched
        /// </summary>
        public VGWorkFlowTrigger Trigger
        {
            // The trigger has no public setter here; it is fixed when the process is created.
            get { return _workFlowProcessBeforeUpdate.Trigger; }
        }

        /// <summary>
        /// Get or set the Trace Level which defines the degree of tracing which is done for this Workflow process 
        /// </summary>
        public TraceLevel TraceLevel
        {
            get { return _workFlowProcessBeforeUpdate.TraceLevel; }
            set { _workFlowProcessBeforeUpdate.TraceLevel = value; }
        }

        /// <summary>
        /// Get or set the Root sequence of the workflow process
        /// </summary>
        public VGWorkFlowSequence RootSequence
        {
            get { return _workFlowProcessBeforeUpdate.RootSequence; }
            set { _workFlowProcessBeforeUpdate.RootSequence = value; }
        }

        /// <summary>
        /// Get / set a list of variables defined in the workflow process
        /// </summary>
        public VGWorkFlowVariables Variables
        {
            get { return _workFlowProcessBeforeUpdate.Variables; }
            set { _workFlowProcessBeforeUpdate.Variables = value; }
        }

        /// <summary>
        /// Get the last modification date of this Membership item
        /// </summary>
        public DateTime LastModification
        {
            get { return _workFlowProcessBeforeUpdate.TimeStamp; }
        }

        /// <summary>
        /// Get the last modification date of this Membership item in local time
        /// </summary>
        public DateTime LastModificationLT
        {
            get
            {
                // Falls back to the raw timestamp when the runtime has no cache to convert it.
                if (VGSecurityManager.Runtime.Cache != null)
                {
                    return VGSecurityManager.Runtime.Cache.GetLocalTime(LastModification);
                }
                else
                    return LastModification;
            }
        }

        #endregion

    }
}
