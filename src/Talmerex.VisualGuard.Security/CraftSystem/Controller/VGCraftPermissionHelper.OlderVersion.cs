/*
 * Applies edits and deletions of a permission through the controller's repository connection.
 * Every permission set and role that grants the permission is kept in step, and a log entry is
 * written for the application. On update, the saved copy is checked and compared to build a change
 * log, and the permission is saved with a recomputed full name. Each granted copy is then rebuilt
 * from the saved result, keeping the values of attributes that still exist. On deletion, the
 * granted copies are removed instead. Full names are built by walking folder parents up to the
 * application.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Permission.Extension;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
	internal class VGCraftPermissionHelper
	{
		private VGCraftController _controller;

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
			return Update(perm, false);
		}

		/// <summary>
		/// Unless overrideValue is true, the caller's TimeStamp must match the stored one. On a
		/// mismatch, VGConcurrencyException is thrown before anything is written.
		/// </summary>
		internal VGIPermissionInformation Update(VGIPermissionInformation perm, bool overrideValue)
		{
			VGIPermissionInformation updatedPerm = null;

			VGIPermissionInformation savedPerm = Connection.GetPermission(perm.Id);

			if (!overrideValue && (savedPerm.TimeStamp != perm.TimeStamp))
			{
				throw new VGConcurrencyException("This permission has be changed before");
			}

			VGPermissionAttributeCollection ancienAttrs = savedPerm.Attributes;
			VGPermissionAttributeCollection newAttrs = perm.Attributes;
			string log = string.Empty;

			List<VGIPermissionAttribute> added = new List<VGIPermissionAttribute>();
			List<VGIPermissionAttribute> removed = new List<VGIPermissionAttribute>();
			List<VGIPermissionAttribute> updated = new List<VGIPermissionAttribute>();

			// Attributes are matched by Id, so a rename shows up as an update and not as a remove
			// plus an add. Each difference adds one line to the log.
			foreach (VGIPermissionAttribute attr in newAttrs)
			{
				if (ancienAttrs.Contains(attr.Id))
				{
					VGIPermissionAttribute oldAttr = ancienAttrs.GetAttributeById(attr.Id);
					bool isUpdated = false;
					if (attr.Name != oldAttr.Name)
					{
						log = log + String.Format("The attribut {0} rename {1}", oldAttr.Name, attr.Name) + Environment.NewLine;
						isUpdated = true;
					}
					if (attr.Description != oldAttr.Description)
					{
						log = log + String.Format("The attribut {0} changed the description by :{1}", attr.Name, attr.Description) +
							  Environment.NewLine;
						isUpdated = true;
					}
					if (attr.ValueType != oldAttr.ValueType)
					{
						log = log + String.Format("The attribut {0} changed the value type by :{1}", attr.Name, attr.ValueType) +
							  Environment.NewLine;
						isUpdated = true;
					}
					// Values are compared with the new value's Equals, and a null on either side
					// counts as its own case, so null to null logs nothing.
					if ((attr.Value != null))
					{
						if (!(attr.Value.Equals(oldAttr.Value)))
						{
							log = log + String.Format("The attribut {0} changed the default value by :{1}", attr.Name, attr.Value) +
								  Environment.NewLine;
							isUpdated = true;
						}
					}
					else
					{
						if ((oldAttr.Value != null))
						{
							log = log + String.Format("The attribut {0} changed the default value by :Null", attr.Name) + Environment.NewLine;
							isUpdated = true;
						}
					}

					if (isUpdated)
					{
						updated.Add(attr);
					}
				}
				else
				{
					added.Add(attr);
					log = log + "Attribut added :" + attr.Name + Environment.NewLine;
				}
			}
			// The "removed" line is logged only for old attributes whose Id no longer appears
			// among the new ones.
			foreach (VGIPermissionAttribute attr in ancienAttrs)
			{
				removed.Add(attr);
				if (!newAttrs.Contains(attr.Id))
				{
					log = log + "Attribut removed :" + attr.Name + Environment.NewLine;
				}
			}
			// New extensions are collected in extensionMessage and appended to the log after
			// the renames.
			string extensionMessage = string.Empty;
			List<VGIPermissionExtensionInformation> ancienExts = savedPerm.Extensions;
			List<VGIPermissionExtensionInformation> newExts = perm.Extensions;
			VGIPermissionExtensionInformation ancienPermExt = null;
			foreach (VGIPermissionExtensionInformation newPermExt in newExts)
			{
				//if current attribute in Ancien there is an update
				ancienPermExt = ancienExts.Find(delegate(VGIPermissionExtensionInformation x) { return x.Id == newPermExt.Id; });
				if (ancienPermExt != null)
				{
					if (newPermExt.Name != ancienPermExt.Name)
					{
						log = log + String.Format("The extension {0} renamed to {1}", ancienPermExt.Name, newPermExt.Name) +
							  Environment.NewLine;
					}
				}
				//new extension added
				else
				{
					extensionMessage += String.Format("New Extension Added: {0}{1}", newPermExt.Name, Environment.NewLine);
				}
			}
			log = log + extensionMessage;


			// Update de la fullname de la permission.

			perm.FullName = GetFullNamePermission(perm);

			// Permission Update
			updatedPerm = Connection.UpdatePermission(perm);


			#region Recherche de role interne

			// Permission sets are searched only within the permission's application. Each set that
			// holds it gets its granted entry replaced by one built from updatedPerm, the value
			// returned by the repository.
			VGCraftList<VGPermissionSet> psets = Connection.GetAllPermissionSetByApp(perm.Application, 0, Int32.MaxValue);
			List<VGPermissionSet> updgs = new List<VGPermissionSet>();
			foreach (VGPermissionSet pg in psets)
			{
				if (pg.ContainsPermission(perm.Id, false))
				{
					// A copy of the granted list is edited and then assigned back through
					// Permissions. The set is saved only later, in one batch.
					List<VGIGrantedPermission> gperms = new List<VGIGrantedPermission>(pg.GrantedPermissions);
					VGIGrantedPermission gperm = gperms.Find(delegate(VGIGrantedPermission grantedPermTmp) { return grantedPermTmp.Id == perm.Id; });

					gperms.Remove(gperm);
					//contruct a new VGGrantedPermission
					VGGrantedPermission newGrantedPerm = new VGGrantedPermission(updatedPerm, updatedPerm.IsBuiltIn);
					VGPermissionAttributeCollection newGrantedPermAttrs = newGrantedPerm.Attributes;
					//set each attribute value from ancien granted perm if the attribute still exists
					foreach (VGIPermissionAttribute ancienAttr in gperm.Attributes.GetAllAttributes())
					{
						if (newGrantedPermAttrs.Contains(ancienAttr.Id))
						{
							VGIPermissionAttribute newPermissionAttr = newGrantedPermAttrs.GetAttributeById(ancienAttr.Id);
							// An old value is kept only when its attribute Id still exists. When
							// the value type also matches, it is copied as is.
							if (newPermissionAttr.ValueType == ancienAttr.ValueType)
							{
								newPermissionAttr.Value = ancienAttr.Value;
							}
							else
							{
								// When the type changed, a value is carried over only if the new
								// type is string, via ToString. A null old value throws here; it
								// is caught, traced and logged, and the attribute keeps the
								// default from updatedPerm.
								try
								{
									if (newPermissionAttr.ValueType == typeof(string))
									{
										newPermissionAttr.Value = ancienAttr.Value.ToString();
									}
									else
									{
										log += "No possible to convert a value";
									}
								}
								catch (Exception ex)
								{
									log += "No possible to convert a value";
									VGTrace.TraceException(ex);
								}
							}
						}
					}

					//add a granted perm
					gperms.Add(newGrantedPerm);

					//UpdatePermissionSet

					pg.Permissions = gperms.ToArray();
					updgs.Add(pg);
				}
			}

			if (updgs.Count > 0)
			{
				// All changed sets go to the permission set helper in a single call.
				Controller.PermSetHelper.InternalUpdate(updgs);
			}

			#endregion



			#region Recherche permission dans tous les roles par application et partagé, si trouver remplacer

			// Roles of the application and shared roles are both searched, because shared roles
			// can grant this permission too. The two results are merged into combinedRoles.
			VGRoleFinderArgs args = new VGRoleFinderArgs();
			args.SetParam(VGRoleFinderParameterTypes.AppId, perm.Application);
			VGCraftList<VGIRoleInformation> appRoles = Connection.FindRoles(args);

			args = new VGRoleFinderArgs();
			args.SetParam(VGRoleFinderParameterTypes.IsSharedRoleOnly, true);
			VGCraftList<VGIRoleInformation> sharedRoles = Connection.FindRoles(args);
			VGCraftList<VGIRoleInformation> combinedRoles = new VGCraftList<VGIRoleInformation>();
			appRoles.ForEach(delegate(VGIRoleInformation x) { combinedRoles.Add(x); });
			sharedRoles.ForEach(delegate(VGIRoleInformation x) { combinedRoles.Add(x); });
			List<VGIRoleInformation> updateRoles = new List<VGIRoleInformation>();
			foreach (VGIRoleInformation role in combinedRoles)
			{
				// The same rebuild as for permission sets is done here. The difference is that
				// each role is saved on its own through UpdateRole.
				if (((VGRoleInformation)role).ContainsPermission(perm.Id))
				{
					List<VGIGrantedPermission> gperms = new List<VGIGrantedPermission>(role.GrantedPermissions);
					VGIGrantedPermission gperm = gperms.Find(delegate(VGIGrantedPermission x) { return x.Permission.Id == perm.Id; });

					gperms.Remove(gperm);
					//contruct a new VGGrantedPermission
					VGGrantedPermission newGrantedPerm = new VGGrantedPermission(updatedPerm, updatedPerm.IsBuiltIn);
					VGPermissionAttributeCollection newGrantedPermAttrs = newGrantedPerm.Attributes;
					//set each attribute value from ancien granted perm if the attribute still exists
					foreach (VGIPermissionAttribute ancienAttr in gperm.Attributes.GetAllAttributes())
					{
						if (newGrantedPermAttrs.Contains(ancienAttr.Id))
						{
							VGIPermissionAttribute newPermissionAttr = newGrantedPermAttrs.GetAttributeById(ancienAttr.Id);
							if (newPermissionAttr.ValueType == ancienAttr.ValueType)
							{
								newPermissionAttr.Value = ancienAttr.Value;
							}
							else
							{
								try
								{
									if (newPermissionAttr.ValueType == typeof(string))
									{
										newPermissionAttr.Value = ancienAttr.Value.ToString();
									}
									else
									{
										log += "No possible to convert a value";
									}
								}
								catch (Exception ex)
								{
									log += "No possible to convert a value";
									VGTrace.TraceException(ex);
								}
							}
						}
					}

					//add a granted perm
					gperms.Add(newGrantedPerm);

					role.GrantedPermissions = gperms.ToArray();
					updateRoles.Add(role);
				}
			}

			//UpdateRole
			foreach (VGIRoleInformation role in updateRoles)
			{
				Connection.UpdateRole(role);
			}

			#endregion


			// The log text includes attribute and extension changes and any conversion failures
			// from both rebuild passes.
			VGLogEntry logEntry = VGLogEntry.GetLogEntryForPermissionModification(perm.Name, perm.Id.ToString(), log);
			logEntry.SetApplicationId(perm.Application);
			Controller.WriteLogCore(logEntry, false);
			return updatedPerm;
		}

		/// <summary>
		/// The permission is deleted first. After that, each granted copy is removed from roles and
		/// sets, and each changed object is saved one at a time.
		/// </summary>
		internal void Delete(VGIPermissionInformation perm)
		{
			Connection.DeletePermission(perm);

			#region  pg

			// The application's permission sets are loaded here, before the roles are processed,
			// and are used in the last pass.
			VGCraftList<VGPermissionSet> pgs = Connection.GetAllPermissionSetByApp(perm.Application, 0, Int32.MaxValue);

			#endregion

			#region delete in all roles per app + shared

			VGRoleFinderArgs args = new VGRoleFinderArgs();
			args.SetParam(VGRoleFinderParameterTypes.AppId, perm.Application);
			VGCraftList<VGIRoleInformation> roles = Connection.FindRoles(args);

			args = new VGRoleFinderArgs();
			args.SetParam(VGRoleFinderParameterTypes.IsSharedRoleOnly, true);
			Connection.FindRoles(args).ForEach(delegate(VGIRoleInformation x) { roles.Add(x); });


			// Only roles that actually grant the permission are rewritten and saved.
			foreach (VGIRoleInformation role in roles)
			{
				List<VGIGrantedPermission> gperms = new List<VGIGrantedPermission>(role.GrantedPermissions);
				VGIGrantedPermission gperm =
					gperms.Find(delegate(VGIGrantedPermission x) { return x.Id == perm.Id; });
				//if found just remove it
				if (gperm != null)
				{
					gperms.Remove(gperm);
					role.GrantedPermissions = gperms.ToArray();
					Connection.UpdateRole(role);
				}
			}

			#endregion

			#region delete in all permissionsets per app

			// Each set holding the permission gets its granted entry removed and is saved through
			// UpdatePermissionSet, not the batch helper used by Update.
			foreach (VGPermissionSet pg in pgs)
			{
				if (pg.ContainsPermission(perm.Id, false))
				{
					List<VGIGrantedPermission> gperms = new List<VGIGrantedPermission>(pg.GrantedPermissions);
					VGIGrantedPermission gperm =
						gperms.Find(
							delegate(VGIGrantedPermission grantedPermTmp) { return grantedPermTmp.Id == perm.Id; });
					//if found just remove it

					gperms.Remove(gperm);
					pg.Permissions = gperms.ToArray();
					Connection.UpdatePermissionSet(pg);
				}
			}

			#endregion

			VGLogEntry logEntry = VGLogEntry.GetLogEntryForPermissionDeletion(perm.Name, perm.Id.ToString());
			logEntry.SetApplicationId(perm.Application);
			Controller.WriteLogCore(logEntry, false);
		}

		/// <summary>
		/// Builds the permission's path from its folder up to the application. For name Read in
		/// folder B, under A, under the application, the result is "/A/B/Read". With no folder, it
		/// is just "Read".
		/// </summary>
		internal String GetFullNamePermission(VGIPermissionInformation permission)
		{
			Guid appId = permission.Application;
			string permName = permission.Name;
			string folderPath = "";
			if (permission.Folder != Guid.Empty)
			{
				try
				{
					VGFolderInformation currentFolder = Controller.Connection.GetPermissionFolder(permission.Folder);
					// Each step puts the current folder's name in front of the path. The walk
					// stops at the folder whose parent is the application id, or when a lookup
					// returns null.
					while (currentFolder != null)
					{
						folderPath = currentFolder.Name + "/" + folderPath;
						if (currentFolder.Parent != appId)
						{
							currentFolder = Controller.Connection.GetPermissionFolder(currentFolder.Parent);
							continue;
						}
						else
						{
							currentFolder = null;
							break;
						}
					}
					folderPath = "/" + folderPath;
				}
				catch
				{
					// Any failure during the walk drops the folder path and sets the passed
					// permission's Folder to Guid.Empty. Through Update, that change is saved with
					// the permission.
					folderPath = "";
					permission.Folder = Guid.Empty;
				}
			}
			return folderPath + permName;
		}

		internal List<VGIPermissionInformation> GetAllPermissionByFolder(VGFolderInformation folder)
		{
			VGCraftList<VGIPermissionInformation> perms = Connection.GetAllPermissionByApp(folder.ApplicationId, 0, Int32.MaxValue);
			// Only permissions directly in this folder are kept; permissions in subfolders are
			// removed.
			perms.RemoveAll(delegate(VGIPermissionInformation X) { return X.Folder != folder.Id; });
			return perms;
		}

	}
}
