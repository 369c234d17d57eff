/*
 * Handles two areas of repository work: clearing, searching and writing event log entries, and
 * creating, reading, updating and deleting groups. Most changing operations follow one pattern.
 * They check rights through Administration, open a connection, start a transaction, make the
 * repository call, write an audit entry through WriteLogCore, and only then commit. WriteLogCore
 * keeps shared state in _allowLog, which caches whether the repository allows logging the first
 * time logging is resolved. Groups handed back to callers are enriched through the group helper's
 * SetInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;
using Talmerex.VisualGuard.Security.CraftSystem.Options;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    /// <summary>
    /// This class is the implementation of the Crafter
    /// </summary>
    internal sealed partial class VGCraftController : VGICraftConnection, VGICraftGetController
    {
        #region EventLog block

        /// <summary>
        /// Clears all the log entry of the repository.
        /// </summary>
        public void ClearLog(VGCraftFinderParams<VGEventLogCleaner> param)
        {
            // Check that the user is allow to clear the event log
            Administration.CheckCleanEventLog();

            // These defaults only last until the checks in the switch below. Both supported
            // cleaner types require a Date parameter. The ApplicationByAppId check also names
            // ApplicationId.
            DateTime date = DateTime.MaxValue;
            Guid appId = Guid.Empty;

            // Parameters are read once before the switch so both branches share them. A missing
            // parameter leaves the default above in place.
            if (param.HasParam(VGCraftFinderParamType.Date))
            {
                date = param.Get<DateTime>(VGCraftFinderParamType.Date);
            }
            if (param.HasParam(VGCraftFinderParamType.ApplicationId))
            {
                appId = param.Get<Guid>(VGCraftFinderParamType.ApplicationId);
            }

            // The search type picks the scope: Default clears for the whole repository, and
            // ApplicationByAppId clears for a single application. Any other value throws before a
            // connection is opened.
            switch (param.SearchType)
            {
                case VGEventLogCleaner.Default:
                    {
                        if (!param.HasParam(VGCraftFinderParamType.Date))
                        {
                            throw new InvalidOperationException("The query do not have Date parameter");
                        }

                        // The clear and its own audit entry run in one transaction. Commit is
                        // reached only if both ClearLog and WriteLogCore return without throwing.
                        using (VGICraftConnectionLink connection = Connection.GetConnection())
                        {
                            connection.Open();
                            using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                            {
                                Connection.ClearLog(date);

                                VGLogEntry entry;
                                entry = VGLogEntry.GetLogEntryForClearLog(date);
                                // The clear is recorded against the console application id rather
                                // than the runtime's application. WriteLogCore only replaces an
                                // application id that is still the empty guid, so this id is kept.
                                entry.SetApplicationId(VGApplicationInformation.VisualGuardConsoleId);
                                // Passing false does not bypass the repository setting.
                                // WriteLogCore still reads LogEnabled while _allowLog is Undefine,
                                // and otherwise follows the cached result.
                                WriteLogCore(entry, false);

                                transaction.Commit();
                            }
                        }
                    }
                    break;
                case VGEventLogCleaner.ApplicationByAppId:
                    {
                        if (!param.HasParam(VGCraftFinderParamType.Date, VGCraftFinderParamType.ApplicationId))
                        {
                            throw new InvalidOperationException("The query do not have Date parameter or ApplicationId");
                        }

                        using (VGICraftConnectionLink connection = Connection.GetConnection())
                        {
                            connection.Open();

                            // The application is loaded before the transaction starts, only so its
                            // Name can appear in the audit entry.
                            var app = Connection.GetApplication(appId);

                            using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                            {
                                Connection.ClearLog(appId, date);

                                VGLogEntry entry;
                                entry = VGLogEntry.GetLogEntryForClearLogForApplication(app.Name, appId.ToString(), date);
                                entry.SetApplicationId(VGApplicationInformation.VisualGuardConsoleId);
                                WriteLogCore(entry, false);

                                transaction.Commit();
                            }
                        }
                    }
                    break;
                default:
                    throw new NotSupportedException("This operation is not supported");
            }
        }

        /// <summary>
        /// Finds the log entries of the repository satisfying the specified condition. 
        /// </summary>
        /// <param name="param">Search parameters</param>
        /// <returns>List of eventlogs</returns>
        public VGCraftList<VGLogEntry> FindEventLog(VGCraftFinderParams<VGEventLogFinder> param)
        {
            // param is checked first because every step below reads from it.
            VGArgumentValidation.CheckForNullReference(param, "Event log Param");

            // These locals only hold values. The query receives args, and args gets a field set
            // only when the matching parameter is present. Fields with no parameter keep whatever
            // args already holds: its own defaults, or the values of a supplied VGEventLogArgs.
            int eventId = -1;

            DateTime startDate = DateTime.MinValue;
            DateTime endDate = DateTime.MaxValue;
            Guid appId = Guid.Empty;
            string userName = string.Empty;
            int pageIndex = 0;
            int pageSize = int.MaxValue;
            VGEventLogArgs args = new VGEventLogArgs();
            VGEventLogSortByColumnType sortBy = VGEventLogSortByColumnType.TimeStamp;
            VGSortOrderType sortOrder = VGSortOrderType.Descending;
            int severity = 0;

            // A supplied VGEventLogArgs is the starting point. Each individual parameter below
            // overrides the matching field on it.
            if (param.HasParam(VGCraftFinderParamType.VGEventLogArgs))
            {
                args = param.Get<VGEventLogArgs>(VGCraftFinderParamType.VGEventLogArgs);
            }
            if (param.HasParam(VGCraftFinderParamType.PageIndex))
            {
                pageIndex = param.Get<int>(VGCraftFinderParamType.PageIndex);
                args.SetPageIndex(pageIndex);
            }
            if (param.HasParam(VGCraftFinderParamType.PageSize))
            {
                pageSize = param.Get<int>(VGCraftFinderParamType.PageSize);
                args.SetPageSize(pageSize);
            }
            if (param.HasParam(VGCraftFinderParamType.StartDate))
            {
                startDate = param.Get<DateTime>(VGCraftFinderParamType.StartDate);
                args.SetStartDate(startDate);
            }
            if (param.HasParam(VGCraftFinderParamType.EndDate))
            {
                endDate = param.Get<DateTime>(VGCraftFinderParamType.EndDate);
                args.SetEndDate(endDate);
            }
            if (param.HasParam(VGCraftFinderParamType.ApplicationId))
            {
                appId = param.Get<Guid>(VGCraftFinderParamType.ApplicationId);
                args.SetApplicationId(appId);
            }
            if (param.HasParam(VGCraftFinderParamType.EvenId))
            {
                eventId = param.Get<int>(VGCraftFinderParamType.EvenId);
                args.SetEventId(eventId);
            }
            if (param.HasParam(VGCraftFinderParamType.Category))
            {
                var category = param.Get<VGLogCategory>(VGCraftFinderParamType.Category);
                args.SetCategory(category);
            }
            if (param.HasParam(VGCraftFinderParamType.VGEventLogSortBy))
            {
                sortBy = param.Get<VGEventLogSortByColumnType>(VGCraftFinderParamType.VGEventLogSortBy);
                args.SetSortBy(sortBy);
            }
            if (param.HasParam(VGCraftFinderParamType.VGSortOrder))
            {
                sortOrder = param.Get<VGSortOrderType>(VGCraftFinderParamType.VGSortOrder);
                args.SetSortOrder(sortOrder);
            }
            if (param.HasParam(VGCraftFinderParamType.NameEntity))
            {
                userName = param.Get<string>(VGCraftFinderParamType.NameEntity);
                args.SetUserName(userName);
            }
            if (param.HasParam(VGCraftFinderParamType.Severity))
            {
                severity = param.Get<int>(VGCraftFinderParamType.Severity);
                args.SetSeverity(severity);
            }
            if (param.HasParam(VGCraftFinderParamType.IsDataRequired))
            {
                var isData = param.Get<bool>(VGCraftFinderParamType.IsDataRequired);
                args.SetIsDataRequired(isData);
            }

            // appId is re-read from args so the rights check uses the filter that will actually be
            // queried. This includes an application id that came only from a supplied
            // VGEventLogArgs.
            if (args != null)
            {
                appId = args.ApplicationId;
            }

            // An empty application filter needs the repository-wide read right, while a specific
            // application needs the right for that application. Missing rights return an empty
            // list instead of throwing, so the caller sees the same result as a search with no
            // matches.
            if (appId == Guid.Empty)
            {
                if (!Administration.CanReadEventLog())
                {
                    return new VGCraftList<VGLogEntry>();
                }
            }
            else
            {
                if (!this.Administration.CanReadEventLog(appId))
                {
                    return new VGCraftList<VGLogEntry>();
                }
            }

            // Check params.
            switch (param.SearchType)
            {
                // Default accepts any combination of parameters.
                case VGEventLogFinder.Default:
                    break;
                case VGEventLogFinder.Application:
                    if (!param.HasParam(VGCraftFinderParamType.ApplicationId)) throw new Exception("Needs appId param");
                    break;
                case VGEventLogFinder.EventId:
                    if (!param.HasParam(VGCraftFinderParamType.EvenId)) throw new Exception("Needs appId param");
                    break;
                case VGEventLogFinder.Category:
                    if (!param.HasParam(VGCraftFinderParamType.Category)) throw new Exception("Needs category param");
                    break;
                case VGEventLogFinder.Username:
                    if (!param.HasParam(VGCraftFinderParamType.NameEntity)) throw new Exception("Needs username param");
                    break;
                case VGEventLogFinder.Severity:
                    if (!param.HasParam(VGCraftFinderParamType.Severity)) throw new Exception("Needs severity param");
                    break;
                // Custom relies entirely on args, which at this point holds either the supplied
                // object or a new one.
                case VGEventLogFinder.Custom:
                    if (args == null) throw new Exception("Needs args param");
                    break;
                default:
                    // Unknown search types throw after the rights check, so a caller without
                    // rights gets an empty list even for an invalid type.
                    throw new Exception(String.Format("The param type is not correct ({0})", param.SearchType.ToString()));
            }

            return this.Connection.FindLogEvents(args);
        }

        /// <summary>
        /// Writes a log entry.
        /// </summary>
        /// <param name="log">Log entry to write.</param>
        public void WriteLog(VGLogEntry log)
        {
            // Public callers pass true; the internal callers in this file pass false.
            this.WriteLogCore(log, true);
        }

        /// <summary>
        /// Writes a log entry.
        /// </summary>
        /// <param name="log">Log entry to write.</param>
        internal void WriteLogCore(VGLogEntry log, bool needToCheckAllowLog)
        {
            // _allowLog starts as Undefine. The first call that finds it Undefine reads
            // Repository.LogEnabled and caches Allow or Disallow. For example, if LogEnabled is
            // false, the first call stores Disallow and returns, and later calls write nothing.
            // Nothing in this file resets the cache, so each later call follows the first answer.
            if (needToCheckAllowLog || this._allowLog == AllowLogType.Undefine)
            {
                if (this._allowLog == AllowLogType.Undefine)
                {
                    if (this.Repository.LogEnabled)
                    {
                        this._allowLog = AllowLogType.Allow;
                    }
                    else
                    {
                        this._allowLog = AllowLogType.Disallow;
                        return;
                    }
                }
            }

            if (this._allowLog == AllowLogType.Disallow)
            {
            }
            else
            {
                // Title and Message are formatted before the defaults below are filled in. The
                // formatter therefore sees the application and user fields exactly as the caller
                // set them.
                VGLogFormatter logFormatter = new VGLogFormatter();
                log.Title = logFormatter.Format(log, log.Title);
                log.Message = logFormatter.Format(log);

                // Only an entry whose application id is the empty guid is stamped with the runtime
                // application. An entry that already names an application, such as the console id
                // set by ClearLog, keeps it.
                if (log.ApplicationId == Guid.Empty.ToString())
                {
                    log.SetApplicationId(this.Runtime.ApplicationId);
                }

                // User fields are filled only when blank, so values supplied by the caller win.
                if (this.Runtime.Principal != null)
                {
                    if (string.IsNullOrEmpty(log.UserId))
                    {
                        log.SetUserId(this.Runtime.Principal.RepositoryId);
                    }
                    if (string.IsNullOrEmpty(log.UserName))
                    {
                        log.SetUserName(this.Runtime.Principal.Identity.Name);
                    }
                }
                else
                {
                    // With no principal, only UserId is given a placeholder, and UserName stays as
                    // the caller left it.
                    if (string.IsNullOrEmpty(log.UserId))
                    {
                        log.SetUserId("<Anonymous>");
                    }
                }

                // The timestamp is always overwritten with GetNow(), so any time set by the caller
                // is discarded.
                log.TimeStamp = this.GetNow();
                this.Connection.WriteLog(log);
            }
        }

        /// <summary>
        /// Runs the event log helper inside its own connection and transaction. The helper's result
        /// is returned only after Commit; if the helper throws, Commit is skipped.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomEventLog> MakeCustomActionEventLog(VGICraftCustomAction<VGCraftCustomEventLog> customAction)
        {
            using (VGICraftConnectionLink connection = this.Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(connection))
                {
                    var res = this.EventLogHelper.MakeCustomActionEventLog(customAction);

                    transaction.Commit();
                    return res;
                }
            }
        }
        #endregion

        #region Group block

        /// <summary>
        /// Creates a group in the system.
        /// </summary>
        /// <param name="group">Group to create.</param>
        /// <returns>Created group.</returns>
        public VGGroupInformation CreateGroup(VGGroupInformation group)
        {
            // group is checked first because its parent and name are read below.
            VGArgumentValidation.CheckForNullReference(group, "Group");

            //check if is groupZero
            //If it is, we create the group
            //Else we check that the principal has the right to write in the group group.VGGroupParent
            if (group.VGGroupParent == Guid.Empty)
            {
                // An empty parent marks a root group, which needs the root-creation right. Any
                // other group needs the create right on its parent, which is loaded from the
                // repository for that check. The check happens before any connection or
                // transaction is opened.
                this.Administration.CheckCreateRootGroup();
            }
            else
            {
                VGGroupInformation parentGroup = this.Connection.GetGroup(group.VGGroupParent);
                this.Administration.CheckCreateGroup(parentGroup);
            }

            VGGroupInformation createdGroup = null;

            using (VGICraftConnectionLink connection = this.Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(connection))
                {
                    // The repository returns the created group, and that instance is enriched and
                    // returned. The audit entry instead uses Name and RepositoryId from the group
                    // that was passed in.
                    createdGroup = this.Connection.CreateGroup(group);

                    this.GroupHelper.SetInfo(createdGroup);

                    // write the event on the event log
                    VGLogEntry log = VGLogEntry.GetLogEntryForGroupCreation(group.Name, group.RepositoryId);
                    // The audit entry is written inside the same transaction, so a failure here
                    // skips Commit for the creation too.
                    this.WriteLogCore(log, false);

                    transaction.Commit();
                }
            }

            return createdGroup;
        }

        /// <summary>
        /// Gets all the groups of the repository, ordered by LastModificationDate desc.
        /// </summary>
        /// <param name="pageIndex">Index of the requested page (base 0)</param>
        /// <param name="pageSize">Size of the requested page</param>
        /// <returns>List of groups.</returns>
        public VGCraftList<VGGroupInformation> GetAllGroup(int pageIndex, int pageSize)
        {
            // Builds a LastModification search for one page, sorted by last modification date,
            // newest first, and delegates to FindGroups.
            VGCraftFinderParams<VGGroupFinder> param = new VGCraftFinderParams<VGGroupFinder>(VGGroupFinder.LastModification);

            param.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            param.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            param.Set(VGCraftFinderSubParams.GetSortOrder(VGSortOrderType.Descending));
            param.Set(VGCraftFinderSubParams.GetGroupsSortBy(VGGroupSortByColumnType.LastModificationDate));

            return FindGroups(param);
        }


        /// <summary>
        /// Gets the root group of the repository.
        /// </summary>
        /// <returns></returns>
        public VGCraftList<VGGroupInformation> GetRootGroups()
        {
            List<VGGroupInformation> groups = new List<VGGroupInformation>();
            VGCraftList<VGGroupInformation> groupsInDB = null;
            // One args object is reused for every query below. Page 0 with size int.MaxValue asks
            // for all matches in a single page.
            VGGroupFinderArgs args = new VGGroupFinderArgs();
            args.SetParam(VGGroupFinderParameterTypes.PageIndex, 0);
            args.SetParam(VGGroupFinderParameterTypes.PageSize, int.MaxValue);
            args.SetParam(VGGroupFinderParameterTypes.SortBy, VGGroupSortByColumnType.LastModificationDate);
            args.SetParam(VGGroupFinderParameterTypes.SortOrder, VGSortOrderType.Descending);

            // With no principal, an empty list is returned before any query or SetInfo call.
            if (this.Runtime.Principal == null)
            {
                // Just return an empty list for General Runtime mode
                return new VGCraftList<VGGroupInformation>(groups);
            }

            // A principal who can read all groups gets the groups whose parent is the empty guid,
            // meaning the top-level groups.
            if (Administration.CanReadAllGroups())
            {
                // Only 1 rootGroup: return a list containing just the rootGroup if we have the necessary rights for reading all groups

                //Get the rootGroupId                    
                args.SetParam(VGGroupFinderParameterTypes.ParentGroupId, Guid.Empty);
                groupsInDB = this.Connection.FindGroups(args);
            }
            else
            {
                // Otherwise the groups of every id the principal holds are collected. The
                // dictionary is keyed by group Id, so a group reached through several ids appears
                // once.
                Dictionary<Guid, VGGroupInformation> allByRootGroupsDictionary = new Dictionary<Guid, VGGroupInformation>();

                // Get all groups of the logged user
                foreach (string userId in this.Runtime.Principal.GetAllUsersId())
                {
                    // UserId is overwritten on the shared args for each id, so each query returns
                    // the groups of one id only.
                    args.SetParam(VGGroupFinderParameterTypes.UserId, userId);
                    VGCraftList<VGGroupInformation> userGroups = this.Connection.FindGroups(args);
                    foreach (VGGroupInformation group in userGroups)
                    {
                        if (!allByRootGroupsDictionary.ContainsKey(group.Id))
                            allByRootGroupsDictionary.Add(group.Id, group);
                    }
                }

                // Keep the groups that are not below another group of the user
                VGCraftList<VGGroupInformation> allGroupUser = new VGCraftList<VGGroupInformation>(allByRootGroupsDictionary.Values);
                // Keeps only the groups that no other collected group contains, judged by
                // HierarchyCode prefix. For example, with codes 01, 0103 and 02, 0103 starts with
                // 01 and is dropped, so 01 and 02 remain as this user's roots.
                List<VGGroupInformation> allGroupWithoutUser = allByRootGroupsDictionary.Values.ToList().FindAll(group =>
                {
                    // Verify that hierarchyCode is not start by another hierarchyCode
                    foreach (var otherGroup in allGroupUser)
                    {
                        if (group.Id != otherGroup.Id && group.HierarchyCode.StartsWith(otherGroup.HierarchyCode))
                        {
                            return false;
                        }
                    }

                    return true;
                });

                groupsInDB = new VGCraftList<VGGroupInformation>(allGroupWithoutUser);
            }

            // SetInfo runs inside a transaction, and the list is returned only after Commit.
            using (VGICraftConnectionLink connection = this.Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(connection))
                {
                    this._groupHelper.SetInfo(groupsInDB);

                    transaction.Commit();
                }
            }
            return groupsInDB;
        }

        /// <summary>
        /// Refreshes a group of the repository from the repository.
        /// </summary>
        /// <param name="group">Group to refresh.</param>
        /// <returns>Updated group</returns>
        public VGGroupInformation RefreshGroup(VGGroupInformation group)
        {
            // Only Id is read from the argument, and a null group throws NullReferenceException.
            // The read-rights check in GetGroup applies here too, and callers should use the
            // returned group.
            return this.GetGroup(group.Id);
        }
        /// <summary>
        /// Gets a group of the repository.
        /// </summary>
        /// <param name="groupId">ID of the group to get.</param>
        /// <returns>Group found.</returns>
        public VGGroupInformation GetGroup(Guid groupId)
        {
            // The group is loaded before the rights check because CheckReadGroup needs the loaded
            // group. SetInfo runs only if the check passes, and no transaction is opened here.
            VGGroupInformation group = this.Connection.GetGroup(groupId);

            // Check read group
            this.Administration.CheckReadGroup(group);

            this._groupHelper.SetInfo(group);

            return group;
        }

        /// <summary>
        /// Updates a group of the repository.
        /// </summary>
        /// <param name="group">Group to edit.</param>
        public VGGroupInformation UpdateGroup(VGGroupInformation group)
        {
            VGArgumentValidation.CheckForNullReference(group, "group");
            // The update right is checked on the incoming group before anything is compared with
            // the stored state.
            this.Administration.CheckUpdateGroup(group);
            
            if (group.Id == group.VGGroupParent)
            {
                throw new VGInvalidOperationException("Group equals to its parent group. You can not move.");
            }

            // The stored version is loaded so that every difference below is measured against what
            // the repository holds now.
            VGGroupInformation groupOrigin = this.Connection.GetGroup(group.Id);

            // Moving a group to a new parent is refused while it has child groups. When a move is
            // allowed, HierarchyCode is cleared on the incoming group before it is saved.
            if (group.VGGroupParent != groupOrigin.VGGroupParent)
            {
                int numerOfChildren = this.Connection.GetNumberOfChildrenGroupForGroup(group);
                if (numerOfChildren > 0)
                {
                    throw new InvalidOperationException("The group have some children, he can not to move ");
                }

                group.HierarchyCode = null;
            }

            // These checks apply only when multi-user profile support is being switched on. A
            // group that already had it passes without them.
            if (group.IsMultiUserProfileSupported && !groupOrigin.IsMultiUserProfileSupported)
            {
                if (!Repository.IsAllowedMultiUserProfile)
                {
                    throw new VGInvalidOperationException("Invalid operation, you must first set - Repository.IsAllowedMultiUserProfile = true.");
                }
                if (!group.IsContextual)
                {
                    throw new VGInvalidOperationException("Invalid operation, this group must be 'Is Contextual = true, to set it as 'IsAllowedMultiUserProfile' = true.");
                }
            }

            // Membership changes are a set difference of user ids. For example, stored {a, b} and
            // incoming {b, c} give added [c] and removed [a]. Any addition or removal needs the
            // separate assign/remove right.
            var groupUsersSet = new HashSet<string>(group.Users.Distinct());
            var groupOriginUsersSet = new HashSet<string>(groupOrigin.Users.Distinct());
            List<string> usersAdded = groupUsersSet.Where(x => !groupOriginUsersSet.Contains(x)).ToList();
            List<string> usersRemoved = groupOriginUsersSet.Where(x => !groupUsersSet.Contains(x)).ToList();

            if (usersAdded.Count != 0 || usersRemoved.Count != 0)
            {
                this.Administration.CheckAssignRemoveUsersToGroups();
            }

            List<VGLogEntry> logForUserAddAndRemove = new List<VGLogEntry>();

            string groupName = group.Name;
            DateTime lastModificationDate;
            
        #region Prepare event log
            // This connection has no transaction. It reads the repository clock, used below as
            // LastModification on every profile value, and looks up principal names for the
            // membership entries. The entries are only built here; they are written inside the
            // update transaction.
            using (VGICraftConnectionLink connection = this.Connection.GetConnection())
            {
                connection.Open();
                
                lastModificationDate = this.Connection.GetNow();

                foreach (string principalId in usersAdded)
                {
                    Talmerex.VisualGuard.Security.Role.VGIPrincipalInformation principal = this.Connection.GetPrincipal(principalId);
                    Talmerex.VisualGuard.Security.Logging.VGLogEntry log = Talmerex.VisualGuard.Security.Logging.VGLogEntry.GetLogEntryForUserAddedInGroup(groupName, group.RepositoryId, principal.Name, principal.RepositoryId);
                    logForUserAddAndRemove.Add(log);
                }
                foreach (string principalId in usersRemoved)
                {
                    Talmerex.VisualGuard.Security.Role.VGIPrincipalInformation principal = this.Connection.GetPrincipal(principalId);
                    Talmerex.VisualGuard.Security.Logging.VGLogEntry log = Talmerex.VisualGuard.Security.Logging.VGLogEntry.GetLogEntryForUserRemovedInGroup(groupName, group.RepositoryId, principal.Name, principal.RepositoryId);
                    logForUserAddAndRemove.Add(log);
                }
            }

            //Prepare the event log for the update action
            string logMessage = string.Empty;
            if (groupOrigin.Name != group.Name)
            {
                logMessage += string.Format("The name of the group changed by {0}", group.Name) + Environment.NewLine;
            }
            if (groupOrigin.VGGroupParent != group.VGGroupParent)
            {
                logMessage += string.Format("The parent of the group changed by {0}", group.VGGroupParent) + Environment.NewLine;
            }
            if (groupOrigin.Data1 != group.Data1)
            {
                logMessage += string.Format("The Data1 of the group changed by {0}", group.Data1) + Environment.NewLine;
            }
            if (groupOrigin.Data2 != group.Data2)
            {
                logMessage += string.Format("The Data2 of the group changed by {0}", group.Data2) + Environment.NewLine;
            }
            if (groupOrigin.Data3 != group.Data3)
            {
                logMessage += string.Format("The Data3 of the group changed by {0}", group.Data3) + Environment.NewLine;
            }
            if (groupOrigin.IsContextual != group.IsContextual)
            {
                logMessage += string.Format("The IsContextual of the group changed by {0}", group.IsContextual) + Environment.NewLine;
            }
            if (groupOrigin.IsMultiUserProfileSupported != group.IsMultiUserProfileSupported)
            {
                logMessage += string.Format("The IsMultiUserProfileSupported of the group changed by {0}", group.IsMultiUserProfileSupported) + Environment.NewLine;
            }
            // Only a log line is added here, whenever multi-user profile support or IsContextual
            // is switched from true to false.
            if ((!group.IsMultiUserProfileSupported && groupOrigin.IsMultiUserProfileSupported) || (!group.IsContextual && groupOrigin.IsContextual))
            {
                logMessage += string.Format("Deleted multi user profile values for this contextual group, as either group.IsMultiUserProfileSupported or group.IsContextual set to false. {0}", String.Empty) + Environment.NewLine;
            }

            // Every incoming profile value gets the same LastModification. Values are compared as
            // invariant-culture strings, so a changed value with the same text is not logged.
            // Attributes present only in the stored group are not visited, so removals add no
            // line.
            foreach (var profileValue in group.ProfileValueCollection)
            {
                profileValue.LastModification = lastModificationDate;

                if (groupOrigin.ProfileValueCollection.Contains(profileValue.ProfileAttributeId))
                {
                    VGCommonProfileValue oldValue = groupOrigin.ProfileValueCollection[profileValue.ProfileAttributeId];
                    if (System.Convert.ToString(profileValue.Value, System.Globalization.CultureInfo.InvariantCulture) != System.Convert.ToString(oldValue.Value, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        logMessage += string.Format("ProfileValue changed from: \'{0}\' to: \'{1}\' for attribute name: {2}", System.Convert.ToString(oldValue), System.Convert.ToString(profileValue), profileValue.Name) + Environment.NewLine;
                    }
                }
                else
                {
                    logMessage += string.Format("New attribute has been added with name: \'{0}\' and value: \'{1}\'", profileValue.Name, System.Convert.ToString(profileValue)) + Environment.NewLine;
                }
            }

        #endregion

            List<VGLogEntryAttribute> groupLogAttributes;
            VGGroupInformation result;

            // The update, the membership entries, and the modification entry all share one
            // transaction. Nothing is committed unless every step returns.
            using (VGICraftConnectionLink connection = this.Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(connection))
                {
                    result = this.Connection.UpdateGroup(group);
                    
                    logForUserAddAndRemove.ForEach(X => this.WriteLogCore(X, false));

                    // The log attributes are taken from the incoming group, while the entry's name
                    // and id come from the saved result.
                    groupLogAttributes = this.GroupHelper.GetAttributesNeedToBeSaveInTheLog(group);

                    if (!string.IsNullOrEmpty(logMessage))
                    {
                        VGLogEntry logGroupUpdate;
                        logGroupUpdate = VGLogEntry.GetLogEntryForGroupModification(result.Name, result.RepositoryId, logMessage, groupLogAttributes); 
                        this.WriteLogCore(logGroupUpdate, false);
                    }

                    transaction.Commit();
                }
            }

            return result;
        }
        
        /// <summary>
        /// Deletes a group from the repository.
        /// </summary>
        /// <param name="group">Group to delete.</param>
        public void DeleteGroup(VGGroupInformation group)
        {
            // The delete right is checked before a connection is opened.
            VGArgumentValidation.CheckForNullReference(group, "Group");
            this.Administration.CheckDeleteGroup(group);

            using (VGICraftConnectionLink connection = this.Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(connection))
                {
                    // The child count is read inside the transaction, and a group with children
                    // throws before anything is deleted.
                    int numerOfChildren = this.Connection.GetNumberOfChildrenGroupForGroup(group);

                    if (numerOfChildren > 0)
                    {
                        throw new InvalidOperationException("The group have some children, you can not delete.");
                    }
                    
                    // The log attributes are gathered before the delete, while the group still
                    // exists in the repository.
                    List<VGLogEntryAttribute> groupLogAttributes = this.GroupHelper.GetAttributesNeedToBeSaveInTheLog(group);

                    // Delete it
                    this.Connection.DeleteGroup(group);

                    VGLogEntry log = VGLogEntry.GetLogEntryForGroupDeletion(group.Name, group.RepositoryId, groupLogAttributes);
                    this.WriteLogCore(log, false);

                    transaction.Commit();
                }
            }
        }
        #endregion

        
    }
}
