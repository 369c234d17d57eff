/*
 * Implements the controller's workflow, custom-action, identity-server and authentication-option
 * operations on top of its Connection repository, its Administration rights checks, VGTrace
 * tracing and the WriteLogCore audit log. Most write operations follow one sequence: validate the
 * argument, check the caller's rights, open a connection link, start a transaction on that link,
 * do the repository write, write an audit entry, and commit as the very last step. Read operations
 * open a link without a transaction, and several of them return an empty list or null instead of
 * throwing when the caller lacks the right. The workflow create, find, update and delete methods
 * wrap their work in a catch that passes every exception through VGTrace.TraceException and throws
 * what it returns. The identity-server and custom-action methods have no such wrapper, apart from
 * the certificate check in CreateIdentityServer.
 */
using System;
using System.Text;
using System.Linq;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.WorkFlow.Triggers;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.MFA;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.CraftSystem.Options;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using System.Security.Cryptography;
using System.Net.Http;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    sealed internal partial class VGCraftController : VGICraftConnection, VGICraftGetController
    {

        /// <summary>
        /// Get Monitoring Graph Data
        /// </summary>
        /// <param name="customAction"></param>
        /// <returns></returns>
        public VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> GetMonitoringGraphData(VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> customAction)
        {
            // All the work is delegated to MonitoringGraphHelper. This method makes no null or
            // rights check of its own, so the helper alone decides what is accepted or rejected.
            VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> retour = MonitoringGraphHelper.MakeMonitoringCustomAction(customAction);
            return retour;
        }

        /// <summary>
        /// Find WorkFlow process Instances
        /// </summary>
        /// <param name="workFlowProcessInstanceParam"></param>
        /// <returns>A list of VGWorkFlowProcessInstanceInformation</returns>
        public VGCraftList<VGWorkFlowProcessInstanceInformation> FindWorkFlowProcessInstances(VGCraftFinderParams<VGWorkFlowProcessInstanceFinder> workFlowProcessInstanceParam)
        {
            // The null check comes before the rights check and sits outside the try, so a failure
            // here is not passed through VGTrace.TraceException.
            VGArgumentValidation.CheckForNullReference(workFlowProcessInstanceParam, "workFlowProcessInstanceParam");

            // rights verification
            this.Administration.CheckReadWorkFlowProcess();

            try
            {
                // The list starts empty, so any search type other than LastModification returns an
                // empty list rather than an error.
                VGCraftList<VGWorkFlowProcessInstanceInformation> retour = new VGCraftList<VGWorkFlowProcessInstanceInformation>();

                switch (workFlowProcessInstanceParam.SearchType)
                {
                    case VGWorkFlowProcessInstanceFinder.LastModification:
                        // Page index 0 with a page size of int.MaxValue asks the repository for
                        // every instance in a single page.
                        retour = Connection.GetAllWorkFlowProcessInstances(0, int.MaxValue);
                        break;
                }
                return retour;
            }
            catch (Exception exception)
            {
                // Every failure inside the try, from the repository or elsewhere, goes through
                // VGTrace.TraceException, and the exception it returns is what gets thrown.
                throw VGTrace.TraceException(exception);
            }
        }

        /// <summary>
        /// Run a WorkFlow
        /// </summary>
        /// <param name="workFlowProcessParam"></param>
        public void RunWorkFlowProcessSequence(VGCraftFinderParams<VGWorkFlowProcessFinder> workFlowProcessParam)
        {
            VGArgumentValidation.CheckForNullReference(workFlowProcessParam, "workFlowProcessParam");

            // Rights verification
            this.Administration.CheckExecuteWorkFlowProcess();
            try
            {
                // IdEntity and VGWorkFlowVariables are read with Get and no HasParam test, unlike
                // FindWorkFlowProcesses. The caller is therefore expected to supply both
                // parameters for a run.
                Guid IdProcess = workFlowProcessParam.Get<Guid>(VGCraftFinderParamType.IdEntity);
                VGWorkFlowVariables variables = workFlowProcessParam.Get<VGWorkFlowVariables>(VGCraftFinderParamType.VGWorkFlowVariables);
                // Retrieve the required process information
                VGWorkFlowProcessInformation vGWorkFlowProcess = Connection.GetWorkFlowProcess(IdProcess);

                // A fresh instance is built from the stored process definition. The merge below
                // and the run itself work on this instance.
                VGWorkFlowProcessInstanceInformation workFlowProcessInstance = new VGWorkFlowProcessInstanceInformation(vGWorkFlowProcess);
                // Caller variables are merged by name, and a name already present on the process
                // keeps the process's own variable. For example, if the process defines A and the
                // caller passes A and B, only B is added and A keeps its stored value.
                foreach (VGWorkFlowVariable item in variables)
                {
                    if (!workFlowProcessInstance.VGWorkFlowProcess.Variables.Contains(item.Name))
                    {
                        workFlowProcessInstance.VGWorkFlowProcess.Variables.Add(item);
                    }
                }

                // The sequence runs inside this method's try, so any failure during the run
                // reaches the caller through VGTrace.TraceException.
                WorkFlowHelper.RunProcessSequence(workFlowProcessInstance);
            }
            catch (Exception exception)
            {
                throw VGTrace.TraceException(exception);
            }
        }

        /// <summary>
        /// Create a VGWorkFlow process
        /// </summary>
        /// <param name="processInfo"></param>
        /// <returns>The craeted VGWorkFlow process information</returns>
        public VGWorkFlowProcessInformation CreateWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            VGArgumentValidation.CheckForNullReference(processInfo, "processInfo");

            // rights verification
            this.Administration.CheckCreateWorkFlowProcess();

            try
            {
                // For event-log triggers, an EventId of 0 is rejected before any connection is
                // opened. A trigger that reports the EventLogId type but is not a
                // VGWorkFlowTriggerByEventLogId skips the EventId test entirely.
                if (processInfo.Trigger.TriggerType == VGWorkFlowTriggerType.EventLogId)
                {
                    if ((processInfo.Trigger is VGWorkFlowTriggerByEventLogId) && (processInfo.Trigger as VGWorkFlowTriggerByEventLogId).EventId == 0)
                    {
                        throw new VGInvalidOperationException("Invalid Event Id");
                    }
                }
                VGWorkFlowProcessInformation workFlowProcess = null;
                // The name uniqueness test, the create and the audit log all run on one link
                // inside one transaction.
                using (VGICraftConnectionLink link = this.Connection.GetConnection())
                {
                    link.Open();
                    using (VGRepositoryTransaction transaction = Connection.GetTransaction(link))
                    {
                        // An existing process with the same name throws before anything is
                        // written. How this lookup treats letter case depends on the repository,
                        // whereas UpdateWorkFlowProcess compares names without regard to case.
                        if (Connection.GetWorkFlowProcessByName(processInfo.Name) != null)
                        {
                            throw new VGInvalidOperationException(string.Format("Workflow already exists with the name: {0}", processInfo.Name));
                        }
                        workFlowProcess = this.Connection.CreateWorkFlowProcess(processInfo);
                        VGLogEntry logEntry = VGLogEntry.GetLogEntryForWorkFlowProcessCreation(processInfo);
                        // The audit entry is built from the input processInfo, not from the object
                        // the repository returned.
                        this.WriteLogCore(logEntry, false);
                        // Commit is the last step, so a failure while creating or logging means it
                        // is never reached.
                        transaction.Commit();
                    }
                }
                return workFlowProcess;
            }
            catch (Exception exception)
            {
                throw VGTrace.TraceException(exception);
            }
        }

        /// <summary>
        /// Find WorkFlow processes
        /// </summary>
        /// <param name="workFlowProcessParam"></param>
        /// <returns>A list of VGWorkFlowProcessInformation</returns>
        public VGCraftList<VGWorkFlowProcessInformation> FindWorkFlowProcesses(VGCraftFinderParams<VGWorkFlowProcessFinder> workFlowProcessParam)
        {
            VGArgumentValidation.CheckForNullReference(workFlowProcessParam, "WworkFlowProcessParam");

            // rights verification
            this.Administration.CheckReadWorkFlowProcess();

            try
            {
                // These are defaults for absent parameters. The Name and Id search cases throw
                // instead of searching with them.
                Guid id = Guid.Empty;
                string name = String.Empty;

                if (workFlowProcessParam.HasParam(VGCraftFinderParamType.IdEntity))
                {
                    id = workFlowProcessParam.Get<Guid>(VGCraftFinderParamType.IdEntity);
                }

                if (workFlowProcessParam.HasParam(VGCraftFinderParamType.NameEntity))
                {
                    name = workFlowProcessParam.Get<string>(VGCraftFinderParamType.NameEntity);
                }

                VGCraftList<VGWorkFlowProcessInformation> retour = new VGCraftList<VGWorkFlowProcessInformation>();
                VGWorkFlowProcessInformation workFlowProcessInformation = null;

                // LastModification fetches every process, while Name and Id each add at most one
                // process. An unlisted search type leaves the list empty.
                switch (workFlowProcessParam.SearchType)
                {
                    case VGWorkFlowProcessFinder.LastModification:
                        retour = Connection.GetAllWorkFlowProcesses(0, int.MaxValue);
                        break;

                    case VGWorkFlowProcessFinder.Name:
                        // Presence is tested again here, so a missing name raises an
                        // ArgumentException instead of a search with the default value.
                        if (!workFlowProcessParam.HasParam(VGCraftFinderParamType.NameEntity))
                        {
                            throw new ArgumentException("Couldn't find argument Process Name");
                        }
                        workFlowProcessInformation = Connection.GetWorkFlowProcessByName(name);
                        // A name that matches nothing gives an empty list, not an error; the Id
                        // case below behaves the same way.
                        if (workFlowProcessInformation != null)
                        {
                            retour.Add(workFlowProcessInformation);
                        }
                        break;

                    case VGWorkFlowProcessFinder.Id:
                        if (!workFlowProcessParam.HasParam(VGCraftFinderParamType.IdEntity))
                        {
                            throw new ArgumentException("Couldn't find argument Process Id");
                        }
                        workFlowProcessInformation = Connection.GetWorkFlowProcess(id);
                        if (workFlowProcessInformation != null)
                        {
                            retour.Add(workFlowProcessInformation);
                        }
                        break;
                }

                // Sort the list to have the lastly modified at the first place
                if (retour.Count > 0)
                {
                    // Multiplying CompareTo by -1 reverses the natural order, so the newest
                    // TimeStamp comes first. If wFlow1 is older than wFlow2, CompareTo is
                    // negative, the product is positive, and wFlow2 sorts ahead.
                    retour.Sort(delegate (VGWorkFlowProcessInformation wFlow1, VGWorkFlowProcessInformation wFlow2)
                    {
                        return (wFlow1.TimeStamp.CompareTo(wFlow2.TimeStamp) * -1);
                    });
                }

                return retour;
            }
            catch (Exception exception)
            {
                throw VGTrace.TraceException(exception);
            }
        }

        /// <summary>
        /// Update a VGWorkFlow process
        /// </summary>
        /// <param name="processInfo"></param>
        /// <returns>The updated VGWorkFlow process information</returns>
        public VGWorkFlowProcessInformation UpdateWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            VGArgumentValidation.CheckForNullReference(processInfo, "processInfo");

            // rights verification
            this.Administration.CheckUpdateWorkFlowProcess();

            try
            {
                // Holds the stored version of the process, read before the update. It is used
                // afterwards to describe in the audit log what changed.
                VGWorkFlowProcessInformation currentUpdatedProces = null;
                try
                {
                    // All processes are loaded once, and both the name clash test and the lookup
                    // by Id run on this in-memory list.
                    VGCraftList<VGWorkFlowProcessInformation> allWorkFlows = this.Connection.GetAllWorkFlowProcesses(0, int.MaxValue);

                    // The name clash test ignores case through ToLower and skips the process being
                    // updated, so renaming a process only in letter case is allowed. For example,
                    // a stored 'Backup' with a different Id blocks 'BACKUP', but the same Id does
                    // not.
                    if (allWorkFlows.Any(x => (x.Name.ToLower() == processInfo.Name.ToLower()) && (x.Id != processInfo.Id)))
                        throw new VGInvalidOperationException($"Workflow with the name '{processInfo.Name}' already exists.");

                    currentUpdatedProces = allWorkFlows.Where(x => x.Id == processInfo.Id).FirstOrDefault();

                    if (currentUpdatedProces == null)
                        throw new VGItemNotFoundException($"Could not find process with Id'{processInfo.Id}'");

                    // A request that changes the trigger type is refused, so a process keeps the
                    // trigger type it was created with.
                    if (!(currentUpdatedProces.Trigger.TriggerType == processInfo.Trigger.TriggerType))
                        throw new VGInvalidOperationException("Not allowed to change the trigger.");

                    // Applies the same EventId 0 rule as CreateWorkFlowProcess, to the incoming
                    // trigger.
                    if (processInfo.Trigger.TriggerType == VGWorkFlowTriggerType.EventLogId)
                    {
                        if ((processInfo.Trigger is VGWorkFlowTriggerByEventLogId) && (processInfo.Trigger as VGWorkFlowTriggerByEventLogId).EventId == 0)
                        {
                            throw new VGInvalidOperationException("Invalid Event Id");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Validation failures are traced here and the result is thrown. Because this
                    // catch sits inside the outer try, the outer catch then receives that
                    // exception too.
                    throw VGTrace.TraceException(ex);
                }
                VGWorkFlowProcessInformation workFlowProcess = null;

                using (VGICraftConnectionLink link = this.Connection.GetConnection())
                {
                    link.Open();
                    using (VGRepositoryTransaction transaction = Connection.GetTransaction(link))
                    {
                        // The update runs first, so the change details compare the stored copy
                        // with the object the repository returns.
                        workFlowProcess = this.Connection.UpdateWorkFlowProcess(processInfo);

                        // Ajout d'un log
                        System.Text.StringBuilder details = new System.Text.StringBuilder();
                        // The name test ignores case, so a rename that changes only letter case
                        // adds no detail line. When neither the name nor IsActive changed, details
                        // stays empty but the log entry is still written.
                        if (!currentUpdatedProces.Name.Equals(workFlowProcess.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            details.AppendLine($"Process name updated to '{workFlowProcess.Name}' from'{currentUpdatedProces.Name}'");
                        }

                        if (!currentUpdatedProces.IsActive.Equals(workFlowProcess.IsActive))
                        {
                            details.AppendLine($"Process status updated to '{workFlowProcess.IsActive}' from'{currentUpdatedProces.IsActive}'");
                        }

                        VGLogEntry logEntry = VGLogEntry.GetLogEntryForWorkFlowProcessUpdation(processInfo.Id.ToString(), processInfo.Name, details.ToString());
                        this.WriteLogCore(logEntry, false);
                        // Commit follows the log write, as in the other write methods, so nothing
                        // is committed if logging fails.
                        transaction.Commit();
                    }
                }

                return workFlowProcess;
            }
            catch (Exception exception)
            {
                throw VGTrace.TraceException(exception);
            }
        }

        /// <summary>
        /// Delete a <see cref="VGWorkFlowProcess" />
        /// </summary>
        public void DeleteWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            VGArgumentValidation.CheckForNullReference(processInfo, "processInfo");

            // rights verification
            this.Administration.CheckDeleteWorkFlowProcess();       
            try
            {             
                using (VGICraftConnectionLink link = this.Connection.GetConnection())
                {
                    link.Open();
                    using (VGRepositoryTransaction transaction = Connection.GetTransaction(link))
                    {
                        // The delete and the audit entry both use the caller's object, so the
                        // log's Id and Name come from processInfo rather than from the stored
                        // record.
                        this.Connection.DeleteWorkFlowProcess(processInfo);

                        VGLogEntry logEntry = VGLogEntry.GetLogEntryForWorkFlowProcessDeletion(processInfo.Id.ToString(), processInfo.Name);
                        this.WriteLogCore(logEntry, false);
                        transaction.Commit();
                    }
                }
            }
            catch (Exception exception)
            {
                // As with the other workflow methods, repository and logging failures are traced
                // and rethrown here.
                throw VGTrace.TraceException(exception);
            }
        }

        #region WorkFlow

        /// <summary>
        /// Create a custom action
        /// </summary>
        /// <exception cref="VGInvalidOperationException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        public VGICraftCustomAction<VGCraftCustomActionWorkFlow> MakeCustomActionWorkFlow(VGICraftCustomAction<VGCraftCustomActionWorkFlow> customAction)
        {
            // Opens its own link and transaction around the helper call. Nothing here checks
            // rights or catches exceptions, and Commit runs only once the helper has returned.
            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                using (VGRepositoryTransaction transaction = Connection.GetTransaction(link))
                {
                    VGICraftCustomAction<VGCraftCustomActionWorkFlow> retour = WorkFlowHelper.MakeCustomActionWorkFlow(customAction);
                    transaction.Commit();
                    return retour;
                }
            }
        }

        /// <summary>
        /// Create a custom action
        /// </summary>
        /// <exception cref="VGInvalidOperationException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        public VGICraftCustomAction<VGCraftCustomActionMFA> MakeCustomActionMFA(VGICraftCustomAction<VGCraftCustomActionMFA> action)
        {
            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                using (VGRepositoryTransaction transaction = Connection.GetTransaction(link))
                {
                    // Follows the same pattern as MakeCustomActionWorkFlow, with MFAHelper doing
                    // the work inside the transaction.
                    VGICraftCustomAction<VGCraftCustomActionMFA> retour = MFAHelper.MakeCustomActionMFA(action);
                    transaction.Commit();
                    return retour;
                }
            }
        }
        /// <summary>
        /// Delete Workflow Process Instance
        /// </summary>
        /// <param name="processInstanceInfo"></param>
        public void DeleteWorkFlowProcessInstance(VGWorkFlowProcessInstanceInformation processInstanceInfo)
        {
            VGArgumentValidation.CheckForNullReference(processInstanceInfo, "processInstanceInfo");

            // rights verification
            this.Administration.CheckDeleteWorkFlowProcess();

            // Reuses the process delete right checked above. Unlike DeleteWorkFlowProcess, no
            // audit entry is written before Commit.
            try
            {
                using (VGICraftConnectionLink link = this.Connection.GetConnection())
                {
                    link.Open();
                    using (VGRepositoryTransaction transaction = Connection.GetTransaction(link))
                    {
                        this.Connection.DeleteWorkFlowProcessInstance(processInstanceInfo);

                        transaction.Commit();
                    }
                }
            }
            catch (Exception exception)
            {
                throw VGTrace.TraceException(exception);
            }
        }

        #endregion WorkFlow
        #region IdentityServer
        /// <summary>
        /// Find All Identity Severs
        /// </summary>
        /// <remarks>
        /// Use <see cref="VGCraftFinderParamType" /> when calling this method to specify the search type.
        /// </remarks>
        /// <param name="identityServerParams"></param>
        /// <returns></returns>
        public VGCraftList<VGIdentityServerInformation> FindAllIdentitySevers(VGCraftFinderParams<VGIdentityServerFinder> identityServerParams)
        {
            // The read right is tested before the null check, so a caller without it gets an empty
            // list even when the parameters are null.
            if (!this.Administration.CanReadAllVGIdentityServers())
            {
                return new VGCraftList<VGIdentityServerInformation>();
            }
            VGArgumentValidation.CheckForNullReference(identityServerParams, "identityServerParams");
            // PageIndex and PageSize are read with Get and passed to the repository unchanged, so
            // the repository decides what the paging values mean.
            int pageIndex = identityServerParams.Get<int>(VGCraftFinderParamType.PageIndex);
            int pageSize = identityServerParams.Get<int>(VGCraftFinderParamType.PageSize);

            VGCraftList<VGIdentityServerInformation> retour = new VGCraftList<VGIdentityServerInformation>();

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                // This read uses no transaction; the link is only opened.
                retour = this.Connection.GetAllIdentitySever(pageIndex, pageSize);
            }

            return retour;
        }

        /// <summary>
        /// Create VGIdentityServerInformation
        /// </summary>
        /// <param name="serverInformation"></param>
        /// <returns></returns>
        public VGIdentityServerInformation CreateIdentityServer(VGIdentityServerInformation serverInformation)
        {
            VGArgumentValidation.CheckForNullReference(serverInformation, "serverInformation");

            try
            {
                // Verify returns false, or throws CryptographicException, when the certificate
                // cannot be validated. Either ends in a VGInvalidOperationException with a
                // readable message. Other exception types pass through unchanged.
                if (!serverInformation.SigningCertificate.Verify())
                    throw new VGInvalidOperationException("Signing certificate could not be verified, please check your certificate");
            }
            catch (CryptographicException ex)
            {
                // The cryptographic exception is traced for diagnosis, while the caller sees only
                // the readable VGInvalidOperationException.
                VGTrace.TraceException(ex);
                throw new VGInvalidOperationException("Signing certificate could not be verified, please check your certificate");
            }

            //checking user permission
            this.Administration.CheckCanCreateIdentityServer();

            // Certificate verification runs before the create right is checked, so an invalid
            // certificate is reported even to a caller who has no create right.
            VGIdentityServerInformation retour = null;

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    // The create and the audit log share one transaction, and Commit comes last.
                    retour = this.Connection.CreateIdentityServer(serverInformation);

                    // The log entry is built from the input serverInformation, not from the object
                    // the repository returned.
                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForVGIdentityServerCreation(serverInformation);
                    this.WriteLogCore(logEntry, false);
                    transaction.Commit();
                }
            }
            return retour;
        }

        /// <summary>
        /// Update VGIdentityServerInformation
        /// </summary>
        /// <param name="serverInformation"></param>
        /// <returns></returns>
        public VGIdentityServerInformation UpdateIdentityServer(VGIdentityServerInformation serverInformation)
        {
            VGArgumentValidation.CheckForNullReference(serverInformation, "serverInformation");
            // Built-in servers are refused before the certificate and rights checks. The test
            // reads IsBuiltIn from the caller's object.
            if (serverInformation.IsBuiltIn)
            {
                throw new VGInvalidOperationException("you can not update BuiltIn/Default IdentityServer");
            }
            // Unlike CreateIdentityServer, the certificate goes through VerifySigningCertificate
            // on the object itself, with no CryptographicException handler around it.
            if (!serverInformation.VerifySigningCertificate(serverInformation.SigningCertificate))
            {
                throw new VGInvalidOperationException("Signing certificate could not be verified. either it is expired or not valid, please check your certificate");
            }
            //checking user permission
            this.Administration.CheckCanUpdateVGIdentityServer();

            VGIdentityServerInformation retour = null;

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    retour = this.Connection.UpdateIdentityServer(serverInformation);
                    // The shared last-updated data is refreshed in the same transaction as the
                    // server update. The app-client write methods do the same;
                    // CreateIdentityServer and DeleteIdentityServer do not.
                    this.Connection.UpdateIdentityServerDetailsLastUpdatedData();

                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForVGIdentityServerUpdation(serverInformation);
                    this.WriteLogCore(logEntry, false);
                    transaction.Commit();
                }
            }
            return retour;
        }

        /// <summary>
        /// Delete VGIdentityServerInformation
        /// </summary>
        /// <param name="serverInformation"></param>
        public void DeleteIdentityServer(VGIdentityServerInformation serverInformation)
        {
            VGArgumentValidation.CheckForNullReference(serverInformation, "serverInformation");
            // Built-in servers cannot be deleted. This test needs only the passed object, so it
            // runs before the rights check.
            if (serverInformation.IsBuiltIn)
            {
                throw new VGInvalidOperationException("you can not delete BuiltIn/Default IdentityServer");
            }
            //checking user permission
            this.Administration.CheckCanDeleteVGIdentityServer();

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    this.Connection.DeleteIdentityServer(serverInformation);

                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForVGIdentityServerDeletion(serverInformation);
                    this.WriteLogCore(logEntry, false);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Delete VGIdentityAppClientInformation
        /// </summary>
        /// <param name="identityAppClientInformation"></param>
        public void DeleteIdentityAppClient(VGIdentityAppClientInformation identityAppClientInformation)
        {
            VGArgumentValidation.CheckForNullReference(identityAppClientInformation, "identityAppClientInformation");
            // The built-in test reads IsBuiltIn from the caller's object, not from the stored
            // record.
            if (identityAppClientInformation.IsBuiltIn)
            {
                throw new VGInvalidOperationException("you can not delete BuiltIn IdentityClient");
            }
            //checking user permission
            this.Administration.CheckCanDeleteVGIdentityAppClient();

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    this.Connection.DeleteIdentityAppClient(identityAppClientInformation);
                    // Deleting a client also refreshes the shared last-updated data inside the
                    // same transaction, before the audit entry and Commit.
                    this.Connection.UpdateIdentityServerDetailsLastUpdatedData();
                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForVGIdentityAppClientCreation(identityAppClientInformation);
                    this.WriteLogCore(logEntry, false);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Update VGIdentityAppClientInformation
        /// </summary>
        /// <param name="identityAppClientInformation"></param>
        /// <returns></returns>
        public VGIdentityAppClientInformation UpdateIdentityAppClient(VGIdentityAppClientInformation identityAppClientInformation)
        {
            VGArgumentValidation.CheckForNullReference(identityAppClientInformation, "identityAppClientInformation");

            // Grant-type combinations are checked first, before the built-in and rights checks. An
            // invalid combination is therefore reported even for a built-in client.
            CheckGrantTypesValidation(identityAppClientInformation);

            if (identityAppClientInformation.IsBuiltIn)
            {
                throw new VGInvalidOperationException("you can not update BuiltIn IdentityClient");
            }
            //checking user permission
            this.Administration.CheckCanUpdateVGIdentityAppClient();

            VGIdentityAppClientInformation retour = null;

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    // The update, the last-updated refresh and the audit entry all commit together
                    // at the end of the block.
                    retour = this.Connection.UpdateIdentityAppClient(identityAppClientInformation);
                    this.Connection.UpdateIdentityServerDetailsLastUpdatedData();

                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForVGIdentityAppClientUpdation(identityAppClientInformation);
                    this.WriteLogCore(logEntry, false);
                    transaction.Commit();
                }
            }
            return retour;
        }

        /// <summary>
        /// Find All VGIdentityAppClients
        /// </summary>
        /// <param name="identityAppClientParams"></param>
        /// <returns></returns>
        public VGCraftList<VGIdentityAppClientInformation> FindAllIdentityAppClients(VGCraftFinderParams<VGIdentityAppClientFinder> identityAppClientParams)
        {
            // Get all appClients
            VGArgumentValidation.CheckForNullReference(identityAppClientParams, "identityAppClientParams");

            VGCraftList<VGIdentityAppClientInformation> retour = new VGCraftList<VGIdentityAppClientInformation>();
            // Only the ApplicationId parameter is used. When present it becomes an AppId filter;
            // otherwise the repository receives empty args.
            VGIdentityAppClientArgs args = new VGIdentityAppClientArgs();
            if (identityAppClientParams.HasParam(VGCraftFinderParamType.ApplicationId))
            {
                Guid applicationId = identityAppClientParams.Get<Guid>(VGCraftFinderParamType.ApplicationId);
                args.SetParam(VGIdentityAppClientFinder.AppId, applicationId);
            }

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                // All matching clients are read before any rights decision is made.
                retour = this.Connection.FindIdentityAppClients(args);
            }

            // Check the administration
            if (this.Administration.CanReadAllVGIdentityAppClients())
            {
                // A caller with the read-all right gets the repository list as it is.
                return retour;
            }
            else
            {
                VGCraftList<VGIdentityAppClientInformation> returnList = new VGCraftList<VGIdentityAppClientInformation>();
                // Otherwise each client is tested on its own and kept only if the caller can read
                // it. For example, three clients with read right on one give a list of one, and
                // when none is readable the result is an empty list, never null.
                foreach (var appClient in retour)
                {
                    if (this.Administration.CanReadVGIdentityAppClient(appClient))
                    {
                        returnList.Add(appClient);
                    }
                }

                return returnList;
            }
        }

        /// <summary>
        /// Get Identity App Client
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public VGIdentityAppClientInformation GetIdentityAppClient(Guid id)
        {
            VGArgumentValidation.CheckForNullReference(id, "id");

            VGIdentityAppClientInformation retour = new VGIdentityAppClientInformation();


            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                // The repository result goes straight to the per-client rights check below.
                retour = this.Connection.GetIdentityAppClient(id);
            }

            // Check the administration
            if (this.Administration.CanReadVGIdentityAppClient(retour))
            {
                return retour;
            }
            else
            {
                // Without read right on this client the method returns null instead of throwing.
                return null;
            }
        }

        /// <summary>
        /// Create VGIdentityAppClientInformation
        /// </summary>
        /// <param name="identityAppClientInformation"></param>
        /// <returns></returns>
        public VGIdentityAppClientInformation CreateIdentityAppClient(VGIdentityAppClientInformation identityAppClientInformation)
        {
            VGArgumentValidation.CheckForNullReference(identityAppClientInformation, "identityAppClientInformation");
            // Grant types are checked before the rights check. Built-in status is not tested on
            // create.
            CheckGrantTypesValidation(identityAppClientInformation);

            //checking user permission
            this.Administration.CheckCanCreateVGIdentityAppClient();

            VGIdentityAppClientInformation retour = null;

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    retour = this.Connection.CreateIdentityAppClient(identityAppClientInformation);
                    // Creating a client refreshes the shared last-updated data in the same
                    // transaction as the insert.
                    this.Connection.UpdateIdentityServerDetailsLastUpdatedData();
                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForVGIdentityAppClientCreation(identityAppClientInformation);
                    this.WriteLogCore(logEntry, false);
                    transaction.Commit();
                }
            }
            return retour;
        }

        /// <summary>
        /// Check that the allowed grant types can be combined
        /// </summary>
        /// <param name="identityAppClientInformation"></param>
        private static void CheckGrantTypesValidation(VGIdentityAppClientInformation identityAppClientInformation)
        {
            // Two pairs are forbidden, each tested with the collection's own Contains on exact
            // names: AuthorizationCode with Hybrid, and Implicit with Hybrid. For example,
            // AuthorizationCode plus Implicit passes, while Implicit plus Hybrid throws on the
            // second test.
            if (identityAppClientInformation.AllowedGrantTypes.Contains("AuthorizationCode") && identityAppClientInformation.AllowedGrantTypes.Contains("Hybrid"))
            {
                throw new VGInvalidOperationException("Grant types list cannot contain both AuthorizationCode and Hybrid ");
            }
            if (identityAppClientInformation.AllowedGrantTypes.Contains("Implicit") && identityAppClientInformation.AllowedGrantTypes.Contains("Hybrid"))
            {
                throw new VGInvalidOperationException("Grant types list cannot contain both Implicit and Hybrid ");
            }
        }

        /// <summary>
        /// Find All Authentication Options
        /// </summary>
        /// <param name="authenticationOptionInformationParams"></param>
        /// <returns></returns>
        public VGCraftList<VGAuthenticationOptionInformation> FindAllAuthenticationOptions(VGCraftFinderParams<VGAuthenticationOptionFinder> authenticationOptionInformationParams)
        {
            VGArgumentValidation.CheckForNullReference(authenticationOptionInformationParams, "authenticationOptionInformationParams");

            // Paging values are read before the rights test, so they are fetched even for callers
            // who will get an empty list.
            int pageIndex = authenticationOptionInformationParams.Get<int>(VGCraftFinderParamType.PageIndex);
            int pageSize = authenticationOptionInformationParams.Get<int>(VGCraftFinderParamType.PageSize);

            VGCraftList<VGAuthenticationOptionInformation> retour = new VGCraftList<VGAuthenticationOptionInformation>();

            // CanManageIdentityServer controls this read, and without it an empty list comes back
            // rather than an error.
            if (this.Administration.CanManageIdentityServer())
            {
                using (VGICraftConnectionLink link = this.Connection.GetConnection())
                {
                    link.Open();
                    retour = this.Connection.GetAllAuthenticationOptions(pageIndex, pageSize);
                }
                return retour;
            }
            else
            {
                return new VGCraftList<VGAuthenticationOptionInformation>();
            }



        }

        /// <summary>
        /// authenticationOption
        /// </summary>
        /// <param name="authenticationOptionInformation"></param>
        /// <returns></returns>
        public VGAuthenticationOptionInformation CreateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {

            //checking user permission
            this.Administration.CheckManageIdentityServer();

            // The same manage right that controls FindAllAuthenticationOptions is checked above,
            // before any link is opened.
            VGAuthenticationOptionInformation retour = null;

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    // The create and the audit log run in one transaction with Commit last, and
                    // the log entry is built from the input object.
                    retour = this.Connection.CreateAuthenticationOption(authenticationOptionInformation);

                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForVGAuthenticationOptionCreation(authenticationOptionInformation);
                    this.WriteLogCore(logEntry, false);
                    transaction.Commit();
                }
            }
            return retour;
        }
        #endregion IdentityServer
    }
}
