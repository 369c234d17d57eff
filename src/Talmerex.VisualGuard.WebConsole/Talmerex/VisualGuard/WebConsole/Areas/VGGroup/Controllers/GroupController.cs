/*
 * Serves the web console's group administration: MVC actions that create, edit, delete and search
 * groups, edit group profile values, assign or remove users, and grant, revoke or propagate roles.
 * Each action checks its input or the caller's rights, passes the work to
 * VGWebConsoleManager.Runtime (Group, GroupProfile, Administration, Repository), and wraps the
 * outcome with the base class's Successful or ErrorOccured, or returns a view. Search takes two
 * requests. GetSearchCriteriaPartialView picks the input control for the chosen field. The posted
 * Index then turns a pipe-separated hidden field into a filter string through GetSearchCriteria
 * and GetSearchFilter. GetModel builds the edit model, including the parent drop-down whose
 * SelectedParentGroupId UpdateGroup reads back.
 */
using DevExtreme.AspNet.Data;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Web;
using Talmerex.VisualGuard.WebConsole.App_Helpers;
using Talmerex.VisualGuard.WebConsole.Areas.VGGroup.Models;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Models.Common.Profile;
using Talmerex.VisualGuard.WebConsole.Models.Group;
using Talmerex.VisualGuard.WebConsole.Resources;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using Talmerex.VisualGuard.Security.CraftSystem.security;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGGroup.Controllers
{
	/// <summary>
	/// Controller for the group area. It declares no fields, so every action gets its state from
	/// the request and from the shared runtime.
	/// </summary>
	public class GroupController : VGWebConsoleControllerBase
	{
		#region methods related to grant/revoke roles

		/// <summary>
		/// To grant roles to groups.
		/// </summary>
		/// <param name="roleId">role id to grant</param>
		/// <param name="applicationId">application id</param>
		/// <param name="selectedItems">selected group ids</param>
		/// <param name="isRolePropagated">true,if role propagation is granted.else false.</param>
		/// <returns>json result.</returns>
		[HttpPost]
		public JsonResult GrantRoleToGroups(Guid roleId, Guid? applicationId, List<Guid> selectedItems, bool isRolePropagated)
		{
			try
			{
				// A null list and an empty list both end in the catch, so the runtime grant is
				// reached only with at least one group id. The role is then granted to the whole
				// list in one call, with the given propagation flag.
				VGArgumentValidation.CheckForNullReference(selectedItems, "groups");

                if (selectedItems.Count == 0)
				{
					throw new VGInvalidOperationException(VGWebConsoleResource.SelectGroupToGrantRoleMessage);
				}

				//grant role to groups
				VGWebConsoleManager.Runtime.Group.GrantRoleToGroups(selectedItems, roleId, applicationId, isRolePropagated);
				return Successful(VGWebConsoleResource.RoleGrantedToGroups);
			}
			catch (Exception ex)
			{
				// Every failure, including the validation above, is returned through ErrorOccured
				// with the grant-specific resource message and the exception.
				return ErrorOccured(VGWebConsoleResource.ErrorGrantingRoleToGroup, ex);
			}
		}

		/// <summary>
		/// To assign user to groups.
		/// </summary>
		/// <param name="selectedUsers">selected user names.</param>
		/// <param name="selectedGroups">selected groups.</param>
		/// <returns>json result.</returns>
		[HttpPost]
		public JsonResult AssignUsersToGroup(List<string> selectedUsers, List<Guid> selectedGroups)
		{
			try
			{
				// The rights check runs before the argument checks, so an unauthorised caller gets
				// the error response even when both lists are null. The catch turns the
				// UnauthorizedAccessException into the JSON error.
				if (!VGWebConsoleManager.Runtime.Administration.CanAssignRemoveUsersToGroups())
                {
                    throw new UnauthorizedAccessException();
                } 
                
                VGArgumentValidation.CheckForNullReference(selectedUsers, "selectedUsers");
				// Unlike the grant and revoke actions, this action does not reject empty lists.
				// They go to AssignUsersToGroups as posted.
				VGArgumentValidation.CheckForNullReference(selectedGroups, "selectedGroups");

                //to assign user to groups
                VGWebConsoleManager.Runtime.Group.AssignUsersToGroups(selectedUsers, selectedGroups);
				return Successful(VGWebConsoleResource.UsersGrantedToGroups);
			}
			catch (Exception ex)
			{
				return ErrorOccured(VGWebConsoleResource.ErrorAssigningUsersToGroups, ex);
			}
		}

        /// <summary>
        /// To Remove Users from group
        /// </summary>
        /// <param name="selectedUsers">selected users</param>
        /// <param name="groupId">group id</param>
        /// <returns>action result.</returns>
		[HttpPost]
		public JsonResult RemoveUsersFromGroup(List<string> selectedUsers, Guid groupId)
		{
			try
			{
				// Same rights check as AssignUsersToGroup, so adding and removing users share one
				// permission.
				if (!VGWebConsoleManager.Runtime.Administration.CanAssignRemoveUsersToGroups())
				{
					throw new UnauthorizedAccessException();
				}

				VGArgumentValidation.CheckForNullReference(selectedUsers, "selectedUsers");
				VGArgumentValidation.CheckForNullReference(groupId, "groupId");

                //Remove Group from users.
				VGWebConsoleManager.Runtime.Group.RemoveGroupFromUsers(selectedUsers, groupId);
				// Users are removed from the single group named by groupId, while
				// AssignUsersToGroup can target several groups at once.
				return Successful(VGWebConsoleResource.UsersRemovedFromGroup);
			}
			catch (Exception ex)
			{
				return ErrorOccured(VGWebConsoleResource.ErrorRemovingUsersFromGroup, ex);
			}
		}

		/// <summary>
		/// To get role fo revokeroles
		/// </summary>
		/// <param name="items"> group</param>
		/// <returns>list of role</returns>
		[HttpPost]
		public JsonResult GetRolesToRevokeRoles(List<Guid> items)
		{
			try
			{
				VGArgumentValidation.CheckForNullReference(items, "groups");

				// An empty selection is reported with a literal message instead of a resource
				// string; the catch returns it through ErrorOccured.
				if (items.Count == 0)
				{
					throw new VGInvalidOperationException("Select group to revoke role.");
				}
                
                // The runtime returns the roles that can be revoked from the given groups as
                // AddRemoveTreeItem entries, which become the JSON payload.
                List<AddRemoveTreeItem> roleList = VGWebConsoleManager.Runtime.Group.GetListToRevokeRoles(items);
				return Successful(roleList);
			}
			catch (Exception ex)
			{
				return ErrorOccured("Error while getting roles to revoke", ex);
			}
		}


        /// <summary>
        /// Revoke selected roles from group.
        /// </summary>
        /// <param name="roleId">role id.</param>
        /// <param name="applicationId">application id.</param>
        /// <param name="items">group ids.</param>
        /// <returns>json result.</returns>
        [HttpPost]
		public JsonResult RevokeRoleFromGroups(Guid roleId, Guid? applicationId, List<Guid> items)
		{
			try
			{
				VGArgumentValidation.CheckForNullReference(items, "groups");

				// Mirrors GrantRoleToGroups: a null or empty group list fails before
				// RevokeRoleFromGroups is called. applicationId may be null and is passed on
				// unchanged.
				if (items.Count == 0)
				{
					throw new VGInvalidOperationException(VGWebConsoleResource.SelectGroupToRevokeRoleMessage);
				}
                
                VGWebConsoleManager.Runtime.Group.RevokeRoleFromGroups(items, roleId, applicationId);
				return Successful(VGWebConsoleResource.RoleRevokedFromGroup);
			}
			catch (Exception ex)
			{
				return ErrorOccured(VGWebConsoleResource.ErrorRevokingFromGroup, ex);
			}
		}

		#endregion

		/// <summary>
		/// To update group.
		/// </summary>
		/// <param name="model">model containing data to update.</param>
		/// <returns>action result.</returns>
		[HttpPost]
        [VGWebAuthorize(PermissionIds = "7cbdba7e-7c71-48c2-9d55-986f113d1bb6")]
        public JsonResult UpdateGroup(GroupModel model)
		{
			// The posted model is not saved directly. The stored group is reloaded by id,
			// ToVGObject copies the model's common properties onto it, and that loaded VGGroup is
			// what UpdateGroup persists.
			try
			{
				//To get selected Group from id.
				GroupModel existingGroup = VGWebConsoleManager.Runtime.Group.GetGroupById(model.Id);

                // An unknown id stops the update with the GroupNotExists message.
                if (null == existingGroup)
				{
					throw new VGInvalidOperationException(VGWebConsoleResource.GroupNotExists);
				}

                var vgGroup = existingGroup.VGGroup;

				//Update common property from model to group.
                model.ToVGObject(vgGroup);

                //To update parentgroup if user has selected from dropdown.
                if (Guid.Empty != model.SelectedParentGroupId && model.SelectedParentGroupId != vgGroup.ParentId)
				{
					// The parent changes only when the drop-down holds a non-empty id that differs
					// from the current ParentId. Choosing the blank Guid.Empty entry that GetModel
					// adds keeps the existing parent.
					vgGroup.Parent = VGWebConsoleManager.Runtime.Group.GetGroupById(model.SelectedParentGroupId).VGGroup;
				}

				//To update group
				VGWebConsoleManager.Runtime.Group.UpdateGroup(vgGroup);
				return Successful(VGWebConsoleResource.GroupUpdated);
            }
			catch (VGDuplicateEntityException ex)
			{
				// Duplicate names are caught before the general handler, so the reply is the
				// GroupExists message filled with the posted name.
				return ErrorOccured(string.Format(VGWebConsoleResource.GroupExists, model.Name), ex);
			}
			catch (Exception ex)
			{
				return ErrorOccured(VGWebConsoleResource.GroupNotUpdated, ex);
			}
		}

        

        /// <summary>
        /// To update the group profile
        /// </summary>
        /// <param name="groupId">group id</param>
        /// <returns>json result.</returns>
        [HttpPost]
        [VGWebAuthorize(PermissionIds = "7cbdba7e-7c71-48c2-9d55-986f113d1bb6")]
        public JsonResult UpdateGroupProfile(Guid groupId)
        {
            // Profile values arrive as one URL-encoded, query-style string in the form field
            // "data", keyed by attribute id. Only visible attributes are written, and the group is
            // saved once at the end.
            try
            {
                List<VGGroupProfileAttribute> allAttributes = VGWebConsoleManager.Runtime.GroupProfile.GetAllVisibleProfileAttributes();

                //First get all the rendered attributes from the Form and parse them.
                List<string> renderedAttributes = Request.Form["data"].Split('&').ToList();

                // Maps each attribute id to its raw decoded text. Pieces whose key is not a Guid
                // are skipped, and when a key repeats the first value is kept.
                Dictionary<Guid, object> attributes = new Dictionary<Guid, object>();

                foreach (string renderedAttribute in renderedAttributes)
                {
                    // A piece without '=' carries no value and is ignored.
                    if (renderedAttribute.IndexOf("=") < 0)
                    {
                        continue;
                    }

                    // The piece is split at the first '=', so a value may contain '=' itself:
                    // "k=a=b" gives key "k" and value "a=b". The value is then URL-decoded, so
                    // "a%20b" becomes "a b".
                    string key = renderedAttribute.Substring(0, renderedAttribute.IndexOf("="));
                    object value = HttpUtility.UrlDecode(renderedAttribute.Substring(renderedAttribute.IndexOf("=") + 1));

                    Guid keyAsGuid;
                    if (Guid.TryParse(key, out keyAsGuid) && !attributes.ContainsKey(keyAsGuid))
                    {
                        attributes.Add(keyAsGuid, value);
                    }
                }

                // Values are set on the stored group loaded by id. Submitted ids that are not
                // among the visible attributes are never applied.
                Talmerex.VisualGuard.Security.Group.VGGroup group = VGWebConsoleManager.Runtime.Group.GetGroupById(groupId).VGGroup;

                foreach (VGGroupProfileAttribute groupAttribute in allAttributes)
                {
                    if (attributes.ContainsKey(groupAttribute.Id))
                    {
                        try
                        {
                            // CommonShared.GetValue converts the raw text to the attribute's type.
                            // A conversion failure is rethrown with the attribute's PropertyName
                            // in front, so UpdateGroup is not reached and nothing is persisted.
                            var value = CommonShared.GetValue(groupAttribute, attributes[groupAttribute.Id]);
                            group.SetValue(groupAttribute.Id, value);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(string.Format("{0} : {1}", groupAttribute.PropertyName, ex.Message));
                        }
                    }
                }

                VGWebConsoleManager.Runtime.Group.UpdateGroup(group);
                return Successful("Group Profile updated successfully.");
            }
            catch (Exception ex)
            {
                // The reply uses the exception text itself, which for a conversion failure reads
                // "PropertyName : reason".
                return ErrorOccured(ex.Message, ex);
            }
        }

        #region grantRevokeRoles

        /// <summary>
        /// To get group model to grant/revoke role
        /// </summary>
        /// <param name="groupId">group id</param>
        /// <returns>json result</returns>
        public async Task<JsonResult> BindGrantRevokeRoleModel(Guid groupId)
		{
			try
			{
				// This loader and GrantRevokeSelectedRoles both require CanGrantRevokeRoleToGroup
				// before any other work.
				if (!VGWebConsoleManager.Runtime.Administration.CanGrantRevokeRoleToGroup())
				{
					throw new UnauthorizedAccessException();
				}

				VGArgumentValidation.CheckForNullReference(groupId, "groupId");

					// The role tree for the group is built asynchronously and returned as JSON.
					GrantRevokeRoleTreeSource<AddRemoveTreeItem> roleTree = await VGWebConsoleManager.Runtime.Group.GetGrantRevokeRoleModelAsync(groupId);

					return Successful(roleTree);
			}
			catch (Exception ex)
			{
				return ErrorOccured("Error while getting roles of group to grant", ex);
			}
		}


		/// <summary>
		/// To grant/revoke selected roles
		/// </summary>
		/// <param name="groupId">group id</param>
		/// <param name="source">tree source</param>
		/// <returns>json result</returns>
		[HttpPost]
		public JsonResult GrantRevokeSelectedRoles(Guid groupId, List<AddRemoveTreeItem> source)
		{
			try
			{
				if (!VGWebConsoleManager.Runtime.Administration.CanGrantRevokeRoleToGroup())
				{
					throw new UnauthorizedAccessException();
				}

				VGArgumentValidation.CheckForNullReference(groupId, "groupId");
				VGArgumentValidation.CheckForNullReference(source, "source");

				if (source.Count >= 0)
				{
					// Tree items without a NodeId are dropped before the list is sent to
					// GrantRevokeRolesToGroup.
					source = source.Where(x => !string.IsNullOrEmpty(x.NodeId)).ToList();
					if (source.Count >= 0)
					{
						VGWebConsoleManager.Runtime.Group.GrantRevokeRolesToGroup(groupId, source);
					}
				}
				return Successful(VGWebConsoleResource.RolesGrantedRevoked);
			}
			catch(Exception ex)
			{
				return ErrorOccured(VGWebConsoleResource.ErrorInRolesGrantRevoke, ex);
			}
		}

		/// <summary>
		/// To set group role propagation
		/// </summary>
		/// <param name="groupId">group id</param>
		/// <param name="roleId">role id</param>
		/// <param name="applicationId">application id</param>
		/// <param name="isPropagation">current propagation state</param>
		/// <returns>action result</returns>
		[HttpPost]
		public JsonResult SetGroupRolePropagation(Guid groupId, Guid roleId, Guid? applicationId, bool isPropagation)
		{
			try
			{
				VGArgumentValidation.CheckForNullReference(groupId, "groupId");
				VGArgumentValidation.CheckForNullReference(roleId, "roleId");

				// isPropagation is the state currently shown, so the stored value is its inverse.
				// Posting true stops propagation and posting false starts it.
				bool isRolePropagated = !isPropagation;

				VGWebConsoleManager.Runtime.Group.SetGroupRolePropagation(groupId, roleId, applicationId, isRolePropagated);

				// The success message follows the new state, not the posted one.
				if (isRolePropagated)
				{
					return Successful(VGWebConsoleResource.PropagationSuccessMessage);
				}
				else
				{
					return Successful(VGWebConsoleResource.PropagationStoppedMessage);
				}
			}
			catch (Exception ex)
			{
				return ErrorOccured(VGWebConsoleResource.PropagationErrorMessage, ex);
			}
		}
		#endregion

        #region Index

        /// <summary>
        /// To return the view for the Index 
        /// </summary>
        /// <returns>action result</returns>
        [VGWebAuthorize(PermissionIds = "ef2834a3-2f76-40e4-87f7-d70b13a2cc38")]
		public ActionResult Index()
		{
			// The GET shows the list with no filter; only the POST overload sets
			// ViewBag.FilterValue.
			return View();
		}

		/// <summary>
		/// Index
		/// </summary>
		/// <returns>return view</returns>
		[HttpPost]
		[VGWebAuthorize(PermissionIds = "ef2834a3-2f76-40e4-87f7-d70b13a2cc38")]
		public ActionResult Index(string test)
		{
			// The test parameter is not read. The search comes from the hidden form field
			// hdnSearchValues.
			try
			{
				// Positions are fixed: 0 field name or attribute id, 1 isAttribute flag, 2 first
				// value, 3 equal/between choice, 4 second value, 5 text-type number. For example,
				// "GroupName|false|abc|||0" searches GroupName for "abc" with text type 0. A
				// string with fewer than six parts throws; the error is traced and the view is
				// returned without a filter.
				var searchFilterValues = Request.Form["hdnSearchValues"].Split('|');
                //Get the selected Search for column numbers for the criteria provided.
                string selectedValue = searchFilterValues[0] == null ? string.Empty : searchFilterValues[0],
				       selectedSearchValue = searchFilterValues[2] == null ? string.Empty : searchFilterValues[2],
				       equalBetweenValue = searchFilterValues[3] == null ? string.Empty : searchFilterValues[3],
				       selectedSearchValue2 = searchFilterValues[4] == null ? string.Empty : searchFilterValues[4];

				bool isAttribute;
				// An unparsable flag falls back to a group-field search.
				if (!bool.TryParse(searchFilterValues[1], out isAttribute))
				{
					isAttribute = false;
				}

                // Convert.ToInt16 throws on empty or non-numeric text, which also ends in the
                // catch.
                int selectedSearchTextTypeValue;
                if (searchFilterValues[5] != null)
                    selectedSearchTextTypeValue = Convert.ToInt16(searchFilterValues[5]);
                else
                    selectedSearchTextTypeValue = 0;

                // GetSearchCriteria returns null when it fails, and that null is still stored in
                // ViewBag.FilterValue.
                string searchCriteria = GetSearchCriteria(selectedValue, isAttribute, selectedSearchValue, equalBetweenValue, selectedSearchValue2, selectedSearchTextTypeValue);

				ViewBag.FilterValue = searchCriteria;
			}
			catch(Exception e)
			{
				VGTrace.TraceException(e);
            }

			return View();
		}

		#endregion

		#region group details

		/// <summary>
		/// To get model for group details.
		/// </summary>
		/// <param name="groupId">group id.</param>
		/// <returns>group details model.</returns>
		private GroupModel GetModel(Guid groupId)
		{
			// Builds the edit model. The parent drop-down is the GetGroups list with a leading
			// blank entry, the parent marked selected, and the group itself removed.
			GroupModel model = VGWebConsoleManager.Runtime.Group.GetGroupById(groupId);

            //To hide group change option.
            model.CanUpdateParentGroup = false;

            bool isReadAll = VGWebConsoleManager.Runtime.Administration.CanReadAllGroups();
            int descendantGroupCount;
            VGWebConsoleManager.Runtime.Group.GetDescendantGroupsFromGroup(model.VGGroup, 0, int.MaxValue, VGSortOrderType.Ascending, VGGroupSortByColumnType.Name, out descendantGroupCount);
            var selectedParentGroupId = model.ParentId;

            List<SelectListItem> groups = GetGroups();
			
            // The blank item carries Guid.Empty, the value UpdateGroup treats as "keep the current
            // parent".
            groups.Insert(0, new SelectListItem
            {
                Text = " ",
                Value = Guid.Empty.ToString()
            });
            
            SelectListItem parentGroup = null;
            // With read-all rights or an existing parent, the item whose value matches ParentId is
            // selected; otherwise the blank entry is. If no item matches, nothing is selected and
            // SelectedParentGroupId stays as loaded.
            if(isReadAll || model.VGGroup.Parent != null)
            {
                parentGroup = groups.Where(x => x.Value == selectedParentGroupId.ToString()).FirstOrDefault();
            }
            else
            {
                parentGroup = groups[0];
            }
            
			if (parentGroup != null)
			{
				parentGroup.Selected = true;
				model.SelectedParentGroupId = Guid.Parse(parentGroup.Value);
            }

			SelectListItem currentGroupItem = groups.Where(x => x.Value == groupId.ToString()).FirstOrDefault();
			if (currentGroupItem != null)
			{
				// The group is removed from its own parent choices only after the selection has
				// been made.
				groups.Remove(currentGroupItem);
			}
			model.ParentGroups = groups;

            model.CanUpdateParentGroup = true;

            // Two more values go to the view: whether the repository allows multiple user
            // profiles, and the count of all group profile attributes, not only the visible ones.
            model.IsMultiUserProfileSupportedInRepository = VGWebConsoleManager.Runtime.Repository.GetCurrentRepository().IsAllowedMultiUserProfile;

            model.ProfileAttributeCount = VGWebConsoleManager.Runtime.GroupProfile.GetAllProfileAttributes().Count;

            return model;
		}

		/// <summary>
		/// To edit group.
		/// </summary>
		/// <param name="id">group id.</param>
		/// <returns>action result.</returns>
		[VGWebAuthorize(PermissionIds = "ef2834a3-2f76-40e4-87f7-d70b13a2cc38")]
		public ActionResult EditGroup(Guid id)
		{
			try
			{
                // Any failure while building the model is traced, and an EmptyResult is returned
                // instead of the view.
                VGArgumentValidation.CheckForNullReference(id, "groupId");

				//To get model
				GroupModel model = GetModel(id);
				return View(model);
			}
			catch (Exception ex)
			{
				VGTrace.TraceException(ex);
			}
            return new EmptyResult();
        }

		#endregion

		
		#region search/filter related methods

		/// <summary>
		/// this function is to construct the filter string to send.
		/// </summary>
		/// <param name="searchFor">search for type.</param>
		/// <param name="searchValue">search valeu</param>
		/// <returns>string.</returns>
		private string GetSearchFilter(GroupSearchListEnum searchFor, string searchValue)
		{
			// Wraps the pair in braces: GroupName with "abc" gives "{GroupName:abc}". The value is
			// inserted as given, with no escaping.
			return string.Format("{0}{1}:{2}{3}", "{", searchFor.ToString(), searchValue, "}");
		}


		/// <summary>
		/// To get the search criteria.
		/// </summary>
		/// <param name="selectedValue">drop down search value.</param>
		/// <param name="isAttribute">is attribute boolean value</param>
		/// <param name="selectedSearchValue">1st text box value.</param>
		/// <param name="equalBetweenValue">equal between drop down list value.</param>
		/// <param name="selectedSearchValue2">2nd text box value.</param>
		/// <returns>search criteria string.</returns>
		private string GetSearchCriteria(string selectedValue, bool isAttribute, 
                                         string selectedSearchValue, string equalBetweenValue, string selectedSearchValue2, int selectedSearchTextTypeValue)
		{
			try
			{
				// Produces one filter string per call. On any exception, including the
				// invalid-value ones thrown below, the error is traced and null is returned.
				string searchCriteria = string.Empty;

				//If its not attribute to be searched.
				if (!isAttribute)
				{
					GroupSearchListEnum groupSearchList = GroupSearchListEnum.AllGroups;
					// An unknown field name falls back to AllGroups.
					if (!Enum.TryParse(selectedValue, out groupSearchList))
					{
						groupSearchList = GroupSearchListEnum.AllGroups;
					}

					//To construct the filter value related to which GroupSearchList is selected by user.
					switch (groupSearchList)
					{
						case GroupSearchListEnum.GroupName:
                            // Only name searches and String attributes pass their text through
                            // FormatSearchTextByType with the text-type number.
                            selectedSearchValue = FormatSearchTextByType(selectedSearchValue, selectedSearchTextTypeValue);
                            searchCriteria = GetSearchFilter(GroupSearchListEnum.GroupName, selectedSearchValue);
                            break;
					
						case GroupSearchListEnum.ChildGroups:

							// When no parent was chosen, the child searches use Guid.Empty's text
							// as the parent id.
							if (string.IsNullOrEmpty(selectedSearchValue))
							{
								selectedSearchValue = Guid.Empty.ToString();
							}
							searchCriteria = GetSearchFilter(GroupSearchListEnum.ChildGroups, selectedSearchValue);
							break;

						case GroupSearchListEnum.ChildGroupsWithSubGroups:

							if (string.IsNullOrEmpty(selectedSearchValue))
							{
								selectedSearchValue = Guid.Empty.ToString();
							}
							searchCriteria = GetSearchFilter(GroupSearchListEnum.ChildGroupsWithSubGroups, selectedSearchValue);
							break;

						case GroupSearchListEnum.TopLevelGroupId:
						case GroupSearchListEnum.AllGroups:
						default:
							// TopLevelGroupId is folded into AllGroups and carries whatever first
							// value was posted.
							searchCriteria = GetSearchFilter(GroupSearchListEnum.AllGroups, selectedSearchValue);
							break;

					}
				}
				//Construct for attribute search.
				else
				{
					Guid attributeId = Guid.Empty;
					// For attribute searches, selectedValue holds the attribute id. An unparsable
					// id, an unknown attribute, or one with AllowSearch off all throw, so the
					// method returns null.
					if (!Guid.TryParse(selectedValue, out attributeId))
					{
						throw new VGInvalidOperationException(string.Format("Could not parse attribute id: {0}", selectedValue));
					}

					VGGroupProfileAttribute attribute = VGWebConsoleManager.Runtime.GroupProfile.GetProfileAttributeById(attributeId);

					if (attribute == null)
					{
						throw new VGInvalidOperationException(string.Format("Could not find attribute by id: {0}", selectedValue));
					}

					if (!attribute.AllowSearch)
					{
						throw new VGInvalidOperationException(string.Format("Attribute '{0}' not allowed for search.", attribute.PropertyName));
					}

					VGSearchEqualBetween equalBetween = VGSearchEqualBetween.None; ;
					// Empty or unknown equal/between text leaves None.
					if (!string.IsNullOrEmpty(equalBetweenValue) && !Enum.TryParse<VGSearchEqualBetween>(equalBetweenValue, out equalBetween))
					{
						equalBetween = VGSearchEqualBetween.None;
					}

					switch (attribute.DataTypeEnum)
					{
						case VGCommonProfileDataType.String:
                            selectedSearchValue = FormatSearchTextByType(selectedSearchValue, selectedSearchTextTypeValue);
                            // The attribute id, the formatted text and the equal/between name go
                            // to FormatAttributeFilter, whose result becomes the value inside
                            // {ProfileAttribute:...}.
                            searchCriteria = GetSearchFilter(GroupSearchListEnum.ProfileAttribute, FormatAttributeFilter(attribute.Id, selectedSearchValue, equalBetween.ToString()));
							break;

						case VGCommonProfileDataType.Integer:
                            // Empty bounds default to 0 and int.MaxValue, so posting "5" and ""
                            // gives bounds 5 and 2147483647.
                            object integerValue1 = 0;
                            object integerValue2 = int.MaxValue;

							if (!string.IsNullOrEmpty(selectedSearchValue) && !CommonShared.ParseObject<int>(selectedSearchValue, out integerValue1))
							{
								throw new VGInvalidOperationException("Invalid Integer value.");
							}
							if (!string.IsNullOrEmpty(selectedSearchValue2) && !CommonShared.ParseObject<int>(selectedSearchValue2, out integerValue2))
							{
								throw new VGInvalidOperationException("Invalid Integer value2.");
							}

							searchCriteria = GetSearchFilter(GroupSearchListEnum.ProfileAttribute, FormatAttributeFilter(attribute.Id, integerValue1.ToString(), equalBetween.ToString(), integerValue2.ToString()));
							break;

						case VGCommonProfileDataType.Double:
                            object value1 = 0;
                            object value2 = double.MaxValue;

							if (!string.IsNullOrEmpty(selectedSearchValue) && !CommonShared.ParseObject<double>(selectedSearchValue, out value1))
							{
								throw new VGInvalidOperationException("Invalid double value.");
							}
							if (!string.IsNullOrEmpty(selectedSearchValue2) && !CommonShared.ParseObject<double>(selectedSearchValue2, out value2))
							{
								throw new VGInvalidOperationException("Invalid double value2.");
							}

							// Doubles are written with the invariant culture, so the separator is
							// '.' whatever the server culture. Empty bounds become 0 and
							// double.MaxValue.
							searchCriteria = GetSearchFilter(GroupSearchListEnum.ProfileAttribute, FormatAttributeFilter(attribute.Id, Convert.ToString(value1, CultureInfo.InvariantCulture), equalBetween.ToString(), Convert.ToString(value2, CultureInfo.InvariantCulture)));
							break;

						case VGCommonProfileDataType.DateTime:
                            // Empty date bounds default to DateTime.MinValue and
                            // DateTime.MaxValue; CommonShared.ConvertDateTimeToString turns both
                            // into text.
                            object dateTimeValue1 = DateTime.MinValue;
                            object dateTimeValue2 = DateTime.MaxValue;

							if (!string.IsNullOrEmpty(selectedSearchValue) && !CommonShared.ParseObject<DateTime>(selectedSearchValue, out dateTimeValue1))
							{
								throw new VGInvalidOperationException("Invalid Datetime value1.");
							}
							if (!string.IsNullOrEmpty(selectedSearchValue2) && !CommonShared.ParseObject<DateTime>(selectedSearchValue2, out dateTimeValue2))
							{
								throw new VGInvalidOperationException("Invalid Datetime value2.");
							}

							searchCriteria = GetSearchFilter(GroupSearchListEnum.ProfileAttribute, FormatAttributeFilter(attribute.Id, CommonShared.ConvertDateTimeToString((DateTime)dateTimeValue1), equalBetween.ToString(), CommonShared.ConvertDateTimeToString((DateTime)dateTimeValue2)));
							break;

						case VGCommonProfileDataType.Boolean:
                            // Only the first value is used, and empty text means false.
                            object boolValue1 = false;
							if (!string.IsNullOrEmpty(selectedSearchValue) && !CommonShared.ParseObject<bool>(selectedSearchValue, out boolValue1))
							{
								throw new VGInvalidOperationException("Invalid bool value1.");
							}

							searchCriteria = GetSearchFilter(GroupSearchListEnum.ProfileAttribute, FormatAttributeFilter(attribute.Id, boolValue1.ToString(), equalBetween.ToString()));
							break;

						case VGCommonProfileDataType.DropDownList:
							if (string.IsNullOrEmpty(selectedValue))
							{
								selectedValue = string.Empty;
							}
							// The posted value is the item text, because
							// GetSearchCriteriaPartialView uses each item's text as its value.
							searchCriteria = GetSearchFilter(GroupSearchListEnum.ProfileAttribute, FormatAttributeFilter(attribute.Id, selectedSearchValue, equalBetween.ToString()));
							break;
					}
				}

				// An attribute type that no case covers leaves the empty string here.
				return searchCriteria;
            }
			catch (Exception ex)
			{
				VGTrace.TraceException(ex);
			}

			return null;
		}



		#endregion search/filter related methods



		#region User Control partial Views
		/// <summary>
		/// To load data on demand.
		/// </summary>
		/// <returns>action result</returns>
		public ActionResult LoadDataOnDemand()
        {
			return View();
        }

        /// <summary>
        /// parent child AJAX
        /// </summary>
        /// <returns>action result</returns>
		[ChildActionOnly]
		public PartialViewResult GetSearchListPartialView()
        {
            // ChildActionOnly means this partial can be rendered from a view but not requested by
            // URL.
            return PartialView("~/Areas/VGGroup/Views/Group/_GroupActionSearchListPartial.cshtml");
        }

		#endregion

		#region group actions

		/// <summary>
		/// To delete the group.
		/// </summary>
		/// <param name="groupIds">group ids</param>
		/// <returns>json result.</returns>
		[HttpPost]
		[VGWebAuthorize(PermissionIds = "d08daa73-2d41-42a2-ba22-2d5ba827caf8")]
        public ActionResult RemoveGroup(List<Guid> groupIds)
		{
			try
			{
				// ProcessGroupAction fills the out list with the groups it did not delete, and the
				// reply tells apart all, some and none. With 3 ids and 1 left, the reply is a
				// success naming 1 undeleted group; with all 3 left it is an error.
				List<Talmerex.VisualGuard.Security.Group.VGGroup> unDeletedGroups = new List<Talmerex.VisualGuard.Security.Group.VGGroup>();
				VGWebConsoleManager.Runtime.Group.ProcessGroupAction(groupIds, GroupAction.Delete, out unDeletedGroups);
				if (unDeletedGroups.Count > 0)
				{
					if (unDeletedGroups.Count == groupIds.Count)
					{
						return ErrorOccured(VGWebConsoleResource.GroupNotDeleteChildGroupExists, null);
					}
					return Successful(string.Format(VGWebConsoleResource.GroupNotDeleteChildGroupExists2, unDeletedGroups.Count));
				}
				return Successful(VGWebConsoleResource.GroupsDeleted);
			}
            catch (VGAdministrationException ex)
            {
                // Administration errors get the NotAuthorized message; other errors are shown with
                // their own text.
                return ErrorOccured(VGWebConsoleResource.NotAuthorized, ex);
            }
			catch (Exception ex)
			{
				return ErrorOccured(ex.Message, ex);
			}
		}

		#endregion

		/// <summary>
		/// To load the user grid partial view.
		/// </summary>
		/// <returns>action result</returns>
		public ActionResult LoadUserPartialView()
		{
			// The user grid starts unfiltered: UserDxFilterEnum.All with no value.
			return PartialView("_VGUserGridViewSharedPartial", new UserDxFilterModel(UserDxFilterEnum.All, null));
		}

		#region create group

		/// <summary>
		/// To get the list of groups to create group.
		/// </summary>
		/// <returns>json result.</returns>
		public JsonResult GetGroupsToCreateGroup()
        {
			try
			{
                List<SelectListItem> groupList = GetGroups();
                
                bool isReadAll = VGWebConsoleManager.Runtime.Administration.CanReadAllGroups();
                
                // The blank Guid.Empty entry is offered only to callers who can read all groups.
                // Other callers must pick one of the listed groups as parent.
                if (isReadAll)
                {
                    groupList.Insert(0, 
                        new SelectListItem
                        {
                            Text = string.Empty,
                            Value = Guid.Empty.ToString()
                        });
                }
                return Successful(groupList);
            }
			catch (Exception ex)
			{
				return ErrorOccured("Could not get groups for parent group to create group.", ex);
			}
        }

		/// <summary>
		/// To create group.
		/// </summary>
		/// <param name="groupName"> group name</param>
		/// <param name="parentGroupId">parent group id.</param>
		/// <returns>json result.</returns>
		[HttpPost]
        [VGWebAuthorize(PermissionIds = "8ca87237-6755-42f7-8f51-6d52684c9cd5")]
        public JsonResult CreateGroup(string groupName, Guid parentGroupId)
        {
			try
			{
				// An empty name is rejected. parentGroupId is passed on as posted, including
				// Guid.Empty from the blank option.
				VGArgumentValidation.CheckForEmptyString(groupName, "groupName");
				VGArgumentValidation.CheckForNullReference(parentGroupId, "parentGroupId");

				//To create group
				GroupModel model = VGWebConsoleManager.Runtime.Group.CreateGroup(groupName, parentGroupId);

				if (model == null)
				{
					throw new VGInvalidOperationException(VGWebConsoleResource.CouldNotCreateGroup);
				}

				// The JSON is built here instead of through Successful, so the new group's
				// RepositoryId can be returned as visualGuardId. GET is allowed on this result.
				return Json(new
				{
					success = true,
					message = VGWebConsoleResource.GroupCreated,
					//To get repository id
					visualGuardId = model.RepositoryId,
				}, JsonRequestBehavior.AllowGet);
			}
			catch (VGDuplicateEntityException ex)
			{
				return ErrorOccured(string.Format(VGWebConsoleResource.GroupExists, groupName), ex);
			}
			catch (Exception ex)
			{
				return ErrorOccured(VGWebConsoleResource.CouldNotCreateGroup, ex);
			}
        }

        #endregion

        /// <summary>
        /// To get role for grant roles
        /// </summary>
        /// <returns>list of role</returns>
        [HttpGet]
		public JsonResult GetRolesToGrantRoles()
		{
			try
			{
                // Unlike GetRolesToRevokeRoles, the list of grantable roles takes no group
                // argument.
                List<AddRemoveTreeItem> roleList = VGWebConsoleManager.Runtime.Group.GetListToGrantRoles();

				return Successful(roleList);
			}
			catch (Exception ex)
			{
				return ErrorOccured("Error while getting roles to grant", ex);
			}
		}

		/// <summary>
		/// To load tab partials
		/// </summary>
		/// <returns>action result</returns>
		public ActionResult LoadGroupTabPartial(string tabName, Guid groupId)
		{
			try
			{
				VGArgumentValidation.CheckForEmptyString(tabName, "tabName");
				VGArgumentValidation.CheckForNullReference(groupId, "groupId");
				// tabName selects the partial. Details reuse GetModel, profile values come from
				// GetProfileValueModel, the users and permissions tabs get filter models, and
				// roles receive only the group id. An unknown name throws and comes back through
				// ErrorOccured.
				switch (tabName)
				{
					case "tabViewGroupDetails":
						{
							GroupModel model = GetModel(groupId);
							return PartialView("_EditGroupDetails", model);
						}

					case "tabViewGroupProfileDetails":
						{
							GroupModel model = VGWebConsoleManager.Runtime.Group.GetGroupById(groupId);
							List<CommonProfileValueModel> commonProfileValueModelList = GetProfileValueModel(model.VGGroup);
							return PartialView("_VGProfileValuesViewPartial", commonProfileValueModelList);
						}

					case "tabViewUsers":
						{
							GroupModel model = VGWebConsoleManager.Runtime.Group.GetGroupById(groupId);

							UserDxFilterModel filterModel = new UserDxFilterModel(UserDxFilterEnum.GroupId, model.Id.ToString());
							return PartialView("_AssignedUserGridViewSharedPartial", filterModel);
						}

					case "tabViewAuditPermissions":
						{
							VGPermissionViewModel vgPermissionViewModel = new VGPermissionViewModel();
							vgPermissionViewModel.EntityId = groupId.ToString();
							// The area name is read from the route's data tokens.
							vgPermissionViewModel.AreaName = this.ControllerContext.RouteData.DataTokens["area"].ToString();
							return PartialView("_VGViewPermissions", vgPermissionViewModel);
						}
					case "tabViewRoles":
						return PartialView("_EditGroupRoles", groupId);

                    default:
                        throw new InvalidOperationException("Error in loading LoadGroupTabPartial");
                }
            }
			catch (Exception ex)
			{
				return ErrorOccured(ex.Message, ex);
			}
		}

		/// <summary>
		/// To bind profile value to model.
		/// </summary>
		/// <param name="model">property model.</param>
		/// <param name="vgObject">vg object.</param>
		/// <param name="attribute">profile attribute.</param>
		protected override void SetProfileValue(CommonProfileValueModel model, VGIMembershipObject vgObject, VGCommonProfileAttribute attribute)
		{
			// Override that receives a model, the group and one attribute. The model's DataType
			// decides which typed model subclass it is cast to and which GetValue type reads the
			// stored value.
			Talmerex.VisualGuard.Security.Group.VGGroup vgGroup = vgObject as Talmerex.VisualGuard.Security.Group.VGGroup;

			//To get datatype of attribute corresponding to profile data type.
			VGCommonProfileDataType profileDataType = model.DataType;
			switch (profileDataType)
			{
				case VGCommonProfileDataType.String:
					((CommonProfileValueStringModel)model).ProfileValue = vgGroup.GetValue<string>(attribute.Id);
					break;

				case VGCommonProfileDataType.Integer:
					((CommonProfileValueIntegerModel)model).ProfileValue = vgGroup.GetValue<int>(attribute.Id);
					break;

				case VGCommonProfileDataType.Double:
					((CommonProfileValueDoubleModel)model).ProfileValue = vgGroup.GetValue<double>(attribute.Id);
					break;

				case VGCommonProfileDataType.DateTime:
					// Dates are stored as text and parsed with the invariant culture; an empty
					// value leaves ProfileValue unset.
					string datetime = vgGroup.GetValue<string>(attribute.Id);
					if (!string.IsNullOrEmpty(datetime))
					{
						((CommonProfileValueDateTimeModel)model).ProfileValue = Convert.ToDateTime(datetime, CultureInfo.InvariantCulture);
					}
					break;

				case VGCommonProfileDataType.Boolean:
					((CommonProfileValueBooleanModel)model).ProfileValue = vgGroup.GetValue<bool>(attribute.Id);
					break;

				case VGCommonProfileDataType.DropDownList:
					((CommonProfileValueDropDownListModel)model).ProfileValue = vgGroup.GetValue<string>(attribute.Id);
					List<string> items = ((VGProfileAttributeDefinitionDropDownList)attribute.ProfileAttributeDefinition).Items.ToList();
					// A blank first item gives the list a "no choice" entry. Values are positions,
					// so stored items ["A","B"] become "" as "0", "A" as "1" and "B" as "2". The
					// item whose text equals the stored value is selected.
					items.Insert(0, string.Empty);
					((CommonProfileValueDropDownListModel)model).Items = items.Select((x, index) => new SelectListItem { Text = x.ToString(), Value = index.ToString(), Selected = Convert.ToString(x) == ((CommonProfileValueDropDownListModel)model).ProfileValue }).ToList();
					break;
			}
		}

		/// <summary>
		/// To get group hierarchy datagrid partial.
		/// </summary>
		/// <param name="selectedGroupId">selected group id.</param>
		/// <returns>json result.</returns>
		[HttpGet]
		public ActionResult GetGroupHierarchyDataGrid(Guid selectedGroupId)
		{
			try
			{
				// Only the selected group id is handed to the hierarchy partial.
				return PartialView("_GroupHierarchyDataGrid", selectedGroupId);

			}
			catch (Exception ex)
			{
				return ErrorOccured("Error in GetGroupHierarchyDataGrid", ex);
			}
		}

        /// <summary>
        /// To get search critearia partial view
        /// </summary>
        /// <param name="selectedValue">selected value in virst drop down</param>
        /// <param name="isAttribute">is selected value an attribute</param>
        /// <returns>search criteria part view</returns>
        [HttpGet]
        public PartialViewResult GetSearchCriteriaPartialView(string selectedValue, bool isAttribute)
        {
            try
            {
                // Returns the input control for the chosen search field. It returns null for
                // AllGroups and TopLevelGroupId, which need no input, and on any error, which is
                // traced.
                VGArgumentValidation.CheckForEmptyString(selectedValue, "selectedValue");

                //To return as per value selected
                if (!isAttribute)
                {
                    GroupSearchListEnum groupSearchList = GroupSearchListEnum.AllGroups;
                    if (!Enum.TryParse(selectedValue, out groupSearchList))
                    {
                        groupSearchList = GroupSearchListEnum.AllGroups;
                    }

                    switch (groupSearchList)
                    {
                        case GroupSearchListEnum.TopLevelGroupId:
                        case GroupSearchListEnum.AllGroups:
                            break;
                        case GroupSearchListEnum.GroupName:
                            return PartialView("~/Views/Shared/_VGSearchTextBox.cshtml");

                        case GroupSearchListEnum.ChildGroups:
                        case GroupSearchListEnum.ChildGroupsWithSubGroups:
                            // Child-group searches pick a parent from the GetGroups list, which
                            // here has no blank entry.
                            List<SelectListItem> groupList = GetGroups();
                            return PartialView("~/Views/Shared/_VGSearchDropDown.cshtml", groupList);
                    }
                }
                else
                {
                    Guid attributeId = Guid.Empty;
                    if (!Guid.TryParse(selectedValue, out attributeId))
                    {
                        throw new VGInvalidOperationException(string.Format("Could not parse attribute id: {0}", selectedValue));
                    }

                    VGGroupProfileAttribute attribute = VGWebConsoleManager.Runtime.GroupProfile.GetProfileAttributeById(attributeId);

                    if (attribute == null)
                    {
                        throw new VGInvalidOperationException(string.Format("Could not find attribute by id: {0}", selectedValue));
                    }

                    if (!attribute.AllowSearch)
                    {
                        throw new VGInvalidOperationException(string.Format("Attribute '{0}' not allowed for search.", attribute.PropertyName));
                    }

                    switch (attribute.DataTypeEnum)
                    {
                        case VGCommonProfileDataType.String:
                            return PartialView("~/Views/Shared/_VGSearchTextBox.cshtml");

                        case VGCommonProfileDataType.Integer:
                        case VGCommonProfileDataType.Double:
                        case VGCommonProfileDataType.DateTime:
                            // Integer, double and date attributes share the equal/between control,
                            // which gets the data type as its model.
                            return PartialView("~/Views/Shared/_VGSearchEqualBetween.cshtml", attribute.DataTypeEnum);

                        case VGCommonProfileDataType.Boolean:
                            List<SelectListItem> values = new List<SelectListItem>();
                            // Boolean attributes get a fixed two-item list with lower-case values.
                            values.Add(new SelectListItem { Text = "True", Value = bool.TrueString.ToLower() });
                            values.Add(new SelectListItem { Text = "False", Value = bool.FalseString.ToLower() });
                            return PartialView("~/Views/Shared/_VGSearchDropDown.cshtml", values);

                        case VGCommonProfileDataType.DropDownList:
                            string[] itemList = ((VGProfileAttributeDefinitionDropDownList)attribute.ProfileAttributeDefinition).Items;
                            List<SelectListItem> items = new List<SelectListItem>();
                            foreach (string dropDowns in itemList)
                            {
                                // Text and value are both the item text, unlike SetProfileValue,
                                // which uses positions as values.
                                items.Add(new SelectListItem { Text = dropDowns, Value = dropDowns });
                            }
                            return PartialView("~/Views/Shared/_VGSearchDropDown.cshtml", items);

                        default:
                            throw new VGInvalidOperationException("Attribute type not found or not supported.");
                    }
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }

            return null;
        }

    }
}
