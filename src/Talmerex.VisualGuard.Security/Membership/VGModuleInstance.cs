/*
 * Gives callers module operations over the repository. Adding, listing, finding, updating and
 * deleting go through the runtime's CraftSystem, and each returned information record is wrapped
 * in a new VGModule that keeps a reference back to this instance. Feature and configuration
 * queries go through the runtime's ModuleManager, while action lookups read the module list from
 * the runtime cache. The only state held is the runtime given to the constructor, which every
 * method shares. Both Update overloads send the module's BeforeUpdate copy, so edits made on a
 * VGModule are saved only when it is passed to Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;
using Talmerex.VisualGuard.Security.Module.ModuleFeaturesInformation;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    public class VGModuleInstance : VGIMembershipInstance
    {
        /// <summary>
        /// Set once by the constructor; every CraftSystem, cache and ModuleManager call below goes
        /// through it, so a null runtime fails only when a method first uses it.
        /// </summary>
        private VGSecurityRuntime __runtime;

        internal VGModuleInstance(VGSecurityRuntime runtime)
        {
            __runtime = runtime;
        }

        /// <summary>
        /// Explicit interface implementation, so Runtime is reachable only through a
        /// VGIMembershipInstance reference, not on VGModuleInstance itself.
        /// </summary>
        VGSecurityRuntime VGIMembershipInstance.Runtime
        {
            get
            {
                return __runtime;
            }
        }

        #region Interface Methods

        /// <summary>Add new Module to VisualGuard IS Repository</summary>
        public VGModule AddNewModule(string moduleAssemblyPath)
        {
            // Delegates with isCreationMode false; the flag is passed unchanged to
            // CraftSystem.CreateModule.
            return AddNewModule(moduleAssemblyPath, false);
        }

        /// <summary>Add new Module to VisualGuard IS Repository</summary>
        public VGModule AddNewModule(string moduleAssemblyPath, bool isCreationMode)
        {
            // Rejects an empty path before any file is read.
            VGArgumentValidation.CheckForEmptyString(moduleAssemblyPath, "moduleAssemblyPath");

            // The module's bytes are read from the path and handed to CreateModule; the returned
            // information record, not these bytes, is what gets wrapped.
            byte[] moduleData = VGModuleManager.GetModuleBytes(moduleAssemblyPath);

            VGModuleInformation moduleInformation = __runtime.CraftSystem.CreateModule(moduleData, isCreationMode);

            VGModule newModule = new VGModule(moduleInformation, this);

            return newModule;
        }

        /// <summary>Gets all VisualGuard IS modules which are registered on the VisualGuard IS Repository.</summary>
        /// <returns>All VisualGuard IS module lists</returns>
        public List<VGModule> GetAllModules()
        {
            List<VGModule> vgModuleList = new List<VGModule>();

            // Passes isModuleDataNeeded false, so the repository is asked for the list without the
            // module binaries.
            VGCraftList<VGModuleInformation> vgModuleInformationList = __runtime.CraftSystem.GetAllModules(isModuleDataNeeded: false);

            foreach (var vgModuleInformation in vgModuleInformationList)
            {
                vgModuleList.Add(new VGModule(vgModuleInformation, this));
            }

            return vgModuleList;
        }


        /// <summary>Get modules by Module type (Internal or Custom)</summary>
        public List<VGModule> GetModulesByType(VGModuleType moduleType)
        {
            List<VGModule> vgModuleList = new List<VGModule>();

            // Builds a finder keyed on ModuleType and sets the requested type as its
            // sub-parameter; the matches are wrapped one by one as in GetAllModules.
            VGCraftFinderParams<VGModuleFinder> craftFinderParams 
                = new VGCraftFinderParams<VGModuleFinder>(VGModuleFinder.ModuleType);

            craftFinderParams.Set(VGCraftFinderSubParams.GetModuleType(moduleType));

            VGCraftList<VGModuleInformation> vgModuleInformationList 
                = __runtime.CraftSystem.FindModules(craftFinderParams);

            foreach (var vgModuleInformation in vgModuleInformationList)
            {
                vgModuleList.Add(new VGModule(vgModuleInformation, this));
            }

            return vgModuleList;
        }

        /// <summary>Get Module by moduleName</summary>
        /// <param name="moduleName">module name of the VisualGuard IS module</param>
        /// <returns>VGModuleBase</returns>
        VGModuleBase GetModuleBaseByName(string moduleName)
        {
            // Reads from the runtime cache rather than CraftSystem and yields a VGModuleBase
            // rather than a VGModule wrapper.
            List<VGModuleBase> moduleList = __runtime.Cache.Module.GetAll();

            // The comparison ignores case, so "Ldap" and "LDAP" match; Find returns null when no
            // name matches.
            return moduleList.Find(x => x.ModuleName.Equals(moduleName, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>Get Module by moduleName</summary>
        /// <param name="moduleName">module name of the VisualGuard IS module</param>
        /// <returns>VGModule</returns>
        internal VGModule GetModuleByName(string moduleName)
        {
            VGCraftFinderParams<VGModuleFinder> craftFinderParams 
                = new VGCraftFinderParams<VGModuleFinder>(VGModuleFinder.Name);

            craftFinderParams.Set(VGCraftFinderSubParams.GetEntityName(moduleName));

            VGCraftList<VGModuleInformation> moduleInformationInfo = __runtime.CraftSystem.FindModules(craftFinderParams);

            // If several records match the name, the first is taken; no match gives null rather
            // than an exception.
            var resInfo = moduleInformationInfo.FirstOrDefault();

            if (resInfo == null)
                return null;

            return new VGModule(resInfo, this);
        }

        /// <summary>Update Module to VisualGuard IS Repository</summary>
        public VGModule Update(VGModule module)
        {
            VGArgumentValidation.CheckForNullReference(module, "VGModule");

            VGCraftCustomAction<VGModuleUpdate> moduleUpdateAction = new VGCraftCustomAction<VGModuleUpdate>(VGModuleUpdate.Default);

            // The Default update carries the working copy, so changes made through VGModule
            // setters such as VGModuleConfigurationObject are what get stored.
            moduleUpdateAction.ParamsEntry.Set(VGCraftFinderSubParams.GetVGEntity(module.ModuleInformationBeforeUpdate));

            VGModuleInformation moduleInformation = __runtime.CraftSystem.UpdateModule(moduleUpdateAction);

            // The passed module is not refreshed; callers should continue with this new wrapper
            // around the stored result.
            VGModule returnModuleObject = new VGModule(moduleInformation, this);

            return returnModuleObject;
        }

        /// <summary>Update Module to VisualGuard IS Repository</summary>
        public VGModule Update(VGModule module, string moduleAssemblyPath)
        {
            VGArgumentValidation.CheckForNullReference(module, "VGModule");

            byte[] moduleData = VGModuleManager.GetModuleBytes(moduleAssemblyPath);

            VGCraftCustomAction<VGModuleUpdate> moduleUpdateAction = new VGCraftCustomAction<VGModuleUpdate>(VGModuleUpdate.Data);

            moduleUpdateAction.ParamsEntry.Set(VGCraftFinderSubParams.GetVGEntity(module.ModuleInformationBeforeUpdate));

            // The Data update carries both the working copy and the new bytes from
            // moduleAssemblyPath as two separate parameters.
            moduleUpdateAction.ParamsEntry.Set(VGCraftFinderSubParams.GetModuleData(moduleData));

            VGModuleInformation moduleInformation = __runtime.CraftSystem.UpdateModule(moduleUpdateAction);

            VGModule returnModuleObject = new VGModule(moduleInformation, this);

            return returnModuleObject;
        }

        /// <summary>Delete Module to VisualGuard IS Repository</summary>
        public void Delete(VGModule module)
        {
            VGArgumentValidation.CheckForNullReference(module, "VGModule");

            // Delete passes the Original record captured at load, not the working copy, so unsaved
            // edits on the VGModule play no part.
            __runtime.CraftSystem.DeleteModule(module.ModuleInformationOriginal);
        }

        public List<VGModuleFeature> GetFeaturesInformation(string moduleName)
        {
            VGArgumentValidation.CheckForNullReference(moduleName, "moduleName");

            VGModuleManager moduleManager = __runtime.ModuleManager;
            VGModuleBase module = moduleManager.GetModule(moduleName);

            // A name the ModuleManager cannot resolve raises VGInvalidOperationException after it
            // is traced.
            if (module == null)
            {
                Exception ex = new VGInvalidOperationException(string.Format("The '{0}' module can't be found. (Maybe the module need to be upgraded). ", moduleName));
                
                throw VGTrace.TraceException(ex);
            }
            
            return VGModuleFeatureManager.GetModuleFeaturesInformation(module);
        }

        public bool IsModuleConfigurationSupported(string moduleName)
        {
            VGArgumentValidation.CheckForNullReference(moduleName, "moduleName");

            VGModuleManager moduleManager = __runtime.ModuleManager;
            VGModuleBase module = moduleManager.GetModule(moduleName);

            if (module == null)
            {
                Exception ex = new VGInvalidOperationException(string.Format("The '{0}' module can't be found. (Maybe the module need to be upgraded). ", moduleName));

                throw (VGTrace.TraceException(ex));
            }

            // Support means the module object implements VGIModuleConfigurationManager;
            // VGModule.IsModuleConfigurationSupported calls this and turns any exception,
            // including the not-found one, into false.
            return module is VGIModuleConfigurationManager;
        }

        /// <summary>Get all actions of Necessary Mamber</summary>
        /// <param name="module">VGModule</param>
        /// <returns>VGModuleAction</returns>
        public List<VGModuleAction> GetAllActions(VGModule module)
        {
            VGArgumentValidation.CheckForNullReference(module, "module");

            return GetAllActions(module.Name);
        }

        public List<VGModuleAction> GetAllActions(string moduleName)
        {
            List<VGModuleAction> list = _GetAllActions(moduleName);

            // _GetAllActions returns actions of every target; only those whose Target is Module
            // are kept here.
            return list.FindAll(X => X.Target == VGCustomModuleTarget.Module);
        }

        /// <summary>Get all actions of Necessary Mamber</summary>
        /// <param name="module">VGModule</param>
        /// <returns>VGModuleAction</returns>
        internal List<VGModuleAction> _GetAllActions(string moduleName)
        {
            // Empty names are rejected here, so both public GetAllActions overloads pass through
            // this check.
            VGArgumentValidation.CheckForEmptyString(moduleName, "moduleName");

            VGModuleBase module = GetModuleBaseByName(moduleName);

            // An unknown name yields an empty list instead of an exception.
            if (module == null)
            {
                //if module not found. module list will be equal to 0.

                return new List<VGModuleAction>();
            }

            // A module that does not implement VGIModuleMakeCustomAction also yields an empty
            // list.
            if (!(module is VGIModuleMakeCustomAction))
            {
                return new List<VGModuleAction>();
            }

            VGIModuleMakeCustomAction actionableModule = (VGIModuleMakeCustomAction)module;

            return actionableModule.GetCustomActions();
        }

        /// <summary>Gets the all actions which are belong to this module.</summary>
        public List<VGModuleAction> GetModuleActions(VGModule module)
        {
            List<VGModuleAction> list = GetAllActions(module);

            // An empty list from GetAllActions is returned as is, without filtering.
            if (list.Count == 0) return list;

            return list.FindAll(X => X.Target == VGCustomModuleTarget.Module);
        }

        /// <summary>Exexute custom action.</summary>
        public VGModuleAction ExecuteAction(VGModuleAction moduleAction)
        {
            VGArgumentValidation.CheckForNullReference(moduleAction, "moduleAction");

            // Only Module-target actions may run here; any other target throws before the
            // repository is reached.
            if (moduleAction.Target != VGCustomModuleTarget.Module)
            {
                throw new VGInvalidOperationException("This action is not module action.");
            }

            // Returns the action object produced by CraftSystem, not the one passed in.
            return __runtime.CraftSystem.MakeCustomModuleAction(moduleAction);
        }
        #endregion
    }
}
