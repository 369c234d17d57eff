/*
 * Creates, reads, updates, deletes and imports permissions through the craft controller. A
 * VGFolderPermission is converted to VGPermission before it reaches the connection, and a write's
 * result is converted back, so callers get back the kind they passed in. Writes check rights
 * through the Administration controller and run in one repository transaction. Except for import,
 * they write a log entry before committing. Reads go through FolderHelper.
 */
using System;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.User;
using System.IO.Compression;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Newtonsoft.Json;
using VGPermission = Talmerex.VisualGuard.Security.Membership.VGPermission;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    internal sealed partial class VGCraftController
    {

        /// <summary>
        /// Clears the incoming Id to Guid.Empty, requires the permission to be defined, and
        /// requires its folder to pass FolderHelper.CheckFolder before anything is written.
        /// </summary>
        public VGIPermission CreatePermission(VGIPermission permission)
        {
            VGArgumentValidation.CheckForNullReference(permission, "Permission");

            this.Administration.CheckCreatePermission(permission.Application);

            Boolean isFolderPermission = permission is VGFolderPermission;

            VGPermission perm = null;

            if (isFolderPermission)
            {
                perm = this.ConvertToVGPermission((VGFolderPermission)permission);
            }
            else
            {
                // Any permission that is not a folder permission is cast straight to VGPermission;
                // a type that is neither throws InvalidCastException.
                perm = (VGPermission)permission;
            }



            perm.Id = Guid.Empty;

            perm.IsDefined();
            // The folder is looked up by the permission's application and folder ids.
            VGPermissionFolder permFolder = this.FolderHelper.GetPermissionFolderById(perm.Application, perm.Folder);

            FolderHelper.CheckFolder(perm, permFolder);

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();


                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    VGPermissionInformation result = this.Connection.CreatePermission(perm);
                    if (isFolderPermission)
                    {
                        // The stored result is converted back so a caller that passed a folder
                        // permission receives one.
                        result = this.ConvertToVGFolderPermission((VGPermission)result);
                    }

                    VGLogEntry log = VGLogEntry.GetLogEntryForPermissionCreation(result.Name, result.Id.ToString());
                    WriteLogCore(log);

                    transaction.Commit();

                    return result;
                }
            }

        }

        /// <summary>
        /// The stored permission is passed through FolderHelper.PostCreateFolderPermission before
        /// it is returned.
        /// </summary>
        public VGIPermission GetPermissionById(Guid idPermission)
        {
            VGPermission temp = this.Connection.GetPermission(idPermission);
            return FolderHelper.PostCreateFolderPermission(temp);
        }

        public VGIPermission GetPermissionByName(Guid appId, String name)
        {
            VGArgumentValidation.CheckForNullReference(appId, "App");
            VGArgumentValidation.CheckForNullReference(name, "Name");

            VGPermission temp = this.Connection.GetPermission(name, appId);
            return FolderHelper.PostCreateFolderPermission(temp);
        }

        /// <summary>
        /// Refuses with InvalidOperationException when any role references the permission. That
        /// check opens its own connection and transaction, which finish before the delete
        /// transaction begins.
        /// </summary>
        public void DeletePermission(VGIPermission permission)
        {
            VGArgumentValidation.CheckForNullReference(permission, "Permission");

            this.Administration.CheckDeletePermission(permission.Application);

            Boolean isFolderPermission = permission is VGFolderPermission;

            VGPermission perm = null;

            if (isFolderPermission)
            {
                perm = this.ConvertToVGPermission((VGFolderPermission)permission);
            }
            else
            {
                perm = (VGPermission)permission;
            }

            Boolean used = this.IsPermissionAlreadyUsed(perm);

            if (used)
            {
                throw new InvalidOperationException("You try to delete a permission, but this permission is already used by a role, the deletion will not be done");
            }

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    this.Connection.DeletePermission(permission);

                    VGLogEntry log = VGLogEntry.GetLogEntryForPermissionDeletion(permission.Id.ToString(), permission.Name, permission.Application.ToString());

                    WriteLogCore(log, false);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Converts and validates the same way as CreatePermission, but keeps the Id. A permission
        /// in a Native folder is refused with ArgumentException before any connection is opened.
        /// </summary>
        public VGIPermission UpdatePermission(VGIPermission permission)
        {
            VGArgumentValidation.CheckForNullReference(permission, "Permission");

            this.Administration.CheckUpdatePermission(permission.Application);

            Boolean isFolderPermission = permission is VGFolderPermission;

            VGPermission perm = null;

            if (isFolderPermission)
            {
                perm = this.ConvertToVGPermission((VGFolderPermission)permission);
            }
            else
            {
                perm = (VGPermission)permission;
            }

            perm.IsDefined();
            VGPermissionFolder permFolder = this.FolderHelper.GetPermissionFolderById(perm.Application, perm.Folder);

            if (permFolder.Type == VGFolderPermissionType.Native)
            {
                throw new ArgumentException("Permission update refused", "Permission.Folder");
            }

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    VGPermissionInformation result = this.Connection.UpdatePermission(perm);


                    if (isFolderPermission)
                    {
                        result = this.ConvertToVGFolderPermission((VGPermission)result);
                    }

                    VGLogEntry log = VGLogEntry.GetLogEntryForPermissionModification(result.Name, result.Id.ToString());
                    WriteLogCore(log, false);

                    transaction.Commit();

                    return result;
                }
            }
        }

        /// <summary>
        /// Listing methods delegate paging and filtering to FolderHelper without a permission check
        /// here.
        /// </summary>
        public VGCraftList<VGIPermission> GetAllPermissionByApp(Guid appId, Int32 pageIndex, Int32 pageSize)
        {
            return this.FolderHelper.GetAllPermissionByApp(appId, pageIndex, pageSize);
        }

        public VGCraftList<VGIPermission> GetAllPermissionByAppAndFolder(Guid appId, Guid folderId, Int32 pageIndex, Int32 pageSize)
        {
            return this.FolderHelper.GetAllPermissionByAppAndFolder(appId, folderId, pageIndex, pageSize);
        }

        public VGCraftList<VGIPermission> GetAllPermissionByResource(Guid resId, Int32 pageIndex, Int32 pageSize)
        {
            return this.FolderHelper.GetAllPermissionByResource(resId, pageIndex, pageSize);
        }

        public VGCraftList<VGIPermission> GetAllPermissionByAppAndFolderWithFilter(Guid application, Guid folder, String text, System.Int32 page, System.Int32 pageSize)
        {
            return this.FolderHelper.GetAllPermissionByAppAndFolderWithFilter(application, folder, text, page, pageSize);
        }


        /// <summary>
        /// Follows the same steps as CreatePermission: convert, clear the Id, validate, check the
        /// folder, store, convert back, log and commit.
        /// </summary>
        public VGIPermission CreateFolderPermission(VGIPermission permission)
        {
            VGArgumentValidation.CheckForNullReference(permission, "Permission");

            this.Administration.CheckCreatePermission(permission.Application);

            Boolean isFolderPermission = permission is VGFolderPermission;

            VGPermission perm = null;

            if (isFolderPermission)
            {
                perm = this.ConvertToVGPermission((VGFolderPermission)permission);
            }
            else
            {
                perm = (VGPermission)permission;
            }


            perm.Id = Guid.Empty;

            perm.IsDefined();
            VGPermissionFolder permFolder = this.FolderHelper.GetPermissionFolderById(perm.Application, perm.Folder);

            FolderHelper.CheckFolder(perm, permFolder);

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    VGPermissionInformation result = this.Connection.CreatePermission(perm);

                    if (isFolderPermission)
                    {
                        result = this.ConvertToVGFolderPermission((VGPermission)result);
                    }


                    VGLogEntry log = VGLogEntry.GetLogEntryForPermissionCreation(result.Name, result.Id.ToString());
                    WriteLogCore(log);

                    transaction.Commit();

                    return result;
                }
            }
        }

        /// <summary>
        /// Checks the import-application right rather than the create-permission right. The Id is
        /// kept as given, and no log entry is written.
        /// </summary>
        public VGIPermission ImportPermission(VGIPermission permission)
        {
            VGArgumentValidation.CheckForNullReference(permission, "Permission");
            this.Administration.CheckImportApplication();

            Boolean isFolderPermission = permission is VGFolderPermission;

            VGPermission perm = null;

            if (isFolderPermission)
            {
                perm = this.ConvertToVGPermission((VGFolderPermission)permission);
            }
            else
            {
                perm = (VGPermission)permission;
            }

            // Names longer than 250 characters are cut to 250. The cut is applied to perm,
            // so for folder permissions it reaches the converted object that is stored.
            if (perm.Name.Length > 250)
            {
                perm.Name = perm.Name.Substring(0, 250);
            }

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    VGPermissionInformation result = this.Connection.ImportPermission(perm);

                    if (isFolderPermission)
                    {
                        result = this.ConvertToVGFolderPermission((VGPermission)result);
                    }

                    transaction.Commit();

                    return result;
                }
            }
        }


        /// <summary>
        /// Counts the roles that reference the permission Id; any count above zero means the
        /// permission is in use.
        /// </summary>
        private Boolean IsPermissionAlreadyUsed(VGPermission permission)
        {

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    Int32 perm = this.Connection.FindRolesByPermission(permission.Id).Count;

                    if (perm > 0)
                    {
                        return true;
                    }

                    return false;
                }
            }

        }
        /// <summary>
        /// Counts the permissions filed under the folder Id; a folder holding at least one
        /// permission counts as used.
        /// </summary>
        private Boolean IsFolderAlreadyUsed(VGPermissionFolder folder)
        {
            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();


                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    Int32 permFold = this.Connection.FindPermissionByFolder(folder.Id).Count;


                    if ((permFold) > 0)
                    {
                        return true;
                    }

                    return false;
                }
            }
        }

    }

}
