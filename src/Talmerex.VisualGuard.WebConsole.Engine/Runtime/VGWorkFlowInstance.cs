/*
 * Serves the workflow screens of the console by delegating to the workflow runtime, which it
 * reaches through the static VGSecurityManager.Runtime. The console-side work added here is small.
 * It sorts and pages the process list into view models, matches a process name without regard to
 * case, filters variables by type, and picks a display name for the impersonated user. It also
 * hands out a builder that is created on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.WebConsole.Models.VGNotification;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WorkflowIdentity;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.WebConsole.Models.Workflow;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.WorkFlow.Triggers;


namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    public class VGWorkFlowInstance : VGIWebConsoleRuntime
    {
        /// <summary>
        /// Backing field for Builder; stays null until Builder is first read.
        /// </summary>
        private VGWorkflowBuilderInstance _builder;
        public VGWorkflowBuilderInstance Builder
        {
            get
            {
                // Created on first access; later reads on the same instance return that same
                // builder.
                if (this._builder == null)
                    this._builder = new VGWorkflowBuilderInstance();

                return this._builder;
            }
        }

        /// <summary>Workflows of the security runtime the console works on.</summary>
        private Talmerex.VisualGuard.Security.Membership.VGWorkFlowInstance WorkFlow
        {
            // Read through the static runtime on every access; no reference is kept on this
            // instance.
            get { return VGSecurityManager.Runtime.WorkFlow; }
        }

        public VGWorkFlowProcess DuplicateProcess(VGWorkFlowProcess sourceProcess, string newProcessName)
        {
            return this.WorkFlow.DuplicateProcess(sourceProcess, newProcessName);
        }
        #region Methods

        /// <summary>
        /// Loads every process and passes the full list to SortWorkflows for ordering and paging.
        /// Each process of the returned page becomes one ProcessViewModel. totalRecords is the
        /// count before paging: with 23 processes, pageSize 10 and pageIndex 2, three models come
        /// back and totalRecords is 23.
        /// </summary>
        public List<ProcessViewModel> GetAllWorkFlowProcesses(int pageIndex, int pageSize, WorkflowSortOrder sortBy, VGSortOrderType orderType, out int totalRecords)
        {
            var model = new List<ProcessViewModel>();
            List<VGWorkFlowProcess> workflows = this.WorkFlow.GetAllWorkFlowProcesses();
            this.SortWorkflows(workflows, pageIndex,pageSize,sortBy,orderType).ForEach(X => model.Add(new ProcessViewModel(X)));
            // workflows still refers to the unpaged list here, because SortWorkflows only
            // reassigns its own parameter.
            totalRecords = workflows.Count;
            return model;
        }

        /// <summary>
        /// pageIndex is zero-based: pageIndex 1 with pageSize 10 skips 10 items and returns items
        /// 10 to 19. A page past the end, or a pageSize of 0, yields an empty list.
        /// </summary>
        private List<VGWorkFlowProcess> SortWorkflows(List<VGWorkFlowProcess> workflows, int pageIndex, int pageSize, WorkflowSortOrder sortBy, VGSortOrderType orderBy)
        {
            switch (sortBy)
            {
                case WorkflowSortOrder.Name:
                    // Any orderBy other than Ascending sorts descending, in this case and in the
                    // two below.
                    if (orderBy == VGSortOrderType.Ascending)
                        workflows = workflows.OrderBy(x => x.Name).ToList();
                    else
                        workflows = workflows.OrderByDescending(x => x.Name).ToList();
                    break;
                case WorkflowSortOrder.LastModificationDate:
                    if (orderBy == VGSortOrderType.Ascending)
                        workflows = workflows.OrderBy(x => x.LastModificationLT).ToList();
                    else
                        workflows = workflows.OrderByDescending(x => x.LastModificationLT).ToList();
                    break;
                case WorkflowSortOrder.IsActive:
                    if (orderBy == VGSortOrderType.Ascending)
                        workflows = workflows.OrderBy(x => x.IsActive).ToList();
                    else
                        workflows = workflows.OrderByDescending(x => x.IsActive).ToList();
                    break;


                // A sortBy value not handled above ignores orderBy and always puts the most
                // recently modified process first.
                default:
                    workflows = workflows.OrderByDescending(x => x.LastModificationLT).ToList();
                    break;
            }



            // LINQ ordering is stable, so processes with equal keys keep the order
            // GetAllWorkFlowProcesses returned before paging cuts the list.
            return workflows = workflows.Skip(pageIndex * pageSize).Take(pageSize).ToList();
        }

        public VGWorkFlowProcess CreateProcess(string name, string description, bool isActive, bool isCustomProcess, bool isConcurrency, VGWorkFlowProcessType processType, VGWorkFlowTrigger trigger)
        {
            return this.WorkFlow.CreateWorkFlowProcess(name, description, isActive, isCustomProcess, isConcurrency, processType, trigger);
        }

        public void UpdateProcess(VGWorkFlowProcess process)
        {
            this.WorkFlow.UpdateWorkFlowProcess(process);
        }

        public VGWorkFlowProcess GetProcess(Guid processId)
        {
            // Guid.Empty is refused before the runtime is queried.
            if (Guid.Empty == processId) throw new VGInvalidActionException("Could not find process Id.");
            return this.WorkFlow.GetWorkFlowProcessById(processId);
        }

        public VGWorkFlowProcess GetProcess(string processName)
        {
            // A null, empty or whitespace-only name is refused before any process is loaded.
            if (string.IsNullOrWhiteSpace(processName)) throw new VGInvalidActionException("Could not find process name to find.");
            var allProcesses = this.WorkFlow.GetAllWorkFlowProcesses();
            
            // Loads every process and compares lower-cased names, so "Approval" matches
            // "approval". Returns the first match in list order, or null if none matches.
            return allProcesses.Where(x => x.Name.ToLower() == processName.ToLower()).FirstOrDefault();
        }

        public void DeleteProcess(VGWorkFlowProcess process)
        {
            this.WorkFlow.DeleteProcess(process);
        }

        public List<VGWorkFlowVariable> GetWorkFlowVariables()
        {
            VGWorkFlowData wfData = this.WorkFlow.GetWorkFlowData();
            // ToList gives the caller its own list, separate from the Variables collection.
            return wfData.Variables.ToList();
        }

        public List<VGWorkFlowVariable> GetWorkFlowVariablesByType(VGWorkFlowVariableType variableType)
        {
            List<VGWorkFlowVariable> allVariables = this.GetWorkFlowVariables();

            // With no variables at all, a fresh empty list is returned. Otherwise the result holds
            // every variable of the requested type, in stored order.
            if (allVariables.Count == 0)
                return new List<VGWorkFlowVariable>();

            return allVariables.FindAll(x => x.VariableType == variableType);
        }

        public VGWorkFlowData GetWorkFlowData()
        {
            return this.WorkFlow.GetWorkFlowData();
        }

        public void SetWorkFlowVariables(VGWorkFlowData wfData)
        {
            // Saves the whole VGWorkFlowData object passed in, not only its variables.
            this.WorkFlow.SaveWorkFlowData(wfData);
        }


        public string GetWorkFlowImpersonatedUserName()
        {
            // Returns an empty string when there is no impersonated identity. Otherwise it returns
            // Username if that is not blank, and falls back to Name.
            VGWorkflowIdentity wfIdentity = this.WorkFlow.GetWorkFlowImpersonatedUserIdentity();

            if (wfIdentity == null)
                return string.Empty;

            if (!string.IsNullOrWhiteSpace(wfIdentity.Username))
                return wfIdentity.Username;

            return wfIdentity.Name;
        }

        public void ImportProcess(byte[] byt)
        {
            this.WorkFlow.ImportProcess(byt);
        }

        public VGWorkFlowServerData GetWorkFlowServerData()
        {
            return this.WorkFlow.GetWorkFlowServerData();
        }

        #endregion
    }
}
