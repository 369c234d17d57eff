/*
 * Forwards group, domain, web user interface, event log, Active Directory and module requests to
 * the matching method on `_client`, through the `CallFunction` and `CallAction` helpers that this
 * class inherits or declares elsewhere. Every public method here reads its own name with
 * `MethodBase.GetCurrentMethod()` and passes that name, as a string, next to the `_client`
 * delegate and the arguments. Methods that take arguments also collect their parameter names, in
 * declaration order, so the names sit beside the values passed. All of them pass `true` as the
 * last argument, and no state is shared between the methods here.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;

namespace Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository
{
    internal partial class VGGrpcConnectionProvider : VGIdentityServerClientProviderBase, IVGIdentityServerClientProvider, VGICraftConnection
    {
        /// <summary>
        /// Uses the one-argument `CallFunction` overload; the result type
        /// `VGCraftList&lt;VGGroupInformation&gt;` comes from
        /// `_client.GetAllDescendantGroupsFromGroup`.
        /// </summary>
        public VGCraftList<VGGroupInformation> GetAllDescendantGroupsFromGroup(VGGroupInformation group)
        {
            // The names are rebuilt on every call, with nothing cached, so each call pays for a
            // reflection lookup.
            var paramNames = new List<string>();
            // `GetCurrentMethod` returns the metadata of the running method, here
            // `GetAllDescendantGroupsFromGroup`, and its `Name` is what gets passed along as the
            // operation name.
            var methodBase = MethodBase.GetCurrentMethod();
            // `GetParameters` lists parameters in declaration order, so the names line up with the
            // arguments given to `CallFunction` below.
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                // Here the list ends up as the single entry "group"; renaming the C# parameter
                // changes this string as well.
                paramNames.Add(methodParam.Name);
            }
            // The `_client` method group is converted to a delegate of the generic shape
            // `CallFunction` expects, so its signature must match the input and output type
            // arguments.
            return CallFunction<VGGroupInformation, VGCraftList<VGGroupInformation>>(_client.GetAllDescendantGroupsFromGroup, methodBase.Name, paramNames, group, true);
        }

        /// <summary>
        /// Fetches a group by its identifier; the `Guid` is a value type, so the argument is never
        /// null.
        /// </summary>
        public VGGroupInformation GetGroup(Guid groupId)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // With `groupId` the names list is `["groupId"]` and the method name is "GetGroup".
            return CallFunction<Guid, VGGroupInformation>(_client.GetGroup, methodBase.Name, paramNames, groupId, true);
        }

        /// <summary>
        /// Sends the group to `_client.UpdateGroup` and returns the `VGGroupInformation` it gives
        /// back, not the argument.
        /// </summary>
        public VGGroupInformation UpdateGroup(VGGroupInformation group)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // Input and output types are both `VGGroupInformation`.
            return CallFunction<VGGroupInformation, VGGroupInformation>(_client.UpdateGroup, methodBase.Name, paramNames, group, true);

        }

        /// <summary>
        /// Has no result, so it goes through `CallAction`, which takes the same name, names list,
        /// argument and flag as `CallFunction` but no return type.
        /// </summary>
        public void DeleteGroup(VGGroupInformation group)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // Whatever `CallAction` does with a failure is not handled here; this method adds no
            // catch.
            CallAction<VGGroupInformation>(_client.DeleteGroup, methodBase.Name, paramNames, group, true);
        }

        /// <summary>
        /// The finder parameters are a generic `VGCraftFinderParams&lt;VGGroupFinder&gt;`, and that
        /// full closed type is what `CallFunction` receives as its input type.
        /// </summary>
        public VGCraftList<VGGroupInformation> FindGroups(VGCraftFinderParams<VGGroupFinder> groupParam)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // The names list holds only "groupParam".
            return CallFunction<VGCraftFinderParams<VGGroupFinder>, VGCraftList<VGGroupInformation>>(_client.FindGroups, methodBase.Name, paramNames, groupParam, true);
        }

        /// <summary>
        /// Same flow as `UpdateGroup`, but delegates to `_client.RefreshGroup`.
        /// </summary>
        public VGGroupInformation RefreshGroup(VGGroupInformation group)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // The returned group comes from `_client`; the caller's object is passed in, and this
            // method does not change it.
            return CallFunction<VGGroupInformation, VGGroupInformation>(_client.RefreshGroup, methodBase.Name, paramNames, group, true);
        }

        /// <summary>
        /// Input and output are the same interface type
        /// `VGICraftCustomAction&lt;VGCraftCustomActionGroup&gt;`.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomActionGroup> MakeCustomActionGroup(VGICraftCustomAction<VGCraftCustomActionGroup> customAction)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }

            // Both type arguments are spelled out in full, because the input and output share that
            // interface type.
            return CallFunction<VGICraftCustomAction<VGCraftCustomActionGroup>, VGICraftCustomAction<VGCraftCustomActionGroup>>(_client.MakeCustomActionGroup, methodBase.Name, paramNames, customAction, true);
        }

        /// <summary>
        /// Domain methods follow the same pattern as the group methods above, each delegating to
        /// the `_client` member of the same name.
        /// </summary>
        public VGDomainInformation CreateDomain(VGDomainInformation domain)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // The names list is `["domain"]` and the method name is "CreateDomain".
            return CallFunction<VGDomainInformation, VGDomainInformation>(_client.CreateDomain, methodBase.Name, paramNames, domain, true);
        }

        /// <summary>
        /// Looks up a domain by `Guid` through the one-argument overload.
        /// </summary>
        public VGDomainInformation GetDomain(Guid domainId)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // The names list is `["domainId"]`.
            return CallFunction<Guid, VGDomainInformation>(_client.GetDomain, methodBase.Name, paramNames, domainId, true);
        }

        /// <summary>
        /// Returns the domain produced by `_client.UpdateDomain`.
        /// </summary>
        public VGDomainInformation UpdateDomain(VGDomainInformation domain)
        {
             var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // The input and output types are both `VGDomainInformation`.
            return CallFunction<VGDomainInformation, VGDomainInformation>(_client.UpdateDomain, methodBase.Name, paramNames, domain, true);
        }

        /// <summary>
        /// The first two-argument method in this class, so it uses the `CallFunction` overload with
        /// two input type arguments.
        /// </summary>
        public VGCraftList<VGDomainInformation> GetAllDomains(int pageIndex, int pageSize)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // For example, a call with (0, 50) passes the names `["pageIndex", "pageSize"]` and
            // the values 0 then 50; nothing here checks the range of either value.
            return CallFunction<int, int, VGCraftList<VGDomainInformation>>(_client.GetAllDomains, methodBase.Name, paramNames, pageIndex, pageSize, true);
        }

        /// <summary>
        /// Same paging pattern as `GetAllDomains`, but delegates to `_client.GetRecentDomains`.
        /// </summary>
        public VGCraftList<VGDomainInformation> GetRecentDomains(int pageIndex, int pageSize)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // Because the names and values are paired by position, reordering the parameters would
            // reorder both together.
            return CallFunction<int, int, VGCraftList<VGDomainInformation>>(_client.GetRecentDomains, methodBase.Name, paramNames, pageIndex, pageSize, true);
        }

        /// <summary>
        /// Deletes through `CallAction`; there is no return value to confirm the deletion.
        /// </summary>
        public void DeleteDomain(VGDomainInformation domain)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // The names list is `["domain"]`.
            CallAction<VGDomainInformation>(_client.DeleteDomain, methodBase.Name, paramNames, domain, true);
        }

        /// <summary>
        /// Takes a `VGUserInterfaceType` value and returns the `VGWebUserInterfaceInformation` that
        /// `_client.CreateWebUserInterface` produces.
        /// </summary>
        public VGWebUserInterfaceInformation CreateWebUserInterface(VGUserInterfaceType userInterfaceType)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // The input type is the enum-like `VGUserInterfaceType`, passed by value.
            return CallFunction<VGUserInterfaceType, VGWebUserInterfaceInformation>(_client.CreateWebUserInterface, methodBase.Name, paramNames, userInterfaceType, true);
        }

        /// <summary>
        /// Returns the updated user interface that `_client` gives back.
        /// </summary>
        public VGWebUserInterfaceInformation UpdateWebUserInterface(VGWebUserInterfaceInformation userInterface)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // The names list is `["userInterface"]`.
            return CallFunction<VGWebUserInterfaceInformation, VGWebUserInterfaceInformation>(_client.UpdateWebUserInterface, methodBase.Name, paramNames, userInterface, true);
        }

        /// <summary>
        /// The user interface is passed whole, not by id.
        /// </summary>
        public void DeleteWebUserInterface(VGWebUserInterfaceInformation userInterface)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // Uses `CallAction`, as the other delete methods here do.
            CallAction<VGWebUserInterfaceInformation>(_client.DeleteWebUserInterface, methodBase.Name, paramNames, userInterface, true);
        }

        /// <summary>
        /// The name differs from the other getters, and that name ("GetWebUserInterfaceById") is
        /// the string passed along.
        /// </summary>
        public VGWebUserInterfaceInformation GetWebUserInterfaceById(Guid id)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // The names list is `["id"]`.
            return CallFunction<Guid, VGWebUserInterfaceInformation>(_client.GetWebUserInterfaceById, methodBase.Name, paramNames, id, true);
        }


        /// <summary>
        /// Paged listing, with the same two-argument overload as `GetAllDomains`.
        /// </summary>
        public VGCraftList<VGWebUserInterfaceInformation> GetAllWebUserInterface(int pageIndex, int pageSize)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // The names list is `["pageIndex", "pageSize"]`, followed by the values in that order.
            return CallFunction<int, int, VGCraftList<VGWebUserInterfaceInformation>> (_client.GetAllWebUserInterface, methodBase.Name, paramNames, pageIndex, pageSize, true);
        }
        /// <summary>
        /// The log-cleaning criteria travel as `VGCraftFinderParams&lt;VGEventLogCleaner&gt;`, and
        /// no result is returned.
        /// </summary>
        public void ClearLog(VGCraftFinderParams<VGEventLogCleaner> param)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // The names list is `["param"]`.
            CallAction<VGCraftFinderParams<VGEventLogCleaner>>(_client.ClearLog, methodBase.Name, paramNames, param, true);
        }

        /// <summary>
        /// Returns the matching `VGLogEntry` items as a `VGCraftList`.
        /// </summary>
        public VGCraftList<VGLogEntry> FindEventLog(VGCraftFinderParams<VGEventLogFinder> param)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // The input and output types are both generic, so both are written out in full.
            return CallFunction<VGCraftFinderParams<VGEventLogFinder>, VGCraftList<VGLogEntry>>(_client.FindEventLog, methodBase.Name, paramNames, param, true);
        }

        /// <summary>
        /// Writes a single log entry through `CallAction`.
        /// </summary>
        public void WriteLog(VGLogEntry log)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // The names list is `["log"]`.
            CallAction<VGLogEntry>(_client.WriteLog, methodBase.Name, paramNames, log, true);
        }

        /// <summary>
        /// The event-log counterpart of `MakeCustomActionGroup`, with the same pass-through of one
        /// custom action in and one out.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomEventLog> MakeCustomActionEventLog(VGICraftCustomAction<VGCraftCustomEventLog> customAction)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }

            // The names list is `["customAction"]`.
            return CallFunction<VGICraftCustomAction<VGCraftCustomEventLog>, VGICraftCustomAction<VGCraftCustomEventLog>>(_client.MakeCustomActionEventLog, methodBase.Name, paramNames, customAction, true);
        }

        /// <summary>
        /// Has no parameters, so it skips building a names list.
        /// </summary>
        public VGActiveDirectoryForest GetCurrentForest()
        {
            // Only the name is read, because there are no parameters to enumerate.
            var methodBase = MethodBase.GetCurrentMethod();
            // Uses the zero-argument `CallFunction` overload, which takes the delegate, the name
            // and the flag but no names list.
            return CallFunction<VGActiveDirectoryForest>(_client.GetCurrentForest, methodBase.Name, true);
        }

        /// <summary>
        /// Searches Active Directory domains with typed finder parameters.
        /// </summary>
        public VGCraftList<VGActiveDirectoryDomain> FindActiveDirectoryDomains(VGCraftFinderParams<VGActiveDirectoryDomainFinder> param)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // The names list is `["param"]`.
            return CallFunction<VGCraftFinderParams<VGActiveDirectoryDomainFinder>, VGCraftList<VGActiveDirectoryDomain>>(_client.FindActiveDirectoryDomains, methodBase.Name, paramNames, param, true);
        }

        /// <summary>
        /// Same pattern as `FindActiveDirectoryDomains`, but with `VGActiveDirectoryEntryFinder`
        /// criteria and `VGActiveDirectoryEntity` results.
        /// </summary>
        public VGCraftList<VGActiveDirectoryEntity> FindActiveDirectoryEntries(VGCraftFinderParams<VGActiveDirectoryEntryFinder> param)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // The names list is `["param"]`.
            return CallFunction<VGCraftFinderParams<VGActiveDirectoryEntryFinder>, VGCraftList<VGActiveDirectoryEntity>>(_client.FindActiveDirectoryEntries, methodBase.Name, paramNames, param, true);
        }

        /// <summary>
        /// Parameterless like `GetCurrentForest`, so it takes the same shortened path.
        /// </summary>
        public VGCraftList<VGModuleInfo> GetAllModuleInfos()
        {
            var methodBase = MethodBase.GetCurrentMethod(); 
            // Only the result type is given as a type argument.
            return CallFunction<VGCraftList<VGModuleInfo>>(_client.GetAllModuleInfos, methodBase.Name, true);
        }

        /// <summary>
        /// The `bool` is passed through unchanged; this method does not read it.
        /// </summary>
        public VGCraftList<VGModuleInformation> GetAllModules(bool isModuleDataNeeded)
        {
            var paramNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod();
            var methodParams = methodBase.GetParameters();
            foreach (var methodParam in methodParams)
            {
                paramNames.Add(methodParam.Name);
            }
            // With `isModuleDataNeeded` set to false, the call passes the name
            // "isModuleDataNeeded" and the value false.
            return CallFunction<bool, VGCraftList<VGModuleInformation>>(_client.GetAllModules, methodBase.Name, paramNames, isModuleDataNeeded, true);
        }
    }
}
