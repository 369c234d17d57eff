/*
 * Handles reading, granting, revoking, updating and deleting permission sets for the craft
 * controller, and writes a log entry through the controller for each change. Custom actions come
 * in through MakeCustomActionPermissionSet, which sends them to the refresh, grant or revoke
 * handler. The grant, revoke and delete paths all save through InternalUpdate. InternalUpdate
 * saves the edited sets together with the stored sets for which ContainsPermissionSet returns
 * true, level by level, and copies each freshly saved set into the granted lists of the sets saved
 * after it. Every read and write goes through the controller's repository connection.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    internal class VGCraftPermissionSetHelper
    {
        /// <summary>
        /// Shared owner: this helper reads the administration rights, the repository connection and
        /// the log writer from this controller.
        /// </summary>
        private VGCraftController _controller;

        internal VGCraftPermissionSetHelper(VGCraftController controller)
        {
            _controller = controller;
        }

        private VGCraftController Controller { get { return _controller; } }

        /// <summary>
        /// Read from the controller on every access, so the helper always uses the controller's
        /// current connection.
        /// </summary>
        private VGIRepositoryConnection Connection { get { return _controller.Connection; } }

        /// <summary>
        /// Without read rights for the application, the method returns an empty list rather than
        /// throwing. With no filter, paging is left to the repository. With a filter, all sets are
        /// loaded and filtered in memory, then paged, so pageIndex and pageSize count only the
        /// matches.
        /// </summary>
        internal VGCraftList<VGPermissionSet> GetAllPermissionSetByAppId(Guid appId, bool hasFilterName, string permSetRegex, int pageIndex, int pageSize)
        {
            if (!Controller.Administration.CanReadAllPermissionSetForApplication(appId))
            {
                return new VGCraftList<VGPermissionSet>();
            }
            else
            {
                var returnedArray = new VGCraftList<VGPermissionSet>();
                // The pattern is compiled only when a filter is requested.
                var permSetRegexInstance = hasFilterName ? new Regex(permSetRegex, RegexOptions.IgnoreCase) : null;

                if (!hasFilterName)
                {
                    return Connection.GetAllPermissionSetByApp(appId, pageIndex, pageSize);
                }
                else
                {
                    // Page 0 with int.MaxValue loads every set of the application, because the
                    // name filter must run before paging.
                    var list = Connection.GetAllPermissionSetByApp(appId, 0, int.MaxValue);

                    foreach (VGPermissionSet permissionSet in list)
                    {
                        if (permissionSet.Application == appId)
                        {
                            if (hasFilterName)
                            {
                                // IsMatch is unanchored and case-insensitive, so a pattern such as
                                // "adm" keeps both "Admin" and "SysAdmin".
                                if (permSetRegexInstance.IsMatch(permissionSet.Name))
                                {
                                    returnedArray.Add(permissionSet);
                                }
                            }
                            else
                            {
                                returnedArray.Add(permissionSet);
                            }
                        }
                    }
                    // Paging happens after filtering; with pageSize 10 and 25 matches, page index
                    // 2 holds the last 5 matches.
                    returnedArray = returnedArray.GetByPageIndexAndSize(pageIndex, pageSize);

                    return returnedArray;
                }
            }
        }

        /// <summary>
        /// Dispatches on ActionType. Each handler fills ParamsReturn and returns the same action
        /// object it received. Any other action type throws InvalidOperationException.
        /// </summary>
        internal VGICraftCustomAction<VGCraftCustomActionPermissionSet> MakeCustomActionPermissionSet(VGICraftCustomAction<VGCraftCustomActionPermissionSet> customAction)
        {
            switch (customAction.ActionType)
            {
                case VGCraftCustomActionPermissionSet.GrantPermissionSetToPermissionSet:
                    return GrantPermissionSetToPermissionSet(customAction);

                case VGCraftCustomActionPermissionSet.RevokePermissionSetToPermissionSet:
                    return RevokePermissionSetToPermissionSet(customAction);

                case VGCraftCustomActionPermissionSet.Refresh:
                    return Refresh(customAction);

                default:
                    throw new InvalidOperationException("This operation is not manager");
            }
        }

        /// <summary>
        /// Needs IdEntity. Reloads that set from the repository and returns it in ParamsReturn
        /// without changing anything.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionPermissionSet> Refresh(VGICraftCustomAction<VGCraftCustomActionPermissionSet> customAction)
        {
            if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.IdEntity))
            {
                throw new InvalidOperationException("Parameters is missing,this operation needs IdEntity parameter");
            }

            var idPermSet = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);
            var permSet = Connection.GetPermissionSet(idPermSet);
            customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(permSet));

            return customAction;
        }

        /// <summary>
        /// IdEntity2 is the set that receives the grant and IdEntity is the set being granted. The
        /// receiving set is read fresh from the repository, so no caller copy or timestamp is
        /// checked here.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionPermissionSet> GrantPermissionSetToPermissionSet(VGICraftCustomAction<VGCraftCustomActionPermissionSet> customAction)
        {
            if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.IdEntity, VGCraftFinderParamType.IdEntity2))
            {
                throw new InvalidOperationException("Parameters is missing,this operation needs IdEntity and  IdEntity2");
            }

            var idParentPermSet = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity2);
            var childIdGPSToPS = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);
            var permSet = Connection.GetPermissionSet(idParentPermSet);
            var tmpList = new List<VGIPermissionSetInformation>(permSet.GrantedPermissionSets);
            var alreadyExist = tmpList.Exists(permSetTmp => childIdGPSToPS == permSetTmp.Id);

            // Granting a set that is already present is a no-op. The stored set is returned with
            // no save and no log entry.
            if (alreadyExist)
            {
                customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(permSet));

                return customAction;
            }
            else
            {
                var permSet2 = Connection.GetPermissionSet(childIdGPSToPS);
                tmpList.Add(permSet2);
                permSet.GrantedPermissionSets = tmpList.ToArray();
                // Saving through InternalUpdate also re-saves the stored sets for which
                // ContainsPermissionSet returns true, and the returned copy carries the saved
                // state.
                var tmpUpdatedPermSet = InternalUpdate(permSet);
                VGLogEntry logTmp = VGLogEntry.GetLogEntryForSubPermissionSetGranted(tmpUpdatedPermSet.Name, tmpUpdatedPermSet.Id.ToString(), permSet2.Name, permSet2.Id.ToString());
                logTmp.SetApplicationId(tmpUpdatedPermSet.Application);
                Controller.WriteLogCore(logTmp, false);
                customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(tmpUpdatedPermSet));

                return customAction;
            }
        }

        /// <summary>
        /// Unlike the grant path, the caller supplies its own copy of the set. That copy serves
        /// only for the timestamp check, and all edits are applied to the freshly loaded stored
        /// copy.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionPermissionSet> RevokePermissionSetToPermissionSet(VGICraftCustomAction<VGCraftCustomActionPermissionSet> customAction)
        {
            if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGEntityInformation, VGCraftFinderParamType.IdEntity))
            {
                throw new InvalidOperationException("Parameters is missing,this operation needs VGEntityInformation and  IdEntity");
            }

            var permSet = customAction.ParamsEntry.Get<VGPermissionSet>(VGCraftFinderParamType.VGEntityInformation);
            var childIdGPSToPS = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);
            var permSet2 = Connection.GetPermissionSet(permSet.Id);

            // Any difference between the caller's timestamp and the stored timestamp stops the
            // revoke before anything is written.
            if (permSet.TimeStamp != permSet2.TimeStamp)
            {
                throw new VGConcurrencyException("This permissionSet is already modified, please refresh before your permisionSet");
            }

            var tmpList = new List<VGIPermissionSetInformation>(permSet2.GrantedPermissionSets);
            var tmpPermissionSet = tmpList.Find(permSetTmp => childIdGPSToPS == permSetTmp.Id);

            // If the child id is not granted, the stored set is returned unchanged, with no save
            // and no log entry.
            if (tmpPermissionSet == null)
            {
                customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(permSet2));
                return customAction;
            }
            else
            {
                tmpList.Remove(tmpPermissionSet);
                permSet2.GrantedPermissionSets = tmpList.ToArray();

                var permSet3 = InternalUpdate(permSet2);

                // The granted entry is only known through the information interface. A name is
                // logged only when the entry is a full VGPermissionSet; otherwise this placeholder
                // is used.
                string nameTmp = "undefine";

                if (tmpPermissionSet is VGPermissionSet)
                    nameTmp = ((VGPermissionSet)tmpPermissionSet).Name;

                VGLogEntry logTmp = VGLogEntry.GetLogEntryForSubPermissionSetRevoked(permSet3.Name, permSet3.Id.ToString(), nameTmp, tmpPermissionSet.Id.ToString());
                logTmp.SetApplicationId(permSet3.Application);
                Controller.WriteLogCore(logTmp, false);
                customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(permSet3));

                return customAction;
            }
        }

        /// <summary>
        /// Wraps the single set in a list for the list overload and expects exactly one result
        /// back.
        /// </summary>
        internal VGPermissionSet InternalUpdate(VGPermissionSet permSet)
        {
            var tmpList = new List<VGPermissionSet>();
            tmpList.Add(permSet);
            var updatedList = InternalUpdate(tmpList);

            if (updatedList.Count != 1)
                throw new ExecutionEngineException("The list does not correspond of size");

            return updatedList[0];
        }

        /// <summary>
        /// The list must be non-empty and every set must belong to the same application, because
        /// only that application's stored sets are loaded. The result holds the saved copy of each
        /// input set, in input order.
        /// </summary>
        internal List<VGPermissionSet> InternalUpdate(List<VGPermissionSet> permSets)
        {

            if (permSets.Count == 0)
            {
                throw new InvalidOperationException("The list is empty");
            }

            var tmpApplicationId = permSets[0].Application;

            if (!permSets.TrueForAll(X => X.Application == tmpApplicationId))
            {
                throw new NotSupportedException("The list of permissionSet don't have the same application Id");
            }

            var allPermissionSetList = Connection.GetAllPermissionSetByApp(tmpApplicationId, 0, int.MaxValue);

            // check timestamp and update the permissionSet
            // it can create a inconsistency
            foreach (VGPermissionSet permSet in permSets)
            {
                var storedPermissionSet = allPermissionSetList.Find(X => X.Id == permSet.Id);

                if (storedPermissionSet == null)
                {
                    continue;
                }

                // The stored timestamp is taken only when name, description and PermissionSets
                // length all match the stored set. A set with any of these changed keeps the
                // caller's timestamp.
                if (!permSet.TimeStamp.Equals(storedPermissionSet.TimeStamp)
                    && permSet.Name == storedPermissionSet.Name
                    && permSet.Description == storedPermissionSet.Description
                    && permSet.PermissionSets.Length == storedPermissionSet.PermissionSets.Length)
                {
                    permSet.TimeStamp = storedPermissionSet.TimeStamp;
                }
            }

            // fusion the two lists
            var listLinked = allPermissionSetList.FindAll(delegate (VGPermissionSet X)
            {
                // The result is the stored sets for which ContainsPermissionSet(permSets, true)
                // returns true. These are saved again along with the edited sets.
                return X.ContainsPermissionSet(permSets, true);
            });

            // The edited sets are placed before the stored ones. Because only the first
            // occurrence of an id is kept below, a set that is also found as a container keeps its
            // edited copy instead of the stored one.
            listLinked.InsertRange(0, permSets);

            // remove dupplicate
            var dicTmp = new Dictionary<Guid, VGPermissionSet>();

            // Keeps the first occurrence of each id. Because of the insert above, an edited set
            // wins over its stored duplicate, and a repeated input id is saved only once.
            foreach (VGPermissionSet permSet in listLinked)
            {
                if (!dicTmp.ContainsKey(permSet.Id))
                {
                    dicTmp.Add(permSet.Id, permSet);
                }
            }

            listLinked = new List<VGPermissionSet>(dicTmp.Values);

            // sorted result
            var sortedPSet = new SortedDictionary<int, List<VGPermissionSet>>(new AscendingComparer<int>());

            foreach (VGPermissionSet permSet in listLinked)
            {
                int count = permSet.GetLevelPermissionSet(permSets);

                if (!sortedPSet.ContainsKey(count))
                {
                    sortedPSet.Add(count, new List<VGPermissionSet>());
                }

                sortedPSet[count].Add(permSet);
            }

            var updatedList = new List<VGPermissionSet>();

            foreach (List<VGPermissionSet> listTmp in sortedPSet.Values)
            {
                foreach (VGPermissionSet permSet in listTmp)
                {
                    // Every granted entry whose id matches a set saved earlier in this pass is
                    // swapped for that saved copy. The swapped copies go to the end of the list:
                    // with granted [B, C] and B already saved as B', the list becomes [C, B'].
                    var tmpProcessed = new List<VGIPermissionSetInformation>(permSet.GrantedPermissionSets);

                    foreach (VGIPermissionSetInformation perSetTmp in updatedList)
                    {
                        var tmpFound = tmpProcessed.Find(X => X.Id == perSetTmp.Id);

                        if (tmpFound != null)
                        {
                            tmpProcessed.Remove(tmpFound);
                            tmpProcessed.Add(perSetTmp);
                        }
                    }

                    permSet.GrantedPermissionSets = tmpProcessed.ToArray();

                    // Each set is saved and logged one at a time, so an exception part way through
                    // leaves the earlier sets already saved and logged.
                    var permSetTmp = Connection.UpdatePermissionSet(permSet);
                    VGLogEntry logTmp = VGLogEntry.GetLogEntryForPermissionSetModification(permSetTmp.Name, permSetTmp.Id.ToString(), "No Information");
                    logTmp.SetApplicationId(permSetTmp.Application);
                    Controller.WriteLogCore(logTmp, false);
                    // Later sets look up this saved copy by id when they rebuild their granted
                    // lists.
                    updatedList.Add(permSetTmp);
                }
            }

            var listReturned = new List<VGPermissionSet>();

            foreach (VGPermissionSet permSetTMP in permSets)
            {
                // Every input id was inserted into the save list, so the lookup finds the saved
                // copy. A repeated input id gets the same saved object twice.
                var listTmp = updatedList.Find(X => X.Id == permSetTMP.Id);
                listReturned.Add(listTmp);
            }

            return listReturned;
        }

        /// <summary>
        /// The set itself is deleted first. Then every set of the application that still grants it
        /// has the entry removed and is saved through InternalUpdate, one container at a time. Each
        /// of those calls reloads the whole application.
        /// </summary>
        internal void DeletePermissionSet(VGPermissionSet permSet)
        {
            Connection.DeletePermissionSet(permSet);
            VGCraftList<VGPermissionSet> allPerm = Connection.GetAllPermissionSetByApp(permSet.Application, 0, int.MaxValue);

            foreach (VGPermissionSet permSetTmp in allPerm)
            {
                List<VGIPermissionSetInformation> tmpTmpList = new List<VGIPermissionSetInformation>(permSetTmp.GrantedPermissionSets);
                VGIPermissionSetInformation toRemove = tmpTmpList.Find(permSetTMP => permSetTMP.Id == permSet.Id);

                if (toRemove != null)
                {
                    tmpTmpList.Remove(toRemove);
                    permSetTmp.GrantedPermissionSets = tmpTmpList.ToArray();
                    InternalUpdate(permSetTmp);
                }
            }
            // The deletion is logged only after all containers are updated, so an exception from
            // InternalUpdate leaves the set deleted with no deletion log entry.
            VGLogEntry logTmp = VGLogEntry.GetLogEntryForPermissionSetDeletion(permSet.Name, permSet.Id.ToString());
            logTmp.SetApplicationId(permSet.Application);
            Controller.WriteLogCore(logTmp, false);
        }

        private class PermissionSetUpdating
        {
            public int Level { get; set; }

            public VGPermissionSet PermSet { get; set; }
        }

        /// <summary>
        /// Uses the type's own CompareTo, so keys are ordered from smallest to largest.
        /// </summary>
        private class AscendingComparer<T> : IComparer<T> where T : IComparable<T>
        {
            public int Compare(T x, T y)
            {
                return x.CompareTo(y);
            }
        }
    }
}
