/*
 * Updates and deletes permissions and keeps the permission sets and roles that grant them in step,
 * then writes an audit entry through the controller. Update checks the stored TimeStamp and builds
 * a text trace of attribute and extension changes. It then saves the permission under a recomputed
 * full name and rebuilds every granted copy in sets and roles from the saved permission, keeping
 * the values those copies already held. Delete removes the permission and then strips it from the
 * application's roles, the shared roles and the permission sets. Two helpers build the folder path
 * of a permission name and list the permissions filed directly in one folder.
 */
using System;
using System.ComponentModel;
using System.DirectoryServices;
using System.Collections.Generic;

using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Permission.Extension;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Membership;
using VGPermissionSet = Talmerex.VisualGuard.Security.Permission.VGPermissionSet;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    internal class VGCraftPermissionHelper
    {
        private VGCraftController _controller = null;

        internal VGCraftPermissionHelper(VGCraftController controller)
        {
            _controller = controller;
        }

        private VGCraftController Controller
        {
            get { return _controller; }
        }

        private VGIRepositoryConnection Connection 
        { 
            get { return _controller.Connection; }
        }

        internal VGIPermissionInformation Update(VGIPermissionInformation perm)
        {
            // The plain update keeps the timestamp check on; only the overload with overrideValue
            // set to true skips it.
            return this.Update(perm, false);
        }
        internal VGIPermissionInformation Update(VGIPermissionInformation perm, bool overrideValue)
        {
            VGIPermissionInformation PermUpdated = null;

            // ExistingPerm is the stored copy, and it is the reference for both the timestamp
            // check and the change trace.
            VGIPermissionInformation ExistingPerm = Connection.GetPermission(perm.Id);

            // Optimistic concurrency: the caller's copy must carry the TimeStamp now stored,
            // unless overrideValue forces the write.
            if (!overrideValue && ExistingPerm.TimeStamp != perm.TimeStamp)
                throw new VGConcurrencyException("This permission has be changed before");

            bool flagEquals = false;

            VGPermissionAttributeCollection existingAttrib = ExistingPerm.Attributes;
            VGPermissionAttributeCollection newAttrib = perm.Attributes;

            // LogTrace gathers one line per detected change and becomes the detail of the
            // modification log entry at the end.
            string LogTrace = string.Empty;

            List<VGIPermissionAttribute> AttributAdded = new List<VGIPermissionAttribute>();
            List<VGIPermissionAttribute> AttributDeleted = new List<VGIPermissionAttribute>();
            List<VGIPermissionAttribute> AttribChanged = new List<VGIPermissionAttribute>();
            // Attributes are matched by Id, so a renamed attribute counts as a change, not as an
            // add plus a remove. Each differing name, description, value type or default value
            // adds a trace line, and an attribute with a new Id is traced as added.
            foreach (VGIPermissionAttribute newAttributTmp in newAttrib)
            {
                if (existingAttrib.Contains(newAttributTmp.Id))
                {
                    VGIPermissionAttribute oldAttributTmp = existingAttrib.GetAttributeById(newAttributTmp.Id);
                    bool modified = false;
                    if (newAttributTmp.Name != oldAttributTmp.Name)
                    {
                        LogTrace += string.Format("The attribut {0} rename {1}", oldAttributTmp.Name, newAttributTmp.Name) + Environment.NewLine;
                        modified = true;
                    }
                    if (newAttributTmp.Description != oldAttributTmp.Description)
                    {
                        LogTrace += string.Format("The attribut {0} changed the description by :{1}", newAttributTmp.Name
                        , newAttributTmp.Description) + Environment.NewLine;
                        modified = true;
                    }
                    if (newAttributTmp.ValueType != oldAttributTmp.ValueType)
                    {
                        LogTrace += string.Format("The attribut {0} changed the value type by :{1}", newAttributTmp.Name, newAttributTmp.ValueType.ToString()) + Environment.NewLine;
                        modified = true;
                    }
                    // Value may be null on either side. A non-null new value is compared with
                    // Equals, and a null new value counts as a change only when the old value was
                    // set.
                    if (newAttributTmp.Value != null)
                    {
                        if (!newAttributTmp.Value.Equals(oldAttributTmp.Value))
                        {
                            LogTrace += string.Format("The attribut {0} changed the default value by :{1}", newAttributTmp.Name, newAttributTmp.Value.ToString()) + Environment.NewLine;
                            modified = true;
                        }
                    }
                    else
                    {
                        if (oldAttributTmp.Value != null)
                        {
                            LogTrace += string.Format("The attribut {0} changed the default value by :Null", newAttributTmp.Name) + Environment.NewLine;
                            modified = true;
                        }
                    }
                    if (modified)
                    {
                        AttribChanged.Add(newAttributTmp);
                    }
                }
                else
                {
                    AttributAdded.Add(newAttributTmp);
                    LogTrace += "Attribut added :" + newAttributTmp.Name + Environment.NewLine;
                }
            }
            // Only attributes whose Id is missing from the new permission are traced as removed.
            foreach (VGIPermissionAttribute existingAttribut in existingAttrib)
            {
                AttributDeleted.Add(existingAttribut);
                if (!(newAttrib.Contains(existingAttribut.Id)))
                {
                    LogTrace += "Attribut removed :" + existingAttribut.Name + Environment.NewLine;
                }
            }


            string traceExtension = string.Empty;
            List<VGIPermissionExtensionInformation> OldExt = ExistingPerm.Extensions;
            List<VGIPermissionExtensionInformation> NewExt = perm.Extensions;

            VGIPermissionExtensionInformation tmpExt = null;
            // Extensions are also matched by Id. Only renames and additions reach the trace;
            // extensions that were dropped are not traced.
            foreach (VGIPermissionExtensionInformation newPermExt in NewExt)
            {
                tmpExt = OldExt.Find(x => x.Id == newPermExt.Id);
                if (tmpExt != null)
                {
                    if (newPermExt.Name != tmpExt.Name)
                    {
                        LogTrace += string.Format("The extension {0} renamed to {1}", tmpExt.Name, newPermExt.Name) + Environment.NewLine;
                    }
                }
                else
                {
                    // New extensions are written to LogTrace along with renamed extensions.
                    LogTrace += string.Format("New Extension Added: {0}{1}", newPermExt.Name, Environment.NewLine);
                }
            }

            // The full name is recomputed before saving, so renaming the permission or moving it
            // to another folder also updates its path.
            perm.FullName = this.GetFullNamePermission(perm);
            // update permission
            PermUpdated  =  Connection.UpdatePermission(perm);

            // update permission set
            VGCraftList<VGPermissionSet> psets = Connection.GetAllPermissionSetByApp(perm.Application, 0, int.MaxValue);
            List<VGPermissionSet> psetsToUpdate = new List<VGPermissionSet>();
            foreach (VGPermissionSet setTmp in psets)
            {
                // In each set of the application that grants this permission, the granted copy is
                // replaced by one built from the saved permission, so the set sees the new
                // attribute definitions.
                if (setTmp.ContainsPermission(perm.Id, false))
                {
                    List<VGIGrantedPermission> allGrantedPerms = new List<VGIGrantedPermission>(setTmp.GrantedPermissions);
                    VGIGrantedPermission oldSetPerm = allGrantedPerms.Find(delegate(VGIGrantedPermission grantedPermTmp){
                        return grantedPermTmp.Id == perm.Id;
                    });
                    allGrantedPerms.Remove(oldSetPerm);
                    // The IsBuiltIn flag of the saved permission is passed on to the new grant.
                    VGGrantedPermission gp = new VGGrantedPermission(PermUpdated, PermUpdated.IsBuiltIn);

                    VGPermissionAttributeCollection attCol = gp.Attributes;
                    VGIPermissionAttribute[] attOld = oldSetPerm.Attributes.GetAllAttributes();
                    // Values chosen in the set are carried over for attributes whose Id still
                    // exists. They are copied as is when the value type is unchanged and turned
                    // into text when the type became string. For any other type change they are
                    // not copied and a trace line is added. Attributes removed from the permission
                    // are dropped.
                    foreach (VGIPermissionAttribute oldAttrib in attOld)
                    {
                        if (attCol.Contains(oldAttrib.Id))
                        {
                            VGIPermissionAttribute attTmp = attCol.GetAttributeById(oldAttrib.Id);
                            if (attTmp.ValueType == oldAttrib.ValueType)
                            {
                                attTmp.Value = oldAttrib.Value;
                            }
                            else
                            {
                                try
                                {
                                    if (attTmp.ValueType == typeof(string))
                                    {
                                        attTmp.Value = oldAttrib.Value.ToString();
                                    }
                                    else
                                    {
                                        LogTrace += "No possible to convert a value";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LogTrace += "No possible to convert a value";
                                    VGTrace.TraceException(ex);
                                }
                            }
                        }
                    }

                    allGrantedPerms.Add(gp);
                    // Permissions receives the rebuilt array, with the new grant at its end.
                    setTmp.Permissions = allGrantedPerms.ToArray();
                    psetsToUpdate.Add(setTmp);
                }
            }
            //1 Update all permissions-set       
            if (psetsToUpdate.Count > 0)
                this.Controller.PermSetHelper.InternalUpdate(psetsToUpdate);

            // update roles
            VGRoleFinderArgs roleFinderArgs = new VGRoleFinderArgs();
            // Roles of this application and all shared roles are both searched, because a shared
            // role can grant the permission too.
            roleFinderArgs.SetParam<Guid>(VGRoleFinderParameterTypes.AppId, perm.Application);
            VGCraftList<VGIRoleInformation> roles = Connection.FindRoles(roleFinderArgs);

            roleFinderArgs = new VGRoleFinderArgs();
            roleFinderArgs.SetParam<Boolean>(VGRoleFinderParameterTypes.IsSharedRoleOnly, true);
            VGCraftList<VGIRoleInformation> sharedRole = Connection.FindRoles(roleFinderArgs);
            VGCraftList<VGIRoleInformation> combinedRoles = new VGCraftList<VGIRoleInformation>();

            roles.ForEach(x => combinedRoles.Add(x));
            sharedRole.ForEach(y => combinedRoles.Add(y));

            // 2 find roles wait change
            List<VGIRoleInformation> rolesToUpdate = new List<VGIRoleInformation>();

            foreach (VGIRoleInformation role in combinedRoles)
            {
                if ((role as VGRoleInformation).ContainsPermission(perm.Id))
                {
                    List<VGIGrantedPermission> allGrantedPerms = new List<VGIGrantedPermission>(role.GrantedPermissions);
                    VGIGrantedPermission oldPerm = allGrantedPerms.Find(x => x.Permission.Id == perm.Id);
                    allGrantedPerms.Remove(oldPerm);
                    VGGrantedPermission newPerm = new VGGrantedPermission(PermUpdated, PermUpdated.IsBuiltIn);
                    VGPermissionAttributeCollection attCol = newPerm.Attributes;
                    VGIPermissionAttribute[] att = oldPerm.Attributes.GetAllAttributes();
                    // Attribute values are carried over the same way as for sets: the same type is
                    // copied, a change to string converts with ToString, and any other type change
                    // only adds a trace line.
                    foreach (VGIPermissionAttribute attTmp in att)
                    {
                        if (attCol.Contains(attTmp.Id))
                        {
                            VGIPermissionAttribute oldTmp = attCol.GetAttributeById(attTmp.Id);
                            if (oldTmp.ValueType == attTmp.ValueType)
                            {
                                oldTmp.Value = attTmp.Value;
                            }
                            else
                            {
                                try
                                {
                                    if (oldTmp.ValueType == typeof(string))
                                    {
                                        oldTmp.Value = attTmp.Value.ToString();
                                    }
                                    else
                                    {
                                        LogTrace += "No possible to convert a value";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LogTrace += "No possible to convert a value";
                                    VGTrace.TraceException(ex);
                                }
                            }
                        }
                    }
                    allGrantedPerms.Add(newPerm);
                    // The role's grants are replaced by the rebuilt array, and the role is queued
                    // for saving.
                    role.GrantedPermissions = allGrantedPerms.ToArray();
                    rolesToUpdate.Add(role);
                }
            }

            // 3 update roles
            foreach (VGIRoleInformation rtmp in rolesToUpdate)
            {
                Connection.UpdateRole(rtmp);
            }

            // The trace is written even when it is empty, and the entry is tagged with the
            // permission's application.
            VGLogEntry permlog = VGLogEntry.GetLogEntryForPermissionModification(perm.Name, perm.Id.ToString(), LogTrace);
            permlog.SetApplicationId(perm.Application);
            this.Controller.WriteLogCore(permlog, false);
            return PermUpdated;
        }

        internal void Delete(VGIPermissionInformation perm)
        {
            // The permission itself is deleted first. The sets are read next, and the roles are
            // cleaned before those sets are changed.
            Connection.DeletePermission(perm);

            // remove from permission set
            VGCraftList<VGPermissionSet> psets = Connection.GetAllPermissionSetByApp(perm.Application, 0, int.MaxValue);


            //delete permission from roles
            VGRoleFinderArgs roleFinderArgs = new VGRoleFinderArgs();
            roleFinderArgs.SetParam<Guid>(VGRoleFinderParameterTypes.AppId, perm.Application);
            VGCraftList<VGIRoleInformation> roles = Connection.FindRoles(roleFinderArgs);

            roleFinderArgs = new VGRoleFinderArgs();
            roleFinderArgs.SetParam<Boolean>(VGRoleFinderParameterTypes.IsSharedRoleOnly, true);
            VGCraftList<VGIRoleInformation> sharedRole = Connection.FindRoles(roleFinderArgs);

            // Shared roles are appended to the application's role list, so both kinds are cleaned.
            sharedRole.ForEach(x => roles.Add(x));

            foreach (VGIRoleInformation roleTmp in roles)
            {
                List<VGIGrantedPermission> allGrantedPermission = new List<VGIGrantedPermission>(roleTmp.GrantedPermissions);
                VGIGrantedPermission gpToDelete = allGrantedPermission.Find(x => x.Id == perm.Id);
                // Only roles that actually grant the permission are written back.
                if (gpToDelete != null)
                {
                    allGrantedPermission.Remove(gpToDelete);
                    roleTmp.GrantedPermissions = allGrantedPermission.ToArray();
                    Connection.UpdateRole(roleTmp);
                }
            }

            foreach (VGPermissionSet setTmp in psets)
            {
                // Each set that grants the permission is saved on its own with the grant removed,
                // not through the batch helper that Update uses.
                if (setTmp.ContainsPermission(perm.Id, false))
                {


                    List<VGIGrantedPermission> allGrantedPerms = new List<VGIGrantedPermission>(setTmp.GrantedPermissions);
                    VGIGrantedPermission oldSetPerm = allGrantedPerms.Find(delegate(VGIGrantedPermission grantedPermTmp)
                    {
                        return grantedPermTmp.Id == perm.Id;
                    });
                    allGrantedPerms.Remove(oldSetPerm);
                    setTmp.Permissions = allGrantedPerms.ToArray();
                    Connection.UpdatePermissionSet(setTmp);
                }
            }

            VGLogEntry permlog = VGLogEntry.GetLogEntryForPermissionDeletion(perm.Name, perm.Id.ToString());
            permlog.SetApplicationId(perm.Application);
            this.Controller.WriteLogCore(permlog, false);
        }
        // Get Full folder name with '/' start , end and separator character 
        // and permission name at the end
        internal string GetFullNamePermission(VGIPermissionInformation permission)
        {

            // Example: a permission named Read in folder B, whose parent A has the application id
            // as its Parent, yields /A/B/Read. With no folder the result is just Read.
            Guid appId = permission.Application;
            string tmpPermName = permission.Name;
            string folderFullName = "";
            if (permission.Folder != Guid.Empty)
            {

                try
                {
                    VGFolderInformation folder = this.Controller.Connection.GetPermissionFolder(permission.Folder);

                    // Each step prepends the folder name and climbs to its Parent, stopping when
                    // that Parent is the application id or when the lookup returns null.
                    while (folder != null)
                    {
                        folderFullName = folder.Name + "/" + folderFullName;
                        if (folder.Parent != appId)
                        {
                            folder = this.Controller.Connection.GetPermissionFolder(folder.Parent);
                        }
                        else
                        {
                            folder = null;
                        }
                    }

                    folderFullName = '/' + folderFullName;

                }
                catch
                {
                    // Any failure while resolving the path drops the folder: the name is returned
                    // alone and the permission's Folder is reset to Guid.Empty, which Update then
                    // saves.
                    folderFullName = "";

                    permission.Folder = Guid.Empty;
                }

            }


            return (folderFullName + tmpPermName);
        }

        internal List<VGIPermissionInformation> GetAllPermissionByFolder(VGFolderInformation folder)
        {
            // Only permissions filed directly in this folder are kept; the filter removes those in
            // its subfolders.
            VGCraftList<VGIPermissionInformation> permList = Connection.GetAllPermissionByApp(folder.ApplicationId, 0, int.MaxValue);
            permList.RemoveAll(delegate(VGIPermissionInformation X)
            {
                return !(X.Folder == folder.Id);
            });
            return permList;
        }
    }
}
