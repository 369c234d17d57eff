using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Files.Common;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Folder;

namespace Talmerex.VisualGuard.Security.Files.Repository
{
    /// <summary>
    /// File repository IActionRepository concrete class
    /// </summary>
    internal sealed partial class VGFileRepositoryConnection : VGIRepositoryConnection, VGICraftConnectionClientProvider
    {
        #region Functions

        /// <summary>
        /// Collects every descendant of folderParent, depth first, each child followed directly by
        /// its own descendants. The Parent links must not form a cycle, or the recursion never
        /// ends.
        /// </summary>
        private List<VGFolderInformation> GetFolderForAppId(List<VGFolderInformation> allfolder, Guid folderParent)
        {
            List<VGFolderInformation> folders = new List<VGFolderInformation>();
            foreach (VGFolderInformation folder in allfolder)
            {
                if (folder.Parent == folderParent)
                {
                    folders.Add(folder);
                    List<VGFolderInformation> list = GetFolderForAppId(allfolder, folder.Id);
                    folders.AddRange(list);
                }
            }
            return folders;
        }

        /// <summary>
        /// Draws GUIDs until one is not known to the web user interface manager. The first GUID is
        /// always replaced inside the loop before it is checked.
        /// </summary>
        public Guid GetNewIdWebUserInterface()
        {
            Guid newid = Guid.NewGuid();
            bool found = true;
            while (found == true)
            {
                newid = Guid.NewGuid();
                found = _webUserInterfaceManager.Exist(newid.ToString());
            }
            return newid;
        }

        #region Permission Set

        #region Create

        /// <summary>
        /// Creates a new permission set.
        /// </summary>
        /// <param name="permissionSet">The permission set.</param>
        /// <seealso cref="VGIRepositoryConnection.CreatePermissionSet"/>
        public VGPermissionSet CreatePermissionSet(VGPermissionSet permissionSet)
        {
            // Create refuses an id that is already stored, while Update below saves without this
            // check.
            if (this.PermissionSetManager.Exists(permissionSet.Id))
            {
                throw new InvalidOperationException("The permissionSet is already define in the repository");
            }
            PermissionSetManager.Save(permissionSet);
            return permissionSet;
        }

        #endregion

        #region Update

        /// <summary>
        /// Updates a permission set.
        /// </summary>
        /// <param name="permissionSet">The permission set.</param>
        /// <seealso cref="VGIRepositoryConnection.UpdatePermissionSet"/>
        public VGPermissionSet UpdatePermissionSet(VGPermissionSet permissionSet)
        {
            // Update saves with the false flag and without the existence check that Create does.
            PermissionSetManager.Save(permissionSet, false);
            return permissionSet;
        }
        #endregion

        #region Delete

        /// <summary>
        /// Deletes a permission set.
        /// </summary>
        /// <param name="permissionSet">The permission set.</param>
        /// <seealso cref="VGIRepositoryConnection.DeletePermissionSet"/>
        public void DeletePermissionSet(VGPermissionSet permissionSet)
        {
            PermissionSetManager.Delete(permissionSet.Id);
        }
        #endregion

        #region Get

        /// <summary>
        /// Gets a permission set by id.
        /// </summary>
        /// <param name="permSetId">The perm set id.</param>
        /// <returns>The matching permission set.</returns>
        public VGPermissionSet GetPermssionSet(Guid permSetId)
        {
            return PermissionSetManager.Get(permSetId);
        }
        #endregion

        #endregion

        #region Schema Version
        public Version GetSchemaVersion()
        {
            // The file store reports the product's minimum schema version rather than reading a
            // version from storage.
            return VGProductInformation.MinimumSchemaVersion;

        }
        #endregion

        #region Applications
        #region create

        /// <summary>
        /// Creates an application.
        /// </summary>
        /// <param name="app">The application.</param>
        /// <returns>The newly created application.</returns>
        /// <seealso cref="VGIRepositoryConnection.CreateApplication"/>
        public VGIApplicationInformation CreateApplication(VGIApplicationInformation app)
        {
            ApplicationManager.Save(app);
            return app;
        }
        #endregion

