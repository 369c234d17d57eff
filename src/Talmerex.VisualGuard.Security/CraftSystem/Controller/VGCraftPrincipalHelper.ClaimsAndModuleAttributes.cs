/*
 * Copies user attribute values between a principal's claims, the user profile value table and
 * identity module profile attributes, in both directions. Each method loads the attribute
 * definitions it needs through `Controller`, matches values by attribute id or by internal
 * information type, and skips any value it cannot map. Claim sync covers six kinds: mobile number,
 * email, first name, last name, title and comment. Each kind is handled only when the module
 * implements the matching interface and the claim set supports it. Results come back either as a
 * returned collection or by changing the collection, claim set or flag that the caller passes in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Text;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.UserProfile;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    /// <summary>
    ///  Helper class to load/save principals from/to modules
    /// </summary>
    /// <remarks>
    ///   This helper contains methods to manage modules Set and Get methods dynamically.
    /// </remarks>
    internal partial class VGCraftPrincipalHelper
    {
        #region Principal management

        /// <summary>
        /// Writes the module-backed claim values of `principalInfo` into `changedProfileValues`,
        /// which the caller owns and which is changed in place. Each claim kind is looked up as the
        /// profile attribute whose internal information type matches, not by name. If that
        /// attribute already has an entry, the entry's value is overwritten. Otherwise a new value
        /// bound to the principal's repository id is appended. Kinds whose attribute is not defined
        /// are skipped without a trace.
        /// </summary>
        internal void MoveClaimsToUserProfileValues(VGIIdentityModule module, VGIPrincipalInformation principalInfo, VGClaimSet claimsModify, VGProfileValueCollection changedProfileValues)
        {
            VGTrace.WriteVerbose("MoveModuleAttributeValuesToUserProfileValues(VGIIdentityModule,List<VGModuleProfileSyncContainer>, VGIPrincipalInformation)", ClassName, "MoveClaimsToUserProfileValues");

            // The whole attribute table is loaded once, from index 0 up to `Int32.MaxValue`, so
            // that each of the six kinds below can be looked up in memory.
            VGCraftList<VGProfileAttributeInformation> allAttr = Controller.Connection.GetAllProfileAttributes(0, Int32.MaxValue);

            #region IdentityModuleUserMobileNumber

            // Both tests are needed: the module must expose mobile numbers and the claim set must
            // support them. If either fails, the collection is left alone for this kind.
            if (module is VGIIdentityModuleUserMobileNumber && principalInfo.Claims.IsSupportedMobileNumber())
            {
                // `Find` returns the first attribute of this information type, or null when none
                // is defined.
                VGProfileAttributeInformation customAttr = allAttr.Find(x => x.VGInternalInformationType == VGAttribute_InformationType.MobileNumber);
                if (customAttr is not null)
                {
                    // Existing property value
                    if (changedProfileValues.Contains(customAttr.Id))
                    {
                        // The existing entry keeps its id, data type and user id; only its value
                        // is replaced.
                        changedProfileValues[customAttr.Id].SetValue(principalInfo.Claims.GetMobileNumber());
                    }
                    // New property value
                    else
                    {
                        // Data type, attribute id and property name are taken from the attribute
                        // definition, so the new value is stored under the same key the `Contains`
                        // check uses.
                        VGProfileValue profileValue = new VGProfileValue();
                        profileValue.PropertyDataType = customAttr.DataType;
                        profileValue.UserId = principalInfo.RepositoryId;
                        profileValue.PropertyValue = principalInfo.Claims.GetMobileNumber();
                        profileValue.PropertyAttributeId = customAttr.Id;
                        profileValue.PropertyName = customAttr.PropertyName;
                        changedProfileValues.Add(profileValue);
                    }
                }
            }
            #endregion IdentityModuleUserMobileNumber


            #region IdentityModuleUserEmail
            // The email block follows the same pattern as the mobile number block, using the
            // EmailAddress information type.
            if (module is VGIIdentityModuleUserEmail && principalInfo.Claims.IsSupportedEmail())
            {
                VGProfileAttributeInformation customAttr = allAttr.Find(x => x.VGInternalInformationType == VGAttribute_InformationType.EmailAddress);
                if (customAttr is not null)
                {
                    if (changedProfileValues.Contains(customAttr.Id))
                    {
                        changedProfileValues[customAttr.Id].SetValue(principalInfo.Claims.GetEmail());
                    }
                    else
                    {
                        VGProfileValue profileValue = new VGProfileValue();
                        profileValue.PropertyDataType = customAttr.DataType;
                        profileValue.UserId = principalInfo.RepositoryId;
                        profileValue.PropertyValue = principalInfo.Claims.GetEmail();
                        profileValue.PropertyAttributeId = customAttr.Id;
                        profileValue.PropertyName = customAttr.PropertyName;
                        changedProfileValues.Add(profileValue);
                    }
                }
            }
            #endregion IdentityModuleUserEmail

            #region IdentityModuleUserFirstNameInformation
            // First name, last name and title below follow the same update-or-add pattern, each
            // with its own module interface and information type.
            if (module is VGIIdentityModuleUserFirstNameInformation && principalInfo.Claims.IsSupportedFirstName())
            {
                VGProfileAttributeInformation customAttr = allAttr.Find(x => x.VGInternalInformationType == VGAttribute_InformationType.Firstname);
                if (customAttr is not null)
                {
                    if (changedProfileValues.Contains(customAttr.Id))
                    {
                        changedProfileValues[customAttr.Id].SetValue(principalInfo.Claims.GetFirstName());
                    }
                    else
                    {
                        VGProfileValue profileValue = new VGProfileValue();
                        profileValue.PropertyDataType = customAttr.DataType;
                        profileValue.UserId = principalInfo.RepositoryId;
                        profileValue.PropertyValue = principalInfo.Claims.GetFirstName();
                        profileValue.PropertyAttributeId = customAttr.Id;
                        profileValue.PropertyName = customAttr.PropertyName;
                        changedProfileValues.Add(profileValue);
                    }
                }
            }
            #endregion IdentityModuleUserFirstNameInformation

            #region IdentityModuleUserLastNameInformation
            if (module is VGIIdentityModuleUserLastNameInformation && principalInfo.Claims.IsSupportedLastName())
            {
                VGProfileAttributeInformation customAttr = allAttr.Find(x => x.VGInternalInformationType == VGAttribute_InformationType.Lastname);
                if (customAttr is not null)
                {
                    if (changedProfileValues.Contains(customAttr.Id))
                    {
                        changedProfileValues[customAttr.Id].SetValue(principalInfo.Claims.GetLastName());
                    }
                    else
                    {
                        VGProfileValue profileValue = new VGProfileValue();
                        profileValue.PropertyDataType = customAttr.DataType;
                        profileValue.UserId = principalInfo.RepositoryId;
                        profileValue.PropertyValue = principalInfo.Claims.GetLastName();
                        profileValue.PropertyAttributeId = customAttr.Id;
                        profileValue.PropertyName = customAttr.PropertyName;
                        changedProfileValues.Add(profileValue);
                    }
                }
            }
            #endregion IdentityModuleUserLastNameInformation

            #region IdentityModuleUserTitleInformation
            if (module is VGIIdentityModuleUserTitleInformation && principalInfo.Claims.IsSupportedTitle())
            {
                VGProfileAttributeInformation customAttr = allAttr.Find(x => x.VGInternalInformationType == VGAttribute_InformationType.Title);
                if (customAttr is not null)
                {
                    if (changedProfileValues.Contains(customAttr.Id))
                    {
                        changedProfileValues[customAttr.Id].SetValue(principalInfo.Claims.GetTitle());
                    }
                    else
                    {
                        VGProfileValue profileValue = new VGProfileValue();
                        profileValue.PropertyDataType = customAttr.DataType;
                        profileValue.UserId = principalInfo.RepositoryId;
                        profileValue.PropertyValue = principalInfo.Claims.GetTitle();
                        profileValue.PropertyAttributeId = customAttr.Id;
                        profileValue.PropertyName = customAttr.PropertyName;
                        changedProfileValues.Add(profileValue);
                    }
                }
            }
            #endregion IdentityModuleUserTitleInformation

            #region IdentityModuleUserCommentInformation
            // Comment claims map to the Description information type.
            if (module is VGIIdentityModuleUserCommentInformation && principalInfo.Claims.IsSupportedComment())
            {
                VGProfileAttributeInformation customAttr = allAttr.Find(x => x.VGInternalInformationType == VGAttribute_InformationType.Description);
                if (customAttr is not null)
                {
                    if (changedProfileValues.Contains(customAttr.Id))
                    {
                        changedProfileValues[customAttr.Id].SetValue(principalInfo.Claims.GetComment());
                    }
                    else
                    {
                        VGProfileValue profileValue = new VGProfileValue();
                        profileValue.PropertyDataType = customAttr.DataType;
                        profileValue.UserId = principalInfo.RepositoryId;
                        profileValue.PropertyValue = principalInfo.Claims.GetComment();
                        profileValue.PropertyAttributeId = customAttr.Id;
                        profileValue.PropertyName = customAttr.PropertyName;
                        changedProfileValues.Add(profileValue);
                    }
                }
            }
            #endregion IdentityModuleUserCommentInformation
        }

        /// <summary>
        /// Reverse of `MoveClaimsToUserProfileValues`: copies profile values back into the
        /// principal's claim set. A claim changes only when its attribute is defined, the module
        /// and claim set support it, the collection holds a value for it, and the text differs from
        /// the current claim. `needToUpdatePrincipal` is set when any claim was changed, so the
        /// caller knows to save the principal. First and last name changes are also written to
        /// `messageLog`.
        /// </summary>
        internal VGIPrincipalInformation MoveUserProfileValuesToClaims(VGIPrincipalInformation principalInfo, VGIIdentityModule module, VGProfileValueCollection vgProfileValueCollection, out bool needToUpdatePrincipal, ref StringBuilder messageLog)
        {
            // One timestamp is taken for the whole call, so when both mobile and email change they
            // are stamped with the same time. Only those two setters take a time.
            DateTime now = Controller.GetNow();
            VGClaimSet claimsToSave = principalInfo.Claims;
            // An out parameter must be assigned before any return. Setting it first makes it false
            // when nothing changes or when an exception comes before any change.
            needToUpdatePrincipal = false;

            VGCraftList<VGProfileAttributeInformation> allAttr = Controller.Connection.GetAllProfileAttributes(0, Int32.MaxValue);

            // The try covers all six kinds. A failure part way through is traced and swallowed.
            // Claims already set stay set, and the flag keeps whatever value it had.
            try
            {
                #region IdentityModuleUserMobileNumber
                // Here the attribute lookup comes before the module and support checks, which is
                // the reverse of the order in `MoveClaimsToUserProfileValues`. The outcome for
                // each kind is the same.
                VGProfileAttributeInformation vgMobileNoItem = allAttr.Find(x => x.VGInternalInformationType == VGAttribute_InformationType.MobileNumber);
                if (vgMobileNoItem is not null)
                {
                    if (module is VGIIdentityModuleUserMobileNumber && claimsToSave.IsSupportedMobileNumber())
                    {
                        if (vgProfileValueCollection.Contains(vgMobileNoItem.Id))
                        {
                            // `Convert.ToString` turns a non-string stored value, such as a
                            // number, into its text form before the comparison.
                            string mobileNumber = Convert.ToString(vgProfileValueCollection[vgMobileNoItem.Id].PropertyValue);
                            string currentMobileNumber = claimsToSave.GetMobileNumber();
                            // The comparison is ordinal and case-sensitive, so a value that
                            // differs only in case still counts as a change. Convert.ToString
                            // returns an empty string for a null stored value, so a null turns
                            // into clearing the claim. A null current claim value counts as a
                            // change.
                            if (!string.Equals(currentMobileNumber, mobileNumber))
                            {
                                claimsToSave.SetMobileNumber(mobileNumber, now);
                                needToUpdatePrincipal = true;
                            }
                        }
                    }
                }
                #endregion IdentityModuleUserMobileNumber

                #region IdentityModuleUserEmail
                VGProfileAttributeInformation vgEmailItem = allAttr.Find(x => x.VGInternalInformationType == VGAttribute_InformationType.EmailAddress);
                if (vgEmailItem is not null)
                {
                    if (module is VGIIdentityModuleUserEmail && claimsToSave.IsSupportedEmail())
                    {
                        if (vgProfileValueCollection.Contains(vgEmailItem.Id))
                        {
                            string email = Convert.ToString(vgProfileValueCollection[vgEmailItem.Id].PropertyValue);
                            string currentEmail = claimsToSave.GetEmail();
                            // `Equals` compares ordinally and is case-sensitive, so changing "A@x"
                            // to "a@x" counts as a change and marks the principal for update.
                            if (!currentEmail.Equals(email))
                            {
                                claimsToSave.SetEmail(email, now);
                                needToUpdatePrincipal = true;
                            }
                        }
                    }
                }
                #endregion IdentityModuleUserEmail

                #region IdentityModuleUserFirstNameInformation
                VGProfileAttributeInformation vgFirstNameItem = allAttr.Find(x => x.VGInternalInformationType == VGAttribute_InformationType.Firstname);
                if (vgFirstNameItem is not null)
                {
                    if (module is VGIIdentityModuleUserFirstNameInformation && claimsToSave.IsSupportedFirstName())
                    {
                        if (vgProfileValueCollection.Contains(vgFirstNameItem.Id))
                        {
                            string firstName = Convert.ToString(vgProfileValueCollection[vgFirstNameItem.Id].PropertyValue);
                            string currentFirstName = claimsToSave.GetFirstName();
                            if (!currentFirstName.Equals(firstName))
                            {
                                // Name and title setters take no timestamp, unlike mobile and
                                // email.
                                claimsToSave.SetFirstName(firstName);
                                needToUpdatePrincipal = true;
                                // One log line is appended per changed name, built from the
                                // property label, the new value and the previous claim value. The
                                // same StringBuilder collects lines from both name blocks.
                                messageLog.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue(SR.UserFirstNamePropertyText, firstName, currentFirstName));
                            }
                        }
                    }
                }
                #endregion IdentityModuleUserFirstNameInformation

                #region IdentityModuleUserLastNameInformation
                VGProfileAttributeInformation vgLastNameItem = allAttr.Find(x => x.VGInternalInformationType == VGAttribute_InformationType.Lastname);
                if (vgLastNameItem is not null)
                {
                    if (module is VGIIdentityModuleUserLastNameInformation && claimsToSave.IsSupportedLastName())
                    {
                        if (vgProfileValueCollection.Contains(vgLastNameItem.Id))
                        {
                            string lastName = Convert.ToString(vgProfileValueCollection[vgLastNameItem.Id].PropertyValue);
                            string currentLastName = claimsToSave.GetLastName();
                            if (!currentLastName.Equals(lastName))
                            {
                                claimsToSave.SetLastName(lastName);
                                needToUpdatePrincipal = true;
                                messageLog.AppendLine(SR.MembershipUserPropertyModifiedWithOldValue(SR.UserLastNamePropertyText, lastName, currentLastName));
                            }
                        }
                    }
                }
                #endregion IdentityModuleUserLastNameInformation

                #region IdentityModuleUserTitleInformation
                VGProfileAttributeInformation vgTitleItem = allAttr.Find(x => x.VGInternalInformationType == VGAttribute_InformationType.Title);
                if (vgTitleItem is not null)
                {
                    if (module is VGIIdentityModuleUserTitleInformation && claimsToSave.IsSupportedTitle())
                    {
                        if (vgProfileValueCollection.Contains(vgTitleItem.Id))
                        {
                            string title = Convert.ToString(vgProfileValueCollection[vgTitleItem.Id].PropertyValue);
                            string currentTitle = claimsToSave.GetTitle();
                            // Title changes set the flag but write nothing to `messageLog`.
                            if (!currentTitle.Equals(title))
                            {
                                claimsToSave.SetTitle(title);
                                needToUpdatePrincipal = true;
                            }
                        }
                    }
                }
                #endregion IdentityModuleUserTitleInformation

                #region IdentityModuleUserCommentInformation
                VGProfileAttributeInformation vgCommentItem = allAttr.Find(x => x.VGInternalInformationType == VGAttribute_InformationType.Description);
                if (vgCommentItem is not null)
                {
                    if (module is VGIIdentityModuleUserCommentInformation && claimsToSave.IsSupportedComment())
                    {
                        if (vgProfileValueCollection.Contains(vgCommentItem.Id))
                        {
                            string comment = Convert.ToString(vgProfileValueCollection[vgCommentItem.Id].PropertyValue);
                            string currentComment = claimsToSave.GetComment();
                            // The static `string.Equals` is used for comments, as for the mobile
                            // number.
                            if (!string.Equals(currentComment, comment))
                            {
                                claimsToSave.SetComment(comment);
                                needToUpdatePrincipal = true;
                            }
                        }
                    }
                }
                #endregion IdentityModuleUserCommentInformation
            }
            catch (Exception e)
            {
                // Errors are only traced, never rethrown, so callers get a result even after a
                // failure.
                VGTrace.TraceException(e);
            }

            // The same principal object that came in is returned. Claim changes were made through
            // the claim set it exposes.
            return principalInfo;

        }
        #endregion  Principal management

        /// <summary>
        /// To move module attributes to user profile table.
        /// </summary>
        /// <param name="module"> the module providing the attribute values.</param>
        /// <param name="moduleProfileSyncContainer"> Collection of generic VGModuleProfileSyncValues is passed.</param>
        /// <param name="user"> The affected user.</param>
        /// <returns></returns>
        internal VGProfileValueCollection MoveModuleAttributeValuesToUserProfileValues(VGIIdentityModule module, List<VGModuleProfileSyncContainer> moduleProfileSyncContainer, VGIPrincipalInformation user)
        {
            // A new collection is returned, holding only the values that passed the lookup, parse
            // and validation steps. Values that fail are traced and left out rather than causing
            // an error.
            VGProfileValueCollection returnCollection = new VGProfileValueCollection();

            // Mappings point to attributes by id, so the full definition table is loaded once to
            // resolve them.
            VGCraftList<VGProfileAttributeInformation> allAttr = Controller.Connection.GetAllProfileAttributes(0, Int32.MaxValue);

            foreach (VGModuleProfileSyncContainer item in moduleProfileSyncContainer)
            {
                // We do not care about VG to AD modules
                if (item.IsVGToADSync)
                {
                    // Only module-to-profile mappings apply here. Containers flagged as VG-to-AD
                    // sync are ignored.
                    continue;
                }

                // Get the attribute information
                VGProfileAttributeInformation attr = allAttr.Find(x => x.Id == item.VGProfileAttributeId);

                // We could not find the attribute
                if (attr is null)
                {
                    // A mapping whose attribute id is not in the table is traced at info level and
                    // skipped.
                    VGTrace.WriteInfo($"Invalid mapping identified, Could not find attribute in the table with id {item.VGProfileAttributeId} ", ClassName, "MoveModuleAttributeValuesToUserProfileValues");
                    continue;
                }

                // Null property value means we should save default
                object propertyToSave = item.PropertyValue;
                // A null value, or one whose text is empty, is replaced by the attribute's
                // default. For example, a module returning "" for an attribute with default "N/A"
                // saves "N/A". The default still goes through parsing and validation below.
                if (propertyToSave is null || propertyToSave.ToString() == string.Empty)
                {
                    propertyToSave = attr.DefaultValue;
                }

                // If we could not parse the value, we should move on 
                if (!attr.ParseValue(propertyToSave))
                {
                    // `ParseValue` reports a value that does not fit the attribute's data type by
                    // returning false. Such values are dropped.
                    VGTrace.WriteInfo("Could not save profile value for the attribute '" + attr.PropertyName + "' due to unmatch data type.", ClassName, "MoveModuleAttributeValuesToUserProfileValues");
                    continue;
                }

                // Validate the value, if it fails, move on, we cannot set the value
                try
                {
                    // `ValidateExpression` signals failure by throwing. Any exception type is
                    // treated as a failed validation and the value is skipped.
                    attr.ValidateExpression(propertyToSave);
                }
                catch (Exception)
                {
                    VGTrace.WriteInfo("Could not save profile value for the attribute '" + attr.PropertyName + "' due to failed validation expression.", ClassName, "MoveModuleAttributeValuesToUserProfileValues");
                    continue;
                }

                // The property name comes from the module-side attribute of the mapping, not from
                // the profile attribute definition.
                VGProfileValue profileValue = new VGProfileValue
                {
                    PropertyDataType = attr.DataType,
                    UserId = user.RepositoryId,
                    PropertyValue = propertyToSave,
                    PropertyAttributeId = item.VGProfileAttributeId,
                    PropertyName = item.ModuleProfileAttribute.PropertyName
                };
                returnCollection.Add(profileValue);
            }
            return returnCollection;
        }


        /// <summary>
        ///  Move user profile values to module profile values
        /// </summary>
        /// <param name="module">  the module receiving these of attributes </param>
        /// <param name="vgProfileValueCollection"> the profile values to pass</param>
        /// <param name="user"> the user to pass into the set module profile values method</param>
        internal void MoveUserProfileValuesToModuleAttributeValues(VGIIdentityModule module, VGProfileValueCollection vgProfileValueCollection, VGIPrincipalInformation user)
        {
            // Only modules that implement the set-sync interface receive profile values. For any
            // other module this method does nothing.
            if (module is VGIModuleSetProfileSyncManager)
            {
                // Both lists are keyed by the module's name: the mappings link profile attribute
                // ids to module attribute ids, and the module attribute list supplies the
                // read-only flags.
                List<VGModuleMappedProfileInformation> allMappedAttr = Controller.ModuleHelper.GetAllModuleProfileMappedAttributes(module.ModuleName, true);

                List<VGIdentityModuleProfileAttribute> allModuleAttr = Controller.ModuleHelper.GetAllModuleProfileAttributes(module.ModuleName);

                // When there are no mappings, the module is not called at all.
                if (allMappedAttr is not null && 0 < allMappedAttr.Count)
                {
                    // The mapping count is passed as the initial capacity, since at most one value
                    // is added per mapping.
                    VGModuleProfileSyncValueCollection modulePropertyCollection = new VGModuleProfileSyncValueCollection(allMappedAttr.Count);
                    // First find the Attribute id on the other side

                    foreach (VGModuleMappedProfileInformation item in allMappedAttr)
                    {
                        // Get the mapped item with the same as in module
                        if (!vgProfileValueCollection.Contains(item.VGProfileAttributeId))
                        {
                            continue;
                        }

                        // Only values with an empty `GroupId` are sent. If the collection holds
                        // only a group-bound value for this attribute, `Contains` succeeds but
                        // this `Find` returns null and the mapping is skipped.
                        VGProfileValue vgProfileValue = vgProfileValueCollection.Find(x => x.PropertyAttributeId == item.VGProfileAttributeId && x.GroupId == Guid.Empty);

                        if (vgProfileValue is null)
                        {
                            continue;
                        }

                        VGIdentityModuleProfileAttribute moduleProfileAttribute = allModuleAttr.Find(x => x.Id == item.ModuleProfileAttributeId);

                        if (moduleProfileAttribute is null)
                        {
                            VGTrace.WriteInfo("Module Profile Attribute couldn't be found and can not be sent to module to set.", ClassName, "MoveUserProfileValuesToModuleAttributeValues");
                            continue;
                        }

                        // Read-only module attributes are never sent to the module for writing.
                        if (moduleProfileAttribute.IsReadOnly)
                        {
                            VGTrace.WriteInfo("Module Profile Attribute '" + moduleProfileAttribute.ModuleName + "' is read only and can not be sent to module to set.", ClassName, "MoveUserProfileValuesToModuleAttributeValues");
                            continue;
                        }

                        // `ProfileValueId` and `VGProfileAttributeId` are carried along so that
                        // values the module changes can be matched back to their source entry.
                        // `IsChanged` starts false, so only the module can mark a value as
                        // changed.
                        modulePropertyCollection.Add(new VGModuleProfileSyncValue
                        {
                            VGProfileAttributeId = item.VGProfileAttributeId,
                            ProfileValueId = vgProfileValue.Id,
                            PropertyId = item.ModuleProfileAttributeId,
                            PropertyName = vgProfileValue.PropertyName,
                            PropertyValue = vgProfileValue.PropertyValue,
                            IsChanged = false
                        });
                    }

                    // Call set on the module  
                    VGModuleProfileSyncValueCollection moduleSetProfileCollection = IdentityModuleManager.SetModuleProfileValues(user, module, modulePropertyCollection);

                    // Was there anything changed? -> Should we save those values?
                    List<VGModuleProfileSyncValue> changedValues = moduleSetProfileCollection.FindAll(X => X.IsChanged);

                    if (0 < changedValues.Count)
                    {
                        foreach (VGModuleProfileSyncValue newChangedValue in changedValues)
                        {
                            // The match needs both the profile value id and the attribute id. A
                            // changed entry with no such source value is ignored.
                            VGProfileValue oldValue = vgProfileValueCollection.Find(X => X.Id == newChangedValue.ProfileValueId && X.PropertyAttributeId == newChangedValue.VGProfileAttributeId);
                            if (oldValue is null)
                            {
                                continue;
                            }

                            // We need to change the value in order to save these back at the syncronization process.
                            oldValue.PropertyValue = newChangedValue.PropertyValue;
                        }
                    }
                }
            }
        }
    }
}
