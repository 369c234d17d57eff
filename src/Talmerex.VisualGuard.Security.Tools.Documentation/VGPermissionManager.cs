namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    using System;
    using System.Collections.Generic;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.Documentation;
    using Talmerex.VisualGuard.Security.Membership;
    using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;

    /// <summary>
    /// This class is an implementation of a <see cref="VGIEntityManager"/> for a <see cref="VGPermission"/>
    /// </summary>
    internal sealed class VGPermissionManager : VGIEntityManager
    {     
        /// <summary>
        /// Object which will manage the documentation of entity.
        /// </summary>
        private VGIBaseDocumentationEntity manager;

        /// <summary>
        /// Runtime.
        /// </summary>
        private VGSecurityRuntime runtime;

        internal static VGPermissionManager GetVGPermissionManager()
        {
            return new VGPermissionManager();
        }

        /// <summary>
        /// Process the permission folder list, and the corresponding permission list, and generate the documentation.
        /// <para>The algorithm is recursively call on folders who has a child to process child and its own child tree</para>
        /// </summary>
        /// <param name="section">Section where generate the documentation of the entity.</param>
        /// <param name="folders">List of current folders.</param>
        /// <param name="permissions">List of current permissions.</param>
        /// <param name="parentFolderId">The ID of the parent folder id.</param>
        private void GeneratePermissionDocumentation(NodeSection section, List<VGPermissionFolder> folders, List<VGPermission> permissions, Guid parentFolderId)
        {
            // The stored manager is expected to be a VGPermissionDocumentation; any other type
            // makes this cast throw.
            var permissionDocumentation = (VGPermissionDocumentation)manager;

            // Check existing root folder
            foreach (var rootFolder in folders.FindAll(obj => obj.Parent == parentFolderId))
            {
                // Each folder gets its own section named after it, with a nested "Details of
                // Permissions" section that holds its subfolders and permissions.
                var currentFolderSection = iTextSharpHelper.GetSection(GeneratePermissionFolder(permissionDocumentation, section, rootFolder), "Details of Permissions", false);

                // Recursive call if permission folders exist
                if (folders.Exists(tmpFolder => tmpFolder.Parent == rootFolder.Id))
                {
                    // Overwriting the parameter is harmless because the loop filter already
                    // captured the earlier value when FindAll ran.
                    parentFolderId = rootFolder.Id;
                    // Subfolders are written before the folder's own permissions, so the nesting
                    // reaches all descendants first; a cycle in Parent links would recurse without
                    // end.
                    this.GeneratePermissionDocumentation(currentFolderSection, folders, permissions, parentFolderId);
                }

                // Process permissions according to the root folder 
                foreach (VGPermission tmp in permissions.FindAll(obj => obj.FolderId == rootFolder.Id))
                {
                    this.manager.GenerateDocumentation(tmp, currentFolderSection, this.runtime);
                }
            }
        }

        /// <summary>
        /// Generate the documentation of the permission folder.
        /// </summary>
        /// <param name="permissionDocumentation">Permission documentation of message item.</param>
        /// <param name="section">Section where generate the documentation of the entity.</param>
        /// <param name="folder">Folder to process.</param>
        /// <returns>A <see cref="NodeSection"/> where the documentation was added.</returns>
        private NodeSection GeneratePermissionFolder(VGPermissionDocumentation permissionDocumentation, NodeSection section, VGPermissionFolder folder)
        {
            var nSection = iTextSharpHelper.GetSection(section, folder.Name, false);

            // The folder description goes through the shared Property list, which AddProperties
            // writes into the folder section.
            permissionDocumentation.Property.Add("Description", folder.Description);
            permissionDocumentation.AddProperties(nSection);

            return nSection;
        }

        /// <summary>
        /// Generate the documentation of an entity.
        /// </summary>
        /// <param name="section">Section where generate the documentation of the entity.</param>
        /// <param name="entity">Entity to process.</param>
        /// <param name="runtime">A <see cref="VGSecurityRuntime"/>.</param>
        /// <param name="manager">Object which will manage the documentation of each permission.</param>
        public void GenerateDocumentation(NodeSection section, object entity, VGSecurityRuntime runtime, VGIBaseDocumentationEntity manager)
        {
            VGArgumentValidation.CheckForNullReference(section, "section");
            VGArgumentValidation.CheckForNullReference(entity, "entity");

            // The manager and runtime are kept in fields so the recursive walk can use them
            // without passing them down.
            this.manager = manager;

            this.runtime = runtime;

            VGApplication application = null;
            VGPermissionFolder folder = null;

            // folder lists for processing folders permission
            List<VGPermissionFolder> folders = new List<VGPermissionFolder>();

            // Get application and folder's list             
            if (entity is VGApplication)
            {
                application = entity as VGApplication;

                // Get all folder list
                folders = runtime.Permissions.GetAllFolderByAppId(application.RepositoryId);

                // Sort by name
                folders.Sort((folder1, folder2) => folder1.Name.CompareTo(folder2.Name));

            }
            else if (entity is VGPermissionFolder)
            {
                folder = entity as VGPermissionFolder;

                application = runtime.Application.GetApplication(folder.ApplicationId);

                // Retrieve upper folder to process permission tree is case of filtering purpose
                List<VGPermissionFolder> AllFolders = runtime.Permissions.GetAllFolderByAppId(application.RepositoryId);
                // For a single folder, the list is built from that folder and then all the
                // folders below it, each listed folder adding its own children in turn.
                folders.Add(folder);
                int folderIndex = 0;
                while (folder != null)
                {
                    folders.AddRange(AllFolders.FindAll(fold => fold.Parent == folder.Id));
                    folderIndex++;
                    folder = folderIndex < folders.Count ? folders[folderIndex] : null;
                }
            }

            // Get the complete permission list
            var permissions = runtime.Permissions.GetAllPermissionByApp(application);

            // Starting from the RepositoryId selects the top-level folders; when the entity is a
            // folder, the walk starts from that folder's parent.
            Guid parentFolderId = entity is VGPermissionFolder ? ((VGPermissionFolder)entity).Parent : application.RepositoryId;

            // Sort by name                              
            permissions.Sort((perm1, perm2) => perm1.Name.CompareTo(perm2.Name));

            // generate the permission folder and its permission(s)
            this.GeneratePermissionDocumentation(section, folders, permissions, parentFolderId);

            // Process all permission links to the application
            if(entity is VGApplication)
            {
                // Permissions with no folder (Guid.Empty) are written directly under the section,
                // only when documenting a whole application.
                foreach (VGPermission tmp in permissions.FindAll(obj => obj.FolderId == Guid.Empty))
                {
                    this.manager.GenerateDocumentation(tmp, section, this.runtime);
                }
            }
        }
    }
}