        #region Update
        /// <summary>
        /// Updates an application.
        /// </summary>
        /// <param name="app">The application.</param>
        /// <returns>The updated application.</returns>
        /// <seealso cref="VGIRepositoryConnection.UpdateApplication"/>
        public VGIApplicationInformation UpdateApplication(VGIApplicationInformation app)
        {
            ApplicationManager.Save(app);
            return app;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes an application.
        /// </summary>
        /// <param name="appId">The application id.</param>
        /// <seealso cref="VGIRepositoryConnection.DeleteApplication"/>
        public void DeleteApplication(Guid appId)
        {
            ApplicationManager.Delete(appId);
        }
        #endregion

        #region GetApplication

        public VGIApplicationInformation GetApplication(Guid id)
        {
            return ApplicationManager.Get(id);
        }

        #endregion

        #region GetApplication With Caching Option
        /// <summary>
        /// Retrieve an application entity with given GUID
        /// </summary>
        /// <param name="id">a GUID representing the application key</param>
        /// <param name="usingCache">a flag to indicate whether wants to use repository cahing or not.</param>
        /// <returns>A VGIApplicationInformation object, null if there is no entity with given GUID.</returns>
        public VGIApplicationInformation GetApplication(Guid id, bool usingCache)
        {
            return ApplicationManager.Get(id);
        }

        #endregion

        #region Application List

        public VGCraftList<VGIApplicationInformation> GetAllApplication(int pageIndex, int pageSize)
        {
            return ApplicationManager.GetAll(pageIndex, pageSize);
        }

        #endregion
        #endregion 

        
        #region Events
        /// <summary>
        /// Turns a simple wildcard pattern into an anchored regex. For example, "adm*" becomes
        /// "^adm.*$", and "%adm%" becomes "^.*adm.*$". No other characters are escaped, so
        /// characters such as '.' or '+' keep their regex meaning.
        /// </summary>
        private string ConvertRegexPattern(string pattern)
        {
            //The caller might be assembling a * wildcard. It needs to be converted to the regex .* wildcard.
            if (pattern.Contains("*"))
            {
                pattern = pattern.Replace("*", ".*");
            }

            //The caller might be assembling a % wildcard. It needs to be converted to the regex .* wildcard.
            if (pattern.Contains("%"))
            {
                pattern = pattern.Replace("%", ".*");
            }

            // The anchors make the whole value match, not just a part of it.
            return "^" + pattern + "$";
        }


        /// <summary>
        /// Sorts logEntries in place, so the caller's list order changes too, and then returns one
        /// page of it. List.Sort is not stable, so entries with equal keys can come out in any
        /// order between calls.
        /// </summary>
        private List<VGLogEntry> FetchLogEventsForCurrentPage(int pageIndex, int pageSize, VGEventLogSortByColumnType sortBy, VGSortOrderType sortOrder, List<VGLogEntry> logEntries)
        {
            // For example, 25 entries with pageIndex 2 and pageSize 10 give firstEntryIndex 20 and
            // entryCount 5. A start index past the end gives an empty page.
            int firstEntryIndex = Math.Min(pageIndex * pageSize, logEntries.Count);
            int entryCount = logEntries.Count - firstEntryIndex < pageSize ? logEntries.Count - firstEntryIndex : pageSize;

            switch (sortBy)
            {
                case VGEventLogSortByColumnType.ApplicationId:
                    if (sortOrder == VGSortOrderType.Ascending)
                    {
                        // string.Compare puts null before any non-null value, so entries without
                        // an application id sort first in ascending order.
                        logEntries.Sort((entry1, entry2) => string.Compare(entry1.ApplicationId, entry2.ApplicationId));
                    }
                    else
                    {
                        logEntries.Sort((entry1, entry2) => string.Compare(entry2.ApplicationId, entry1.ApplicationId));
                    }
                    break;
                case VGEventLogSortByColumnType.EventId:
                    if (sortOrder == VGSortOrderType.Ascending)
                    {
                        logEntries.Sort((entry1, entry2) => entry1.EventId.CompareTo(entry2.EventId));
                    }
                    else
                    {
                        logEntries.Sort((entry1, entry2) => entry2.EventId.CompareTo(entry1.EventId));
                    }
                    break;
                case VGEventLogSortByColumnType.MachineName:
                    if (sortOrder == VGSortOrderType.Ascending)
                    {
                        logEntries.Sort((entry1, entry2) => entry1.MachineName.CompareTo(entry2.MachineName));
                    }
                    else
                    {
                        logEntries.Sort((entry1, entry2) => entry2.MachineName.CompareTo(entry1.MachineName));
                    }
                    break;
                // Severity is compared by its string name, so the order is alphabetical by name,
                // not by the underlying enum value.
                case VGEventLogSortByColumnType.Severity:
                    if (sortOrder == VGSortOrderType.Ascending)
                    {
                        logEntries.Sort((entry1, entry2) => entry1.Severity.ToString().CompareTo(entry2.Severity.ToString()));
                    }
                    else
                    {
                        logEntries.Sort((entry1, entry2) => entry2.Severity.ToString().CompareTo(entry1.Severity.ToString()));
                    }
                    break;
                case VGEventLogSortByColumnType.Title:
                    if (sortOrder == VGSortOrderType.Ascending)
                    {
                        logEntries.Sort((entry1, entry2) => entry1.Title.ToString().CompareTo(entry2.Title.ToString()));
                    }
                    else
                    {
                        logEntries.Sort((entry1, entry2) => entry2.Title.ToString().CompareTo(entry1.Title.ToString()));
                    }
                    break;
                case VGEventLogSortByColumnType.UserId:
                    if (sortOrder == VGSortOrderType.Ascending)
                    {
                        logEntries.Sort((entry1, entry2) => entry1.UserId.CompareTo(entry2.UserId));
                    }
                    else
                    {
                        logEntries.Sort((entry1, entry2) => entry2.UserId.CompareTo(entry1.UserId));
                    }
                    break;
                case VGEventLogSortByColumnType.UserName:
                    if (sortOrder == VGSortOrderType.Ascending)
                    {
                        logEntries.Sort((entry1, entry2) => entry1.UserName.CompareTo(entry2.UserName));
                    }
                    else
                    {
                        logEntries.Sort((entry1, entry2) => entry2.UserName.CompareTo(entry1.UserName));
                    }
                    break;
                case VGEventLogSortByColumnType.TimeStamp:
                // Any sort column without its own case falls back to ordering by timestamp.
                default:
                    if (sortOrder == VGSortOrderType.Ascending)
                    {
                        logEntries.Sort((entry1, entry2) => DateTime.Compare(entry1.TimeStamp, entry2.TimeStamp));
                    }
                    else
                    {
                        logEntries.Sort((entry1, entry2) => DateTime.Compare(entry2.TimeStamp, entry1.TimeStamp));
                    }
                    break;
            }
            return logEntries.GetRange(firstEntryIndex, entryCount);
        }

        #endregion

        #region Credential
        #region Find
        /// <summary>
        /// Gets a credential by user id.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns>The credential that is associated to the user.</returns>
        /// <seealso cref="VGIRepositoryConnection.GetCredentialById"/>
        public VGICredentialInformation GetCredentialById(string userId)
        {
            VGICredentialInformation credential = this.CredentialManager.Get(userId);
            if (credential == null)
                throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(userId, typeof(VGICredentialInformation), this.RepositoryPath)));
            return credential;
        }
        #endregion

