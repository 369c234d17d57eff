/*
 * Serves modules, module sources, module-profile mappings, statistics, connection checks and
 * principal queries for a repository kept as files in one directory, passing most calls to
 * per-entity manager objects held by the class. Each entity kind maps to one or more file
 * extensions. Bulk deletion uses those extensions and needs a transaction already open on the
 * shared connection link, while the connection check looks for files in the configured directory.
 * Principal queries load every principal in one page of int.MaxValue, then filter or sort in
 * memory and cut out the requested page.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Files.Common;
using Talmerex.VisualGuard.Security.Files.Repository.Configuration;
using Talmerex.VisualGuard.Security.Files.Model;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.UserProfile;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Talmerex.VisualGuard.Security.Files.Repository
{
	internal sealed partial class VGFileRepositoryConnection : VGIRepositoryConnection, VGICraftConnectionClientProvider
	{
		public VGCraftList<VGModuleInformation> GetAllModules(int pageIndex, int pageSize)
		{
			return this.ModuleManager.GetAll(pageIndex, pageSize);
		}

		public VGCraftList<VGModuleInformation> GetAllModules()
		{
			return ModuleManager.GetAll();
		}

		/// <summary>
		/// Save stores the caller's object, and that same instance is returned instead of a re-read
		/// copy.
		/// </summary>
		public VGModuleSourceInformation CreateModuleSource(VGModuleSourceInformation moduleSource)
		{
			this.ModuleSourceManager.Save(moduleSource);
			return moduleSource;
        }

		public VGCraftList<VGModuleSourceInformation> GetAllModuleSources(int pageIndex, int pageSize)
		{
			return this.ModuleSourceManager.GetAll(pageIndex, pageSize);
		}

		public VGCraftList<VGModuleSourceInformation> GetModuleSourcesByModuleId(VGModuleInformation moduleInfo)
		{
			return null;
		}

		public void DeleteModule(Guid moduleId)
		{
			this.ModuleManager.Delete(moduleId);
		}

		public void DeleteModule(VGModuleInformation module)
		{
			this.ModuleManager.Delete(module);
		}

		/// <summary>
		/// The module is re-read by Id after saving, so the caller gets the stored state rather
		/// than the object it passed in.
		/// </summary>
		public VGModuleInformation UpdateModule(VGModuleInformation module, bool isModuleDataNeeded)
		{
			ModuleManager.Save(module);
			return ModuleManager.Get(module.Id);
		}

		public VGCraftList<VGModuleInformation> GetAllModules(int pageIndex, int pageSize, bool isModuleDataNeeded)
		{
			return ModuleManager.GetAll(pageIndex, pageSize);
		}

		public VGModuleInformation GetModuleById(Guid moduleId, bool isModuleDataNeeded)
		{
			return ModuleManager.Get(moduleId);
		}

		public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByModuleID(Guid moduleId)
		{
			return this._moduleProfileManager.GetAllModuleProfileMappedAttributesByModuleID(moduleId);
		}

		public void DeleteProfileMappingByModuleId(Guid moduleId)
		{
			this._moduleProfileManager.DeleteProfileMappingByModuleId(moduleId);
		}

		public VGModuleMappedProfileInformation CreateModuleProfileMappedAttribute(VGModuleMappedProfileInformation mappedProfileAttribute)
		{
			return this._moduleProfileManager.Create(mappedProfileAttribute);
		}

		/// <summary>
		/// The mapping is removed through its Id converted to a string, since the profile manager's
		/// DeleteById takes a string key.
		/// </summary>
		public void DeleteModuleProfileMappedAttribute(VGModuleMappedProfileInformation vgMappedProfileAttribute)
		{
			this._moduleProfileManager.DeleteById(vgMappedProfileAttribute.Id.ToString());
		}

		public void DeleteProfileMappedAttributeByVGAttributeId(Guid vgProfileAttributeId)
		{
			this._moduleProfileManager.DeleteProfileMappingByVGProfileAttributeId(vgProfileAttributeId);
		}

		public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByProfileAttributeID(Guid profileAttributeID)
		{
			return this._moduleProfileManager.GetAllModuleProfileMappedAttributesByVGProfileAttributeId(profileAttributeID);
		}

		/// <summary>
		/// Opens a transaction on the given link and wraps it, so the caller owns the returned
		/// transaction and must commit or roll it back.
		/// </summary>
		public VGRepositoryTransaction GetTransaction(VGICraftConnectionLink connection)
		{
			return new VGRepositoryTransaction(connection.BeginTransaction());
		}

		/// <summary>
		/// Same as the overload above, but the transaction is opened with the requested isolation
		/// level.
		/// </summary>
		public VGRepositoryTransaction GetTransaction(VGICraftConnectionLink connection, IsolationLevel lvl)
		{
			return new VGRepositoryTransaction(connection.BeginTransaction(lvl));
		}

		public bool CheckDatabaseAuthentication(string username, string password)
		{
			return false;
		}

		/// <summary>
		/// The entity names are the known file extensions reported by VGFileExtension.
		/// </summary>
		public List<string> GetAllEntitiesName()
		{
			return VGFileExtension.GetAllExtensions();
		}

		public void DeleteEntitiesByEntityName(string entityName)
		{
		}

		/// <summary>
		/// Loads every principal and counts those whose role list contains the id. List.Contains
		/// uses VGRoleId's own equality to decide a match, so a user with the role twice still
		/// counts once.
		/// </summary>
		public int GetNumberOfUsersForRoleID(VGRoleId roleID)
		{
			return PrincipalManager.GetAll().FindAll(X => { return new List<VGRoleId>(X.Roles).Contains(roleID); }).Count;
		}

		/// <summary>
		/// Maps an entity kind to the file extensions it is stored under. Module spans two
		/// extensions, "mod" and "mos". Kinds not listed here, such as MFA, get an empty array.
		/// </summary>
		private string[] GetExtensionByEntityStorage(VGEntityStorage entityStorage)
		{
			switch (entityStorage)
			{
				case VGEntityStorage.Adfs:
					return new string[] { "ads" };
				case VGEntityStorage.Application:
					return new string[] { "app" };
				case VGEntityStorage.Credential:
					return new string[] { "cre" };
				case VGEntityStorage.Domain:
					return new string[] { "dom" };
				case VGEntityStorage.Folder:
					return new string[] { "fol" };
				case VGEntityStorage.Group:
					return new string[] { "grp" };
				case VGEntityStorage.Log:
					return new string[] { "log" };
				case VGEntityStorage.Module:
					return new string[] { "mod", "mos" };
				case VGEntityStorage.Permission:
					return new string[] { "per" };
				case VGEntityStorage.PermissionSet:
					return new string[] { "set" };
				case VGEntityStorage.Role:
					return new string[] { "rol" };
				case VGEntityStorage.Token:
					return new string[] { "ts" };
				case VGEntityStorage.User:
					return new string[] { "pri" };
				case VGEntityStorage.Webportal :
					return new string[] { "wpm" };
				case VGEntityStorage.WebUserInterface:
					return new string[] { "wui" };
				case VGEntityStorage.Repository :
					return new string[] { "vgr" };
				default:
					return new string[] { };
			};
		} 

		/// <summary>
		/// Deletes every file of the entity's extensions from the repository directory through
		/// DeleteInTransaction. The check comes first so no file is touched without an open
		/// transaction on the shared link.
		/// </summary>
		public void DeleteRecordsByEntity(VGEntityStorage entity)
		{
			if (_connection.HasTransaction == false)
			{
				throw VGTrace.TraceException(new InvalidOperationException(SR.ExceptionTransactionRequired));
			}

			// An entity with no mapped extension yields an empty array, so the loop runs zero
			// times and nothing is deleted.
			foreach (string entityExtension in GetExtensionByEntityStorage(entity))
			{
                foreach (FileInfo file in this.dirInfo.GetFiles("*." + entityExtension))
                {
                    DeleteInTransaction(file.FullName);
                }
			}
		}

		/// <summary>
		/// Checks run in order and the first failure wins. A wrong data type or a missing directory
		/// gives ConnectionFailed, no repository-extension file gives NeedSchema, and no principal
		/// file gives NeedMasterAdmin. Only when all pass is Success returned.
		/// </summary>
		public VGConnectionStorageStatus CheckConnection(VGRepositoryData connectionData)
		{
			if (!(connectionData is VGFileRepositoryData))
			{
				return VGConnectionStorageStatus.ConnectionFailed;
			}

            if (!System.IO.Directory.Exists((connectionData as VGFileRepositoryData).Path))
            {
                return VGConnectionStorageStatus.ConnectionFailed;
            }

            List<FileInfo> fileList = new List<FileInfo>(new DirectoryInfo((connectionData as VGFileRepositoryData).Path).GetFiles("*." + this.RepositoryManager.FileExtension));
            // With a three-character pattern, Directory.GetFiles also matches longer extensions
            // that begin with it, so "*.pri" would also return "a.prix". The EndsWith filter keeps
            // only files whose extension truly ends with the wanted text.
            fileList.RemoveAll(X => { return X.Extension.EndsWith(this.RepositoryManager.FileExtension) == false; });

			if (fileList.Count == 0)
			{
				return VGConnectionStorageStatus.NeedSchema;
			}

            // At least one ".pri" file must exist, because those are the files
            // GetExtensionByEntityStorage maps to User, and an empty set means no administrator
            // account has been stored yet.
            List<FileInfo> fileList2 = new List<FileInfo>(new DirectoryInfo((connectionData as VGFileRepositoryData).Path).GetFiles("*.pri"));
            fileList2.RemoveAll(X => { return X.Extension.EndsWith("pri") == false; });

			if (fileList2.Count == 0)
			{
				return VGConnectionStorageStatus.NeedMasterAdmin;
			}

			return VGConnectionStorageStatus.Success;
		}

		/// <summary>
		/// Each call builds a new controller over the runtime and this connection, and no instance
		/// is kept.
		/// </summary>
		public VGICraftConnection GetCraftConnection()
		{
			return new VGCraftController(this._runtime, this);
		}

		public VGICraftConnectionLink GetConnection()
		{
			return this._connection;
		}

		/// <summary>
		/// A connection that has not been created is reported as having no transaction instead of
		/// failing.
		/// </summary>
		public bool IsConnectionHavingTransaction()
		{
			if (this._connection == null)
			{
				return false;
			}

			return this._connection.HasTransaction;
		}

		/// <summary>
		/// Hands off to the manager for the given entity. Kinds with no case here, for example Log,
		/// fall through to NotSupportedException.
		/// </summary>
		public VGTableStatistic GetStatistic(VGEntityStorage entity)
		{
			switch (entity)
			{
				case VGEntityStorage.Adfs:
					return this._adfsServerManager.GetStatistic();
				case VGEntityStorage.Application:
					return this._applicationManager.GetStatistic();
				case VGEntityStorage.Credential:
					return this._credentialManager.GetStatistic();
				case VGEntityStorage.Domain:
					return this._domainManager.GetStatistic();
				case VGEntityStorage.Folder:
					return this._folderManager.GetStatistic();
				case VGEntityStorage.Group:
					return this._groupManager.GetStatistic();
				case VGEntityStorage.Module:
					return this._moduleManager.GetStatistic();
				case VGEntityStorage.Permission:
					return this._permissionManager.GetStatistic();
				case VGEntityStorage.PermissionSet:
					return this._permissionSetManager.GetStatistic();
				case VGEntityStorage.Role:
					return this._roleManager.GetStatistic();
				case VGEntityStorage.Token:
					return this._tokenManager.GetStatistic();
				case VGEntityStorage.User:
					return this._principalManager.GetStatistic();
				case VGEntityStorage.Webportal:
					return this._webPortalManager.GetStatistic();
				case VGEntityStorage.WebUserInterface:
					return this._webUserInterfaceManager.GetStatistic();
				case VGEntityStorage.Repository:
					return this._repositoryManager.GetStatistic();
                case VGEntityStorage.MFA:
					return this._mfaPolicyManager.GetStatistic();
			}

			throw new NotSupportedException("VG do not have statistic for this entity");
		}

		/// <summary>
		/// Removes duplicate module names in first-seen order. For example, principals from modules
		/// A, B, A give the list A, B. Each Contains call scans the growing result list.
		/// </summary>
		public List<string> GetAllModuleNameByAllUserContent()
		{
			List<string> moduleNamesDuppliqua = this.GetAllPrincipal(0, int.MaxValue).ConvertAll(X => X.IdentityModuleName);
            List<string> moduleNames = new List<string>();
            moduleNamesDuppliqua.ForEach(X =>
                {
                    if (!moduleNames.Contains(X))
                    {
                        moduleNames.Add(X);
                    }
                });
            return moduleNames;
		}

		/// <summary>
		/// The token's Data is the key into the token files, and the returned object joins it with
		/// the stored secure data, info data and dates.
		/// </summary>
		public VGTokenFullInformation GetTokenFullInfoToken(VGToken token)
		{
			VGFileToken fileToken = this._tokenManager.Get(token.Data);
			return new VGTokenFullInformation(token.Data, fileToken.SecureData, fileToken.InfoData, fileToken.UpdateDate, fileToken.CreationDate);
		}

		/// <summary>
		/// Here pageIndex is used as a start offset into the list, not as a page number. Example:
		/// 25 records, pageIndex 20, pageSize 10. Since 20+10 is not below 25, GetRange(20, 5)
		/// returns the last five. When pageIndex is at or past totalRecords, shortlist stays null
		/// and is passed to the list constructor as is.
		/// </summary>
		private VGCraftList<T> FindByLastModification<T>(VGCraftList<T> list, int totalRecords, int pageIndex, int pageSize)
		{
            List<T> shortlist = null;

            if (pageIndex < totalRecords)
            {
                if (pageIndex + pageSize < totalRecords)
                {
                    shortlist = list.GetRange(pageIndex, pageSize);
                }
                else
                {
                    shortlist = list.GetRange(pageIndex, totalRecords - pageIndex);
                }
            }
            return new VGCraftList<T>(shortlist);
        }

		public VGCraftList<VGPermissionSet> FindPermissionSetByLastModification(int pageIndex, int pageSize)
		{
			List<VGPermissionSet> permSet = new List<VGPermissionSet>();
			int totalRecords;

			var entities = this._permissionSetManager.GetAllItems(0, int.MaxValue, out totalRecords, null);
			// Multiplying the comparison by -1 sorts by TimeStamp in descending order, so the most
			// recently changed sets come first before paging.
			entities.Sort((p1, p2) => p1.TimeStamp.CompareTo(p2.TimeStamp) * -1);
			return this.FindByLastModification(entities, totalRecords, pageIndex, pageSize);
		}

		public VGCraftList<VGIPrincipalInformation> FindPrincipalsByLastModification(int pageIndex, int pageSize)
		{
			List<VGIPrincipalInformation> resultList = new List<VGIPrincipalInformation>();
			int totalRecords;

			VGCraftList<VGIPrincipalInformation> principals = _principalManager.GetAllItems(0, int.MaxValue, out totalRecords, null);
			// Principals are sorted newest first by TimeStamp, and only then is the requested
			// window taken.
			principals.Sort((p1, p2) => p1.TimeStamp.CompareTo(p2.TimeStamp) * -1);
			return this.FindByLastModification<VGIPrincipalInformation>(principals, totalRecords, pageIndex, pageSize);
		}

		public VGCraftList<VGIPrincipalInformation> FindPrincipalsRestrictedByLastModification(List<string> userId, int pageIndex, int pageSize)
		{
			// The restricted set is already loaded in full, so its own Count is the total passed
			// to the paging helper.
			VGCraftList<VGIPrincipalInformation> principals = FindPrincipalsRestricted(userId, 0, int.MaxValue);
			return this.FindByLastModification<VGIPrincipalInformation>(principals, principals.Count, pageIndex, pageSize);
		}

		public VGProfileAttributeInformation CreateProfileAttribute(VGProfileAttributeInformation profileAttribute)
		{
			throw new VGFileNotSupportedException();
		}

		public VGProfileAttributeInformation UpdateProfileAttribute(VGProfileAttributeInformation profileAttribute)
		{
			throw new VGFileNotSupportedException();
		}

		public VGProfileAttributeInformation GetProfileAttributById(Guid profileAttributeId)
		{
			throw new VGFileNotSupportedException();
		}

		public VGCraftList<VGProfileAttributeInformation> GetAllProfileAttributes(int pageIndex, int pageSize)
		{
			return new VGCraftList<VGProfileAttributeInformation>();
		}

		public void DeleteProfileAttribute(VGProfileAttributeInformation profileAttribute)
		{
			throw new VGFileNotSupportedException();
		}

		public VGProfileValueCollection SaveProfileValues(VGProfileValueCollection vgProfileValueCollection, string userId)
		{
			return new VGProfileValueCollection();
		}

		public VGProfileValueCollection GetProfileValues(string userId)
		{
			return new VGProfileValueCollection();
		}

		public void DeleteProfileValue(VGProfileAttributeInformation profileAttribute)
		{
			throw new VGFileNotSupportedException();
		}

		public int GetPrincipalCount()
		{
			return this.PrincipalManager.Count();
		}

		/// <summary>
		/// Counts by loading the entire restricted set, so its cost grows with the number of
		/// principals the ids match.
		/// </summary>
		public int GetPrincipalRestrictedCount(List<string> userId)
		{
			return this.FindPrincipalsRestricted(userId, 0, int.MaxValue).Count;
		}

		/// <summary>
		/// Loads every principal and keeps those whose IdentityModuleName equals the name exactly,
		/// comparing strings by ordinal value.
		/// </summary>
		public int GetPrincipalCount(string moduleName)
		{
            return this.PrincipalManager.GetAll().FindAll(delegate(VGIPrincipalInformation x) { return x.IdentityModuleName == moduleName; }).Count;
		}

		public int GetPrincipalRestrictedCount(List<string> userId, string moduleName)
		{
            return this.FindPrincipalsRestricted(userId, 0, int.MaxValue).FindAll(delegate(VGIPrincipalInformation x) { return x.IdentityModuleName == moduleName; }).Count;
		}

		/// <summary>
		/// A principal matches when any of its roles shares the role's RepositoryId and
		/// Application, so every role of the same application and repository counts, not only this
		/// exact role. Paging is applied after filtering.
		/// </summary>
		public VGCraftList<VGIPrincipalInformation> FindPrincipalsByRole(VGIRoleInformation roleInformation, int pageIndex, int pageSize)
		{
			List<VGIPrincipalInformation> principalPermissibleInformationList = new List<VGIPrincipalInformation>();
			List<VGIPrincipalInformation> principals = GetAllPrincipal(0, int.MaxValue);

			foreach (VGIPrincipalInformation principal in principals)
			{
				List<VGRoleId> roleIdList = new List<VGRoleId>(principal.Roles);
				if (roleIdList.Exists(x => (x.RepositoryId == roleInformation.RepositoryId && x.AppId == roleInformation.Application)))
				{
					principalPermissibleInformationList.Add(principal);
				}
			}

			return this.GetRange(principalPermissibleInformationList, pageIndex, pageSize);
		}

		/// <summary>
		/// Same matching as FindPrincipalsByRole, but it starts from only the principals the given
		/// user ids allow.
		/// </summary>
		public VGCraftList<VGIPrincipalInformation> FindPrincipalsRestrictedByRole(VGIRoleInformation roleInformation, List<string> userId, int pageIndex, int pageSize)
		{
			List<VGIPrincipalInformation> principalPermissibleInformationList = new List<VGIPrincipalInformation>();
			List<VGIPrincipalInformation> principals = FindPrincipalsRestricted(userId, 0, int.MaxValue);

			foreach (VGIPrincipalInformation principal in principals)
			{
                List<VGRoleId> roleIdList = new List<VGRoleId>(principal.Roles);
				if (roleIdList.Exists(delegate(VGRoleId roleId) { return (roleId.RepositoryId == roleInformation.RepositoryId && roleInformation.Application == roleId.AppId); }))
                {
                    principalPermissibleInformationList.Add(principal);
                }
            }

			return this.GetRange(principalPermissibleInformationList, pageIndex, pageSize);
		}

		public void OptimizeLogSchema()
		{
		}

		/// <summary>
		/// Hands back the same shared link as the parameterless overload.
		/// </summary>
		public VGICraftConnectionLink GetConnection(int timeoutInSeconds)
		{
			return this.GetConnection();
		}
	}
}
