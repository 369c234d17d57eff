/*
 * Works out which profile values, contextual groups and roles a principal ends up with when values
 * are saved or a selection moves to another application. Incoming profile values are compared with
 * the stored set from the controller's connection, so only new or changed entries come back, and
 * each kept entry is described in a shared StringBuilder. GetContextualGroup builds contextual
 * groups from the user's assigned groups. SetAuthorizationStatusForTargetApp and
 * SetAuthorizationStatusForTargetAppForRole carry the selection held in the token's secure
 * information over to a target application, and MarkActiveForGroups and MarkActiveForRoles apply
 * the application's selection modes to IsActive flags. These methods change the passed lists and
 * secureInfo in place and report unmet selections as GroupSelectionInvalid or RoleSelectionInvalid
 * combined with InProgress.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.UserProfile;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    internal partial class VGCraftPrincipalHelper
    {
        #region Internal Methods
        /// <summary>
        /// Builds the subset of incoming profile values that needs saving for userId, and appends a
        /// description of each kept value to messageLog. Only values returned by
        /// Check_CanSetProfileValues are considered, and each is matched against the stored set by
        /// GroupId and PropertyAttributeId. Values equal to the stored one are left out, and so are
        /// non-image values whose PropertyValue is null.
        /// </summary>
        internal VGProfileValueCollection PreparingSaveProfileValues(VGProfileValueCollection vgProfileValueCollection, string userId, string username, ref StringBuilder messageLog)
        {
            VGProfileValueCollection newProfileValues = new VGProfileValueCollection();
            // Filtering first means values that fail Check_CanSetProfileValues never reach the
            // comparison or the log.
            VGProfileValueCollection assignValuesCollection = Check_CanSetProfileValues(vgProfileValueCollection);

            VGProfileValueCollection oldProfileValues = this.Controller.Connection.GetProfileValues(userId);
            // messageLog is passed by ref, so a null log is replaced by a new StringBuilder that
            // the caller then receives.
            if (messageLog == null)
            {
                messageLog = new StringBuilder();
            }
            // With nothing stored, every permitted value counts as new. The result is the same
            // collection instance Check_CanSetProfileValues returned, not a copy.
            if (oldProfileValues.Count == 0)
            {
                newProfileValues = assignValuesCollection;
                foreach (var newProfileValue in newProfileValues)
                {
                    PrepareLogForProfileValueChanges(true, newProfileValue, null, ref messageLog);
                }
            }
            else
            {
                VGProfileValue oldProfileValue = null;
                foreach (VGProfileValue newProfileValue in assignValuesCollection)
                {
                    // A value with no stored counterpart is treated as an addition and logged with
                    // no old value.
                    if (oldProfileValues.Contains(newProfileValue.GroupId, newProfileValue.PropertyAttributeId))
                    {
                        oldProfileValue = oldProfileValues.GetValue(newProfileValue.GroupId, newProfileValue.PropertyAttributeId);
                        if (oldProfileValue != null)
                        {
                            // An image value set to null is kept and logged as a new value (first
                            // argument true) rather than as a change, so clearing an image still
                            // reaches the save.
                            if (newProfileValue.PropertyDataType == VGProfileDataType.Image && newProfileValue.PropertyValue == null)
                            {
                                newProfileValues.Add(newProfileValue);
                                PrepareLogForProfileValueChanges(true, newProfileValue, null, ref messageLog);
                            }
                            else if (newProfileValue.PropertyValue == null)
                            {
                                continue;
                            }
                            else if (!newProfileValue.Equals(oldProfileValue))
                            {
                                newProfileValues.Add(newProfileValue);
                                PrepareLogForProfileValueChanges(false, newProfileValue, oldProfileValue, ref messageLog);
                            }
                        }
                        else
                        {
                            newProfileValues.Add(newProfileValue);
                            PrepareLogForProfileValueChanges(true, newProfileValue, null, ref messageLog);
                        }
                    }
                    else
                    {
                        newProfileValues.Add(newProfileValue);
                        PrepareLogForProfileValueChanges(true, newProfileValue, null, ref messageLog);
                    }
                }

            }

            return newProfileValues;
        }

        /// <summary>
        /// Loads the user's stored profile values and sets IsReadOnly on each one from the module
        /// attribute it maps to. The link runs from the value's PropertyAttributeId to a mapped
        /// entry's VGProfileAttributeId, then from that entry's ModuleProfileAttributeId to a
        /// module attribute's Id. Values with no mapping keep the IsReadOnly they were loaded with.
        /// The values are changed in place on the collection the connection returned.
        /// </summary>
        internal VGProfileValueCollection GetProfileValues(string userId, string moduleName)
        {
            // Both arguments go through VGArgumentValidation.CheckForNullReference before any
            // lookup is made.
            VGArgumentValidation.CheckForNullReference(userId, "userId");
            VGArgumentValidation.CheckForNullReference(moduleName, "moduleName");

            VGProfileValueCollection profileValueCollection = new VGProfileValueCollection();
            VGProfileValueCollection profileValues = null;
            profileValueCollection = this.Controller.Connection.GetProfileValues(userId);
            profileValues = profileValueCollection;

            // When there are no stored values or no module attributes, the module lookups are
            // skipped and the collection comes back as loaded.
            if (profileValues.Count > 0)
            {
                List<VGIdentityModuleProfileAttribute> listModuleAttributes = this.Controller.ModuleHelper.GetAllModuleProfileAttributes(moduleName);
                if (listModuleAttributes.Count > 0)
                {
                    List<VGModuleMappedProfileInformation> listMappedProfile = this.Controller.ModuleHelper.GetAllModuleProfileMappedAttributes(moduleName, true);
                    foreach (VGProfileValue profileValue in profileValues)
                    {

                        // Find returns the first matching mapping, so if several mappings share a
                        // VGProfileAttributeId, only the first one is used.
                        VGModuleMappedProfileInformation mappedProfile = listMappedProfile.Find(delegate (VGModuleMappedProfileInformation x) { return x.VGProfileAttributeId == profileValue.PropertyAttributeId; });
                        if (mappedProfile != null)
                        {
                            VGIdentityModuleProfileAttribute modProfileAttribute = listModuleAttributes.Find(delegate (VGIdentityModuleProfileAttribute x) { return x.Id == mappedProfile.ModuleProfileAttributeId; });
                            profileValue.IsReadOnly = modProfileAttribute.IsReadOnly;
                        }
                    }
                }
            }

            return profileValues;
        }

        /// <summary>
        /// Removes a leading "moduleName|" prefix from a user id and otherwise returns the id
        /// unchanged. Example: moduleName "Mod" with userId "Mod|u42" gives "u42". TrimStart strips
        /// every leading '|', so "Mod||u42" also gives "u42", while "Other|u42" is returned as it
        /// is.
        /// </summary>
        private string GetCustomIdentityUseridFromVGUserId(string moduleName, string userId)
        {
            string retVal = userId;

            if (userId.StartsWith(moduleName + "|"))
            {
                retVal = userId.Substring(moduleName.Length).TrimStart(new Char[] { '|' });
            }

            return retVal;
        }


        /// <summary>
        /// Decides whether the roles granted in a target application can be activated from the
        /// selection that secureInfo holds for the source application (secureInfo.ApplicationId),
        /// and records that selection for the target. It sets IsActive on targetGrantedRoles and
        /// may add or update the target's entry in secureInfo.AuthorizationSelectionInformation. It
        /// returns Success, or RoleSelectionInvalid combined with InProgress when the carried-over
        /// selection does not satisfy the target's RoleSelectionMode.
        /// </summary>
        internal VGAuthorizationStatus SetAuthorizationStatusForTargetAppForRole(VGTokenSecureInformation secureInfo, App.VGIApplicationInformation targetApplication, List<VGGrantedRole> targetGrantedRoles)
        {
            #region FIRST TEST IF ROLES IS NOT NECESSARY
            // A target with no role selection, or with no granted roles, needs no choice, so
            // nothing is changed and Success is returned.
            if (targetApplication.RoleSelectionMode == App.VGRoleSelectionMode.None)
            {
                return VGAuthorizationStatus.Success;
            }
            else if (targetGrantedRoles.Count == 0)
            {
                return VGAuthorizationStatus.Success;
            }
            #endregion


            #region GET SOURCE AND LOAD TARGET
            // Reads the source application's entry; the method expects that entry to exist.
            List<Guid> sourceSelectedRolesId = secureInfo.AuthorizationSelectionInformation[secureInfo.ApplicationId].SelectedRoles;
            App.VGRoleSelectionMode sourceRoleSelectionMode = secureInfo.AuthorizationSelectionInformation[secureInfo.ApplicationId].RoleSelectionMode;
            List<Guid> targetActiveRoles = new List<Guid>();
            targetGrantedRoles.ForEach(delegate (VGGrantedRole X) { targetActiveRoles.Add(X.Id); });
            #endregion


            #region TRY SET SAME AS SOURCE
            // Shortcut: the source selection must be non-empty and every role in it must also be
            // granted in the target. Example: source {A,B} with target granted {A,B,C} activates A
            // and B and returns Success, while source {A,B} with target {A,C} falls through. Roles
            // outside the source selection keep their current IsActive.
            if (0 < sourceSelectedRolesId.Count && sourceSelectedRolesId.TrueForAll(delegate (Guid X) { return targetActiveRoles.Exists(delegate (Guid Y) { return Y == X; }); }))
            {
                targetGrantedRoles.ForEach(delegate (VGGrantedRole X)
                {
                    if (sourceSelectedRolesId.Contains(X.Id))
                    {
                        X.IsActive = true;
                    }
                });

                if (!secureInfo.AuthorizationSelectionInformation.ContainsKey(targetApplication.Id))
                {
                    // The dictionary is replaced by a copy before the add, so the instance the
                    // property referenced before, and anything else holding it, does not gain the
                    // new key.
                    secureInfo.AuthorizationSelectionInformation = new Dictionary<Guid, VGAuthorizationSelectionInformation>(secureInfo.AuthorizationSelectionInformation);
                    secureInfo.AuthorizationSelectionInformation.Add(targetApplication.Id, new VGAuthorizationSelectionInformation());
                }
                secureInfo.AuthorizationSelectionInformation[targetApplication.Id].RoleSelectionMode = targetApplication.RoleSelectionMode;
                // The target entry now references the same list object as the source entry, so a
                // later change to either list shows in both.
                secureInfo.AuthorizationSelectionInformation[targetApplication.Id].SelectedRoles = sourceSelectedRolesId;

                return VGAuthorizationStatus.Success;
            }
            #endregion


            #region TRY SET TARGET ADJUSTED LAST AUTHO ROLES SOURCE TO SAVE
            // When the target already has a saved selection, that selection wins. Each granted
            // role is active exactly when its Id is in the saved list, and Success is returned
            // without checking the count against the mode.
            if (secureInfo.AuthorizationSelectionInformation.ContainsKey(targetApplication.Id))
            {
                List<Guid> lastSelectedRoles = secureInfo.AuthorizationSelectionInformation[targetApplication.Id].SelectedRoles;
                secureInfo.AuthorizationSelectionInformation[targetApplication.Id].RoleSelectionMode = targetApplication.RoleSelectionMode;
                secureInfo.AuthorizationSelectionInformation[targetApplication.Id].SelectedRoles = lastSelectedRoles;


                //Test if the LAST SOURCE IS IN THIS target
                targetGrantedRoles.ForEach(delegate (VGGrantedRole X) { X.IsActive = lastSelectedRoles.Contains(X.Id); });
                return VGAuthorizationStatus.Success;
            }
            #endregion


            #region ANALYSE THE RESULT FOR SET IS SUCCESS OR IN INVALID
            //Get a filter list of roleId choosen SOURCE
            List<VGGrantedRole> targetGrantedRolesFinal = targetGrantedRoles.FindAll(delegate (VGGrantedRole X) { return sourceSelectedRolesId.Contains(X.Id); });

            //If choosen is equal 0 look if there is a last target selction
            if (secureInfo.AuthorizationSelectionInformation.ContainsKey(targetApplication.Id))
            {
                if (App.VGRoleSelectionMode.None != secureInfo.AuthorizationSelectionInformation[targetApplication.Id].RoleSelectionMode)
                {
                    targetGrantedRolesFinal = targetGrantedRoles.FindAll(delegate (VGGrantedRole X) { return secureInfo.AuthorizationSelectionInformation[targetApplication.Id].SelectedRoles.Contains(X.Id); });
                }
            }

            //RoleSelectionMode = Single
            if (targetApplication.RoleSelectionMode == App.VGRoleSelectionMode.Single)
            {
                // Single target: a source with mode None fails only when the target grants more
                // than one role, and the other source modes need exactly one carried-over role.
                // Example: a Multiple source selecting {A,B} with target granted {A,C} leaves the
                // final selection {A}, count 1, so the result is Success; with target {C} the
                // count is 0 and the result is invalid.
                if (sourceRoleSelectionMode == App.VGRoleSelectionMode.None)
                {
                    if (1 < targetGrantedRoles.Count) return VGAuthorizationStatus.RoleSelectionInvalid | VGAuthorizationStatus.InProgress;
                }
                else if (sourceRoleSelectionMode == App.VGRoleSelectionMode.Single)
                {
                    if (1 != targetGrantedRolesFinal.Count)
                    {
                        return VGAuthorizationStatus.RoleSelectionInvalid | VGAuthorizationStatus.InProgress;
                    }

                    if (1 < targetGrantedRolesFinal.Count)
                    {
                        return VGAuthorizationStatus.RoleSelectionInvalid | VGAuthorizationStatus.InProgress;
                    }
                }
                else if (sourceRoleSelectionMode == App.VGRoleSelectionMode.Multiple)
                {
                    if (1 != targetGrantedRolesFinal.Count)
                    {
                        return VGAuthorizationStatus.RoleSelectionInvalid | VGAuthorizationStatus.InProgress;
                    }
                }
                else if (sourceRoleSelectionMode == App.VGRoleSelectionMode.Custom)
                {
                    if (1 != targetGrantedRolesFinal.Count)
                    {
                        return VGAuthorizationStatus.RoleSelectionInvalid | VGAuthorizationStatus.InProgress;
                    }
                }
            }
            //RoleSelectionMode = Multiple
            else if (targetApplication.RoleSelectionMode == App.VGRoleSelectionMode.Multiple)
            {
                // Multiple target: a None or Single source fails when the target grants more than
                // one role. Then, for any source mode, at least one role chosen in the source must
                // be granted in the target.
                if (sourceRoleSelectionMode == App.VGRoleSelectionMode.None)
                {
                    if (1 < targetGrantedRoles.Count) return VGAuthorizationStatus.RoleSelectionInvalid | VGAuthorizationStatus.InProgress;
                }
                else if (sourceRoleSelectionMode == App.VGRoleSelectionMode.Single)
                {
                    if (1 < targetGrantedRoles.Count) return VGAuthorizationStatus.RoleSelectionInvalid | VGAuthorizationStatus.InProgress;
                }
                else if (sourceRoleSelectionMode == App.VGRoleSelectionMode.Custom)
                {
                    if (0 == targetGrantedRoles.Count) return VGAuthorizationStatus.RoleSelectionInvalid | VGAuthorizationStatus.InProgress;
                }

                //COMMON FOR MIX MODE
                if (0 == targetGrantedRolesFinal.Count)
                {
                    return VGAuthorizationStatus.RoleSelectionInvalid | VGAuthorizationStatus.InProgress;
                }
            }
            #endregion

            // A target in Custom mode, or any mode other than Single and Multiple, reaches this
            // point with no count check.
            return VGAuthorizationStatus.Success;
        }

        /// <summary>
        /// Group counterpart of the role method, applied only when the target's GroupSelectionMode
        /// is not None. The groups a target offers are the union of ActiveGroups ids across
        /// targetContextualGroups, and secureInfo.ContextualGroupIds is the current selection. It
        /// returns Success, or GroupSelectionInvalid combined with InProgress.
        /// </summary>
        internal VGAuthorizationStatus SetAuthorizationStatusForTargetApp(VGTokenSecureInformation secureInfo, App.VGIApplicationInformation targetApplication, List<VGContextualGroup> targetContextualGroups, List<VGGrantedRole> targetGrantedRoles)
        {
            if (targetApplication.GroupSelectionMode != App.VGGroupSelectionMode.None)
            {

                #region TRY GROUP
                // A target with no contextual groups leaves nothing to choose.
                if (targetContextualGroups.Count == 0)
                {
                    return VGAuthorizationStatus.Success;
                }


                #region GET SOURCE AND LOAD TARGET
                // Union without duplicates of every contextual group's ActiveGroups ids. For
                // example, groups holding {g1,g2} and {g2,g3} give {g1,g2,g3}.
                List<Guid> targetContextualActiveGroups = new List<Guid>();

                targetContextualGroups.ForEach(delegate (VGContextualGroup X)
                {
                    X.ActiveGroups.ForEach(delegate (Guid Y)
                    {
                        if (!targetContextualActiveGroups.Contains(Y))
                        {
                            targetContextualActiveGroups.Add(Y);
                        }
                    });
                });
                #endregion


                #region TEST SAME AS SOURCE
                // Unlike the role version there is no non-empty check, and List.TrueForAll returns
                // true for an empty list. An empty ContextualGroupIds therefore always takes this
                // path, activates nothing and stores an empty selection for the target. A
                // contextual group becomes active when any of its ActiveGroups ids is in the
                // current selection.
                if (secureInfo.ContextualGroupIds.TrueForAll(delegate (Guid X) { return targetContextualActiveGroups.Exists(delegate (Guid Y) { return Y == X; }); }))
                {
                    targetContextualGroups.ForEach(delegate (VGContextualGroup X)
                    {
                        X.ActiveGroups.ForEach(delegate (Guid Y)
                        {
                            if (secureInfo.ContextualGroupIds.Contains(Y))
                            {
                                X.IsActive = true;
                            }
                        });
                    });

                    if (!secureInfo.AuthorizationSelectionInformation.ContainsKey(targetApplication.Id))
                    {
                        // Copy before adding, as in the role method, so the instance the property
                        // referenced before does not gain the key.
                        secureInfo.AuthorizationSelectionInformation = new Dictionary<Guid, VGAuthorizationSelectionInformation>(secureInfo.AuthorizationSelectionInformation);
                        secureInfo.AuthorizationSelectionInformation.Add(targetApplication.Id, new VGAuthorizationSelectionInformation());
                    }
                    secureInfo.AuthorizationSelectionInformation[targetApplication.Id].GroupSelectionMode = targetApplication.GroupSelectionMode;
                    // The target entry shares the ContextualGroupIds list instance instead of
                    // holding its own copy.
                    secureInfo.AuthorizationSelectionInformation[targetApplication.Id].SelectedGroups = secureInfo.ContextualGroupIds;
                    return VGAuthorizationStatus.Success;
                }
                #endregion


                #region TRY SET TARGET ADJUSTED LAST AUTHO GROUPS SOURCE
                // A saved target selection also replaces secureInfo.ContextualGroupIds. Activation
                // here compares each contextual group's own Id with the saved list, not its
                // ActiveGroups ids.
                if (secureInfo.AuthorizationSelectionInformation.ContainsKey(targetApplication.Id))
                {
                    List<Guid> lastSelectedContextualGroups = secureInfo.AuthorizationSelectionInformation[targetApplication.Id].SelectedGroups;
                    secureInfo.ContextualGroupIds = lastSelectedContextualGroups;
                    secureInfo.AuthorizationSelectionInformation[targetApplication.Id].GroupSelectionMode = targetApplication.GroupSelectionMode;
                    secureInfo.AuthorizationSelectionInformation[targetApplication.Id].SelectedGroups = lastSelectedContextualGroups;

                    //Test if the LAST SOURCE IS IN THIS target
                    targetContextualGroups.ForEach(delegate (VGContextualGroup X)
                    {
                        X.IsActive = lastSelectedContextualGroups.Contains(X.Id);
                    });
                    return VGAuthorizationStatus.Success;
                }
                #endregion

                #endregion


                #region GET SOURCE AND LOAD TARGET
                // The source entry is read only after both shortcuts have failed, and it is
                // expected to exist. The final selection is the target's contextual groups whose
                // own Id the source selected.
                List<Guid> sourceSelectedGroupsId = secureInfo.AuthorizationSelectionInformation[secureInfo.ApplicationId].SelectedGroups;
                App.VGGroupSelectionMode sourceGroupSelectionMode = secureInfo.AuthorizationSelectionInformation[secureInfo.ApplicationId].GroupSelectionMode;
                #endregion


                #region ANALYSE THE RESULT FOR SET IS SUCCESS OR IN INVALID                
                //Get a filter list of groupId choosen SOURCE
                List<VGContextualGroup> targetContextualGroupsFinal = targetContextualGroups.FindAll(delegate (VGContextualGroup X) { return sourceSelectedGroupsId.Contains(X.Id); });

                //If choosen is equal 0 look if there is a last target selction
                if (secureInfo.AuthorizationSelectionInformation.ContainsKey(targetApplication.Id))
                {
                    if (App.VGGroupSelectionMode.None != secureInfo.AuthorizationSelectionInformation[targetApplication.Id].GroupSelectionMode)
                    {
                        targetContextualGroupsFinal = targetContextualGroups.FindAll(delegate (VGContextualGroup X) { return secureInfo.AuthorizationSelectionInformation[targetApplication.Id].SelectedGroups.Contains(X.Id); });
                    }
                }

                //GroupSelectionMode = Single
                if (targetApplication.GroupSelectionMode == App.VGGroupSelectionMode.Single)
                {
                    // Single target mirrors the role version: a None source fails with more than
                    // one contextual group, and the other source modes need exactly one contextual
                    // group whose Id is in the source selection.
                    if (sourceGroupSelectionMode == App.VGGroupSelectionMode.None)
                    {
                        if (1 < targetContextualGroups.Count) return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                    }
                    else if (sourceGroupSelectionMode == App.VGGroupSelectionMode.Single)
                    {
                        if (1 != targetContextualGroupsFinal.Count)
                        {
                            return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                        }

                        if (1 < targetContextualGroupsFinal.Count)
                        {
                            return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                        }
                    }
                    else if (sourceGroupSelectionMode == App.VGGroupSelectionMode.Multiple)
                    {
                        if (1 != targetContextualGroupsFinal.Count)
                        {
                            return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                        }
                    }
                    else if (sourceGroupSelectionMode == App.VGGroupSelectionMode.Custom)
                    {
                        if (1 != targetContextualGroupsFinal.Count)
                        {
                            return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                        }
                    }

                }
                //GroupSelectionMode = Multiple
                else if (targetApplication.GroupSelectionMode == App.VGGroupSelectionMode.Multiple)
                {
                    // Multiple target: a None or Single source fails with more than one contextual
                    // group, and a Custom source fails on an empty source selection. Then every
                    // source mode needs at least one matching contextual group.
                    if (sourceGroupSelectionMode == App.VGGroupSelectionMode.None)
                    {
                        if (1 < targetContextualGroups.Count) return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                    }
                    else if (sourceGroupSelectionMode == App.VGGroupSelectionMode.Single)
                    {
                        if (1 < targetContextualGroups.Count) return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                    }
                    else if (sourceGroupSelectionMode == App.VGGroupSelectionMode.Custom)
                    {
                        if (0 == sourceSelectedGroupsId.Count) return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                    }

                    if (0 == targetContextualGroupsFinal.Count)
                    {
                        return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                    }
                }

                // A target in Custom mode passes with no count check.
                return VGAuthorizationStatus.Success;
                #endregion
            }
            else return VGAuthorizationStatus.Success;
        }
        #endregion

        /// <summary>
        /// Builds one VGContextualGroup per contextual group relevant to appId, keyed by group Id
        /// so that each group appears once. Only groups with IsUserAssign and at least one role
        /// whose AppId equals appId are considered. Contextual groups are added directly, and a
        /// non-contextual group is attached to its nearest contextual ancestor by adding its Id to
        /// that ancestor's ActiveGroups. Example: assigned group G with parent P (not contextual),
        /// whose parent C is contextual, gives one entry for C with G in its ActiveGroups.
        /// </summary>
        internal List<VGContextualGroup> GetContextualGroup(Guid appId, List<VGGrantedGroup> allGroupOfUser, App.VGGroupSelectionDisplayMode groupSelectionMode)
        {
            Dictionary<Guid, VGContextualGroup> contextualGroups = new Dictionary<Guid, VGContextualGroup>();

            List<VGGrantedGroup> groupsAssign = allGroupOfUser.FindAll(delegate (VGGrantedGroup X) { return X.IsUserAssign; });
            foreach (VGGrantedGroup group in groupsAssign)
            {
                if (group.Roles.Count == 0) continue;
                if (!group.Roles.Exists(delegate (Role.VGRoleId X) { return X.AppId == appId; })) continue;

                if (group.IsContextual)
                {
                    if (!contextualGroups.ContainsKey(group.Id))
                    {
                        contextualGroups.Add(group.Id, new VGContextualGroup(group, groupSelectionMode));
                    }
                }
                else
                {
                    Guid parentGroupId = group.ParentId;
                    VGGrantedGroup parent = null;
                    // The walk follows ParentId only through allGroupOfUser. If the chain leaves
                    // that list before it meets a contextual group, the group is flagged
                    // InContextualTree = false and contributes nothing. Parent links are expected
                    // to end or reach a contextual group, because a loop of non-contextual parents
                    // would keep this running.
                    while (true)
                    {
                        parent = allGroupOfUser.Find(delegate (VGGrantedGroup X) { return X.Id == parentGroupId; });
                        if (parent == null)
                        {
                            group.InContextualTree = false;
                            break;
                        }
                        if (parent.IsContextual)
                        {
                            if (!contextualGroups.ContainsKey(parent.Id))
                            {
                                // The ancestor does not need to be user-assigned or hold a role
                                // for appId to be added here.
                                contextualGroups.Add(parent.Id, new VGContextualGroup(parent, groupSelectionMode));
                            }
                            contextualGroups[parent.Id].ActiveGroups.Add(group.Id);
                            break;
                        }
                        parentGroupId = parent.ParentId;
                    }
                }
            }

            // The list follows the order of the dictionary's Values and is not sorted.
            return new List<VGContextualGroup>(contextualGroups.Values);
        }

        /// <summary>
        /// Copies the contextual selection down to the user's groups. The ids in ActiveGroups of
        /// every contextual group with IsActive are collected, and each group in allGroupOfUser is
        /// then active exactly when its Id is among them. Every other group is set inactive,
        /// including a contextual group itself unless some ActiveGroups lists it.
        /// </summary>
        private void MarkActiveContextualGroup(List<VGGrantedGroup> allGroupOfUser, List<VGContextualGroup> ctxGroupsList)
        {
            List<Guid> markedActiveContextualGroups = new List<Guid>();
            ctxGroupsList.ForEach(delegate (VGContextualGroup X)
            {
                X.ActiveGroups.ForEach(delegate (Guid Y)
                {
                    if (X.IsActive && (!markedActiveContextualGroups.Contains(Y)))
                    {
                        markedActiveContextualGroups.Add(Y);
                    }
                });
            });

            allGroupOfUser.ForEach(delegate (VGGrantedGroup X)
            {
                X.IsActive = markedActiveContextualGroups.Contains(X.Id);
            });
        }

        /// <summary>
        /// Applies the application's GroupSelectionMode to the IsActive flags in ctxGroupsList and
        /// then passes them on to allGroupOfUser. None and Custom activate every contextual group,
        /// Single activates a lone group and then needs exactly one active, and Multiple needs at
        /// least one already active. An invalid selection returns early, which leaves the
        /// allGroupOfUser flags as they were. An empty list passes in every mode.
        /// </summary>
        internal VGAuthorizationStatus MarkActiveForGroups(App.VGIApplicationInformation application, List<VGGrantedGroup> allGroupOfUser, List<VGContextualGroup> ctxGroupsList)
        {
            switch (application.GroupSelectionMode)
            {
                case App.VGGroupSelectionMode.None:

                    ctxGroupsList.ForEach(delegate (VGContextualGroup X) { X.IsActive = true; });

                    break;
                case App.VGGroupSelectionMode.Single:
                    {
                        if (0 < ctxGroupsList.Count)
                        {
                            if (ctxGroupsList.Count == 1)
                            {
                                ctxGroupsList[0].IsActive = true;
                            }

                            // Example: three groups with two already active give a count of 2,
                            // which is invalid; a lone group is forced active, so it always
                            // passes.
                            if (1 != ctxGroupsList.FindAll(delegate (VGContextualGroup X) { return X.IsActive; }).Count)
                            {
                                return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                            }
                        }

                        break;
                    }
                case App.VGGroupSelectionMode.Multiple:
                    {
                        if (0 < ctxGroupsList.Count)
                        {
                            if (ctxGroupsList.FindAll(delegate (VGContextualGroup X) { return X.IsActive; }).Count == 0)
                            {
                                return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                            }
                        }

                        break;
                    }
                case App.VGGroupSelectionMode.Custom:
                    if (0 < ctxGroupsList.Count)
                    {
                        ctxGroupsList.ForEach(delegate (VGContextualGroup X) { X.IsActive = true; });
                    }
                    break;
            }

            MarkActiveContextualGroup(allGroupOfUser, ctxGroupsList);
            return VGAuthorizationStatus.Success;
        }

        /// <summary>
        /// Role counterpart of MarkActiveForGroups. When GroupSelectionMode differs from None, role
        /// flags are first derived from the active groups. Then RoleSelectionMode applies: None
        /// activates all roles, Single activates a lone role and needs exactly one active, Multiple
        /// needs at least one active, and Custom keeps the flags as they are. An empty
        /// rolesFinalize passes.
        /// </summary>
        internal VGAuthorizationStatus MarkActiveForRoles(App.VGIApplicationInformation application, List<VGGrantedGroup> allGroupOfUser, List<VGGrantedRole> rolesFinalize)
        {
            bool isGroupSelectionModeNone = (App.VGGroupSelectionMode.None != application.GroupSelectionMode);

            if (isGroupSelectionModeNone)
            {
                MarkActiveForRolesWhenGroupSelectionMode(allGroupOfUser, rolesFinalize);
            }

            switch (application.RoleSelectionMode)
            {
                case App.VGRoleSelectionMode.None:
                    rolesFinalize.ForEach(delegate (VGGrantedRole X) { X.IsActive = true; });
                    break;
                case App.VGRoleSelectionMode.Single:
                    {
                        if (0 < rolesFinalize.Count)
                        {
                            if (rolesFinalize.Count == 1)
                            {
                                rolesFinalize[0].IsActive = true;
                            }

                            if (1 != rolesFinalize.FindAll(delegate (VGGrantedRole X) { return X.IsActive; }).Count)
                            {
                                return VGAuthorizationStatus.RoleSelectionInvalid | VGAuthorizationStatus.InProgress;
                            }
                        }

                        break;
                    }
                case App.VGRoleSelectionMode.Multiple:
                    {
                        if (0 < rolesFinalize.Count)
                        {
                            if (rolesFinalize.FindAll(delegate (VGGrantedRole X) { return X.IsActive; }).Count == 0)
                            {
                                return VGAuthorizationStatus.RoleSelectionInvalid | VGAuthorizationStatus.InProgress;
                            }
                        }

                        break;
                    }
                case App.VGRoleSelectionMode.Custom:
                    {
                        break;
                    }
            }

            return VGAuthorizationStatus.Success;
        }

        /// <summary>
        /// Resets and re-derives the roles the user does not hold directly. Each role with
        /// IsUserGranted false is first set inactive, then reactivated when its RoleId appears in
        /// the Roles of any group with IsActiveOnContext. Roles granted directly keep their
        /// IsActive. Example: role R is not user-granted and an active-on-context group lists R, so
        /// R becomes active; if no such group lists R, R stays inactive.
        /// </summary>
        private void MarkActiveForRolesWhenGroupSelectionMode(List<VGGrantedGroup> allGroupOfUser, List<VGGrantedRole> rolesFinalize)
        {

            #region DESACTIVE IF USER NOT USER GRANTED
            List<VGGrantedRole> principalNotGrantedRole = rolesFinalize.FindAll(delegate (VGGrantedRole X) { return !X.IsUserGranted; });
            principalNotGrantedRole.ForEach(delegate (VGGrantedRole X) { X.IsActive = false; });
            #endregion

            #region ACTIVE IF ACTIVE GROUP MATRIX                            
            List<VGGrantedGroup> allActiveUserGroupOnContextual = allGroupOfUser.FindAll(delegate (VGGrantedGroup X) { return X.IsActiveOnContext; });

            // List.Contains uses Equals, so duplicates are judged by VGRoleId's own equality.
            List<Role.VGRoleId> roleIds = new List<Role.VGRoleId>();
            allActiveUserGroupOnContextual.ForEach(delegate (VGGrantedGroup X)
            {
                X.Roles.ForEach(delegate (Role.VGRoleId Y)
                {
                    if (roleIds.Contains(Y))
                    {
                        return;
                    }
                    roleIds.Add(Y);
                });
            });

            List<VGGrantedRole> allMatriceConfigure = principalNotGrantedRole.FindAll(delegate (VGGrantedRole X)
            {
                if (X.IsUserGranted) return true;
                return roleIds.Contains(X.RoleId);
            });

            allMatriceConfigure.ForEach(delegate (VGGrantedRole X) { X.IsActive = true; });
            #endregion
        }

        /// <summary>
        /// Keeps the principal's "VG_PasswordStorage" claim in step with the module, and ignores
        /// modules that do not implement VGIIdentityModulePasswordStorage. When AllowGetPassword is
        /// set, the claim is created or updated with newPassword; otherwise an existing claim is
        /// removed. The principal is written back only when something changed, so a repeat call
        /// with the same password writes nothing.
        /// </summary>
        internal void SavePasswordInUser(string userId, string newPassword, VGIIdentityModule module)
        {
            if (!(module is IdentityModule.ModuleOptions.VGIIdentityModulePasswordStorage)) return;

            IdentityModule.ModuleOptions.VGIIdentityModulePasswordStorage storageModule = (IdentityModule.ModuleOptions.VGIIdentityModulePasswordStorage)module;

            bool isModifyUser = false;

            Role.VGIPrincipalInformation user = this.Controller.Connection.GetPrincipal(userId);
            IdentityModule.IdentityInformationOptions.VGClaimSet claims = user.Claims;

            if (storageModule.AllowGetPassword)
            {
                if (!claims.ContainsKey("VG_PasswordStorage"))
                {
                    claims.SetClaim(new IdentityModule.IdentityInformationOptions.VGIdentityPasswordStorageClaim());
                    claims.SavePassword(newPassword);
                    isModifyUser = true;
                }
                else
                {
                    string crrStoredPassword = claims.GetPasswordStorage();

                    // The stored and new passwords are compared with
                    // StringComparison.InvariantCulture, and an unchanged password leaves
                    // isModifyUser false.
                    if (!crrStoredPassword.Equals(newPassword, StringComparison.InvariantCulture))
                    {
                        claims.SavePassword(newPassword);
                        isModifyUser = true;
                    }
                }
            }
            else
            {
                if (claims.ContainsKey("VG_PasswordStorage"))
                {
                    claims.Remove("VG_PasswordStorage");
                    isModifyUser = true;
                }
            }

            if (isModifyUser)
            {
                // The log entry is written before UpdatePrincipal saves the changed claims.
                this.Controller.WriteLog(Logging.VGLogEntry.GetLogEntryForPasswordModification(user.Name, user.RepositoryId));
                this.Controller.Connection.UpdatePrincipal(user);
            }
        }
    }
}
