/*
 * Manages the permission sets of one application on behalf of a VGCraftController. It covers paged
 * and regex-filtered listing, three custom actions (refresh, grant one set inside another, revoke
 * it), batch updates and deletion. Every read and write goes through the controller's repository
 * connection, and each change is logged through Controller.WriteLogCore. Grant, revoke and delete
 * all go through InternalUpdate, which writes the edited sets and also the stored sets that
 * contain them, level by level, so containers hold the freshly written instances of their
 * children. Custom actions return their result by setting the resulting set on ParamsReturn of the
 * same action object.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.RegularExpressions;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
    /// <summary>
    /// Keeps no state beyond the controller, so each call reads current data from the repository.
    /// </summary>
    class VGCraftPermissionSetHelper
    {
        VGCraftController _controller;
        internal VGCraftPermissionSetHelper(VGCraftController controller)
        {
            _controller = controller;
        }

        VGCraftController Controller
        {
            get { return _controller; }
        }

        /// <summary>
        /// Read from the controller on each access, so it follows whatever connection the
        /// controller holds at that moment.
        /// </summary>
        VGIRepositoryConnection Connection
        {
            get { return _controller.Connection; }
        }

        /// <summary>
        /// Returns an empty list when the controller's administration denies read access for appId.
        /// Without a filter, paging is left to the repository. With a filter, every set of the
        /// application is loaded, matched case-insensitively with IsMatch (so an unanchored pattern
        /// matches anywhere in the name), and only then paged in memory.
        /// </summary>
        internal VGCraftList<VGPermissionSet> GetAllPermissionSetByAppId(Guid appId,bool hasFilterName, string permSetRegex, int pageIndex, int pageSize)
        {
            if (!Controller.Administration.CanReadAllPermissionSetForApplication(appId))
            {
                return new VGCraftList<VGPermissionSet>();
            }

            VGCraftList<VGPermissionSet> returnList = new VGCraftList<VGPermissionSet>();
            // The pattern is compiled only when filtering is on.
            Regex regSearcher = hasFilterName ? new Regex(permSetRegex, RegexOptions.IgnoreCase) : null;
            if (!hasFilterName)
            {
                return Connection.GetAllPermissionSetByApp(appId, pageIndex, pageSize);
            }
            // Loads from offset 0 with int.MaxValue so the filter sees every set before paging,
            // and the Application check drops any row belonging to another application.
            foreach (VGPermissionSet permSet in Connection.GetAllPermissionSetByApp(appId, 0, int.MaxValue))
            {
                if(permSet.Application == appId)
                {
                    if (hasFilterName)
                    {
                        if(regSearcher.IsMatch(permSet.Name))
                        {
                            returnList.Add(permSet);
                        }
                    }
                    else
                    {
                        returnList.Add(permSet);
                    }
                }

            }

            // Paging happens after filtering, so each page counts only matching sets.
            returnList = returnList.GetByPageIndexAndSize(pageIndex, pageSize);


            return returnList;
        }

        internal VGICraftCustomAction<VGCraftCustomActionPermissionSet> MakeCustomActionPermissionSet(VGICraftCustomAction<VGCraftCustomActionPermissionSet> customAction)
        {
            // Each handler fills ParamsReturn and hands back the same customAction object, and any
            // other action type throws InvalidOperationException.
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

        VGICraftCustomAction<VGCraftCustomActionPermissionSet> Refresh(VGICraftCustomAction<VGCraftCustomActionPermissionSet> customAction)
        {
            // IdEntity names the set to reload, and the stored copy is returned as is, with no
            // write and no log entry.
            if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.IdEntity))
                throw new InvalidOperationException("Parameters is missing,this operation needs IdEntity parameter");
            Guid permSetId = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);

            VGPermissionSet permSet = Connection.GetPermissionSet(permSetId);


            customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(permSet));
            return customAction;
        }

       VGICraftCustomAction<VGCraftCustomActionPermissionSet> GrantPermissionSetToPermissionSet(VGICraftCustomAction<VGCraftCustomActionPermissionSet> customAction)
        {
            // IdEntity2 names the containing root set and IdEntity names the set to grant inside
            // it.
            if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.IdEntity, VGCraftFinderParamType.IdEntity2))
                throw new InvalidOperationException("Parameters is missing,this operation needs IdEntity and  IdEntity2");

            Guid rootPermsetId = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity2);
            Guid childIdGPSToPS = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);
            VGPermissionSet rootPermSet = Connection.GetPermissionSet(rootPermsetId);
            List<VGIPermissionSetInformation> listGrantedPermSetToPermSet = new List<VGIPermissionSetInformation>(rootPermSet.GrantedPermissionSets);
            // Granting a set that is already present changes nothing: the stored root is returned
            // without an update or a log entry.
            if  (listGrantedPermSetToPermSet.Exists(permSetTmp => childIdGPSToPS == permSetTmp.Id))
            {
                customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(rootPermSet));
                return customAction;
            }
            
            // The child is loaded from the repository so the root's list holds a full set, and it
            // is appended after the existing grants.
            VGPermissionSet permSetChildToAddInRegardPermSet = Connection.GetPermissionSet(childIdGPSToPS);
            listGrantedPermSetToPermSet.Add(permSetChildToAddInRegardPermSet);
            rootPermSet.GrantedPermissionSets = listGrantedPermSetToPermSet.ToArray();
            // InternalUpdate also rewrites the stored sets containing the root and logs each
            // write, and the entry below records the grant itself.
            VGPermissionSet updated = InternalUpdate(rootPermSet);
            VGLogEntry logEntry =VGLogEntry.GetLogEntryForSubPermissionSetGranted(updated.Name, updated.Id.ToString(), permSetChildToAddInRegardPermSet.Name, permSetChildToAddInRegardPermSet.Id.ToString());
            logEntry.SetApplicationId(updated.Application);
            Controller.WriteLogCore(logEntry, false);
            customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(updated));
            return customAction;
        }

       VGICraftCustomAction<VGCraftCustomActionPermissionSet> RevokePermissionSetToPermissionSet(VGICraftCustomAction<VGCraftCustomActionPermissionSet> customAction)
        {
            // Unlike grant, revoke takes the caller's copy of the root set, so its TimeStamp can
            // be checked against the stored one.
            if(!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGEntityInformation, VGCraftFinderParamType.IdEntity))
            throw new InvalidOperationException("Parameters is missing,this operation needs VGEntityInformation and  IdEntity");

            VGPermissionSet rootPermSetReceive = customAction.ParamsEntry.Get<VGPermissionSet>(VGCraftFinderParamType.VGEntityInformation);
            Guid childIdGPSToPS = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);
            VGPermissionSet lastRootPermSetCopy = Connection.GetPermissionSet(rootPermSetReceive.Id);
            // A mismatch means the set changed since the caller read it, so VGConcurrencyException
            // is thrown before anything is written.
            if (rootPermSetReceive.TimeStamp != lastRootPermSetCopy.TimeStamp)
                throw new VGConcurrencyException("This permissionSet is already modified, please refresh before your permisionSet");
            List<VGIPermissionSetInformation> listGrantedPermSetToPermSet = new List<VGIPermissionSetInformation>(lastRootPermSetCopy.GrantedPermissionSets);
            VGIPermissionSetInformation permSetchildToRemoveInRegardPermSet = listGrantedPermSetToPermSet.Find(permSetTmp => childIdGPSToPS == permSetTmp.Id);
            // Revoking a set that is not granted returns the stored root unchanged, with no write
            // and no log entry.
            if (permSetchildToRemoveInRegardPermSet == null)
            {
                customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(lastRootPermSetCopy));
                return customAction;
            }
            listGrantedPermSetToPermSet.Remove(permSetchildToRemoveInRegardPermSet);
            // The stored copy is edited, not the caller's, so only the removal is saved and any
            // other edits in the caller's copy are not.
            lastRootPermSetCopy.GrantedPermissionSets = listGrantedPermSetToPermSet.ToArray();
            VGPermissionSet updated = InternalUpdate(lastRootPermSetCopy);
            // The removed entry is typed only as VGIPermissionSetInformation, so its name is
            // logged only when it is a VGPermissionSet; otherwise the log gets the placeholder
            // "undefine".
            string childNameGPSToPS = "undefine";
            if (permSetchildToRemoveInRegardPermSet is VGPermissionSet)
                childNameGPSToPS = ((VGPermissionSet)permSetchildToRemoveInRegardPermSet).Name;
            VGLogEntry logEntry = VGLogEntry.GetLogEntryForSubPermissionSetRevoked(updated.Name, updated.Id.ToString(), childNameGPSToPS, permSetchildToRemoveInRegardPermSet.Id.ToString());
            logEntry.SetApplicationId(updated.Application);
            Controller.WriteLogCore(logEntry, false);
            customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(updated));
            return customAction;
        }

        /// <summary>
        /// Natural ascending order for the SortedDictionary in InternalUpdate, so hierarchy levels
        /// are visited from smallest to largest.
        /// </summary>
        class AscendingComparer<T> : IComparer<T> where T : IComparable<T>
        {
            public int Compare(T x, T y)
            {
                return x.CompareTo(y);
            }
        }

        /// <summary>
        /// Wraps one set in a batch and expects exactly one result back; any other count throws
        /// ExecutionEngineException.
        /// </summary>
        internal VGPermissionSet InternalUpdate(VGPermissionSet permSet)
        {
            List<VGPermissionSet> permSets = new List<VGPermissionSet>();
            permSets.Add(permSet);
            List<VGPermissionSet> updatedPermsSets = InternalUpdate(permSets);
            if (updatedPermsSets.Count != 1)
            {
                throw new ExecutionEngineException("The list does not correspond of size");
            }
            return updatedPermsSets[0];
        }

        /// <summary>
        /// Requires a non-empty list whose sets all share one Application, and throws
        /// InvalidOperationException or NotSupportedException otherwise. Returns the written sets
        /// in the order of permSets.
        /// </summary>
        internal List<VGPermissionSet> InternalUpdate(List<VGPermissionSet> permSets)
        {
            if (permSets.Count == 0)
            {
                throw new InvalidOperationException("The list is empty");
            }
            Guid appId = permSets[0].Application;

            if (!permSets.TrueForAll(X => X.Application == appId))
            {
                throw new NotSupportedException("The list of permissionSet don't have the same application Id");
            }

            // A single load of all stored sets of the application serves both the timestamp
            // reconciliation and the search for containing sets.
            VGCraftList<VGPermissionSet> dbPermSets = Connection.GetAllPermissionSetByApp(appId, 0, int.MaxValue);

            foreach (VGPermissionSet permSet in permSets)
            {
                       
                var dbPermSet = dbPermSets.Find(X => X.Id == permSet.Id);
                if (dbPermSet != null)
                {
                    // When an incoming set differs from its stored row only in TimeStamp, with the
                    // same Name, Description and PermissionSets count, the stored TimeStamp is
                    // copied onto it before the write. Sets with no stored row, or with other
                    // differences, keep their own TimeStamp.
                    if (!permSet.TimeStamp.Equals(dbPermSet.TimeStamp) &&
                            permSet.Name == dbPermSet.Name &&
                            permSet.Description == dbPermSet.Description)
                    {
                        if (permSet.PermissionSets.Length == dbPermSet.PermissionSets.Length)
                        {
                            permSet.TimeStamp = dbPermSet.TimeStamp;
                        }
                       
                    }
                }
                        
            }

            // Candidates are the saved sets themselves, plus the stored sets that contain any of
            // them; the dictionary below keeps the first copy per Id, so a stored set that was
            // also passed in keeps the caller's edited instance, not its stored one.
            List<VGPermissionSet> relativePermSetToResearch = new List<VGPermissionSet>(permSets);
            relativePermSetToResearch.AddRange(dbPermSets.FindAll(X => X.ContainsPermissionSet(permSets, true)));

            IDictionary<Guid, VGPermissionSet> RelativePermSetToResearchConform = new Dictionary<Guid, VGPermissionSet>();

            foreach (VGPermissionSet permSet in relativePermSetToResearch)
            {
                if (!RelativePermSetToResearchConform.ContainsKey(permSet.Id))
                {
                    RelativePermSetToResearchConform.Add(permSet.Id,permSet);

                }
            }

            List<VGPermissionSet> RelativePermSetToResearchConformList = new List<VGPermissionSet>(RelativePermSetToResearchConform.Values);




            // Groups the candidates by GetLevelPermissionSet relative to the saved sets, and the
            // levels are then written in ascending order.
            SortedDictionary<int, List<VGPermissionSet>> permSetSortedByHierarchieDepth = new SortedDictionary<int, List<VGPermissionSet>>(new AscendingComparer<int>());

            foreach (VGPermissionSet permSet in RelativePermSetToResearchConformList)
            {
                int pos = permSet.GetLevelPermissionSet(permSets);
                if (!permSetSortedByHierarchieDepth.ContainsKey(pos))
                {
                    permSetSortedByHierarchieDepth.Add(pos, new List<VGPermissionSet>());
                }

                permSetSortedByHierarchieDepth[pos].Add(permSet);
            }

            List<VGPermissionSet> updatedPermSets = new List<VGPermissionSet>();

            // Each written set is added to updatedPermSets, so any set visited later has a granted
            // entry with a matching Id swapped for the written instance. For example, if A is
            // written first and B grants [A, X], B's list becomes [X, A'] before B is written,
            // because the replacement is appended at the end.
            foreach (var listPerm in permSetSortedByHierarchieDepth.Values)
            {
                foreach (VGPermissionSet permSet in listPerm)
                {
                    List<VGIPermissionSetInformation> permSetInformations = new List<VGIPermissionSetInformation>(permSet.GrantedPermissionSets);
                    foreach (VGIPermissionSetInformation perSetTmp in updatedPermSets)
                    {

                        VGIPermissionSetInformation perm = permSetInformations.Find(X => X.Id == perSetTmp.Id);
                        if(perm != null)
                        {
                            permSetInformations.Remove(perm);
                            permSetInformations.Add(perSetTmp);
                        }
                    }

                    permSet.GrantedPermissionSets = permSetInformations.ToArray();

                    // Every candidate is written and logged as a modification, including stored
                    // containers the caller never edited.
                    VGPermissionSet updatePermSet =Connection.UpdatePermissionSet(permSet) ;
                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForPermissionSetModification(updatePermSet.Name, updatePermSet.Id.ToString(), "No Information");
                    logEntry.SetApplicationId(updatePermSet.Application);
                    Controller.WriteLogCore(logEntry, false);
                    updatedPermSets.Add(updatePermSet);
                }

            }

            List<VGPermissionSet> updatedPermSetsByOrderASC = new List<VGPermissionSet>();

            // Written sets are matched back by Id to restore input order, so each input gets the
            // instance that was actually written for its Id.
            foreach (VGPermissionSet permSetTMP in permSets)
            {
                var PermSet = updatedPermSets.Find(X => X.Id == permSetTMP.Id);
                updatedPermSetsByOrderASC.Add(PermSet);
            }


            return updatedPermSetsByOrderASC;

        }

        class PermissionSetUpdating
        {
            public int Level { get; set; }
            public VGPermissionSet PermSet { get; set; }
        }

        /// <summary>
        /// The set is deleted first, and the reload then yields the remaining sets of the
        /// application. Each one that granted the deleted set has that entry removed and is saved
        /// through its own InternalUpdate call, which cascades to its own containers. The deletion
        /// log entry is written last.
        /// </summary>
        internal void DeletePermissionSet(VGPermissionSet permSet)
        {
            Connection.DeletePermissionSet(permSet);
            var permSets = Connection.GetAllPermissionSetByApp(permSet.Application, 0, int.MaxValue);
            foreach (VGPermissionSet tmpPerm in permSets)
            {
                List<VGIPermissionSetInformation> grantedPerm = new List<VGIPermissionSetInformation>(tmpPerm.GrantedPermissionSets);

                var gp = grantedPerm.Find(permSetTMP => permSetTMP.Id == permSet.Id);
                if (gp != null)
                {
                    grantedPerm.Remove(gp);
                    tmpPerm.GrantedPermissionSets = grantedPerm.ToArray();
                    InternalUpdate(tmpPerm);
                }

            }

            VGLogEntry logEntry = VGLogEntry.GetLogEntryForPermissionSetDeletion(permSet.Name, permSet.Id.ToString());

            logEntry.SetApplicationId(permSet.Application);

            Controller.WriteLogCore(logEntry, false);
        }

    }
}
