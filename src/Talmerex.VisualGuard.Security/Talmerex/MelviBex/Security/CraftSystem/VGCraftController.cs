/*
 * Exposes the profile-attribute operations of the controller: reading module attribute mappings
 * and a user's profile values, creating, updating and deleting group and role profile attributes,
 * custom lookup and view-order actions on those attributes, and an auditing action. Each write
 * follows the same sequence: a permission check through Administration, validation of the input, a
 * duplicate or existence check against the full attribute list from Connection, then a repository
 * write inside a link and transaction. The log entry is written with WriteLogCore inside that same
 * transaction, and Commit is reached only if both the write and the log call succeed. The
 * custom-action methods read their inputs from ParamsEntry, store their results in ParamsReturn,
 * and return the same action object they received.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.Options;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Logging;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    /// <summary>
    /// This class represent the main entry for all Core API.
    /// </summary>
    internal sealed partial class VGCraftController : VGICraftConnection, VGICraftGetController
    {
        #region Methods

        /// <summary>
        /// The read permission for profile mappings is checked before ModuleHelper is called, so a
        /// caller without that right gets the failure from the check and no lookup runs. The
        /// helper's list is wrapped in a new VGCraftList.
        /// </summary>
        public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributes(string moduleName)
        {
            this.Administration.CheckReadProfileMapping();
            List<VGModuleMappedProfileInformation> lstAllModuleMappedAttrs = this.ModuleHelper.GetAllModuleProfileMappedAttributes(moduleName, true);
            return new VGCraftList<VGModuleMappedProfileInformation>(lstAllModuleMappedAttrs);
        }

        /// <summary>
        /// This method opens its own link before calling Connection, rather than going through
        /// ModuleHelper as the name-based overload does.
        /// </summary>
        public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByProfileAttributeID(Guid profileAttributeID)
        {
            VGArgumentValidation.CheckForNullReference(profileAttributeID, "profileAttributeID");

            VGCraftList<VGModuleMappedProfileInformation> lstAllModuleMappedAttrs = null;

            this.Administration.CheckReadProfileMapping();

            // The using block disposes the link even if the query throws. The result is assigned
            // inside the block and returned after the link has been released.
            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                lstAllModuleMappedAttrs = Connection.GetAllModuleProfileMappedAttributesByProfileAttributeID(profileAttributeID);
            }

            return lstAllModuleMappedAttrs;
        }

        /// <summary>
        /// Delegates directly to ModuleHelper and wraps the list it returns in a VGCraftList.
        /// </summary>
        public VGCraftList<VGIdentityModuleProfileAttribute> GetAllModuleProfileAttributes(string moduleName)
        {
            List<VGIdentityModuleProfileAttribute> lstAllModuleAttrs = this.ModuleHelper.GetAllModuleProfileAttributes(moduleName);

            return new VGCraftList<VGIdentityModuleProfileAttribute>(lstAllModuleAttrs);
        }

        /// <summary>
        /// Returns the profile values stored for a single user within a single module.
        /// </summary>
        public VGProfileValueCollection GetProfileValues(VGCraftParams param)
        {
            // Both ModuleName and UserId must be present. If either is missing, an
            // InvalidOperationException is thrown before any permission check or lookup.
            if (!param.HasParam(VGCraftFinderParamType.ModuleName, VGCraftFinderParamType.UserId))
            {
                throw new InvalidOperationException("Some parameters are missing");
            }

            string userId = param.Get<string>(VGCraftFinderParamType.UserId);
            string moduleName = param.Get<string>(VGCraftFinderParamType.ModuleName);

            // The permission check applies to this specific user. The caller must be allowed to
            // read that user; a right over the module alone does not pass this check.
            this.Administration.CheckReadUser(userId);

            VGProfileValueCollection profileValues = this.PrincipalHelper.GetProfileValues(userId, moduleName);

            return profileValues;
        }

        #region Caching Method
        public VGICraftCustomAction<VGCraftCustomCachingSystemStatus> MakeCachingSystemAction(VGICraftCustomAction<VGCraftCustomCachingSystemStatus> customAction)
        {
            Console.WriteLine("<VGCraftController>MakeCachingSystemAction");
            return customAction;
        }

        #endregion

        #region Groups

        /// <summary>
        /// Looks up the attribute definition for the given data type through the common profile
        /// helper. This member makes no permission check.
        /// </summary>
        public VGIProfileAttributeDefinition GetProfileAttributeDefinition(VGCommonProfileDataType datatypeEnum)
        {
            return this._commonProfileHelper.GetProfileAttributeDefinition(datatypeEnum);
        }

        /// <summary>
        /// Creates a group profile attribute. The steps run in this order: a null check, the manage
        /// permission check, the definition check, a case-insensitive duplicate-name check, and
        /// finally the transactional insert with its log entry.
        /// </summary>
        public VGGroupProfileAttributeInformation CreateGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            VGArgumentValidation.CheckForNullReference(groupProfileAttributeInformation, "groupProfileAttributeInformation");

            this.Administration.CheckManageGroupProfileAttribute();

            // ValidateAttributeDefinition returns false and supplies the reason through this out
            // parameter. That exception is passed through VGTrace and thrown, so nothing below
            // runs for an invalid definition.
            Exception exInvalidPropsi = null;

            // Check profile attribute mandatory parameters.
            if (!groupProfileAttributeInformation.ValidateAttributeDefinition(out exInvalidPropsi))
            {
                throw VGTrace.TraceException(exInvalidPropsi);
            }

            VGGroupProfileAttributeInformation newgroupProfileAttributeInformation;
            try
            {
                // Check if the attribute already exists.
                VGCraftList<VGGroupProfileAttributeInformation> lstAllGroupProfileAttributes = this.Connection.GetAllGroupProfileAttributes(0, int.MaxValue);

                // Names are compared after ToLowerInvariant, so "Color" and "COLOR" count as
                // duplicates. A null PropertyName on either side would throw at this point, and
                // that exception is handled by the catch below.
                VGGroupProfileAttributeInformation matchingGroupProfileAttribute = lstAllGroupProfileAttributes.Find(x => x.PropertyName.ToLowerInvariant() == groupProfileAttributeInformation.PropertyName.ToLowerInvariant());

                if (matchingGroupProfileAttribute != null)
                {
                    throw new Exception(string.Format("Could not create duplicate group profile attribute with name '{0}'", groupProfileAttributeInformation.PropertyName));
                }
            }
            catch (Exception ex)
            {
                // Any exception raised in the try, including the duplicate-name exception above,
                // is passed through VGTrace.TraceException, and the exception it returns is what
                // gets thrown.
                throw VGTrace.TraceException(ex);
            }

            newgroupProfileAttributeInformation = null;

            // The insert and its log entry share one transaction. If either throws, the using
            // blocks dispose the transaction and the link without ever reaching Commit.
            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    newgroupProfileAttributeInformation = this.Connection.CreateGroupProfileAttribute(groupProfileAttributeInformation);

                    // The log entry is built from the object the repository returns, not from the
                    // input, so it records the Id and name as they were stored.
                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForGroupProfileCreation(newgroupProfileAttributeInformation.Id.ToString(), newgroupProfileAttributeInformation.PropertyName);

                    WriteLogCore(logEntry, false);

                    transaction.Commit();
                }
            }

            return newgroupProfileAttributeInformation;
        }

        /// <summary>
        /// Updates a group profile attribute. It differs from create in three ways: the duplicate
        /// check skips the attribute's own Id, the stored attribute must exist, and its data type
        /// may not change. A change log is also computed before the write.
        /// </summary>
        public VGGroupProfileAttributeInformation UpdateGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            VGArgumentValidation.CheckForNullReference(groupProfileAttributeInformation, "groupProfileAttributeInformation");

            this.Administration.CheckManageGroupProfileAttribute();

            Exception exInvalidPropsi = null;

            if (!groupProfileAttributeInformation.ValidateAttributeDefinition(out exInvalidPropsi))
            {
                throw exInvalidPropsi;
            }

            // This full list is loaded once and reused both for the duplicate-name check and for
            // finding the stored version of this attribute.
            VGCraftList<VGGroupProfileAttributeInformation> lstAllGroupProfileAttributes = this.Connection.GetAllGroupProfileAttributes(0, int.MaxValue);

            try
            {
                // Suppose the attribute with Id A is renamed to "Level" while another attribute
                // with Id B is already named "level": the update is rejected. If attribute A keeps
                // its own name, the update passes, because the attribute's own Id is excluded from
                // the search.
                VGGroupProfileAttributeInformation matchingGroupProfileAttribute = lstAllGroupProfileAttributes.Find(x => x.Id != groupProfileAttributeInformation.Id && x.PropertyName.ToLower() == groupProfileAttributeInformation.PropertyName.ToLower());

                // Ensure no other group profile with same name exists
                if (matchingGroupProfileAttribute != null)
                {
                    throw new Exception(string.Format("Other group profile attribute already exists with same name '{0}'", groupProfileAttributeInformation.PropertyName));
                }
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }

            // The stored version of the attribute is looked up by Id in the list loaded above. If
            // no attribute has that Id, a traced VGItemNotFoundException is thrown.
            VGGroupProfileAttributeInformation matchingProperty = lstAllGroupProfileAttributes.Find(X => X.Id == groupProfileAttributeInformation.Id);

            if (matchingProperty == null)
            {
                throw VGTrace.TraceException(new VGItemNotFoundException(string.Format("Not found the group attribute with id={0}", groupProfileAttributeInformation.Id)));
            }

            // The data type is fixed once the attribute exists. Any request that changes
            // DataTypeEnum is refused before anything is written.
            if (matchingProperty.DataTypeEnum != groupProfileAttributeInformation.DataTypeEnum)
            {
                throw VGTrace.TraceException(new VGInvalidOperationException("You can't update the group attribute datatype, once it is created"));
            }

            // The change log compares the stored copy with the incoming values. It is computed
            // before the transaction and then passed to the update log entry.
            string changeLog = this._commonProfileHelper.GetChangeLogForProfileAttributeValue(matchingProperty, groupProfileAttributeInformation);
            VGGroupProfileAttributeInformation upadatedgroupProfileAttributeInformation = null;

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    upadatedgroupProfileAttributeInformation = this.Connection.UpdateGroupProfileAttribute(groupProfileAttributeInformation);

                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForGroupProfileUpdation(upadatedgroupProfileAttributeInformation.Id.ToString(), upadatedgroupProfileAttributeInformation.PropertyName, changeLog);

                    WriteLogCore(logEntry, false);

                    transaction.Commit();
                }
            }

            return upadatedgroupProfileAttributeInformation;
        }

        /// <summary>
        /// Deletes a group profile attribute. _groupHelper.ValidateDeleteGroupProfileAttribute runs
        /// before any link is opened, so anything it rejects throws without touching the
        /// repository.
        /// </summary>
        public void DeleteGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            VGArgumentValidation.CheckForNullReference(groupProfileAttributeInformation, "groupProfileAttributeInformation");

            this.Administration.CheckManageGroupProfileAttribute();

            this._groupHelper.ValidateDeleteGroupProfileAttribute(groupProfileAttributeInformation);

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    this.Connection.DeleteGroupProfileAttribute(groupProfileAttributeInformation);

                    // The delete call returns nothing, so the log entry is built from the Id and
                    // PropertyName of the input object.
                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForGroupProfileDeletion(groupProfileAttributeInformation.Id.ToString(), groupProfileAttributeInformation.PropertyName);

                    WriteLogCore(logEntry, false);

                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Runs one of four operations selected by ActionType: UpdateViewOrder, All, AttributeId or
        /// AttributeName. Whatever the chosen case collects ends up in lstMatchedGroupProfileAttr,
        /// which is written to ParamsReturn. Any other action type throws.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> MakeCustomActionGroupProfileAttribute(VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> customAction)
        {
            VGArgumentValidation.CheckForNullReference(customAction, "customAction");

            // These defaults, page 0 and size int.MaxValue, are overwritten only when the matching
            // params are present. Only the All case passes them to the repository.
            int pageIndex = 0;
            int pageSize = int.MaxValue;

            if (customAction.ParamsEntry.HasParam(VGCraftFinderParamType.PageIndex)) pageIndex = customAction.ParamsEntry.Get<int>(VGCraftFinderParamType.PageIndex);
            if (customAction.ParamsEntry.HasParam(VGCraftFinderParamType.PageSize)) pageSize = customAction.ParamsEntry.Get<int>(VGCraftFinderParamType.PageSize);

            VGCraftList<VGGroupProfileAttributeInformation> lstMatchedGroupProfileAttr = new VGCraftList<VGGroupProfileAttributeInformation>();
            VGCraftList<VGGroupProfileAttributeInformation> lstAllGroupProfileAttr = new VGCraftList<VGGroupProfileAttributeInformation>();

            switch (customAction.ActionType)
            {
                // This is the only case that writes to the repository, and the only one that
                // checks the manage permission for group profile attributes.
                case VGCraftCustomGroupProfileAttribute.UpdateViewOrder:
                    this.Administration.CheckManageGroupProfileAttribute();

                    // The target Id is read from GroupProfileAttributeId and the new position from
                    // Number.
                    Guid Id = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.GroupProfileAttributeId);
                    int viewOrder = customAction.ParamsEntry.Get<int>(VGCraftFinderParamType.Number);

                    VGGroupProfileAttributeInformation matchedGroupProfile = null;

                    try
                    {
                        // Every attribute is loaded and searched by Id in memory. A missing Id
                        // produces a VGItemNotFoundException, which is traced through the catch
                        // below.
                        List<VGGroupProfileAttributeInformation> allGroupProfiles = this.Connection.GetAllGroupProfileAttributes(0, int.MaxValue);

                        // Find matching profile attribute.
                        matchedGroupProfile = allGroupProfiles.Find(x => x.Id == Id);

                        // Check if matching profile attribute found.
                        if (matchedGroupProfile == null)
                        {
                            throw new VGItemNotFoundException(string.Format("Could not find group profile attribute with Id'{0}'", Id));
                        }
                    }
                    catch (Exception ex)
                    {
                        throw VGTrace.TraceException(ex);
                    }

                    StringBuilder sbChangeLog = new StringBuilder();

                    // A line is added to the change log only when the order actually changes. For
                    // example, moving from 3 to 5 logs "View Order modified, Old Value: '3', New
                    // Value: '5'". Setting the same value still performs the update and writes a
                    // log entry, but with an empty change text.
                    if (matchedGroupProfile.ViewOrder != viewOrder)
                    {
                        sbChangeLog.AppendLine(string.Format("View Order modified, Old Value: '{0}', New Value: '{1}'", matchedGroupProfile.ViewOrder.ToString(), viewOrder.ToString()));
                    }

                    // The loaded object is changed in place and then sent whole to
                    // UpdateGroupProfileAttribute, so all of its other fields are written back
                    // exactly as they were loaded.
                    matchedGroupProfile.ViewOrder = viewOrder;

                    // Update the View Order here.
                    using (VGICraftConnectionLink link = this.Connection.GetConnection())
                    {
                        link.Open();
                        using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                        {
                            matchedGroupProfile = this.Connection.UpdateGroupProfileAttribute(matchedGroupProfile);

                            VGLogEntry logEntry = VGLogEntry.GetLogEntryForGroupProfileUpdation(matchedGroupProfile.Id.ToString(), matchedGroupProfile.PropertyName, sbChangeLog.ToString());

                            WriteLogCore(logEntry, false);

                            transaction.Commit();
                        }
                    }

                    // The result list holds the object returned by the repository update, not the
                    // locally modified copy.
                    lstMatchedGroupProfileAttr.Add(matchedGroupProfile);

                    break;
                // Both paging params are required here even though defaults were set above. A
                // missing one throws an ArgumentException before any query runs.
                case VGCraftCustomGroupProfileAttribute.All:
                    if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.PageIndex))
                    {
                        throw new ArgumentException("Couldn't find argument PageIndex");
                    }
                    if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.PageSize))
                    {
                        throw new ArgumentException("Couldn't find argument PageSize");
                    }

                    // Paging is done by the repository call. The page index and size are passed
                    // through unchanged.
                    lstMatchedGroupProfileAttr = this.Connection.GetAllGroupProfileAttributes(pageIndex, pageSize);
                    break;
                // An unknown Id is not an error in this case. FindAll simply returns an empty
                // list, which is stored in ParamsReturn like any other result.
                case VGCraftCustomGroupProfileAttribute.AttributeId:
                    if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.IdEntity))
                    {
                        throw new VGInvalidOperationException("Missing IdEntity param.");
                    }

                    // The Id is read from IdEntity, not from GroupProfileAttributeId as
                    // UpdateViewOrder reads it.
                    Guid groupProfileAttributeId = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);

                    lstAllGroupProfileAttr = this.Connection.GetAllGroupProfileAttributes(0, int.MaxValue);

                    lstMatchedGroupProfileAttr.AddRange(lstAllGroupProfileAttr.FindAll(X => X.Id == groupProfileAttributeId));

                    break;
                // Matches by name with ToLower on both sides. The comparison is case-insensitive
                // under the current culture, so "Region" finds an attribute named "REGION".
                case VGCraftCustomGroupProfileAttribute.AttributeName:
                    if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.NameEntity))
                    {
                        throw new VGInvalidOperationException("Missing String param.");
                    }

                    string groupAttributePropertyName = customAction.ParamsEntry.Get<string>(VGCraftFinderParamType.NameEntity);

                    lstAllGroupProfileAttr = this.Connection.GetAllGroupProfileAttributes(0, int.MaxValue);

                    lstMatchedGroupProfileAttr.AddRange(lstAllGroupProfileAttr.FindAll(x => x.PropertyName.ToLower() == groupAttributePropertyName.ToLower()));

                    break;
                // Any action type not handled by the cases above ends here with an
                // InvalidOperationException, and nothing is set in ParamsReturn.
                default:
                    throw new InvalidOperationException("VG doesn't support this operation, please contact support team!!!");
            }

            // The results are stored under the VGGroupProfileAttributeInformation key. The same
            // action object is then returned, now carrying those results.
            customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGProfileAttributesInformation(VGCraftFinderParamType.VGGroupProfileAttributeInformation, lstMatchedGroupProfileAttr));

            return customAction;
        }

        #endregion

        #region Profiles

        /// <summary>
        /// Creates a role profile attribute, following the same order as group creation: permission
        /// check, definition check, case-insensitive duplicate check, then a transactional insert
        /// with its log entry.
        /// </summary>
        public VGRoleProfileAttributeInformation CreateRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            VGArgumentValidation.CheckForNullReference(roleProfileAttributeInformation, "roleProfileAttributeInformation");

            this.Administration.CheckManageRoleProfileAttribute();

            Exception exInvalidPropsi = null;

            if (!roleProfileAttributeInformation.ValidateAttributeDefinition(out exInvalidPropsi))
            {
                throw VGTrace.TraceException(exInvalidPropsi);
            }

            // This call sits outside the try below, so an exception from loading the list
            // propagates without passing through VGTrace.TraceException. Only exceptions from the
            // name search are traced.
            VGCraftList<VGRoleProfileAttributeInformation> lstAllRoleProfileAttributes = this.Connection.GetAllRoleProfileAttributes(0, int.MaxValue);

            try
            {
                // The comparison uses ToLower, which is culture-sensitive, on both names. Names
                // differing only in case are treated as duplicates.
                VGRoleProfileAttributeInformation matchingRoleProfileAttribute = lstAllRoleProfileAttributes.Find(x => x.PropertyName.ToLower() == roleProfileAttributeInformation.PropertyName.ToLower());

                if (matchingRoleProfileAttribute != null)
                {
                    throw new Exception(string.Format("Could not create duplicate role profile attribute with name '{0}'", roleProfileAttributeInformation.PropertyName));
                }
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }

            VGRoleProfileAttributeInformation newProfileAttributeInformation = null;

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    newProfileAttributeInformation = this.Connection.CreateRoleProfileAttribute(roleProfileAttributeInformation);

                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForRoleProfileCreation(newProfileAttributeInformation.Id.ToString(), newProfileAttributeInformation.PropertyName);

                    WriteLogCore(logEntry, false);

                    transaction.Commit();
                }
            }

            return newProfileAttributeInformation;
        }

        /// <summary>
        /// Updates a role profile attribute with the same checks as the group version: a name
        /// unique among other Ids, an existing stored attribute, and an unchanged DataTypeEnum.
        /// </summary>
        public VGRoleProfileAttributeInformation UpdateRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            VGArgumentValidation.CheckForNullReference(roleProfileAttributeInformation, "roleProfileAttributeInformation");

            this.Administration.CheckManageRoleProfileAttribute();

            Exception exInvalidPropsi = null;

            if (!roleProfileAttributeInformation.ValidateAttributeDefinition(out exInvalidPropsi))
            {
                throw exInvalidPropsi;
            }

            // Loaded once and used both for the duplicate check and for finding the stored
            // attribute by Id.
            VGCraftList<VGRoleProfileAttributeInformation> lstAllRoleProfileAttributes = this.Connection.GetAllRoleProfileAttributes(0, int.MaxValue);

            try
            {
                // The attribute's own Id is excluded from the search, so saving it under its
                // current name does not count as a duplicate.
                VGRoleProfileAttributeInformation matchingRoleProfileAttribute = lstAllRoleProfileAttributes.Find(x => x.Id != roleProfileAttributeInformation.Id && x.PropertyName.ToLower() == roleProfileAttributeInformation.PropertyName.ToLower());

                if (matchingRoleProfileAttribute != null)
                {
                    throw new Exception(string.Format("Other role profile attribute already exists with same name: '{0}'", roleProfileAttributeInformation.PropertyName));
                }
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }

            VGRoleProfileAttributeInformation matchingProfileAttribute = lstAllRoleProfileAttributes.Find(X => X.Id == roleProfileAttributeInformation.Id);

            if (matchingProfileAttribute == null)
            {
                throw VGTrace.TraceException(new VGItemNotFoundException(string.Format("Role attribute couldn't be found with id={0}", roleProfileAttributeInformation.Id)));
            }

            if (matchingProfileAttribute.DataTypeEnum != roleProfileAttributeInformation.DataTypeEnum)
            {
                throw VGTrace.TraceException(new VGInvalidOperationException("You can't update the role attribute datatype, once it is created"));
            }

            // The change text compares the stored copy with the incoming values. It is produced
            // before the write and recorded in the update log entry.
            string changeLog = this._commonProfileHelper.GetChangeLogForProfileAttributeValue(matchingProfileAttribute, roleProfileAttributeInformation);
            VGRoleProfileAttributeInformation updatedRoleProfileAttributeInformation = null;

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    // The log entry below is built from the object this call returns, so it
                    // records the values as the repository stored them.
                    updatedRoleProfileAttributeInformation = this.Connection.UpdateRoleProfileAttribute(roleProfileAttributeInformation);

                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForRoleProfileUpdation(updatedRoleProfileAttributeInformation.Id.ToString(), updatedRoleProfileAttributeInformation.PropertyName, changeLog);

                    WriteLogCore(logEntry, false);

                    transaction.Commit();
                }
            }

            return updatedRoleProfileAttributeInformation;
        }

        /// <summary>
        /// Deletes a role profile attribute. After the permission check, the method goes straight
        /// to the transactional delete and its log entry.
        /// </summary>
        public void DeleteRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            VGArgumentValidation.CheckForNullReference(roleProfileAttributeInformation, "roleProfileAttributeInformation");

            this.Administration.CheckManageRoleProfileAttribute();

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    this.Connection.DeleteRoleProfileAttribute(roleProfileAttributeInformation);

                    // The delete returns nothing, so the Id and PropertyName for the log entry
                    // come from the input object.
                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForRoleProfileDeletion(roleProfileAttributeInformation.Id.ToString(), roleProfileAttributeInformation.PropertyName);

                    WriteLogCore(logEntry, false);

                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// The role counterpart of the group custom-action method. It uses the same four action
        /// types, with the role permission check, the role repository calls, and the
        /// RoleProfileAttributeId key for view-order updates.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomRoleProfileAttribute> MakeCustomActionRoleProfileAttribute(VGICraftCustomAction<VGCraftCustomRoleProfileAttribute> customAction)
        {
            VGArgumentValidation.CheckForNullReference(customAction, "customAction");

            int pageIndex = 0;
            int pageSize = int.MaxValue;

            // These values come into play only in the All case, which also requires both params to
            // be present.
            if (customAction.ParamsEntry.HasParam(VGCraftFinderParamType.PageIndex)) pageIndex = customAction.ParamsEntry.Get<int>(VGCraftFinderParamType.PageIndex);
            if (customAction.ParamsEntry.HasParam(VGCraftFinderParamType.PageSize)) pageSize = customAction.ParamsEntry.Get<int>(VGCraftFinderParamType.PageSize);

            VGCraftList<VGRoleProfileAttributeInformation> lstMatchedRoleProfiles = new VGCraftList<VGRoleProfileAttributeInformation>();
            VGCraftList<VGRoleProfileAttributeInformation> lstAllRoleProfiles = new VGCraftList<VGRoleProfileAttributeInformation>();

            switch (customAction.ActionType)
            {
                case VGCraftCustomRoleProfileAttribute.UpdateViewOrder:
                    // This is the only case that writes, so it is the only one that checks the
                    // manage permission for role profile attributes.
                    this.Administration.CheckManageRoleProfileAttribute();

                    // Unlike the lookup case, which uses IdEntity, the target Id here is read from
                    // RoleProfileAttributeId.
                    Guid Id = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.RoleProfileAttributeId);
                    int viewOrder = customAction.ParamsEntry.Get<int>(VGCraftFinderParamType.Number);

                    VGRoleProfileAttributeInformation matchedRoleProfile = null;

                    try
                    {
                        List<VGRoleProfileAttributeInformation> allRoleProfiles = this.Connection.GetAllRoleProfileAttributes(0, int.MaxValue);

                        // Find matching profile attribute.
                        matchedRoleProfile = allRoleProfiles.Find(x => x.Id == Id);

                        // Check if matching profile attribute found.
                        if (matchedRoleProfile == null)
                        {
                            throw new VGItemNotFoundException(string.Format("Could not find role profile attribute with Id'{0}'", Id));
                        }
                    }
                    catch (Exception ex)
                    {
                        throw VGTrace.TraceException(ex);
                    }

                    StringBuilder sbChangeLog = new StringBuilder();

                    // If the new order equals the current one, the update still runs and the log
                    // entry carries an empty change text.
                    if (matchedRoleProfile.ViewOrder != viewOrder)
                    {
                        sbChangeLog.AppendLine(string.Format("View Order modified, Old Value: '{0}', New Value: '{1}'", matchedRoleProfile.ViewOrder.ToString(), viewOrder.ToString()));
                    }

                    // The whole loaded attribute, with only ViewOrder changed, is sent to
                    // UpdateRoleProfileAttribute.
                    matchedRoleProfile.ViewOrder = viewOrder;

                    // Update the View Order here.
                    using (VGICraftConnectionLink link = this.Connection.GetConnection())
                    {
                        link.Open();
                        using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                        {
                            matchedRoleProfile = this.Connection.UpdateRoleProfileAttribute(matchedRoleProfile);

                            VGLogEntry logEntry = VGLogEntry.GetLogEntryForRoleProfileUpdation(matchedRoleProfile.Id.ToString(), matchedRoleProfile.PropertyName, sbChangeLog.ToString());

                            WriteLogCore(logEntry, false);

                            transaction.Commit();
                        }
                    }

                    lstMatchedRoleProfiles.Add(matchedRoleProfile);

                    break;
                case VGCraftCustomRoleProfileAttribute.All:
                    // Both PageIndex and PageSize must be supplied, or an ArgumentException is
                    // thrown.
                    if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.PageIndex))
                    {
                        throw new ArgumentException("Couldn't find argument PageIndex");
                    }
                    if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.PageSize))
                    {
                        throw new ArgumentException("Couldn't find argument PageSize");
                    }

                    lstMatchedRoleProfiles = this.Connection.GetAllRoleProfileAttributes(pageIndex, pageSize);
                    break;
                case VGCraftCustomRoleProfileAttribute.AttributeId:
                    if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.IdEntity))
                    {
                        throw new VGInvalidOperationException("Missing IdEntity param.");
                    }

                    Guid roleProfileAttributeId = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);

                    lstAllRoleProfiles = this.Connection.GetAllRoleProfileAttributes(0, int.MaxValue);

                    // An Id with no match yields an empty result list rather than an exception.
                    lstMatchedRoleProfiles.AddRange(lstAllRoleProfiles.FindAll(x => x.Id == roleProfileAttributeId));

                    break;
                case VGCraftCustomRoleProfileAttribute.AttributeName:
                    if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.NameEntity))
                    {
                        throw new VGInvalidOperationException("Missing String param.");
                    }

                    string roleAttributePropertyName = customAction.ParamsEntry.Get<string>(VGCraftFinderParamType.NameEntity);

                    lstAllRoleProfiles = this.Connection.GetAllRoleProfileAttributes(0, int.MaxValue);

                    // The name match is case-insensitive under the current culture.
                    lstMatchedRoleProfiles.AddRange(lstAllRoleProfiles.FindAll(x => x.PropertyName.ToLower() == roleAttributePropertyName.ToLower()));

                    break;
                default:
                    throw new InvalidOperationException("VG doesn't support this operation, please contact support team!!!");
            }

            // The role results are stored under the VGRoleProfileAttributeInformation key, and the
            // same action object is returned.
            customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGProfileAttributesInformation(VGCraftFinderParamType.VGRoleProfileAttributeInformation, lstMatchedRoleProfiles));

            return customAction;
        }

        #endregion

        #region Auditing

        /// <summary>
        /// Runs the auditing helper inside one link and transaction. Commit happens only after the
        /// helper returns, so an exception from the helper leaves the transaction disposed without
        /// a commit. This member makes no permission check of its own.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomActionAuditing> MakeCustomActionAuditing(VGICraftCustomAction<VGCraftCustomActionAuditing> action)
        {
            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    VGICraftCustomAction<VGCraftCustomActionAuditing> actionReturn = this.AuditingHelper.MakeCustomActionAuditing(action);

                    transaction.Commit();

                    // The return happens inside both using blocks, so the transaction and the link
                    // are disposed after Commit, as the method exits.
                    return actionReturn;
                }
            }
        }

        #endregion

        #endregion
    }
}
