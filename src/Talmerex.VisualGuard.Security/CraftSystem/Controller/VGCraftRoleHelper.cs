/*
 * Runs role operations through the controller's connection. It collects a role's log-flagged
 * profile values, deletes a role after detaching it from groups and principals, lists the roles
 * visible to an application, and brings role profile values in line with the attribute catalogue
 * and its defaults. The only state the methods share is the controller reference given to the
 * constructor. Each lookup reads everything in a single page, using index 0 and size int.MaxValue,
 * rather than paging.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Repository.Principal;
using Talmerex.VisualGuard.Security.Role;
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.Permission;

namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
    internal partial class VGCraftRoleHelper
    {
        /// <summary>
        /// Every data access in this helper goes through this controller's Connection (and, for
        /// read checks, its Administration). It is assigned once in the constructor and not checked
        /// for null.
        /// </summary>
        private VGCraftController _controller = null;

        #region Constructor

        internal VGCraftRoleHelper(VGCraftController controller)
        {
            _controller = controller;
        }

        #endregion

        #region Private Properties

        private VGCraftController Controller
        {
            get { return _controller; }
        }

        #endregion

        #region internal


        /// <summary>
        /// Returns null in three cases: the role is null, no attribute is flagged SaveInLog, or the
        /// role has no value for any flagged attribute. Otherwise it returns one entry for each
        /// flagged attribute that has a value.
        /// </summary>
        internal List<VGLogEntryAttribute> GetAttributesNeedToBeSaveInTheLog(VGIRoleInformation role)
        {
            if (role == null)
            {
                return null;
            }

            // Loads the full role attribute catalogue in one page and keeps only the attributes
            // flagged to be saved in the log.
            List<VGRoleProfileAttributeInformation> cachedAttributes = Controller.Connection.GetAllRoleProfileAttributes(0, int.MaxValue).FindAll(x => x.SaveInLog);

            if (cachedAttributes.Count == 0)
            {
                return null;
            }

            // Re-reads the role by Id, so the log reflects the stored profile values rather than
            // those on the object passed in.
            role = Controller.Connection.GetRole(role.Id);

            List<VGLogEntryAttribute> lstroleattributes = new List<VGLogEntryAttribute>();

            foreach (VGRoleProfileAttributeInformation roleAttribute in cachedAttributes)
            {
                // Takes the first value whose attribute id matches; any later duplicates are
                // ignored.
                VGCommonProfileValue value = role.ProfileValueCollection.Find(x => x.ProfileAttributeId == roleAttribute.Id);

                if (value != null)
                {
                    VGLogEntryAttribute logEntry = new VGLogEntryAttribute();

                    logEntry.AttributeId = roleAttribute.Id;

                    logEntry.AttributeName = roleAttribute.PropertyName;

                    logEntry.AttributeType = roleAttribute.DataTypeEnum;

                    // Image attributes keep their content in ValueImage, while every other type
                    // uses Value.
                    if (logEntry.AttributeType == VGCommonProfileDataType.Image)
                    {
                        logEntry.AttributeValue = value.ValueImage;
                    }
                    else
                    {
                        logEntry.AttributeValue = value.Value;
                    }

                    lstroleattributes.Add(logEntry);

                }


            }

            // An empty result is turned into null, so callers get the same "nothing to log" answer
            // as in the early exits.
            if (lstroleattributes.Count == 0)
            {
                return null;
            }
            else
            {
                return lstroleattributes;
            }

        }


        /// <summary>
        /// Order matters: the role is first removed from groups, then from principals, and only
        /// then deleted, so no group or principal is left pointing at a deleted role.
        /// </summary>
        internal void Delete(VGIRoleInformation role)
        {
            VGGroupFinderArgs eargs = new VGGroupFinderArgs();

            eargs.SetParam(VGGroupFinderParameterTypes.PageIndex, 0);

            eargs.SetParam(VGGroupFinderParameterTypes.PageSize, int.MaxValue);

            eargs.SetParam(VGGroupFinderParameterTypes.RoleId, role.Id);

            // Limits the group search to groups linked to this role inside the role's own
            // application.
            eargs.SetParam(VGGroupFinderParameterTypes.AppId, role.RoleId.AppId);


            VGCraftList<VGGroupInformation> lstgroup = Controller.Connection.FindGroups(eargs);


            foreach (VGGroupInformation group in lstgroup)
            {
                // Only groups that actually hold this VGRoleId are changed and saved; other
                // results from the finder are left alone.
                if (group.VGRoleIds.Contains(role.RoleId))
                {
                    group.VGRoleIds.Remove(role.RoleId);


                    Controller.Connection.UpdateGroup(group);
                }
            }


            VGPrincipalFinderArgs pargs = new VGPrincipalFinderArgs();

            pargs.SetParam(VGPrincipalParametersType.Role, role);

            pargs.SetParam(VGPrincipalParametersType.PageIndex, 0);

            pargs.SetParam(VGPrincipalParametersType.PageSize, int.MaxValue);


            VGCraftList<VGIPrincipalInformation> lstprincipals = Controller.Connection.FindPrincipals(pargs);


            Guid roleIdDeleted = role.Id;


            foreach (VGIPrincipalInformation principal in lstprincipals)
            {
                // Copies the principal's role array into a list so an entry can be removed. The
                // shortened array is assigned back before the update.
                List<VGRoleId> lstRoleId = new List<VGRoleId>(principal.Roles);


                // Principals are matched on the role's Guid (role.Id), while groups above are
                // matched on the whole VGRoleId.
                VGRoleId selectedItem = lstRoleId.Find(roleId => roleId.RoleId == roleIdDeleted);


                if (selectedItem != null)
                {
                    lstRoleId.Remove(selectedItem);


                    principal.Roles = lstRoleId.ToArray();


                    Controller.Connection.UpdatePrincipal(principal);
                }
            }


            Controller.Connection.DeleteRole(role);
        }

        /// <summary>
        /// Keeps the first value for each ProfileAttributeId and removes later ones in place, then
        /// returns the same role instance. It loops over a ToList snapshot so that removing entries
        /// does not disturb the enumeration. Example: values for attributes A, B, A become A, B.
        /// </summary>
        internal VGIRoleInformation CheckUniqueProfileValue(VGIRoleInformation role)
        {
            List<Guid> lstRoleAttributeId = new List<Guid>();
            foreach (VGCommonProfileValue val in role.ProfileValueCollection.ToList())
            {
                if (lstRoleAttributeId.Contains(val.ProfileAttributeId))
                {
                    role.ProfileValueCollection.Remove(val);
                }
                else
                {
                    lstRoleAttributeId.Add(val.ProfileAttributeId);
                }
            }
            return role;
        }


        /// <summary>
        /// Builds the result in two passes. The first adds roles owned by appId. The second adds
        /// shared roles that have at least one permission set belonging to appId. lstScopeOnlyRole
        /// stops a role from being added twice, whether it is found by both queries or through
        /// several matching permission sets. Each added role has its duplicate profile values
        /// removed.
        /// </summary>
        internal VGCraftList<VGIRoleInformation> GetAllRolesByApplicationId(Guid appId)
        {
            List<VGIRoleInformation> lstReturnRoles = new List<VGIRoleInformation>();

            VGRoleFinderArgs argsscope = new VGRoleFinderArgs();
            argsscope.SetParam(VGRoleFinderParameterTypes.AppId, appId);
            VGCraftList<VGIRoleInformation> roles = _controller.Connection.FindRoles(argsscope);


            List<VGRoleId> lstScopeOnlyRole = new List<VGRoleId>();

            foreach (VGIRoleInformation role in roles)
            {
                if (!lstScopeOnlyRole.Contains(role.RoleId))
                {
                    VGIRoleInformation newRole = CheckUniqueProfileValue(role);
                    lstReturnRoles.Add(newRole);
                    lstScopeOnlyRole.Add(role.RoleId);
                }
            }

            argsscope = new VGRoleFinderArgs();
            argsscope.SetParam(VGRoleFinderParameterTypes.IsSharedRoleOnly, true);
            // This query is not filtered by application, so every shared role is loaded and then
            // checked here.
            VGCraftList<VGIRoleInformation> lstAllRole = _controller.Connection.FindRoles(argsscope);

            foreach (VGIRoleInformation role in lstAllRole)
            {
                List<Guid> lstPermissionsets = new List<Guid>(role.PermissionSets);

                foreach (Guid permissionsetId in lstPermissionsets)
                {
                    // Makes one GetPermissionSet call for each permission set of each shared role.
                    VGIPermissionSetInformation permissionset = _controller.Connection.GetPermissionSet(permissionsetId);
                    // Example: a shared role with sets P1 and P2 that both belong to appId is
                    // added for P1 and skipped for P2 because its RoleId is already listed.
                    if (permissionset.Application == appId && !lstScopeOnlyRole.Contains(role.RoleId))
                    {
                        VGIRoleInformation newRole = CheckUniqueProfileValue(role);
                        lstReturnRoles.Add(newRole);
                        lstScopeOnlyRole.Add(role.RoleId);
                    }
                }
            }

            VGCraftList<VGIRoleInformation> result = new VGCraftList<VGIRoleInformation>(lstReturnRoles);
            return result;
        }

        /// <summary>
        /// Uses the same shared-role filter as the second pass above, but returns the roles without
        /// removing duplicate profile values.
        /// </summary>
        internal VGCraftList<VGIRoleInformation> GetSharedRolesByApplicationId(Guid appId)
        {
            List<VGIRoleInformation> lstReturnRoles = new List<VGIRoleInformation>();
            List<VGRoleId> lstScopeOnlyRole = new List<VGRoleId>();

            VGRoleFinderArgs argsscope = new VGRoleFinderArgs();
            argsscope.SetParam(VGRoleFinderParameterTypes.IsSharedRoleOnly, true);
            VGCraftList<VGIRoleInformation> lstAllRole = Controller.Connection.FindRoles(argsscope);

            foreach (VGIRoleInformation role in lstAllRole)
            {
                List<Guid> lstPermissionsets = new List<Guid>(role.PermissionSets);

                foreach (Guid permissionsetId in lstPermissionsets)
                {
                    VGIPermissionSetInformation permissionset = _controller.Connection.GetPermissionSet(permissionsetId);
                    if (permissionset.Application == appId && !lstScopeOnlyRole.Contains(role.RoleId))
                    {
                        lstReturnRoles.Add(role);
                        lstScopeOnlyRole.Add(role.RoleId);
                    }
                }
            }

            VGCraftList<VGIRoleInformation> result = new VGCraftList<VGIRoleInformation>(lstReturnRoles);
            return result;
        }

        /// <summary>
        /// Update missing profile value (without Value not ValueImage) for specific Role
        /// </summary>
        internal VGIRoleInformation UpdateProfileValues(VGIRoleInformation role, bool isCheckCanReadRoleRequired)
        {
            // Wraps the single role in a list and passes null attributes, so the full catalogue is
            // loaded. The result is null when the read check drops the role.
            List<VGIRoleInformation> lstRoles = new List<VGIRoleInformation>();

            lstRoles.Add(role);

            lstRoles = UpdateProfileValues(lstRoles, null, isCheckCanReadRoleRequired);

            return lstRoles.Count > 0 ? lstRoles[0] : null;
        }
        internal List<VGIRoleInformation> UpdateProfileValues(List<VGIRoleInformation> lstRoles, List<VGRoleProfileAttributeInformation> lstRoleAttributes, bool isCheckCanReadRoleRequired)
        {
            // An empty input is returned as is, without loading attributes or calling the
            // connection.
            if (lstRoles.Count <= 0)
            {
                return lstRoles;
            }

            List<VGIRoleInformation> lstRoleReturn = new List<VGIRoleInformation>();

            if (lstRoleAttributes == null)
            {
                lstRoleAttributes = _controller.Connection.GetAllRoleProfileAttributes(0, int.MaxValue);
            }

            // One timestamp from the connection is used for every LastModification set in this
            // call.
            DateTime now = _controller.Connection.GetNow();

            List<Guid> lstAttributeIds = new List<Guid>();

            lstRoleAttributes.ForEach(x => { lstAttributeIds.Add(x.Id); });

            // Maps attribute id to its default value, converted to an invariant string, for each
            // attribute that supports defaults. Dictionary.Add throws if two attributes share an
            // Id.
            Dictionary<Guid, object> lstAttributesWithDefaultValues = new Dictionary<Guid, object>();

            lstRoleAttributes.ForEach(x =>
            {
                if (x.ProfileAttributeDefinition.IsDefaultValueSupported)
                {
                    string finalDefaultValue = VGCommonHelper.Get_InvariantStringValue(x.DataTypeEnum, x.ProfileAttributeDefinition.GetDefaultValue());
                    lstAttributesWithDefaultValues.Add(x.Id, finalDefaultValue);
                }
            });

            foreach (VGIRoleInformation role in lstRoles)
            {
                // Membership manager roles pass through unchanged, with no read check and no
                // update.
                if (role.RoleId.IsMembershipManagerRole)
                {
                    lstRoleReturn.Add(role);
                }
                else
                {
                    // When the check is required, roles the current administration cannot read are
                    // left out of the result entirely.
                    if (isCheckCanReadRoleRequired && Controller.Administration.CanReadRole(role) == false)
                    {
                        continue;
                    }



                    bool hasChanged = false;



                    //remove the extra ProfileValues
                    int oldCount = role.ProfileValueCollection.Count;

                    // Drops values whose attribute no longer exists in the catalogue. For example,
                    // a count that goes from 5 to 3 marks the role as changed.
                    role.ProfileValueCollection.RemoveAll(x => !lstAttributeIds.Contains(x.ProfileAttributeId));

                    int newCount = role.ProfileValueCollection.Count;

                    if (oldCount != newCount)
                    {
                        hasChanged = true; ;
                    }



                    // Only attributes that have a default are added or filled in; attributes
                    // without a default stay absent.
                    foreach (Guid attributeId in lstAttributesWithDefaultValues.Keys)
                    {
                        if (!role.ProfileValueCollection.Contains(attributeId))
                        {
                            VGRoleProfileAttributeInformation rpa = lstRoleAttributes.Find(x => x.Id == attributeId);

                            role.ProfileValueCollection.Add(new VGRoleProfileValue()
                            {
                                ProfileAttributeId = rpa.Id,
                                Name = rpa.PropertyName,
                                ValueImage = null,
                                Value = lstAttributesWithDefaultValues[attributeId],
                                RoleId = role.Id,
                                LastModification = now
                            });

                            hasChanged = true;
                        }
                        else
                        {
                            VGCommonProfileValue roleValue = role.ProfileValueCollection[attributeId];

                            // Only a null Value is replaced with the default. An existing value,
                            // including an empty string, is kept, and ValueImage is never touched.
                            if (roleValue.Value == null)
                            {
                                roleValue.Value = lstAttributesWithDefaultValues[attributeId];
                                roleValue.LastModification = now;
                                hasChanged = true;
                            }
                        }
                    }



                    // The role is saved only when something changed. If the save fails, the
                    // exception is traced and the role is still returned with its in-memory
                    // changes, so callers may see values that were not stored.
                    if (hasChanged)
                    {
                        try
                        {
                            Controller.Connection.UpdateRole(role);
                        }
                        catch (Exception ex)
                        {
                            VGTrace.TraceException(ex);
                            //continue anyway
                        }
                    }



                    lstRoleReturn.Add(role);


                }

            }

            // Roles are returned in input order, minus any dropped by the read check.
            return lstRoleReturn;
        }
        #endregion

    }
}
