using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Module;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Talmerex.VisualGuard.Security.Data;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security;


namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    internal class VGCraftModuleHelper
	{
		#region Private property

		private VGSecurityRuntime _runtime;

		/// <summary>
		/// This field is used to store the controller who is using the helper
		/// </summary>
		VGCraftController _controller = null;
		#endregion

		#region Constructor

		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="controller">Controller who is using the helper</param>
		internal VGCraftModuleHelper(VGCraftController controller)
		{
			this._controller = controller;
		}

		#endregion

		#region Internal properties 

		/// <summary>
		/// Gets the controller who is using the helper
		/// </summary>
		VGCraftController Controller
		{
			get
			{
				return this._controller;
			}
		}

		/// <summary>
		/// Gets the connection to the repository
		/// </summary>
		VGIRepositoryConnection Connection
		{
			get
			{
				return this._controller.Connection;
			}
		}

		/// <summary>
		/// Gets the Security Runtime
		/// </summary>
		VGSecurityRuntime Runtime
		{
			get
			{
				return this._controller.Runtime;
			}
		} 
		#endregion

		#region Internal methods

		/// <summary>
		/// Gets all modules
		/// </summary>
		/// <param name="isModuleDataNeeded"></param>
		/// <returns></returns>
		internal VGCraftList<VGModuleInformation> GetAllModules(bool isModuleDataNeeded)
		{
			VGCraftList<VGModuleInformation> listMod = new VGCraftList<VGModuleInformation>();
			// Paging is bypassed by asking for everything from index zero up to the largest int.
			listMod = this.Connection.GetAllModules(0, Int32.MaxValue, isModuleDataNeeded);
			return listMod;
		}

		/// <summary>
		/// Gets modules by type
		/// </summary>
		/// <param name="moduleType"></param>
		/// <param name="isModuleDataNeeded"></param>
		/// <returns></returns>
		internal VGCraftList<VGModuleInformation> GetModulesByType(VGModuleType moduleType, bool isModuleDataNeeded)
		{
			VGCraftList<VGModuleInformation> allModules = GetAllModules(isModuleDataNeeded);
			VGCraftList<VGModuleInformation> newModules = new VGCraftList<VGModuleInformation>(allModules.FindAll(x => x.ModuleType == moduleType));
			return newModules;
		}

		/// <summary>
		/// Gets module by id
		/// </summary>
		/// <param name="moduleId">id of the module</param>
		/// <returns></returns>
		internal VGModuleInformation GetModuleById(Guid moduleId, bool isModuleDataNeeded)
		{

            // The runtime cache is tried first; on a hit the flag is ignored and whatever the
            // cache holds is returned, whether or not module data was loaded.
            if (this.Controller.Runtime.Cache.ModuleInformation.KeyExist(moduleId))
            {
                return this.Controller.Runtime.Cache.ModuleInformation[moduleId];
            }
			return this.Controller.Connection.GetModuleById(moduleId,isModuleDataNeeded);
		}

		/// <summary>
		/// Gets module by name
		/// </summary>
		/// <param name="moduleName">name of the module</param>
		/// <returns></returns>
		internal VGModuleInformation GetModuleByName(String moduleName, bool isModuleDataNeeded)
		{
			VGArgumentValidation.CheckForNullReference(moduleName, "moduleName");

			// A cache hit ignores the flag; on a miss every module is fetched and matched by name
			// ignoring case, returning null when none matches.
			if (this.Runtime.Cache.ModuleInformation.KeyExist(moduleName))
			{
				return this.Runtime.Cache.ModuleInformation[moduleName];
			}
			else
			{
				VGCraftList<VGModuleInformation> allModules = GetAllModules(isModuleDataNeeded);
				var res = allModules.Find(x => x.Name.Equals(moduleName, StringComparison.OrdinalIgnoreCase));
				return res;
			}
		}

		/// <summary>
		/// Gets all module profile mapped attributes
		/// </summary>
		/// <param name="loadModuleFromCache">Tells if the module should be loaded from the cache</param>
		/// <returns></returns>
		public List<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributes(string moduleName, bool loadModuleFromCache = true)
		{
			VGArgumentValidation.CheckForNullReference(moduleName, "moduleName");

			List<VGModuleMappedProfileInformation> modAttributes = new List<VGModuleMappedProfileInformation>();

			VGModuleInformation identityModuleMetadata = null;

			// Bypassing the cache reads the repository without module data, so recently stored
			// mappings are seen even when the cache is stale.
			if (!loadModuleFromCache)
			{
				VGCraftList<VGModuleInformation> allModules = GetAllModules(false);
				identityModuleMetadata = allModules.Find(x => x.Name.Equals(moduleName, StringComparison.OrdinalIgnoreCase));	
			}
			else
			{
				identityModuleMetadata = this.GetModuleByName(moduleName, false);
			}

			// A module that is not found throws; a module with no
			// mappings yields an empty list.
			if (identityModuleMetadata == null)
				throw new InvalidOperationException(String.Format("Could not find module {0}", moduleName));
			if (identityModuleMetadata.ModuleMappedProfileAttributes != null)
			{
				modAttributes = identityModuleMetadata.ModuleMappedProfileAttributes;
			}

			return modAttributes;
		}

		/// <summary>
		/// Gets all module profile attributes
		/// </summary>
		/// <returns></returns>
		public List<VGIdentityModuleProfileAttribute> GetAllModuleProfileAttributes(string moduleName)
		{
			VGArgumentValidation.CheckForNullReference(moduleName, "moduleName");

			List<VGIdentityModuleProfileAttribute> modAttributes = new List<VGIdentityModuleProfileAttribute>();
			VGIdentityModule identityModule = this.Runtime.IdentityModules.GetIdentityModule(moduleName);

			if (identityModule == null)
				throw new InvalidOperationException(String.Format("Could not find module {0}", moduleName));

			// Modules that cannot report attributes yield an empty list; a failure while reading
			// attributes is traced and also gives an empty list, or a partly stamped list if it
			// failed during stamping.
			if (identityModule is VGIIdentityModuleGetProfileAttributes)
			{
				try
				{
					modAttributes = ((VGIIdentityModuleGetProfileAttributes)identityModule).GetModuleProfileAttributes();
					foreach (VGIdentityModuleProfileAttribute modAttribute in modAttributes)
					{
						// Each attribute is stamped with its owning module so mappings created
						// from it can point back to the module.
						modAttribute.ModuleId = identityModule.Id;
						modAttribute.ModuleName = identityModule.ModuleName;
					}
				}
				catch (Exception ex)
				{
					VGTrace.TraceException(ex);
				}
			}

			return modAttributes;
		} 

		/// <summary>
		/// Gets modules by a parameter
		/// </summary>
		/// <param name="moduleParams">parameter for the clause</param>
		/// <returns></returns>
		internal VGCraftList<VGModuleInformation> FindModules(VGCraftFinderParams<VGModuleFinder> moduleParams)
		{

			switch (moduleParams.SearchType)
			{
				// Name search requires the name parameter; the other kinds read their own
				// parameter without a prior check.
				case VGModuleFinder.Name:
					if (!moduleParams.HasParam(VGCraftFinderParamType.NameEntity))
						throw new InvalidOperationException("The query needs NameEntity parameter");
					return SearchByName(moduleParams);
				case VGModuleFinder.ModuleType:
					return SearchByType(moduleParams); 
				case VGModuleFinder.Id:
					return SearchById(moduleParams); 
				default:
					throw new InvalidOperationException("The action is not implemented FindModules");

			}
		}

		/// <summary>
		/// Get the api of all modules as a vgcraftlist
		/// </summary>
		/// <returns></returns>
		internal VGCraftList<VGModuleInfo> GetAllModuleInfos()
		{
			List<VGModuleInfo> listModuleInfo = new List<VGModuleInfo>();
			// Module data is loaded because the module info returned is taken from each full
			// record.
			VGCraftList<VGModuleInformation> listMod = this.Connection.GetAllModules(0, Int32.MaxValue, true);
			foreach (VGModuleInformation mod in listMod)
			{
				listModuleInfo.Add(mod.ModuleInfo);
			}
			return new VGCraftList<VGModuleInfo>(listModuleInfo);
		}

        #region Internal CraftSystem item management

        #region Search
        /// <summary>
        /// Search in VGModule with a VGModuleType
        /// </summary>
        /// <param name="moduleParams"></param>
        /// <returns></returns>
        private VGCraftList<VGModuleInformation> SearchByType(VGCraftFinderParams<VGModuleFinder> moduleParams)
        {
            VGModuleType moduleType = moduleParams.Get<VGModuleType>(VGCraftFinderParamType.VGModuleType);
            VGCraftList<VGModuleInformation> res = new VGCraftList<VGModuleInformation>();
            // Every module is loaded with its data and filtered in memory, so cost grows with the
            // total size of all packages.
            VGCraftList<VGModuleInformation> listMod = this.Controller.Connection.GetAllModules(0, Int32.MaxValue, true);
            foreach (VGModuleInformation mod in listMod)
            {
                if (moduleType == mod.ModuleType)
                {
                    res.Add(mod);
                }
            }
            return res;
        }



        /// <summary>
        /// Search in VGModule with the module name
        /// </summary>
        /// <param name="moduleParams"></param>
        /// <returns></returns>
        private VGCraftList<VGModuleInformation> SearchByName(VGCraftFinderParams<VGModuleFinder> moduleParams)
        {
            String nameModule = moduleParams.Get<String>(VGCraftFinderParamType.NameEntity);
            VGModuleInformation mod = this.GetModuleByName(nameModule, true);
            // The list is empty when no module has that name.
            if (mod == null)
                return new VGCraftList<VGModuleInformation>();
            return new VGCraftList<VGModuleInformation>() {mod};
        }

        /// <summary>
        /// Search in VGModule with the module Id
        /// </summary>
        /// <param name="moduleParams"></param>
        /// <returns></returns>
        private VGCraftList<VGModuleInformation> SearchById(VGCraftFinderParams<VGModuleFinder> moduleParams)
        {
            Guid moduleId = moduleParams.Get<Guid>(VGCraftFinderParamType.IdEntity);
            VGCraftList<VGModuleInformation> res = new VGCraftList<VGModuleInformation>();
            VGCraftList<VGModuleInformation> listMod = this.Connection.GetAllModules(0, Int32.MaxValue, true);
            foreach (VGModuleInformation mod in listMod)
            {
                if (mod.Id == moduleId)
                {
                    res.Add(mod);
                }
            }
            return res;
        }

        #endregion

        #region Item management

        /// <summary>
        /// Deletes a module from the repositor
        /// </summary>
        /// <param name="module">Module to delete</param>
        internal void DeleteModule(VGModuleInformation module)
        {
            Connection.DeleteModule(module);
        }

        #endregion

        #region Import

        /// <summary>
        /// Either add a module, or update a module : it loads the module, gets its infos, then decide to update or create big grumpy conditions
        /// </summary>
        /// <param name="dataModuleInput">module entry</param>
        /// <param name="isCreationMode"></param>
        /// <exception cref="VGModuleException">exception when it happens</exception>
        /// <returns></returns>
        internal VGModuleInformation CreateModule(byte[] dataModuleInput, bool isCreationMode)
        {
            //loading module data in a file
            VGModuleInfo moduleInfo;
            // The uploaded package is written to a temporary file because the module manager reads
            // modules from files; the same file is read back as the stored module data.
            string tmpFile = Path.GetTempFileName();
            try
            {
            File.WriteAllBytes(tmpFile, dataModuleInput);
            List<FileInfo> Files = VGModuleManager.GetModuleFiles(tmpFile);
            FileInfo executableFile;
            try
            {
                executableFile = VGModuleManager.TryGetVGModuleFile(Files, out moduleInfo);
            }
            catch (VGModuleException ex)
            {
                throw ex;
            }

            VGCraftList<VGModuleInformation> listModBeforeAdd = this.Connection.GetAllModules(0, Int32.MaxValue, false);
            VGModuleInformation previousMod = null;
            //check if a module with the same name already exist
            previousMod = listModBeforeAdd.Find(x => x.Name.Equals(moduleInfo.Name, StringComparison.CurrentCultureIgnoreCase));
            if (previousMod != null)
            {
                throw new VGModuleException(VGModuleErrorStatus.CreationFailedAsModuleNameAlreadyExists, String.Format("Module with the Name '{0}' already exists", moduleInfo.Name.ToString()), null);
            }
            //check if a module with the same id already exist
            try
            {
                // A module with the same id rejects the import; a missing id is expected and
                // swallowed.
                previousMod = this.Connection.GetModuleById(moduleInfo.Id,false);
                if (previousMod != null)
                {
                    File.Delete(tmpFile);
                    throw new VGModuleException(VGModuleErrorStatus.CreationFailedAsModuleIdAlreadyExists, String.Format("Module with the ID '{0}' already exists", moduleInfo.Id.ToString()), null);
                }
            }
            catch (VGItemNotFoundException)
            {

            }
            VGModuleInformation newModule = new VGModuleInformation(moduleInfo);
            newModule.IsEnable = true;
            newModule.ModuleData = File.ReadAllBytes(tmpFile);
            if (newModule.ModuleData != null)
            {
                     // Identity modules always require custom authentication once imported.
                     if(newModule.ModuleType==VGModuleType.Identity)
                    newModule.RequiredAuthenticationMode = VGAuthenticationMode.Custom;
            }

            newModule.ModuleTargetFileName = executableFile.Name;
            // Mappings are cleared so a new module starts with none; they are built afterwards,
            // for example by the automatic mapping.
            newModule.ModuleSourceEntry = Guid.Empty; 
            newModule.ModuleMappedProfileAttributes = null;
            try
            {
                // The flag reads inverted: when false the module is persisted to the repository
                // and the stored copy is returned; when true it is only loaded into the runtime
                // module manager and nothing is written to the repository.
                if (!isCreationMode)
                {
                    VGModuleInformation res = this.Connection.CreateModule(newModule);
                    return res;
                }
                else
                {
                    Runtime.ModuleManager.LoadAndAddModule(newModule);
                    return newModule;
                }
            }
            catch(Exception ex)
            {
                
                throw new VGModuleException(VGModuleErrorStatus.CreationFailedUnKnownError, ex.Message,ex);
            }
            }
            finally
            {
                File.Delete(tmpFile);
            }
        }



        /// <summary>
        /// Either add a module, or update a module : it loads the module, gets its infos, then decide to update or create big grumpy conditions
        /// </summary>
        /// <param name="oldModule">module we need to replace</param>
        /// <param name="dataModuleInput">module entry</param>
        /// <exception cref="VGModuleException">exception when it happens</exception>
        /// <returns></returns>
        internal VGModuleInformation UpdateModule(VGModuleInformation oldModule, byte[] dataModuleInput)
        {
            //loading module data in a file
            string tmpFile = Path.GetTempFileName();
            try
            {
            File.WriteAllBytes(tmpFile, dataModuleInput);
            List<FileInfo> Files = VGModuleManager.GetModuleFiles(tmpFile);
            VGModuleInfo newModInfo;
            try
			{
                FileInfo dllFile = VGModuleManager.TryGetVGModuleFile(Files, out newModInfo);
            }
            catch(VGModuleException ex)
			{
                throw ex;
			}

            VGModuleInformation oldModuleWithInfos = null;

            try
            {
                oldModuleWithInfos = this.Connection.GetModuleById(oldModule.Id,true);
            }
            catch(VGItemNotFoundException ex)
            {
                throw new VGModuleException(VGModuleErrorStatus.UpdateFailedAsModuleDoesNotExists, String.Format("Module with the ID '{0}' already exists", oldModule.Id.ToString()), ex);
            }
            // Licence-style checks run only for non-internal modules, with a separate check for
            // identity modules; they are expected to throw to stop the update.
            if (!oldModuleWithInfos.IsInternalModule)
            {
                if (oldModuleWithInfos.ModuleType == VGModuleType.Identity)
                {
                    this.Controller.Administration.CheckAddModuleIdentity();
                }
                else {
                    this.Controller.Administration.CheckAddModule();
                }
            }
            // Name, id and version are compared against the caller's object, not the copy just
            // read from the repository, so a stale caller object decides whether the update is
            // allowed.
            if (newModInfo.Name != oldModule.ModuleInfo.Name)
            {
                throw new VGModuleException(VGModuleErrorStatus.UpdateFailedAsModuleNameDiffer, String.Format("Module with the Name '{0}' already exists", oldModule.Name.ToString()), null);
            }
            if (newModInfo.Id != oldModule.Id)
            {
                throw new VGModuleException(VGModuleErrorStatus.UpdateFailedAsModuleIdDiffer, String.Format("Module Ids differ"), null);
            }
            // A version that is not strictly greater only triggers a debug assertion; in release
            // builds the update continues with an equal or lower version.
            if (!(newModInfo.Version > oldModule.ModuleInfo.Version))
            {
                Debug.Fail("Duplicate Module");
            }
            // The repository copy is loaded with its data so that fields not carried by the
            // package, such as mappings, are kept while the info and binary are replaced.
            oldModuleWithInfos.ModuleInfo = newModInfo;
            oldModuleWithInfos.IsEnable = true;
            oldModuleWithInfos.ModuleData = File.ReadAllBytes(tmpFile);
            if (oldModuleWithInfos.ModuleType == VGModuleType.Identity)
                oldModuleWithInfos.RequiredAuthenticationMode = VGAuthenticationMode.Custom;
            VGModuleInformation result = null;
            try
            {
                result = this.Connection.UpdateModule(oldModuleWithInfos,true);
            }
            catch (Exception ex)
			{
                throw new VGModuleException(VGModuleErrorStatus.UpdateFailedUnknownError, ex.Message, ex);
            }

            Runtime.ModuleManager.LoadAndAddModule(result);
            return result;
            }
            finally
            {
                File.Delete(tmpFile);
            }
        }


        /// <summary>
        /// Updates a module
        /// </summary>
        /// <param name="vgModuleInformation">module with the updated infos</param>
        /// <returns></returns>
        internal VGModuleInformation UpdateModule(VGModuleInformation vgModuleInformation, bool isModuleDataNeeded)
        {
			VGModuleInformation oldModuleWithInfos = null;

			try
			{
                 // This read only proves the module exists; its result is not otherwise used.
                 oldModuleWithInfos = this.Connection.GetModuleById(vgModuleInformation.Id,true);
			}
			catch (VGItemNotFoundException ex)
			{
                throw new VGModuleException(VGModuleErrorStatus.UpdateFailedAsModuleDoesNotExists, String.Format("Module with the ID '{0}' already exists", vgModuleInformation.Id.ToString()), ex);
            }
			VGModuleInformation result = null;
			//Changement du module
			try
			{
                result = this.Connection.UpdateModule(vgModuleInformation, isModuleDataNeeded);
			}
			catch (Exception ex)
			{
                throw new VGModuleException(VGModuleErrorStatus.UpdateFailedUnknownError, ex.Message, ex);
			}
			//Changement du cache
			Runtime.ModuleManager.LoadAndAddModule(vgModuleInformation);
            return result;
		}

        #endregion

        #endregion

        #region Automap IIM

        /// <summary>
		/// Automatically map profile attributes for internal information attributes
		/// </summary>
		internal void AutoMapAttributesForInternalInformationAttributes()
		{
			// Any failure stops the whole pass and is only traced, so mappings created for earlier
			// modules remain and later modules are left unmapped.
			try
			{
				List<VGProfileAttributeInformation> profileAttributes = this.Connection.GetAllProfileAttributes(0, Int32.MaxValue);
				VGCraftList<VGModuleInformation> modules = GetModulesByType(VGModuleType.Identity, true);

				foreach (VGModuleInformation module in modules)
				{
					List<VGIdentityModuleProfileAttribute> moduleAttributes = this.GetAllModuleProfileAttributes(module.Name);
					// Modules that expose no attributes, or whose attribute lookup failed and was
					// traced, are skipped.
					if (moduleAttributes.Count <= 0)
						continue;

					List<VGModuleMappedProfileInformation> moduleMappedProfileAttributes = this.GetAllModuleProfileMappedAttributes(module.Name, true);
					foreach (VGProfileAttributeInformation profileAttribute in profileAttributes)
					{
						// Only built-in profile fields take part; a match needs both the same
						// information type and the same data type, so a same-typed attribute with
						// a different data type stays unmapped.
						if (profileAttribute.VGInternalInformationType != VGAttribute_InformationType.None)
						{
							List<VGIdentityModuleProfileAttribute> moduleAttributestoBeMapped = 
							moduleAttributes.FindAll(x => 
														x.AttributeInformationType == profileAttribute.VGInternalInformationType 
														&& x.DataType == profileAttribute.DataType);
							foreach (VGIdentityModuleProfileAttribute moduleAttribute in moduleAttributestoBeMapped)
							{
								// A profile attribute already present in the module's mapping list
								// is skipped, so existing mappings are never duplicated or
								// overwritten. The list is read again from the repository after
								// each mapping is created, so later iterations see it.
								VGModuleMappedProfileInformation modMapProfAtt = moduleMappedProfileAttributes.Find(x => x.VGProfileAttributeId == profileAttribute.Id);
								if (modMapProfAtt != null)
									continue;
                                this.Controller.ProfileMappingHelper.CreateModuleProfileMappedAttribute(profileAttribute, moduleAttribute);
                                moduleMappedProfileAttributes = this.GetAllModuleProfileMappedAttributes(module.Name, false);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				VGTrace.TraceException(ex);
			}
		}
        #endregion




        #endregion
    }
}
