/*
 * Manages module records for the controller: lookups, filtered searches, creation and update from
 * uploaded package bytes, and automatic profile attribute mapping. Id and name lookups check the
 * runtime cache first and fall back to the repository connection, while each search fetches every
 * module from the connection (offset 0, count int.MaxValue) and filters in memory. Create and
 * update write the bytes to a temporary file so VGModuleManager can read the module descriptor,
 * then check it against stored modules, persist through the connection and load into the runtime
 * ModuleManager. The temporary file is deleted in a finally block whether these steps succeed or
 * throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Common;

using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;

namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
	/// <summary>
	/// This is an helper class for module.
	/// 
	/// </summary>

	internal class VGCraftModuleHelper
	{

		private VGCraftController _controller;
        private VGSecurityRuntime _runtime;
		/// <summary>
		/// Stores only the controller; Connection and Runtime read through it on each access, so
		/// they follow whatever the controller currently holds.
		/// </summary>
		internal VGCraftModuleHelper(VGCraftController controller)
		{
			_controller = controller;
		}

        private VGCraftController Controller
        {
            get
            {
                return _controller;
            }
        }

		private VGIRepositoryConnection Connection
		{
			get
			{
				return _controller.Connection;
			}
		}


		private VGSecurityRuntime Runtime
		{
			get
			{
				return _controller.Runtime;
			}
		}

		/// <summary>
		/// Gets all modules.
		/// </summary>
		internal VGCraftList<VGModuleInformation> GetAllModules(bool isModuleDataNeeded)
		{
			VGCraftList<VGModuleInformation> lstErrors = new VGCraftList<VGModuleInformation>();
			// Offset 0 with count int.MaxValue asks for every stored module in one page;
			// isModuleDataNeeded is passed to the connection unchanged, and the cache is not
			// consulted.
			VGCraftList<VGModuleInformation> list = this.Connection.GetAllModules(0, int.MaxValue, isModuleDataNeeded);
			return list;
		}


		/// <summary>
		/// Gets the modules of a type.
		/// </summary>
		internal VGCraftList<VGModuleInformation> GetModulesByType(VGModuleType moduleType, bool isModuleDataNeeded)
		{
			VGCraftList<VGModuleInformation> list = GetAllModules(isModuleDataNeeded);
            // Filtering happens in memory after the full list is loaded, and the matches are
            // wrapped in a new VGCraftList.
            VGCraftList<VGModuleInformation> lstError = new VGCraftList<VGModuleInformation>(list.FindAll(x => x.ModuleType == moduleType));
			return lstError;
		}



		internal VGModuleInformation GetModuleById(Guid moduleId, bool isModuleDataNeeded)
		{
            // A cache hit returns the cached entry whatever isModuleDataNeeded says; only a miss
            // reaches the connection with that flag.
            if (this.Controller.Runtime.Cache.ModuleInformation.KeyExist(moduleId))
            {
                return this.Controller.Runtime.Cache.ModuleInformation[moduleId];
            }
            else
            {
                
               return this.Controller.Connection.GetModuleById(moduleId, isModuleDataNeeded);
            }
		}



		internal VGModuleInformation GetModuleByName(string moduleName, bool isModuleDataNeeded)
		{
			// The null check runs before the cache lookup, so a null name fails here rather than
			// inside the cache.
			VGArgumentValidation.CheckForNullReference(moduleName, "moduleName");
            if (this.Runtime.Cache.ModuleInformation.KeyExist(moduleName))
            {
                return this.Runtime.Cache.ModuleInformation[moduleName];
            }
            else
            {
                // On a cache miss every module is loaded and scanned, and the match uses string
                // ==, which is case-sensitive, unlike SearchByName, which ignores case.
                VGCraftList<VGModuleInformation> lstModules = this.GetAllModules(isModuleDataNeeded);
                return lstModules.Find(x => x.Name == moduleName);
            }
		}



		public List<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributes(string moduleName)
		{
			VGArgumentValidation.CheckForNullReference(moduleName, "moduleName");
			List<VGModuleMappedProfileInformation> lstProfileMapped = new List<VGModuleMappedProfileInformation>();

			// The cache is bypassed and modules are loaded without data; the first module whose
			// name matches exactly is used.
			VGModuleInformation module = GetAllModules(false).Find(x => x.Name == moduleName);

			// A missing module or a null mapping list both yield an empty list, so callers such as
			// AutoMapAttributesForInternalInformationAttributes can iterate without null checks.
			if (module != null && module.ModuleMappedProfileAttributes != null)
			{
				// The module's own list reference is returned, so changes a caller makes to it
				// affect that module object.
				lstProfileMapped = module.ModuleMappedProfileAttributes;
			}

			return lstProfileMapped;
		}

		public List<VGIdentityModuleProfileAttribute> GetAllModuleProfileAttributes(string moduleName)
		{
			VGArgumentValidation.CheckForNullReference(moduleName, "moduleName");

			List<VGIdentityModuleProfileAttribute> lstProfileAttributes = new List<VGIdentityModuleProfileAttribute>();
			// Resolves the module loaded in the runtime, not the stored record, so a module that
			// exists in the repository but is not loaded fails the check below.
			VGIdentityModule identityModule = this.Runtime.IdentityModules.GetIdentityModule(moduleName);

			if (identityModule == null)
			{
				throw new InvalidOperationException(string.Format("Could not find module {0}", moduleName));
			}

			// A loaded module that does not implement VGIIdentityModuleGetProfileAttributes yields
			// an empty list rather than an error.
			if (identityModule is VGIIdentityModuleGetProfileAttributes)
			{
                try
                {
                    lstProfileAttributes = (identityModule as VGIIdentityModuleGetProfileAttributes).GetModuleProfileAttributes();
                    foreach (VGIdentityModuleProfileAttribute vgIdentityModuleProfileAttribute in lstProfileAttributes)
                    {
                        // Each returned attribute is stamped with the owning module's id and name
                        // so later mapping can tell which module it came from.
                        vgIdentityModuleProfileAttribute.ModuleId = identityModule.Id;
                        vgIdentityModuleProfileAttribute.ModuleName = identityModule.ModuleName;
                    }
                }
                catch (Exception ex)
                {
                    // The exception is traced and swallowed: if GetModuleProfileAttributes threw,
                    // the empty list is returned; if the stamping loop threw, the fetched list is
                    // returned with only some entries stamped.
                    VGTrace.TraceException(ex);
                }

			}

			return lstProfileAttributes;
		}



		/// <summary>
		/// Finds modules.
		/// </summary>
		internal VGCraftList<VGModuleInformation> FindModules(VGCraftFinderParams<VGModuleFinder> moduleParams)
		{
			// Dispatches on SearchType; every branch loads the full module list from the
			// connection and filters it in memory.
			switch (moduleParams.SearchType)
			{
				case VGModuleFinder.Name:
					// Only the name search checks for its parameter up front; the type and id
					// searches read their parameter straight away with Get.
					if (!moduleParams.HasParam(VGCraftFinderParamType.NameEntity))
						throw new InvalidOperationException("The query needs NameEntity parameter");

                    return SearchByName(moduleParams);
				case VGModuleFinder.ModuleType:
					return SearchByType(moduleParams);
				case VGModuleFinder.Id:
					return SearchById(moduleParams);
					
				// Any other finder value throws InvalidOperationException rather than returning an
				// empty list.
				default:
					throw new InvalidOperationException("The action is not implemented FindModules");
			}

		}


        internal VGCraftList<VGModuleInfo> GetAllModuleInfos()
        {
            List<VGModuleInfo> vgModuleInfos = new List<VGModuleInfo>();
            // Modules are loaded with data (true) even though only each ModuleInfo is collected
            // into the returned list.
            VGCraftList<VGModuleInformation> updatedModules = Connection.GetAllModules(0, int.MaxValue, true);
            foreach (VGModuleInformation vgModuleInformation in updatedModules)
            {
                vgModuleInfos.Add(vgModuleInformation.ModuleInfo);
            }

            return new VGCraftList<VGModuleInfo>(vgModuleInfos);
        }


		/// <summary>
		/// Searches the by type.
		/// </summary>
		private VGCraftList<VGModuleInformation> SearchByType(VGCraftFinderParams<VGModuleFinder> moduleParams)
		{
	
			// The module type is read under the VGModuleType parameter key.
			VGModuleType type = moduleParams.Get<VGModuleType>(VGCraftFinderParamType.VGModuleType);

			VGCraftList<VGModuleInformation> lstError = new VGCraftList<VGModuleInformation>();
            // Every module is loaded with data from the connection, bypassing the runtime cache.
            foreach (VGModuleInformation module in this.Controller.Connection.GetAllModules(0, int.MaxValue, true))
			{
				if (type == module.ModuleType)
				{
					lstError.Add(module);
				}
			}

			return lstError;
		}


		/// <summary>
		/// Searches the by name.
		/// </summary>
		private VGCraftList<VGModuleInformation> SearchByName(VGCraftFinderParams<VGModuleFinder> moduleParams)
		{
			string nameEntity = moduleParams.Get<string>(VGCraftFinderParamType.NameEntity);

			VGCraftList<VGModuleInformation> lstError = new VGCraftList<VGModuleInformation>();
            foreach (VGModuleInformation module in Connection.GetAllModules(0, int.MaxValue,true))
			{
				// Equals is called on the parameter value, so NameEntity must be non-null; the
				// comparison is culture-aware and ignores case, so "Ldap" matches "LDAP".
				if (nameEntity.Equals(module.Name, StringComparison.CurrentCultureIgnoreCase))
				{
					lstError.Add(module);
				}
			}

			return lstError;
		}



        
		/// <summary>
		/// Searches the by id.
		/// </summary>
		private VGCraftList<VGModuleInformation> SearchById(VGCraftFinderParams<VGModuleFinder> moduleParams)
		{
			Guid id = moduleParams.Get<Guid>(VGCraftFinderParamType.IdEntity);

			VGCraftList<VGModuleInformation> lstError = new VGCraftList<VGModuleInformation>();
            foreach (VGModuleInformation module in Connection.GetAllModules(0, Int32.MaxValue,true))
			{
				// Every module with the requested id is collected, so the result holds zero or
				// more entries rather than a single module.
				if (module.Id == id)
				{
					lstError.Add(module);
				}
			}

			return lstError;
		}


        /// <summary>
        /// Deletes the module.
        /// </summary>
        /// <param name="module"></param>
        internal void DeleteModule(VGModuleInformation module)
        {
            // Goes straight to the connection; nothing in this method updates the runtime cache or
            // ModuleManager.
            this.Connection.DeleteModule(module);
        }

		/// <summary>
		/// Create a Custom Module
		/// </summary>
		/// <param name="dataModuleInput">File content of the Custom Module file.</param>
		/// <param name="isCreationMode"></param>
		/// <returns></returns>
        internal VGModuleInformation CreateModule(byte[] dataModuleInput, bool isCreationMode)
		{
            // GetTempFileName creates a uniquely named empty file; the outer finally deletes it on
            // every path, including validation failures.
            string tempFileName = Path.GetTempFileName();
            try
            {
            File.WriteAllBytes(tempFileName, dataModuleInput);

            VGModuleInfo newModuleInformation;
            // The package written to the temp file is expanded into its file list, and
            // TryGetVGModuleFile picks the descriptor file and outputs its module info.
            List<FileInfo> lstFileInfos = VGModuleManager.GetModuleFiles(tempFileName);
			FileInfo moduleFileInfo;
			try
			{
				moduleFileInfo = VGModuleManager.TryGetVGModuleFile(lstFileInfos, out newModuleInformation);
			}
			catch (VGModuleException ex)
			{
				throw ex;
			}

            // Name uniqueness is checked against all stored modules, ignoring case, so "Audit" is
            // rejected when "AUDIT" already exists.
            VGCraftList<VGModuleInformation> lstUpdatedVgModuleInformation = Connection.GetAllModules(0, Int32.MaxValue, false);
            if (lstUpdatedVgModuleInformation.Find(x => x.Name.Equals(newModuleInformation.Name, StringComparison.CurrentCultureIgnoreCase)) != null)
            {
                throw new VGModuleException(VGModuleErrorStatus.CreationFailedAsModuleNameAlreadyExists, string.Format("Module with the Name '{0}' already exists", newModuleInformation.Name.ToString()),null);
            }


            // GetModuleById either returns a record or throws VGItemNotFoundException; the
            // exception is treated as "id is free", so only a returned record blocks creation.
            try
            {
               VGModuleInformation vgModuleInformation =  Connection.GetModuleById(newModuleInformation.Id, false);
               if (vgModuleInformation != null)
                   throw new VGModuleException(VGModuleErrorStatus.CreationFailedAsModuleIdAlreadyExists, string.Format("Module with the ID '{0}' already exists", newModuleInformation.Id.ToString()), null);
            }
            catch (VGItemNotFoundException)
            {
                
            }


            // The new record is built from the descriptor info, enabled, and given the package
            // bytes read back from the temp file.
            VGModuleInformation vgNewModuleInformation = new VGModuleInformation(newModuleInformation);
            vgNewModuleInformation.IsEnable = true;
            vgNewModuleInformation.ModuleData = File.ReadAllBytes(tempFileName);
            if (vgNewModuleInformation.ModuleData != null)
            {
                // Custom modules are given the Custom authentication mode; other types keep
                // whatever the new record already holds.
                if (vgNewModuleInformation.ModuleType == VGModuleType.Custom)
                    vgNewModuleInformation.RequiredAuthenticationMode = VGAuthenticationMode.Custom;
            }
            
            // The target file name comes from the descriptor file found in the package, the source
            // entry is Guid.Empty, and profile mappings start as null.
            vgNewModuleInformation.ModuleTargetFileName = moduleFileInfo.Name;
            vgNewModuleInformation.ModuleSourceEntry = Guid.Empty;

            vgNewModuleInformation.ModuleMappedProfileAttributes = null;

			try
			{
                // With isCreationMode true the record is loaded into the runtime ModuleManager and
                // returned without Connection.CreateModule being called here; otherwise it is
                // persisted and the connection's result is returned.
                if (isCreationMode)
                {
                    this.Runtime.ModuleManager.LoadAndAddModule(vgNewModuleInformation);
                    return vgNewModuleInformation;
                }
                else
                {
                    return Connection.CreateModule(vgNewModuleInformation);
                }
			}
			catch (Exception exception)
			{
				// Any failure while loading or persisting is wrapped as
				// CreationFailedUnKnownError, with the original kept as the inner exception.
				throw new VGModuleException(VGModuleErrorStatus.CreationFailedUnKnownError, exception.Message, exception);
			}
            }
            finally
            {
                File.Delete(tempFileName);
            }
		}


		/// <summary>
		/// Update a Custom Module
		/// </summary>
		/// <param name="oldModule"></param>
		/// <param name="dataModuleInput">File content of the Custom Module file.</param>
		/// <returns></returns>
        internal VGModuleInformation UpdateModule(VGModuleInformation oldModule, byte[] dataModuleInput)
		{
            string tempFileName = Path.GetTempFileName();
            try
            {
            File.WriteAllBytes(tempFileName, dataModuleInput);
            
            List<FileInfo> lstFileInfos = VGModuleManager.GetModuleFiles(tempFileName);
            VGModuleInfo vgModuleInfo;
            try
            {
                // Only the descriptor info from the output parameter is used here; the returned
                // descriptor file is ignored.
                VGModuleManager.TryGetVGModuleFile(lstFileInfos, out vgModuleInfo);
            }
            catch (VGModuleException ex)
            {
                throw ex;
            }

			VGModuleInformation dbCustomModuleInformation = null;

			try
			{
                // The stored record is loaded with its data; a VGItemNotFoundException becomes a
                // VGModuleException with UpdateFailedAsModuleDoesNotExists.
                dbCustomModuleInformation = Connection.GetModuleById(oldModule.Id, true);
			}
			catch (VGItemNotFoundException ex)
			{
				throw new VGModuleException(VGModuleErrorStatus.UpdateFailedAsModuleDoesNotExists, string.Format("Module with the ID '{0}' already exists", oldModule.Id.ToString()),ex);
			}


            // Internal modules skip the Administration checks; other modules use
            // CheckAddModuleIdentity for the Custom type and CheckAddModule for every other type.
            if (!dbCustomModuleInformation.IsInternalModule)
            {
                if (dbCustomModuleInformation.ModuleType == VGModuleType.Custom)
                {
                    this.Controller.Administration.CheckAddModuleIdentity();
                }
                else
                {
                    this.Controller.Administration.CheckAddModule();
                }
            }


	
			// The uploaded descriptor is compared with oldModule as the caller passed it, not with
			// the record just loaded, and the name comparison is case-sensitive.
			if (vgModuleInfo.Name != oldModule.ModuleInfo.Name)
			{
				// Name of module has been modified
				throw new VGModuleException(VGModuleErrorStatus.UpdateFailedAsModuleNameDiffer, string.Format("Module with the Name '{0}' already exists", oldModule.Name.ToString()),null);
			}

			if (vgModuleInfo.Id != oldModule.Id)
			{

				throw new VGModuleException(VGModuleErrorStatus.UpdateFailedAsModuleIdDiffer, string.Format("Module Ids differ"),null);
			}

            // The new version must be strictly greater: uploading the same version as the
            // installed one is rejected, as is any lower version.
            if (!(vgModuleInfo.Version > oldModule.ModuleInfo.Version))
            {
                throw new VGModuleException(VGModuleErrorStatus.UpdateFailedAsModuleVersionNotCompatible, string.Format("Module versions are not compatible"),null);
            }
		
			// The stored record takes the new descriptor info and the new package bytes and is
			// re-enabled, while its other stored fields are kept.
			dbCustomModuleInformation.ModuleInfo = vgModuleInfo;
            dbCustomModuleInformation.IsEnable = true;
            dbCustomModuleInformation.ModuleData = File.ReadAllBytes(tempFileName);

            if (dbCustomModuleInformation.ModuleType == VGModuleType.Custom)
            {
                dbCustomModuleInformation.RequiredAuthenticationMode = VGAuthenticationMode.Custom;
            }
            
			VGModuleInformation vgModuleInformationReturned = null;

			try
			{
				// The record is persisted with true as the data flag, and any connection failure
				// is wrapped as UpdateFailedUnknownError.
				vgModuleInformationReturned = Connection.UpdateModule(dbCustomModuleInformation,true);
			}
			catch (Exception ex)
			{
                throw new VGModuleException(VGModuleErrorStatus.UpdateFailedUnknownError, ex.Message, ex);
			}


            // The returned record is loaded into the runtime only after persistence succeeds, and
            // an exception here propagates unwrapped.
            this.Runtime.ModuleManager.LoadAndAddModule(vgModuleInformationReturned);


                
            return vgModuleInformationReturned;
            }
            finally
            {
                File.Delete(tempFileName);
            }
		}


        internal VGModuleInformation UpdateModule(VGModuleInformation vgModuleInformation, bool isModuleDataNeeded)
        {
            VGModuleInformation dbCustomModuleInformation;
            try
            {
                // The fetched record serves only as an existence check; the caller's object is the
                // one that gets persisted.
                dbCustomModuleInformation = Connection.GetModuleById(vgModuleInformation.Id, true);
            }
            catch (VGItemNotFoundException ex)
            {
                throw new VGModuleException(VGModuleErrorStatus.UpdateFailedAsModuleDoesNotExists, string.Format("Module with the ID '{0}' already exists", vgModuleInformation.Id.ToString()), ex);
            }

            VGModuleInformation vgModuleInformationReturned = null;

            try
            {
                vgModuleInformationReturned = Connection.UpdateModule(vgModuleInformation, isModuleDataNeeded);
            }
            catch (Exception ex)
            {
                throw new VGModuleException(VGModuleErrorStatus.UpdateFailedUnknownError, ex.Message, ex);
            }

            // The runtime loads the caller's object, not the record the connection returned, even
            // though the latter is what this method returns.
            this.Runtime.ModuleManager.LoadAndAddModule(vgModuleInformation);

            return vgModuleInformationReturned;
        }


        internal void AutoMapAttributesForInternalInformationAttributes()
        {
            try
            {
               
                // Every profile attribute is loaded once and reused for each identity module.
                List<VGProfileAttributeInformation> profileAttributes = Connection.GetAllProfileAttributes(0, int.MaxValue);
                // For each identity module, let's find it's module info and do the mapping
                VGCraftList<VGModuleInformation> identityModules = GetModulesByType(VGModuleType.Identity, true);
                // Identity modules come from the repository with data, but their attributes come
                // from the runtime; a module that is not loaded makes
                // GetAllModuleProfileAttributes throw, which ends the whole run at the outer
                // catch.
                foreach (VGModuleInformation identityModule in identityModules)
                {
                    List<VGIdentityModuleProfileAttribute> identityModuleAttributes = GetAllModuleProfileAttributes(identityModule.Name);

                    // Good we can try to mapped it
                    if (identityModuleAttributes.Count > 0)
                    {
                        // The module's existing mappings are read before matching, so attributes
                        // mapped earlier are not mapped again.
                        List<VGModuleMappedProfileInformation> alreadyMappedProfileInformations = GetAllModuleProfileMappedAttributes(identityModule.Name);

                        foreach (VGProfileAttributeInformation profileAttribute in profileAttributes)
                        {
                            // Profile attributes with no internal information type are never
                            // auto-mapped; the others match identity attributes with the same
                            // information type and data type.
                            if (profileAttribute.VGInternalInformationType == VGProfileAttributeInfoType.None)
                                continue;

                            // Look into the identity module attributes
                            foreach (VGIdentityModuleProfileAttribute module in identityModuleAttributes.FindAll(x => x.AttributeInformationType == profileAttribute.VGInternalInformationType && x.DataType == profileAttribute.DataType))
                            {
                                // attribute is already mapped
                                if(alreadyMappedProfileInformations.Find(x=>x.VGProfileAttributeId == profileAttribute.Id) != null)
                                    continue;

                                // need to create moduleProfile attribute mapped info
                                Controller.ProfileMappingHelper.CreateModuleProfileMappedAttribute(profileAttribute, module);
                                // The mappings are re-read after each creation so the next check
                                // sees the new entry; otherwise a second matching identity
                                // attribute would map the same profile attribute again.
                                alreadyMappedProfileInformations = GetAllModuleProfileMappedAttributes(identityModule.Name);
                                
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception is traced and ends the run; mappings created before the failure
                // stay in place.
                VGTrace.TraceException(ex);
            }
        }

    }


    
}