        #region Update
        /// <summary>
        /// Updates a credential.
        /// </summary>
        /// <param name="credential">The credential.</param>
        /// <seealso cref="VGIRepositoryConnection.UpdateCredential"/>
        public void UpdateCredential(VGICredentialInformation credential)
        {
            this.CredentialManager.Save(credential);
        }
        #endregion

        #region Create
        /// <summary>
        /// Creates the credential.
        /// </summary>
        /// <param name="credential">The credential.</param>
        /// <returns>The newly created credential.</returns>
        /// <seealso cref="VGIRepositoryConnection.CreateCredential"/>
        public VGICredentialInformation CreateCredential(VGICredentialInformation credential)
        {
            // Creation saves with the false flag, and update uses the default save.
            this.CredentialManager.Save(credential, false);
            return credential;
        }
        #endregion

        #region Delete

        /// <summary>
        /// Deletes a credential.
        /// </summary>
        /// <param name="credential">The credential.</param>
        /// <seealso cref="VGIRepositoryConnection.DeleteCredential"/>
        public void DeleteCredential(VGICredentialInformation credential)
        {
            this.CredentialManager.Delete(credential.Id);
        }

        #endregion

        #endregion

        #region Role

        #region Create
        /// <summary>
        /// Creates the role.
        /// </summary>
        /// <param name="role">The role.</param>
        /// <returns>The newly created role.</returns>
        /// <seealso cref="VGIRepositoryConnection.CreateRole"/>
        public VGIRoleInformation CreateRole(VGIRoleInformation role)
        {
            this.RoleManager.Save(role);
            return role;
        }
        #endregion

