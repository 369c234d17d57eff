/*
 * Administrative operations on permission folders, permission sets and roles, each reached through
 * the Connection repository and guarded by checks on the Administration object. Writes mostly
 * share one sequence: validate the argument, run the permission check, open a connection link,
 * start a transaction on it, call the repository or a helper, build a log entry tagged with an
 * application id, write it with WriteLogCore, and commit last. Several reads check rights per
 * item, so they load the whole unpaged list (page 0, size int.MaxValue), filter it and only then
 * page it in memory. A folder's Parent holds either an application id (top-level folder) or
 * another folder's id, and GetAppForFolder walks that chain to find a folder's application.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.CraftSystem.Options;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.UserProfile;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    internal sealed partial class VGCraftController : VGICraftConnection, VGICraftGetController
	{
		#region IVGAdmin Members

		#region Folder

        /// <summary>
        /// Creates a folder under an application, or under another folder when parent is not
        /// Guid.Empty. The folder's Application is always appId, while Parent records where it sits
        /// in the tree.
        /// </summary>
        public VGFolderInformation CreatePermissionFolder(Guid appId, Guid parent, string name, string description)
		{
            //Check apps
            Administration.CheckCreateAndReadPermission(appId);

            // A top-level folder points its Parent at the application id itself. GetAppForFolder
            // relies on this to know when it has reached the top of the chain.
            Guid parentAppId = appId;

            if(parent != Guid.Empty)
            {
                //Check parent
                VGFolderInformation folderParent = this.Connection.GetPermissionFolder(parent);
                // For a nested folder, Parent becomes the parent folder's id rather than the
                // application id.
                parentAppId = parent;
            }


            VGFolderInformation folder = new VGFolderInformation(name, appId) 
                                            { Description = description, Parent = parentAppId };

            VGFolderInformation folderCreated = null;
            // The folder is created, logged and committed inside one transaction on the same link,
            // so the log line is written together with the new row.
            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                using (VGRepositoryTransaction trans = this.Connection.GetTransaction(link))
                {
                    folderCreated = this.Connection.CreatePermissionFolder(folder);

                    VGLogEntry logEntry =
                        VGLogEntry.GetLogEntryForPermissionFolderCreation(folderCreated.Name, folderCreated.Id.ToString());
                    logEntry.SetApplicationId(appId);
                    this.WriteLogCore(logEntry, false);
                    trans.Commit();
                }
            }
            return folderCreated;
		}

        /// <summary>
        /// Resolves the folder's application through FolderHelper, checks update rights for it,
        /// then saves the folder and logs what changed.
        /// </summary>
        public VGFolderInformation UpdatePermissionFolder(VGFolderInformation folder)
		{
            VGArgumentValidation.CheckForNullReference(folder, "Folder");
            Guid appId = this.FolderHelper.GetAppIdByFolder(folder);

            //Check permission
            this.Administration.CheckUpdatePermissionFolderForAppId(appId);


            VGFolderInformation updatedFolder = null;
            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
            
                // Reads the stored copy before the update so the old name is still there to
                // compare against. The read happens on the open link but before the transaction
                // starts.
                VGFolderInformation oldFolder = this.Connection.GetPermissionFolder(folder.Id);
                
                using (VGRepositoryTransaction trans = this.Connection.GetTransaction(link))
                {
                    updatedFolder = this.Connection.UpdatePermissionFolder(folder);
                    
                    string logInformation = "Updated folder";

                    // The comparison is case-sensitive, so changing only the letter case counts as
                    // a rename and triggers the permission pass below.
                    if (!updatedFolder.Name.Equals(oldFolder.Name))
                    {
                        logInformation += Environment.NewLine +
                            string.Format("New name '{0}' , old  name '{1}'", updatedFolder.Name, oldFolder.Name);

                        // Renaming is the only case that touches the folder's permissions. Each
                        // one has its FullName recomputed by GetFullNamePermission and is saved
                        // inside the same transaction as the folder.
                        List<VGIPermissionInformation> allPermission =
                            PermissionHelper.GetAllPermissionByFolder(updatedFolder);

                        foreach (VGIPermissionInformation permission in allPermission)
                        {
                            permission.FullName = PermissionHelper.GetFullNamePermission(permission);
                            PermissionHelper.Update(permission);
                        }
                    }

                    // The log text starts as "Updated folder" and gains a second line only when
                    // the name changed.
                    VGLogEntry logEntry =
                        VGLogEntry.GetLogEntryForPermissionFolderModification(updatedFolder.Name,
                        updatedFolder.Id.ToString(), logInformation);

                    logEntry.SetApplicationId(appId);
                    this.WriteLogCore(logEntry, false);
                    trans.Commit();
                }
            }
            return updatedFolder;
        }

        /// <summary>
        /// Deletes a folder only when it has no child folders, and logs the deletion under the
        /// folder's application.
        /// </summary>
        public void DeletePermissionFolder(VGFolderInformation folder)
		{
            VGArgumentValidation.CheckForNullReference(folder, "Folder");
            Guid appId = this.FolderHelper.GetAppIdByFolder(folder);

            //Check permission
            this.Administration.CheckDeletePermissionFolderForAppId(appId);

            // Asks for every child with page 0 and size int.MaxValue, so the count covers all
            // children, not just one page. This runs before any link is opened.
            VGCraftList<VGFolderInformation> childrenFolder =
                this.Connection.GetAllFolderByParentId(folder.Id, 0, int.MaxValue);

            if (childrenFolder.Count != 0)
            {
                throw new InvalidOperationException("You have 1 or more children for this folder, you can not delete this folder");
            }

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction trans = this.Connection.GetTransaction(link))
                {
                    // Deletion goes through FolderHelper rather than the repository directly,
                    // inside the transaction that also writes the log.
                    this.FolderHelper.Delete(folder);

                    VGLogEntry logEntry =
                        VGLogEntry.GetLogEntryForPermissionFolderDeletion(folder.Name, folder.Id.ToString());

                    logEntry.SetApplicationId(appId);
                    this.WriteLogCore(logEntry, false);
                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// Returns the folder straight from the connection. No Administration call is made in this
        /// method.
        /// </summary>
        public VGFolderInformation GetPermissionFolder(Guid folderId)
		{
            return this.Connection.GetPermissionFolder(folderId);
        }

        /// <summary>
        /// Lists every folder the caller may read, then pages the result. The flow is: build a map
        /// of readable applications to their folder-read right, load all folders unpaged, resolve
        /// each folder's application, and keep it only when that right is true.
        /// </summary>
        public VGCraftList<VGFolderInformation> GetAllFolder(int pageIndex, int pageSize)
        {
            Dictionary<Guid, bool> appIdManagement = new Dictionary<Guid, bool>();
            List<Guid> listAppManagement = this.Administration.GetAllApplicationIdCanRead();
            foreach (Guid appId in listAppManagement)
            {
                bool canRead = this.Administration.CanReadPermissionFolderForAppId(appId);
                // Dictionary.Add throws if GetAllApplicationIdCanRead returns the same id twice.
                appIdManagement.Add(appId, canRead);
            }

            // Loads all folders, because paging must happen after filtering. Otherwise a page
            // could come back short or miss readable folders.
            VGCraftList<VGFolderInformation> allFolder = this._connection.GetAllFolder(0, int.MaxValue);

            List<VGFolderInformation> allFolderWithoutPaging = new List<VGFolderInformation>(allFolder);

            List<VGFolderInformation> allFolderCanRead = new List<VGFolderInformation>();

            foreach (VGFolderInformation folder in allFolderWithoutPaging)
            {
                // A folder whose chain ends at an application outside the readable list resolves
                // to Guid.Empty. That key is normally absent from the map, so the folder is
                // dropped.
                Guid appId = GetAppForFolder(allFolder, listAppManagement, folder);
                if (appIdManagement.ContainsKey(appId))
                {
                    if (appIdManagement[appId])
                        allFolderCanRead.Add(folder);
                }
            }
            
            // Paging runs on the filtered list. pageIndex and pageSize therefore count only the
            // folders the caller can see.
            return new VGCraftList<VGFolderInformation>(allFolderCanRead).GetByPageIndexAndSize(pageIndex, pageSize);
        }

        /// <summary>
        /// Walks up from folder through Parent links until a Parent matches an id in appsId, and
        /// returns that application id. Example: folder C has Parent B, B has Parent A, and A has
        /// Parent app X. Pass 0 finds B is not an app and moves to B. Pass 1 finds A is not an app
        /// and moves to A. Pass 2 finds X in appsId and returns X.
        /// </summary>
        private Guid GetAppForFolder(List<VGFolderInformation> allFolder, List<Guid> appsId, VGFolderInformation folder)
        {
            VGArgumentValidation.CheckForNullReference(folder, "Folder");
            VGArgumentValidation.CheckForNullReference(appsId, "appsId");
            VGArgumentValidation.CheckForNullReference(allFolder, "allFolder");

            VGFolderInformation currentFolder = folder;

            /**
             * Avoid infintie loop.
             * Stop if 100 levels are traversed
             **/
            for (int i = 0; (i < 100); i++)
            {
                // The first check looks at the starting folder itself, so a top-level folder
                // resolves on the first pass without any lookup.
                if (appsId.Contains(currentFolder.Parent))
                {
                    return currentFolder.Parent;
                }

                // When no folder has the needed id, the chain has left the folder set. This also
                // happens when the top Parent is an application missing from appsId, and the walk
                // then yields Guid.Empty.
                currentFolder = this.GetFolderParent(allFolder, currentFolder);
                if (currentFolder == null)
                {
                    return Guid.Empty;
                }
            }

            // Reached only after 100 steps without finding an application or running out of
            // parents, for example when two folders name each other as Parent.
            throw new ExecutionEngineException("Security Code in For ");
        }

        /// <summary>
        /// Linear scan of the full folder list for the folder whose Id equals childFolder.Parent.
        /// Returns null when none matches.
        /// </summary>
        private VGFolderInformation GetFolderParent(List<VGFolderInformation> allFolder, VGFolderInformation childFolder)
        {
            foreach (VGFolderInformation folder in allFolder)
            {
                if (folder.Id == childFolder.Parent)
                    return folder;
            }
            return null;
        }

        /// <summary>
        /// Checks folder-read rights for the application first, then delegates the paged query to
        /// FolderHelper.
        /// </summary>
        public VGCraftList<VGFolderInformation> GetAllFolderByAppId(Guid app, int pageIndex, int pageSize)
        {
            //Check Permission
            this.Administration.CheckReadPermissionFolderForAppId(app);

            return this.FolderHelper.GetAllFolderByAppId(app, pageIndex, pageSize);
        }

		#endregion
			

		#region Permission

        #region Permission Set

        /// <summary>
        /// Create a Permission Set 
        /// </summary>
        /// <param name="permSetParam">Parameters of the PermissionSet to create</param>
        /// <returns>PermissionSet Created</returns>
        public VGPermissionSet CreatePermissionSet(VGCraftFinderParams<VGPermissionSetCreator> permSetParam)
        {
            Console.WriteLine("<VGCraftController>CreatePermissionSet");

            VGArgumentValidation.CheckForNullReference(permSetParam, "permSetParam");

            Guid idEntity = Guid.Empty;
            string name = string.Empty;
            Guid app = Guid.Empty;
            string desc = string.Empty;
            Guid folderId = Guid.Empty;

            // Every optional parameter is read up front with an empty default, and each mode then
            // enforces the parameters it needs.
            if (permSetParam.HasParam(VGCraftFinderParamType.NameEntity))
            {
                name = permSetParam.Get<string>(VGCraftFinderParamType.NameEntity);
            }
            if (permSetParam.HasParam(VGCraftFinderParamType.ApplicationId))
            {
                app = (permSetParam.Get<Guid>(VGCraftFinderParamType.ApplicationId));
            }
            if (permSetParam.HasParam(VGCraftFinderParamType.Description))
            {
                desc = permSetParam.Get<string>(VGCraftFinderParamType.Description);
            }
            if (permSetParam.HasParam(VGCraftFinderParamType.FolderId))
            {
                folderId = permSetParam.Get<Guid>(VGCraftFinderParamType.FolderId);
            }
            if (permSetParam.HasParam(VGCraftFinderParamType.IdEntity))
            {
                idEntity = permSetParam.Get<Guid>(VGCraftFinderParamType.IdEntity);
            }

            VGPermissionSet permSetToCreate = null;
            switch (permSetParam.SearchType)
            {
                case VGPermissionSetCreator.Default:
                    {
                        // Default mode requires all three of NameEntity, Description and
                        // ApplicationId. A missing one throws before anything is read from or
                        // written to the repository.
                        if (!permSetParam.HasParam(
                           VGCraftFinderParamType.NameEntity, VGCraftFinderParamType.Description,
                           VGCraftFinderParamType.ApplicationId))
                        {
                            throw new InvalidOperationException("One params is not in the query, NameEntity, Description, ApplicationId");
                        }
                        permSetToCreate = new VGPermissionSet(name, app, desc, false);
                    }
                    break;
                case VGPermissionSetCreator.Duplicate:
                    {
                        if (!permSetParam.HasParam(VGCraftFinderParamType.IdEntity))
                        {
                            throw new InvalidOperationException("One params is not in the query, IdEntity");
                        }
                        // Duplicate mode copies the source set through its
                        // VGIPermissionSetInformation.Duplicate. It then resets the fields that
                        // identify the stored copy: a fresh Id, a TimeStamp of DateTime.MinValue,
                        // and IsBuiltIn false, so a copy of a built-in set becomes an ordinary
                        // one.
                        VGPermissionSet permTmp = this.Connection.GetPermissionSet(idEntity);
                        permSetToCreate = (VGPermissionSet)((VGIPermissionSetInformation)permTmp).Duplicate();
                        permSetToCreate.IsBuiltIn = false;
                        permSetToCreate.Id = Guid.NewGuid();
                        permSetToCreate.TimeStamp = DateTime.MinValue;
                        // The copy keeps the source's application. That value replaces any
                        // ApplicationId parameter, so the permission check below runs against the
                        // source set's application.
                        app = permSetToCreate.Application;
                    }
                    break;
                default:
                    throw new InvalidOperationException("This functionnality is not supported");
            }
            // The rights check comes after the object is built but before any link is opened or
            // anything is written.
            this.Administration.CheckCreateAndReadPermssionSet(app);

            VGPermissionSet permSet = null;
            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                using (VGRepositoryTransaction trans = this.Connection.GetTransaction(link))
                {
                    permSet = this._connection.CreatePermissionSet(permSetToCreate);

                    VGLogEntry logEntry =
                        VGLogEntry.GetLogEntryForPermissionSetCreation(permSetToCreate.Name, permSet.Id.ToString());

                    logEntry.SetApplicationId(permSet.Application);
                    this.WriteLogCore(logEntry, false);
                    trans.Commit();
                }
            }
            return permSet;
        }

        /// <summary>
        /// Checks update rights on the set, then runs the update through
        /// PermSetHelper.InternalUpdate inside a transaction. This method writes no log entry of
        /// its own.
        /// </summary>
        public VGPermissionSet UpdatePermissionSet(VGPermissionSet permSet)
        {
            Console.WriteLine("<VGCraftController>UpdatePermissionSet");

            VGArgumentValidation.CheckForNullReference(permSet, "PermissionSet");

            this.Administration.CheckUpdatePermissionSet(permSet);

            VGPermissionSet oldPermSet = this._connection.GetPermissionSet(permSet.Id);

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                using (VGRepositoryTransaction trans = this.Connection.GetTransaction(link))
                {
                    VGPermissionSet permCreated = this.PermSetHelper.InternalUpdate(permSet);
                    // The commit is reached only when InternalUpdate returns normally. An
                    // exception leaves the using blocks without committing.
                    trans.Commit();
                    return permCreated;
                }
            }
        }

        /// <summary>
        /// Removes the set's id from every role of the set's application that lists it, then
        /// deletes the set. Both changes are made in one transaction.
        /// </summary>
        public void DeletePermissionSet(VGPermissionSet permSet)
        {
            Console.WriteLine("<VGCraftController>DeletePermissionSet");

            VGArgumentValidation.CheckForNullReference(permSet, "PermissionSet");

            this.Administration.CheckDeletePermissionSet(permSet);

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                //Update the role which contain a permset !
                VGCraftList<VGIRoleInformation> allRole = this.RoleHelper.GetAllRolesByApplicationId(permSet.Application);
                // Roles are scanned on the open link before the transaction begins. Only the roles
                // returned for permSet.Application are looked at.
                Guid permSetId = permSet.Id;
                List<VGIRoleInformation> tmpRoleForUpdating = new List<VGIRoleInformation>();
                foreach (VGIRoleInformation role in allRole)
                {
                    // PermissionSets is copied into a List so the id can be removed, then written
                    // back to the role as a new array.
                    List<Guid> permSetList = new List<Guid>(role.PermissionSets);
                    if (permSetList.Contains(permSetId))
                    {
                        permSetList.Remove(permSetId);
                        role.PermissionSets = permSetList.ToArray();
                        tmpRoleForUpdating.Add(role);
                    }
                }


                using (VGRepositoryTransaction trans = this.Connection.GetTransaction(link))
                {
                    //Update the role which contain a permset !
                    foreach (VGIRoleInformation role in tmpRoleForUpdating)
                    {
                        // Role updates are saved before the set is deleted, so the commit covers
                        // both the updated role references and the set's removal.
                        this.Connection.UpdateRole(role);
                    }

                    this.PermSetHelper.DeletePermissionSet(permSet);

                    trans.Commit();
                }

            }
        }

        /// <summary>
        /// Loads the set first and then checks read rights against that loaded set, so the check
        /// sees the set's real application.
        /// </summary>
        public VGPermissionSet GetPermissionSetById(Guid permId)
        {
            Console.WriteLine("<VGCraftController>GetPermissionSetById");

            //Get the permSet !
            VGPermissionSet permSet = this.Connection.GetPermissionSet(permId);

            //Check that the perm can be read !
            this.Administration.CheckReadPermissionSet(permSet);

            return permSet;
        }

        /// <summary>
        /// Callers who can read every application get repository paging directly. Everyone else
        /// gets all sets loaded, filtered per application with CanReadApplication, and paged in
        /// memory.
        /// </summary>
        public VGCraftList<VGPermissionSet> GetAllPermissionSet(int pageIndex, int pageSize)
        {
            Console.WriteLine("<VGCraftController>GetAllPermissionSet");

            VGCraftList<VGPermissionSet> result = new VGCraftList<VGPermissionSet>();
            
            if (this.Administration.CanReadAllApplication())
            {
                result = this.Connection.GetAllPermissionSet(pageIndex, pageSize);
            }
            else
            {

                //Get all permSet whithout paging !
                VGCraftList<VGPermissionSet> allPermSetNoPaging =
                   this.Connection.GetAllPermissionSet(0, int.MaxValue);

                //Filter by user
                VGCraftList<VGPermissionSet> canRead = new VGCraftList<VGPermissionSet>();
                // Each set is kept only when its application is readable. Paging after this filter
                // keeps page sizes counted in visible sets.
                foreach (VGPermissionSet permSet in allPermSetNoPaging)
                {
                    if (this.Administration.CanReadApplication(permSet.Application))
                    {
                        canRead.Add(permSet);
                    }

                }
                //Get the paging
                result = canRead.GetByPageIndexAndSize(pageIndex, pageSize);
            }

            return result;
        }

        /// <summary>
        /// Searches permission sets by SearchType. Defaults are page 0 and size int.MaxValue, so an
        /// omitted paging parameter means a single page holding everything. A SearchType with no
        /// case here leaves the result empty.
        /// </summary>
        public VGCraftList<VGPermissionSet> FindPermissionSet(VGCraftFinderParams<VGPermissionSetFinder> permSetParam)
        {
            Console.WriteLine("<VGCraftController>FindPermissionSet");

            VGArgumentValidation.CheckForNullReference(permSetParam, "permSet Finder Param");

            DateTime startDate = DateTime.MinValue;
            DateTime endDate = DateTime.MaxValue;
            int pageIndex = 0;
            int pageSize = int.MaxValue;
            string projection = string.Empty;
            if (permSetParam.HasParam(VGCraftFinderParamType.StartDate))
            {
                startDate = permSetParam.Get<DateTime>(VGCraftFinderParamType.StartDate);
            }
            if (permSetParam.HasParam(VGCraftFinderParamType.EndDate))
            {
                endDate = permSetParam.Get<DateTime>(VGCraftFinderParamType.EndDate);
            }
            if (permSetParam.HasParam(VGCraftFinderParamType.PageIndex))
            {
                pageIndex = permSetParam.Get<int>(VGCraftFinderParamType.PageIndex);
            }
            if (permSetParam.HasParam(VGCraftFinderParamType.PageSize))
            {
                pageSize = permSetParam.Get<int>(VGCraftFinderParamType.PageSize);
            }
            if (permSetParam.HasParam(VGCraftFinderParamType.NameEntity))
            {
                projection = permSetParam.Get<string>(VGCraftFinderParamType.NameEntity);
            }

            VGCraftList<VGPermissionSet> tmpResult = new VGCraftList<VGPermissionSet>();
            switch (permSetParam.SearchType)
            {
                case VGPermissionSetFinder.LastModification:
                    {
                        // LastModification requires both paging parameters to be present, even
                        // though defaults exist above.
                        if (!permSetParam.HasParam(VGCraftFinderParamType.PageIndex))
                        {
                            throw new ArgumentException("Couldn't find argument PageIndex");
                        }
                        if (!permSetParam.HasParam(VGCraftFinderParamType.PageSize))
                        {
                            throw new ArgumentException("Couldn't find argument PageSize");
                        }
                        // Full readers use the repository's own query. Others get every set
                        // filtered by application, ordered newest first, and then paged.
                        if (this.Administration.CanReadAllApplication())
                        {
                            tmpResult = this.Connection.FindPermissionSetByLastModification(pageIndex, pageSize);
                        }
                        else
                        {

                            List<VGPermissionSet> allPermSetPaging =
                              this.Connection.GetAllPermissionSet(0, int.MaxValue);

                            //Filter by user
                            foreach (VGPermissionSet permSet in allPermSetPaging)
                            {
                                if (this.Administration.CanReadApplication(permSet.Application))
                                {
                                    tmpResult.Add(permSet);
                                }

                            }
                            // Multiplying CompareTo by -1 reverses the order, so the most recent
                            // TimeStamp comes first. CompareTo on DateTime returns -1, 0 or 1, so
                            // the product cannot overflow.
                            if (tmpResult.Count > 0)
                            {
                                //Sort by time stamp 
                                tmpResult.Sort(
                                    delegate(VGPermissionSet r1, VGPermissionSet r2)
                                    { return r1.TimeStamp.CompareTo(r2.TimeStamp) * -1; });
                                tmpResult = tmpResult.GetByPageIndexAndSize(pageIndex, pageSize);
                                //Remove more than pageSize
                                if (tmpResult.Count > pageSize)
                                {
                                    // A second cut after paging, so at most pageSize items are
                                    // returned.
                                    tmpResult.RemoveRange(pageSize, tmpResult.Count - pageSize);
                                }
                            }

                        }
                        break;
                    }
                case VGPermissionSetFinder.PermissionSetByApplication:
                    {
                        // PermissionSetByApplication throws when ApplicationId is missing.
                        if (!permSetParam.HasParam(VGCraftFinderParamType.ApplicationId))
                        {
                            throw new ArgumentException("Not found ApplicationId param");
                        }
                        Guid appId = permSetParam.Get<Guid>(VGCraftFinderParamType.ApplicationId);


                        //Check if the user can read all permissionSet by application
                        if (this.Administration.CanReadAllPermissionSetForApplication(appId))
                        {
                            // A caller without the right to read all sets of that application gets
                            // an empty result rather than an exception.
                            bool isWithProjection = permSetParam.HasParam(VGCraftFinderParamType.NameEntity);
                            // The pattern ".*" matches every name, so with no NameEntity the
                            // helper returns all of the application's sets. A supplied NameEntity
                            // is passed on as the pattern.
                            string projectionRegularExpression = ".*";

                            if (isWithProjection)
                            {
                                projectionRegularExpression = permSetParam.Get<string>(VGCraftFinderParamType.NameEntity);
                            }


                            tmpResult = this.PermSetHelper.GetAllPermissionSetByAppId(appId,
                                isWithProjection, projectionRegularExpression, pageIndex, pageSize);
                        }

                        break;
                    }
            }

            // The result is copied into a new VGCraftList before it is returned.
            VGCraftList<VGPermissionSet> result = new VGCraftList<VGPermissionSet>(tmpResult);

            return result;
        }

        /// <summary>
        /// Runs the custom action through PermSetHelper inside a transaction and returns its
        /// output. The commit happens only when the helper returns without throwing.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomActionPermissionSet> MakeCustomActionPermissionSet(VGICraftCustomAction<VGCraftCustomActionPermissionSet> customAction)
        {

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                using (VGRepositoryTransaction trans = this.Connection.GetTransaction(link))
                {
                    VGICraftCustomAction<VGCraftCustomActionPermissionSet> actionOuput = this.PermSetHelper.MakeCustomActionPermissionSet(customAction);
                    trans.Commit();
                    return actionOuput;
                }
            }

        }

        #endregion

        #endregion


        #region Role

		/// <summary>
		/// Checks create rights, saves the role, reloads its profile values through RoleHelper, and
		/// logs the creation in the same transaction.
		/// </summary>
		public VGIRoleInformation CreateRole(VGIRoleInformation role)
		{
            this.Administration.CheckCreateRole(role);
            
		    VGIRoleInformation roleCreated = null;
            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                using (VGRepositoryTransaction trans = this.Connection.GetTransaction(link))
                {
                    roleCreated = this.Connection.CreateRole(role);
                    // The returned role is replaced by the copy from UpdateProfileValues, so the
                    // caller gets the role with its profile values filled in.
                    roleCreated = this.RoleHelper.UpdateProfileValues(roleCreated, false);

                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForRoleCreation(roleCreated.Name,
                       roleCreated.Id.ToString(), roleCreated.Application.ToString(), "No information");

                    // Shared roles are logged under the console application's id, not their own
                    // Application value. The same rule is applied again in UpdateRole and
                    // DeleteRole.
                    if (roleCreated.IsSharedRole)
                    {
                        logEntry.SetApplicationId(VGApplicationInformation.VisualGuardConsoleId);
                    }
                    else
                    {
                        logEntry.SetApplicationId(roleCreated.Application);
                    }
                    this.WriteLogCore(logEntry, false);
                    trans.Commit();
                }
            }
            return roleCreated;
        }

		/// <summary>
		/// Updates a role's own fields and profile values, and logs a readable list of changes. It
		/// refuses any change to the role's permission sets.
		/// </summary>
		public VGIRoleInformation UpdateRole(VGIRoleInformation newRole)
		{
		    // The stored role is read before the rights check, because the permission-set
		    // comparison needs it.
		    VGIRoleInformation oldRole = this.Connection.GetRole(newRole.Id);

            // Check Pem Set;
		    List<Guid> permSetIdOld = new List<Guid>(oldRole.PermissionSets);
		    List<Guid> permSetNew = new List<Guid>(newRole.PermissionSets);

            // Order does not matter, but membership does. Old {A,B} and new {B,A} pass. Old {A,B}
            // and new {A,C} fail because B is missing. Any difference in count also fails.
            bool chkPermSet = permSetIdOld.Count != permSetNew.Count ||
                              !permSetIdOld.TrueForAll(permSetIDTmp => permSetNew.Contains(permSetIDTmp));

		    if (chkPermSet)
		    {
		        throw new InvalidOperationException("You can not use UpdateRole to Grant/Revoke permissionSet to Role");
		    }


            // The rights check runs only after the permission-set guard has passed.
            this.Administration.CheckUpdateRole(newRole);

		    VGIRoleInformation newCreateRified = null;		
            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                // One timestamp from the connection is used for every profile value, so all values
                // touched by this update share the same LastModification.
                DateTime now = this.Connection.GetNow();

                using (VGRepositoryTransaction trans = this.Connection.GetTransaction(link))
                {
                    #region Create Log Info

                    StringBuilder ciLog = new StringBuilder();
		            // The log text is built before the update is saved, by comparing the stored
		            // role with the new one field by field.
		            if (oldRole.Name != newRole.Name)
		            {
		                ciLog.AppendLine(String.Format("Role Name Modified: Old Value: '{0}', New Value: '{1}' ", oldRole.Name,
		                    newRole.Name));
		            }
		            if (oldRole.Description != newRole.Description)
		            {
		                ciLog.AppendLine(String.Format("Role Description Modified: New Value: '{0}' ", newRole.Description));
		            }

		            foreach (Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValue newProfileValue in newRole.ProfileValueCollection)
		            {
		                // LastModification is set on every profile value sent in, changed or not.
		                newProfileValue.LastModification = now;

		                if (oldRole.ProfileValueCollection.Contains(newProfileValue.ProfileAttributeId))
		                {
		                    Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValue oldProfileValue =
		                        oldRole.ProfileValueCollection[newProfileValue.ProfileAttributeId];


		                    // Values are compared as invariant-culture strings, so values that
		                    // convert to the same text are not reported as modified.
		                    if (
                                Convert.ToString(newProfileValue.Value, CultureInfo.InvariantCulture) !=
		                        Convert.ToString(oldProfileValue.Value, CultureInfo.InvariantCulture))
		                    {
		                        ciLog.AppendLine(String.Format("ProfileValue Modified for attribute name: '{0}', Old Value: '{1}', New Value: '{2}' ", newProfileValue.Name,
		                            Convert.ToString(oldProfileValue), Convert.ToString(newProfileValue)));
		                    }

		                }
		                else
		                {
                            // Values for attributes the old role did not have are logged as added.
                            // The loop covers only the new collection, so attributes present only
                            // on the old role produce no line.
                            ciLog.AppendLine(String.Format("ProfileValue Added for attribute name: '{0}', Value: '{1}'", 
                                newProfileValue.Name, Convert.ToString(newProfileValue)));
		                }
		            }

		            if (oldRole.CanBeGrantedToGroup != newRole.CanBeGrantedToGroup)
		            {
                        ciLog.AppendLine(String.Format("Role.CanBeGrantedToGroup Modified: New Value: '{0}', Old Value: '{1}' ",
                            newRole.CanBeGrantedToGroup.ToString(), oldRole.CanBeGrantedToGroup.ToString()));
		            }

		            if (oldRole.CanBeGrantedToUser != newRole.CanBeGrantedToUser)
		            {
                        ciLog.AppendLine(String.Format("Role.CanBeGrantedToUser Modified: New Value: '{0}', Old Value: '{1}' ",
                            newRole.CanBeGrantedToUser.ToString(), oldRole.CanBeGrantedToUser.ToString()));
		            }
		            #endregion

		            // The saved role returned by the repository supplies the name, id, shared flag
		            // and application used for the log entry.
		            newCreateRified = this.Connection.UpdateRole(newRole);

		            // The extra log attributes are computed from the role that was passed in.
		            List<VGLogEntryAttribute> attributes = RoleHelper.GetAttributesNeedToBeSaveInTheLog(newRole);

		            VGLogEntry logEntry = VGLogEntry.GetLogEntryForRoleModification(newCreateRified.Name,
		                newCreateRified.Id.ToString(), ciLog.ToString(), attributes);

		            if (newCreateRified.IsSharedRole)
		            {
		                logEntry.SetApplicationId(VGApplicationInformation.VisualGuardConsoleId);
		            }
		            else
		            {
		                logEntry.SetApplicationId(newCreateRified.Application);
		            }

		            this.WriteLogCore(logEntry, false);
		            trans.Commit();
		        }
            }

		    return newCreateRified;
		}

        /// <summary>
        /// Opens the link before the rights check, then deletes the role and logs it in one
        /// transaction.
        /// </summary>
        public void DeleteRole(VGIRoleInformation roleDeleting)
        {

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                this.Administration.CheckDeleteRole(roleDeleting);

                using (VGRepositoryTransaction trans = this.Connection.GetTransaction(link))
                {
                    // The log attributes are gathered before RoleHelper.Delete runs, so they are
                    // read from the role as it was before deletion.
                    List<VGLogEntryAttribute> attributes = RoleHelper.GetAttributesNeedToBeSaveInTheLog(roleDeleting);

                    // The second argument to Delete is null in this call.
                    this.RoleHelper.Delete(roleDeleting, null);

                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForRoleDeletion(roleDeleting.Name, roleDeleting.Id.ToString(), attributes);
                    if (roleDeleting.IsSharedRole)
                    {
                        logEntry.SetApplicationId(VGApplicationInformation.VisualGuardConsoleId);
                    }
                    else
                    {
                        logEntry.SetApplicationId(roleDeleting.Application);
                    }

                    this.WriteLogCore(logEntry, false);
                    trans.Commit();
                }
            }
        }

	    /// <summary>
	    /// Loads the role, checks read rights, fills in its profile values, and stores the result
	    /// in the role cache.
	    /// </summary>
	    public VGIRoleInformation GetRole(Guid roleId)
	    {
	        VGIRoleInformation role = this.Connection.GetRole(roleId);
            this.Administration.CheckReadRole(role);
	        
            role = this.RoleHelper.UpdateProfileValues(role, false);
            Cache.Role.Set(role);
	        return role;
	    }

        /// <summary>
        /// Returns an empty list, rather than throwing, when the caller cannot read that
        /// application's roles.
        /// </summary>
        public VGCraftList<VGIRoleInformation> GetAllRoleByApplication(Guid appId)
        {
            //Check if the user can read all role to this application
            if (!this.Administration.CanReadApplicationRoleForApplication(appId))
            {
                return new VGCraftList<VGIRoleInformation>();
            }
            List<VGIRoleInformation> listRole = new List<VGIRoleInformation>();
            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                VGRoleFinderArgs finder = new VGRoleFinderArgs();
                finder.SetParam<Guid>(VGRoleFinderParameterTypes.AppId, appId);
                // Roles are found through a finder with only the application id set, so every role
                // of that application is returned.
                VGCraftList<VGIRoleInformation> allRoleByApplication = this.Connection.FindRoles(finder);

                foreach (VGIRoleInformation roleInformation in allRoleByApplication)
                {
                    // Each role goes through CheckUniqueProfileValue before being added, and its
                    // returned value is what gets kept.
                    listRole.Add(this.RoleHelper.CheckUniqueProfileValue(roleInformation));
                }

                // A virtual membership role for the application is added only when CanReadRole
                // allows it.
                VGRoleMemberShipVirtualInformation roleMemberShip = new VGRoleMemberShipVirtualInformation(appId);
                if (this.Administration.CanReadRole(roleMemberShip))
                {
                    listRole.Add(roleMemberShip);
                }

                // Profile values are filled in once for the whole list, after the virtual role has
                // been added.
                listRole = this.RoleHelper.UpdateProfileValues(listRole, null, false);
            }
            return new VGCraftList<VGIRoleInformation>(listRole);
        }

        /// <summary>
        /// Lists every stored role the caller may read, then adds one virtual membership role for
        /// each readable application.
        /// </summary>
        public VGCraftList<VGIRoleInformation> GetAllRole()
        {
            List<VGIRoleInformation> listRole = new List<VGIRoleInformation>();
            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                // All roles are loaded unpaged, and each one is then checked with CanReadRole.
                VGCraftList<VGIRoleInformation> allRole = this.Connection.GetAllRole(0, int.MaxValue);
                
                foreach (VGIRoleInformation roleInformation in allRole)
                {
                    if (this.Administration.CanReadRole(roleInformation))
                    {
                        listRole.Add(roleInformation);
                    }
                }

                List<Guid> allAppIdCanBeReadByTheUser = this.Administration.GetAllApplicationIdCanRead();
                
                // These virtual roles are added without a CanReadRole call, unlike in
                // GetAllRoleByApplication. There is one per id in GetAllApplicationIdCanRead.
                foreach (Guid appId in allAppIdCanBeReadByTheUser)
                {
                    VGRoleMemberShipVirtualInformation roleMemberShip = new VGRoleMemberShipVirtualInformation(appId);
                    listRole.Add(roleMemberShip);
                }

                // Profile values are filled in once, for both the stored and the virtual roles.
                listRole = RoleHelper.UpdateProfileValues(listRole, null, false);
            }

            return new VGCraftList<VGIRoleInformation>(listRole);
        }

		#endregion
        #endregion
    }
}