        #region Update
        /// <summary>
        /// Updates the role.
        /// </summary>
        /// <param name="role">The role.</param>
        /// <returns>The updated role.</returns>
        /// <seealso cref="VGIRepositoryConnection.UpdateRole"/>
        public VGIRoleInformation UpdateRole(VGIRoleInformation role)
        {
            // Shared roles are saved with the false flag; all other roles go through the default
            // save.
            if(role.IsSharedRole)
            {
                this.RoleManager.Save(role,false);
            }
            else
            {
                this.RoleManager.Save(role);
            }
            return role;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes the role.
        /// </summary>
        /// <param name="role">The role.</param>
        /// <seealso cref="VGIRepositoryConnection.DeleteRole"/>
        public void DeleteRole(VGIRoleInformation role)
        {
            this.RoleManager.Delete(role);
        }
        #endregion

        #region Find
        /// <summary>
        /// Gets the role by id.
        /// </summary>
        /// <param name="roleId">The role id.</param>
        /// <returns>A role that matches the specified id.</returns>
        /// <seealso cref="VGIRepositoryConnection.GetRole"/>
        public VGIRoleInformation GetRole(Guid roleId)
        {
            return this.RoleManager.Get(roleId);
        }

        #endregion

        #region GetAllRole

        public VGCraftList<VGIRoleInformation> GetAllRole(int pageIndex, int pageSize)
        {
            return this.RoleManager.GetAll(pageIndex, pageSize);
        }

        #endregion

        #endregion

        #region Permission Set

        #region Get

        /// <summary>
        /// Pages a list held in memory. The returned VGCraftList carries the page items together
        /// with the total count before paging, so callers can work out the number of pages. For
        /// example, 25 items with pageIndex 2 and pageSize 10 start at index 20 and take min(25 -
        /// 20, 10) = 5 items.
        /// </summary>
        private VGCraftList<T> GetRange<T>(List<T> list, int pageIndex, int pageSize)
        {
            List<T> items = new List<T>();
            int itemCount = list.Count;
            // A page that starts at or past the end of the list gives an empty list.
            int firstEntryIndex = Math.Min(pageIndex * pageSize, itemCount);
            int entryCount = itemCount - firstEntryIndex < pageSize ? itemCount - firstEntryIndex : pageSize;
            return new VGCraftList<T>(list.GetRange(firstEntryIndex, entryCount), itemCount);
        }

        /// <summary>
        /// Gets all permission set.
        /// </summary>
        /// <param name="indexPage">The index page.</param>
        /// <param name="sizePage">The size page.</param>
        /// <returns></returns>
        /// <seealso cref="VGIRepositoryConnection.GetAllPermissionSet"/>
        public VGCraftList<VGPermissionSet> GetAllPermissionSet(int indexPage, int sizePage)
        {
            return this.PermissionSetManager.GetAll(indexPage, sizePage);
        }

        /// <summary>
        /// Gets the permission set by id.
        /// </summary>
        /// <param name="permSetId">The perm set id.</param>
        /// <returns></returns>
        /// <seealso cref="VGIRepositoryConnection.GetPermissionSet(Guid)"/>
        public VGPermissionSet GetPermissionSet(Guid permSetId)
        {
            return this.PermissionSetManager.Get(permSetId);
        }

        /// <summary>
        /// Gets all permission set by app.
        /// </summary>
        /// <param name="app">The app.</param>
        /// <param name="indexPage">The index page.</param>
        /// <param name="sizePage">The size page.</param>
        /// <returns></returns>
        /// <seealso cref="VGIRepositoryConnection.GetAllPermissionSetByApp"/>
        public VGCraftList<VGPermissionSet> GetAllPermissionSetByApp(Guid app, int indexPage, int sizePage)
        {
            List<VGPermissionSet> items = new List<VGPermissionSet>();
            // The cast requires GetAll to return a List<VGPermissionSet> instance; any other
            // collection type throws InvalidCastException. Filtering and paging then happen in
            // memory over all permission sets.
            items = (List<VGPermissionSet>)this.PermissionSetManager.GetAll();
            items = items.FindAll(delegate (VGPermissionSet X) { return (X.Application == (app)); });
            return this.GetRange<VGPermissionSet>(items, indexPage, sizePage);
        }
        #endregion
        #endregion

        #region GROUP
        /// <summary>
        /// Builds the group's hierarchy code from its position among the groups that share its
        /// parent. Each level adds four hex characters, and a child's code is its parent's code
        /// with its own four characters appended.
        /// </summary>
        private void SetHierarchyCode(VGGroupInformation group)
        {
            List<VGGroupInformation> items = new List<VGGroupInformation>();
            items = (List<VGGroupInformation>)this.GroupManager.GetAll();
            // Only siblings count here: groups with the same VGGroupParent, including root groups
            // whose parent is Guid.Empty.
            items = items.FindAll(delegate (VGGroupInformation X) { return (X.VGGroupParent == group.VGGroupParent); });

            // A group already stored takes its index in the sibling list. A group not yet stored
            // takes the sibling count plus one, or the next position after it that no sibling's
            // code already uses.
            VGGroupInformation groupFound = items.Find(delegate (VGGroupInformation X) { return (X.Id == group.Id); });
            int value = -2;
            if (groupFound != null)
            {
                value = items.IndexOf(groupFound);
            }
            else
            {
                value = items.Count + 1;
                while (items.Exists(delegate (VGGroupInformation X) { byte[] b = BitConverter.GetBytes(value); return X.HierarchyCode != null && X.HierarchyCode.EndsWith(ConvertBY(new byte[] { b[0], b[1] }), StringComparison.Ordinal); }))
                {
                    value++;
                }
            }

            // Only the two low bytes of value are kept below, so anything at or above 0x10000
            // would not fit into the four hex characters.
            if (value >= 0x10000)
            {
                throw new InvalidOperationException("To Many group");
            }

            // BitConverter uses the platform's byte order. On a little-endian platform, value 3
            // gives bytes 03 00 and the code "0300". Under a parent coded "0100", the full code is
            // then "01000300".
            byte[] data = BitConverter.GetBytes(value);
            string hierarchyCode = ConvertBY(new byte[] { data[0], data[1] });

            if (group.VGGroupParent != Guid.Empty)
            {
                // The parent must already be stored with its own code set, since its code is read
                // here and prefixed. Get returning null for a missing parent would throw here.
                hierarchyCode = (this.GroupManager.Get(group.VGGroupParent).HierarchyCode + hierarchyCode);
            }
            group.HierarchyCode = hierarchyCode;
        }

        /// <summary>
        /// Convertissseur d'un tableau d'octet en chaine hexadecimal
        /// </summary>
        /// <param name="data">tableau d'octet a convertir</param>
        /// <returns>la chaine hexadecimal.</returns>
        static private string ConvertBY(byte[] data)
        {
            // Each byte becomes two uppercase hex digits, so the output has twice as many
            // characters as the input has bytes.
            StringBuilder buffer = new StringBuilder(data.Length * 2);
            foreach (byte by in data)
            {
                buffer.AppendFormat("{0:X2}", by);
            }
            return buffer.ToString();
        }

        /// <summary>
        /// Creates a group in the repository.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <remarks>CreateGroup performs the same functionality as UpdateGroup. However, CreateGroup is needed to preserve the integrity of the repository.</remarks>
        /// <returns>The newly created group.</returns>
        /// <seealso cref="VGIRepositoryConnection.CreateGroup"/>
        
        public VGGroupInformation CreateGroup(VGGroupInformation group)
        {
            // A code the caller has already set is kept as it is. A code is only computed when
            // none was given.
            if (string.IsNullOrEmpty(group.HierarchyCode))
            {
                this.SetHierarchyCode(group);
            }
            this.GroupManager.Save(group);
            return group;
        }

        /// <summary>
        /// Updates a group.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <returns>The updated group.</returns>
        /// <remarks>UpdateGroup and CreateGroup perform the same functionality. </remarks>
        /// <seealso cref="VGIRepositoryConnection.UpdateGroup"/>
        
        public VGGroupInformation UpdateGroup(VGGroupInformation group)
        {
            // The stored copy gives the previous parent. The group must exist, or the property
            // access on the result fails.
            VGGroupInformation groupUpdated = this.GroupManager.Get(group.Id);
            // The code is rebuilt only when the group moves to another parent or has no code.
            // Otherwise it keeps its position code even if siblings were added or removed.
            if (group.VGGroupParent != groupUpdated.VGGroupParent || string.IsNullOrEmpty(group.HierarchyCode))
            {
                this.SetHierarchyCode(group);
            }
            this.GroupManager.Save(group);
            return group;
        }

        /// <summary>
        /// Deletes a group.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <seealso cref="VGIRepositoryConnection.DeleteGroup"/>
        
        public void DeleteGroup(VGGroupInformation group)
        {
            this.GroupManager.Delete(group);
        }

        /// <summary>
        /// Gets the group.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        /// <returns></returns>
        /// <seealso cref="VGIRepositoryConnection.GetGroup"/>
        
        public VGGroupInformation GetGroup(Guid groupId)
        {
            return this.GroupManager.Get(groupId);
        }




        /// <summary>
        /// Gets all group.
        /// </summary>
        /// <param name="indexPage">The index page.</param>
        /// <param name="sizePage">The size page.</param>
        /// <returns></returns>
        /// <seealso cref="VGIRepositoryConnection.GetAllGroup"/>
        public VGCraftList<VGGroupInformation> GetAllGroup(int indexPage, int sizePage)
        {
            return this.GroupManager.GetAll(indexPage, sizePage);
        }

        /// <summary>
        /// Gets the number of children group for group.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <returns></returns>
        /// <seealso cref="VGIRepositoryConnection.GetNumberOfChildrenGroupForGroup"/>
        public int GetNumberOfChildrenGroupForGroup(VGGroupInformation group)
        {
            List<VGGroupInformation> items = new List<VGGroupInformation>();
            items = (List<VGGroupInformation>)this.GroupManager.GetAll();
            // Only direct children are counted, not deeper descendants.
            items = items.FindAll(delegate (VGGroupInformation X) { return (X.VGGroupParent.Equals(group.Id)); });
            return items.Count;
        }

        /// <summary>
        /// Removes the multi profile values for contextual groups.
        /// </summary>
        /// <seealso cref="VGIRepositoryConnection.DeleteMultiProfileValuesForContextualGroups()"/>
        public void DeleteMultiProfileValuesForContextualGroups()
        { 
        }

        /// <summary>
        /// Finds the repository groups.
        /// </summary>
        /// <param name="args">The arguments.</param>
        /// <returns></returns>
        
        public VGCraftList<VGGroupInformation> FindGroups(VGGroupFinderArgs args)
        {
            // Group filters are applied in memory one after another, each narrowing the list left
            // by the previous one.
            try
            {

                int value = 0;
                int endvalue = int.MaxValue;
                VGSortOrderType sortOrder = VGSortOrderType.Ascending;
                VGGroupSortByColumnType sortType = VGGroupSortByColumnType.LastModificationDate;
                Guid groupId = Guid.Empty;
                string name = string.Empty;
                Guid parentGroupId = Guid.Empty;
                string userId = string.Empty;
                Guid applicationId = Guid.Empty;
                Guid roleId = Guid.Empty;
                StringBuilder sql = new StringBuilder();

                // Without a start index and page size, paging starts at 0 with int.MaxValue as the
                // page size, which takes everything.
                if (args.ContainsKey(VGGroupFinderParameterTypes.PageIndex))
                {
                    value = args.GetParam<int>(VGGroupFinderParameterTypes.PageIndex);
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.PageSize))
                {
                    endvalue = args.GetParam<int>(VGGroupFinderParameterTypes.PageSize);
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.SortBy))
                {
                    sortType = args.GetParam<VGGroupSortByColumnType>(VGGroupFinderParameterTypes.SortBy);
                }
                else
                {
                    // With no sort column given, the default is newest first. An explicit sort
                    // order given below still overrides this descending default.
                    sortType = VGGroupSortByColumnType.LastModificationDate;
                    sortOrder = VGSortOrderType.Descending;
                }


                if (args.ContainsKey(VGGroupFinderParameterTypes.SortOrder))
                {
                    sortOrder = args.GetParam<VGSortOrderType>(VGGroupFinderParameterTypes.SortOrder);
                }

                string sortColumn = VGGroupSortingHelper.GetColumnName(sortType);
                string sortOrderType = sortOrder == VGSortOrderType.Ascending ? "Asc" : "Desc";
                string sqlOrderBy = string.Format(" Order By {0} {1}", sortColumn, sortOrderType.ToUpper());
                sql.Append(sqlOrderBy);

                // All groups are read here, and the page index and size are applied by GetRange at
                // the end, after filtering.
                List<VGGroupInformation> list = (List<VGGroupInformation>)this.GroupManager.GetAll();

                if (args.ContainsKey(VGGroupFinderParameterTypes.GroupId))
                {
                    groupId = args.GetParam<Guid>(VGGroupFinderParameterTypes.GroupId);
                    list = list.FindAll(delegate (VGGroupInformation X) { return (X.Id == groupId); });
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.Name))
                {
                    name = args.GetParam<string>(VGGroupFinderParameterTypes.Name);
                    //The caller might be assembling a * wildcard. It needs to be converted to the regex .* wildcard.
                    name = name.Replace(".*", "*").Replace("*", ".*");
                    Regex regex = null;
                    // A name that is not a valid regex leaves regex null. Matching then falls back
                    // to a case-insensitive substring test on the raw name.
                    try
                    {
                        regex = new Regex(name, RegexOptions.IgnoreCase);
                    }
                    catch
                    {
                        regex = null;
                    }
                    List<VGGroupInformation> res = new List<VGGroupInformation>();
                    foreach (VGGroupInformation group in list)
                    {
                        if (regex == null)
                        {
                            if (group.Name.ToLower().Contains(name.ToLower()))
                            {
                                res.Add(group);
                            }
                        }
                        else
                        {
                            // A valid regex matches anywhere in the name unless the pattern itself
                            // carries anchors, and the match ignores case.
                            if (regex.IsMatch(group.Name))
                            {
                                res.Add(group);
                            }
                        }
                    }
                    list = res;
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.ParentGroupId))
                {
                    parentGroupId = args.GetParam<Guid>(VGGroupFinderParameterTypes.ParentGroupId);
                    list = list.FindAll(delegate (VGGroupInformation X) { return (X.VGGroupParent == parentGroupId); });
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.UserId))
                {
                    userId = args.GetParam<string>(VGGroupFinderParameterTypes.UserId);
                    // User ids are matched by exact membership in the group's Users collection.
                    list = list.FindAll(delegate (VGGroupInformation X) { return X.Users.Contains(userId); });
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.RoleId))
                {
                    roleId = args.GetParam<Guid>(VGGroupFinderParameterTypes.RoleId);
                    // The role filter also reads the application id whenever a role id is present.
                    // The match is on a VGRoleId built from the application, the role and
                    // Guid.Empty, so only entries equal to that combination pass.
                    applicationId = args.GetParam<Guid>(VGGroupFinderParameterTypes.AppId);
                    list = list.FindAll(delegate (VGGroupInformation X) { return (X.VGRoleIds.Contains(new VGRoleId(applicationId, roleId, Guid.Empty))); });
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.VGGroupIsMulitProfileSupported))
                {
                    bool _IsMultiProfileSupported = args.GetParam<bool>(VGGroupFinderParameterTypes.VGGroupIsMulitProfileSupported);
                    list = list.FindAll(delegate (VGGroupInformation X) { return (X.IsMultiUserProfileSupported == _IsMultiProfileSupported); });
                }

                // Each of these three keys, when present, empties the result whatever the other
                // filters kept.
                if (args.ContainsKey(VGGroupFinderParameterTypes.GroupNotValidParentGroup))
                {
                    list = new List<VGGroupInformation>();
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.GroupnotInSubGroup))
                {
                    list = new List<VGGroupInformation>();
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.GroupnotInSelectedGroup))
                {
                    list = new List<VGGroupInformation>();
                }

                switch (sortType)
                {
                    case VGGroupSortByColumnType.GroupName:
                        if (sortOrder == VGSortOrderType.Ascending)
                        {
                            list.Sort((group1, group2) => string.Compare(group1.Name, group2.Name));
                        }
                        else
                        {
                            list.Sort((group1, group2) => string.Compare(group2.Name, group1.Name));
                        }
                        break;
                    case VGGroupSortByColumnType.ParentGroupId:
                        if (sortOrder == VGSortOrderType.Ascending)
                        {
                            // Parent ids are compared as their string form, so the order follows
                            // the text of the GUID, not its byte order.
                            list.Sort((group1, group2) => string.Compare(group1.VGGroupParent.ToString(), group2.VGGroupParent.ToString()));
                        }
                        else
                        {
                            list.Sort((group1, group2) => string.Compare(group2.VGGroupParent.ToString(), group1.VGGroupParent.ToString()));
                        }
                        break;
                    case VGGroupSortByColumnType.LastModificationDate:
                    // Date is both the explicit and the fallback sort; any other sort column
                    // orders by TimeStamp.
                    default:
                        if (sortOrder == VGSortOrderType.Ascending)
                        {
                            list.Sort((group1, group2) => DateTime.Compare(group1.TimeStamp, group2.TimeStamp));
                        }
                        else
                        {
                            list.Sort((group1, group2) => DateTime.Compare(group2.TimeStamp, group1.TimeStamp));
                        }
                        break;
                }
                return this.GetRange<VGGroupInformation>(list, value, endvalue);
            }
            catch (Exception ex)
            {
                // Every failure, including a bad page range from GetRange, is passed to
                // VGTrace.TraceException, and the exception it returns is thrown.
                throw VGTrace.TraceException(ex);
            }
        }

        public int GetGroupsCount()
        {
            return GroupManager.Count();
        }
        #endregion GROUPS

        #region User
        /// <summary>
        /// Gets an user by id.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns>An user with the matching id.</returns>
        /// <seealso cref="VGIRepositoryConnection.GetUserById"/>
        public VGIPrincipalInformation GetUserById(string userId)
        {
            return this.PrincipalManager.Get(userId);
        }
        #endregion

        #region Principal

        #region Create
        /// <summary>
        /// Creates a principal.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <returns>The newly created principal</returns>
        /// <seealso cref="VGIRepositoryConnection.CreatePrincipal"/>
        public VGIPrincipalInformation CreatePrincipal(VGIPrincipalInformation principal)
        {
            this.PrincipalManager.Save(principal);
            return principal;
        }
        #endregion

        #region Update
        /// <summary>
        /// Updates a principal.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <returns>The updated principal.</returns>
        /// <seealso cref="VGIRepositoryConnection.UpdatePrincipal"/>
        public VGIPrincipalInformation UpdatePrincipal(VGIPrincipalInformation principal)
        {
            this.PrincipalManager.Save(principal);
            return principal;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes a principal in the repository.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <seealso cref="VGIRepositoryConnection.DeletePrincipal"/>
        public void DeletePrincipal(VGIPrincipalInformation principal)
        {
            this.PrincipalManager.Delete(principal);
        }
        #endregion

        #region Get
        /// <summary>
        /// Gets a principal.
        /// </summary>
        /// <param name="userId">The associated user.</param>
        /// <returns>The principal.</returns>
        /// <seealso cref="VGIRepositoryConnection.GetPrincipal"/>
        public VGIPrincipalInformation GetPrincipal(string userId)
        {
            VGIPrincipalInformation principal = this.PrincipalManager.Get(userId);
            if (principal == null)
                throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(userId, typeof(VGIPrincipalInformation), this.RepositoryPath)));
            return principal;
        }
        #endregion

        #endregion

    }
    #endregion
}
