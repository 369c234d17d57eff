using System;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
	/// <summary>
	/// Per-runtime facade over group operations; every call forwards to the runtime's CraftSystem
	/// and wraps the returned information objects in VGGroup, VGRole, VGMembershipUser or
	/// VGGroupProfileAttribute instances.
	/// </summary>
	public sealed class VGGroupsInstance : VGIMembershipInstance
	{
		#region fields
			private VGSecurityRuntime __runtime;
		#endregion

		#region constructor
		/// <summary>
		/// Only code inside this assembly can create an instance, so each one is bound to the
		/// runtime it is given for its whole lifetime.
		/// </summary>
		internal VGGroupsInstance(VGSecurityRuntime runtime)
		{
			// A null runtime is rejected here so that no later member has to check __runtime
			// before using it.
			VGArgumentValidation.CheckForNullReference(runtime, "runtime");

			__runtime = runtime;
		}
		#endregion

		#region properties
			public VGSecurityRuntime Runtime
			{
				get { return __runtime; }

			}
		#endregion

		#region private methods
			/// <summary>
			/// Wraps each information object in a new VGGroup and keeps the repository's order; an
			/// empty input gives an empty list.
			/// </summary>
			private List<VGGroup> TransformList(VGCraftList<VGGroupInformation> groupsInfo)
			{
				List<VGGroup> res = new List<VGGroup>();

				foreach (VGGroupInformation o in groupsInfo)
				{
					VGGroup group = new VGGroup(o);
					res.Add(group);
				}
				return res;
			}
		#endregion
		#region public methods

     
		#region GetAllGroup
		
        /// <summary>
        /// Get all groups, sorted from newest to oldest.
        /// </summary>
		/// <returns>The list of groups, sorted from newest to oldest.</returns>
		public List<VGGroup> GetAllGroup()
		{
            // The total is not returned by this overload, but the paged overload needs a variable
            // for its out parameter.
            int totalNumberOfRecords = 0;
            
            // Page 0 with size int.MaxValue asks for every group in one page; it passes the
            // overflow check because 0 * MaxValue + MaxValue - 1 is still within int range.
            return this.GetAllGroup(

                0, 
                int.MaxValue,
                VGSortOrderType.Descending, 
                VGGroupSortByColumnType.LastModificationDate,
                out totalNumberOfRecords
                );
		}


        /// <summary>
        /// Get all groups, sorted from newest to oldest, paginated.
        /// </summary>
        /// <param name="pageIndex">The page index. Pages start at 0.</param>
        /// <param name="pageSize">The number of elements contained in a page.</param>
        /// <returns>The list of groups, sorted from newest to oldest.</returns>
        public List<VGGroup> GetAllGroup(int pageIndex, int pageSize)
        {
            int totalNumberOfRecords = 0;
            return this.GetAllGroup(pageIndex, pageSize, VGSortOrderType.Descending, VGGroupSortByColumnType.LastModificationDate, out totalNumberOfRecords);
        }
        
        /// <summary>
        ///  Get all groups, paginated and sorted by the specified order (ascending/descending) and the specified sort column.
        /// </summary>
        /// <param name="pageIndex">The page index. Pages start at 0.</param>
        /// <param name="pageSize">The number of elements contained in a page.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="sortBy">The sort column.</param>
        /// <param name="totalRecords">The total number of elements in the request accounted over several pages. An element of a page is only counted once.</param>
        /// <returns></returns>
        public List<VGGroup> GetAllGroup(int pageIndex, int pageSize, VGSortOrderType sortOrder, VGGroupSortByColumnType sortBy, out int totalRecords)
        {

            // The three checks below run before any parameter object is built, so bad paging input
            // throws ArgumentException without a repository call.
            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }

            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }

            // The index of the last row on the page is computed in long so that it cannot wrap.
            // For example, pageIndex 2 and pageSize 10 give 2 * 10 + 10 - 1 = 29, which is
            // accepted, while pageIndex 1 with pageSize int.MaxValue goes past int.MaxValue and is
            // rejected.
            if (((long)pageIndex * pageSize) + pageSize - 1 > int.MaxValue)
            {
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }

            // The finder type is LastModification, but the order actually used comes from the
            // sortBy and sortOrder sub-parameters set below.
            VGCraftFinderParams<VGGroupFinder> parammeter =
                         new VGCraftFinderParams<VGGroupFinder>(VGGroupFinder.LastModification);

            parammeter.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            parammeter.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            parammeter.Set(VGCraftFinderSubParams.GetGroupsSortBy(sortBy));
            parammeter.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));

            VGCraftList<VGGroupInformation> groupInfos = __runtime.CraftSystem.FindGroups(parammeter);
            // The result is a VGCraftList but the method returns it as List<VGGroup>, so callers
            // only see the list.
            VGCraftList<VGGroup> infos = new VGCraftList<VGGroup>();

            foreach (VGGroupInformation o in groupInfos)
            {
                VGGroup group = new VGGroup(o);
                infos.Add(group);
            }
            // TotalRecords counts matches across all pages, not only the groups on this page.
            totalRecords = groupInfos.TotalRecords;
            return infos;
        }

		#endregion


		/// <summary>
		/// Get all root groups.
		/// </summary>
		/// <returns>The list of root groups.</returns>
		public List<VGGroup> GetRootGroups()
		{
			// The repository decides which groups count as roots; this method only wraps them.
			VGCraftList<VGGroupInformation> groupsInfo = __runtime.CraftSystem.GetRootGroups();
			return TransformList(groupsInfo);
		}


		/// <summary>
		/// Get a group by its id.
		/// </summary>
		/// <param name="groupId">Id of the group you want to get.</param>
		/// <returns>The requested group if found, NULL otherwise.</returns>
		public VGGroup GetGroup(Guid groupId)
		{
			// A missing group gives null; anything else is passed to the VGGroup constructor.
			VGGroupInformation groupInfo = __runtime.CraftSystem.GetGroup(groupId);
			if (groupInfo == null)
			{
				return null;
			}
			return new VGGroup(groupInfo);
		}

		/// <summary>
		/// Retrieves the lastest information about the specified group from the repository.
		/// </summary>
		/// <param name="group">A group retrieved using one of the following methods: <see cref="GetGroup(Guid)"/>, <see cref="GetGroupsFromUser(String)"/>.</param>
		/// <returns>The same object as supplied but refreshed.</returns>
		public VGGroup RefreshGroup(VGGroup group)
		{
			// The refresh is keyed on the information the group was loaded with
			// (VGGroupInformationOriginal), not on unsaved edits.
			VGArgumentValidation.CheckForNullReference(group, "group");

            VGGroupInformation groupInfo = __runtime.CraftSystem.RefreshGroup(group.VGGroupInformationOriginal);
			// A new VGGroup is returned; the object passed in is not updated by this method.
			return new VGGroup(groupInfo);
		}

		/// <summary>
		/// Get all groups where there is at least one user with a specific role
		/// </summary>
		/// <param name="role">The role from which we want to get corresponding groups.</param>
		/// <returns>List of groups.</returns>
		public List<VGGroup> GetGroupsFromRole(VGRole role)
		{
            VGCraftFinderParams<VGGroupFinder> parammeter =
            new VGCraftFinderParams<VGGroupFinder>(VGGroupFinder.LastModification);

            // Page 0 with size int.MaxValue returns every matching group in a single call.
            parammeter.Set(VGCraftFinderSubParams.GetPageIndex(0));
            parammeter.Set(VGCraftFinderSubParams.GetPageSize(int.MaxValue));
            parammeter.Set(VGCraftFinderSubParams.GetGroupsSortBy(VGGroupSortByColumnType.LastModificationDate));
            parammeter.Set(VGCraftFinderSubParams.GetSortOrder(VGSortOrderType.Descending));
            // Both the role's repository id and its application id go to the finder, so the match
            // is limited to that role within its own application.
            parammeter.Set(VGCraftFinderSubParams.GetRoleId(role.RepositoryId));
            parammeter.Set(VGCraftFinderSubParams.GetApplicationId(role.ApplicationId));

			VGCraftList<VGGroupInformation> groupsInfo = __runtime.CraftSystem.FindGroups(parammeter);
            List<VGGroup> res = TransformList(groupsInfo);
			return res;
		}
		
        /// <summary>
		/// Search groups that matches the <c>groupNameToMatch</c> parameter and equal or that starts with the specified parent group's name.
        /// They are sorted from the newest to the oldest one.
		/// The search pattern is of the form "pattern%", therefore be aware that only groups whose name *begin* with the <c>groupNameToMatch</c> parameter will be returned.
		/// In other words, the search pattern is NOT of the form "%pattern%".
		/// </summary>
		/// <param name="pattern">The partial content of the name of the groups to match.</param>
		public List<VGGroup> FindGroupsByName(string pattern)
		{
            // The pattern is upper-cased with the invariant culture, so the result does not depend
            // on the current culture. The paged overload then trims it.
            pattern = pattern.ToUpperInvariant();
            int totalNumberOfResults = 0;
            return this.FindGroupsByName(
                            0, 
                            int.MaxValue, 
                            pattern, 
                            VGSortOrderType.Descending,
                            VGGroupSortByColumnType.LastModificationDate, 
                            out totalNumberOfResults);
        }


        /// <summary>
        /// Search the sub groups of the specified group that matches the <c>groupNameToMatch</c> parameter and equal or that starts with the specified parent group's name.
        /// They are sorted from the newest to the oldest one.
        /// The search pattern is of the form "pattern%", therefore be aware that only groups whose name *begin* with the <c>groupNameToMatch</c> parameter will be returned.
        /// In other words, the search pattern is NOT of the form "%pattern%".
        /// </summary>
        /// <param name="pattern">The partial content of the name of the groups to match.</param>
        /// <param name="parentGroup">The group where we start to search in.</param>
        /// <returns>The groups corresponding to the specified request.</returns>
        public List<VGGroup> FindGroupsByName(string pattern, VGGroup parentGroup)
        {
            // Same normalisation as the overload without a parent: invariant upper case here,
            // trimming in the paged overload.
            pattern = pattern.ToUpperInvariant();
            int totalNumberOfResults = 0;
            return this.FindGroupsByName(
                            0, 
                            int.MaxValue, 
                            pattern, 
                            parentGroup,
                            VGSortOrderType.Descending,
                            VGGroupSortByColumnType.LastModificationDate, 
                            out totalNumberOfResults);
        }

        /// <summary>
        /// Search groups that matches the <c>groupNameToMatch</c> parameter and equal or that starts with the specified parent group's name.
        /// The groups are paginated and sorted on the specified ascending/descending order and by the specified column.
        /// The search pattern is of the form "pattern%", therefore be aware that only groups whose name *begin* with the <c>groupNameToMatch</c> parameter will be returned.
        /// In other words, the search pattern is NOT of the form "%pattern%".
        /// </summary>
        /// <param name="pageIndex">The page index. Pages start at 0.</param>
        /// <param name="pageSize">The number of elements contained in a page.</param>
        /// <param name="groupNamePattern">The partial content of the name of the groups to match.</param>
        /// <param name="sortOrder">The ascending/descending order by which the elements will be sorted.</param>
        /// <param name="sortBy">The column by which the elements will be sorted.</param>
        /// <param name="totalRecords">The total number of elements in the request accounted over several pages. An element of a page is only counted once.</param>
        /// <returns>the requested groups.</returns>
        public List<VGGroup> FindGroupsByName(int pageIndex, int pageSize, string groupNamePattern, VGSortOrderType sortOrder, VGGroupSortByColumnType sortBy, out int totalRecords)
        {
            // These checks match GetAllGroup; the last one stops pageIndex * pageSize from
            // overflowing int.
            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }

            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }

            if (((long)pageIndex * pageSize) + pageSize - 1 > int.MaxValue)
            {
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }

            // A null pattern throws before the trim below. The reported parameter name is the one
            // used in the XML docs, not the actual parameter name.
            VGArgumentValidation.CheckForNullReference(groupNamePattern, "groupNameToMatch");
            // Only surrounding whitespace is trimmed; the prefix match ("pattern%") is built from
            // the trimmed string by the repository.
            groupNamePattern = groupNamePattern.Trim();

            VGCraftFinderParams<VGGroupFinder> parammeter =
                            new VGCraftFinderParams<VGGroupFinder>(VGGroupFinder.GroupName);

            parammeter.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            parammeter.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            parammeter.Set(VGCraftFinderSubParams.GetGroupName(groupNamePattern));
            parammeter.Set(VGCraftFinderSubParams.GetGroupsSortBy(sortBy));
            parammeter.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));

            VGCraftList<VGGroupInformation> groupsInfo = __runtime.CraftSystem.FindGroups(parammeter);

            // Each information object becomes a new VGGroup, in repository order.
            VGCraftList<VGGroup> groups = new VGCraftList<VGGroup>(); 

            foreach (VGGroupInformation o in groupsInfo)
            {
                VGGroup group = new VGGroup(o);
                groups.Add(group);
            }
            // Total matches over all pages.
            totalRecords = groupsInfo.TotalRecords;
            return groups;
        }


     

        /// <summary>
        /// Search the sub groups of the specified group that matches the <c>groupNameToMatch</c> parameter and equal or that starts with the specified parent group's name.
        /// The groups are paginated and sorted on the specified ascending/descending order and by the specified column.
        /// The search pattern is of the form "pattern%", therefore be aware that only groups whose name *begin* with the <c>groupNameToMatch</c> parameter will be returned.
        /// In other words, the search pattern is NOT of the form "%pattern%".
        /// </summary>
        /// <param name="pageIndex">The page index. Pages start at 0.</param>
        /// <param name="pageSize">The number of elements contained in a page.</param>
        /// <param name="groupNamePattern">The partial content of the name of the groups to match.</param>
        /// <param name="parentGroup">The group where we start to search in. You can explicitly pass NULL to start the search from the root groups.</param>
        /// <param name="sortOrder">The ascending/descending order by which the elements will be sorted.</param>
        /// <param name="sortBy">The column by which the elements will be sorted.</param>
        /// <param name="totalRecords">The total number of elements in the request accounted over several pages. An element of a page is only counted once.</param>
        /// <returns>the requested groups.</returns>
        public List<VGGroup> FindGroupsByName(int pageIndex, int pageSize, string groupNamePattern, VGGroup parentGroup, VGSortOrderType sortOrder, VGGroupSortByColumnType sortBy, out int totalRecords)
        {
            // These checks have the same rules as the overload without a parent: pageIndex >= 0,
            // pageSize >= 1, and the last row index must fit in int.
            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }

            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }

            if (((long)pageIndex * pageSize) + pageSize - 1 > int.MaxValue)
            {
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }

            // A null pattern throws here; an empty pattern passes and, as a prefix, matches every
            // name.
            VGArgumentValidation.CheckForNullReference(groupNamePattern, "groupNameToMatch");
            groupNamePattern = groupNamePattern.Trim();

            VGCraftFinderParams<VGGroupFinder> parammeter =
                            new VGCraftFinderParams<VGGroupFinder>(VGGroupFinder.GroupName);

            parammeter.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            parammeter.Set(VGCraftFinderSubParams.GetPageSize(pageSize));

            // A null parent is sent as Guid.Empty, which the documentation above describes as
            // starting the search from the root groups.
            Guid parentGroupIdResult = Guid.Empty;
            if (parentGroup != null)
            {
                parentGroupIdResult = parentGroup.Id;
            }

            // The parent id is always set, so this finder never receives a request without a
            // parent filter.
            parammeter.Set(VGCraftFinderSubParams.GetParentGroupId(parentGroupIdResult));

            parammeter.Set(VGCraftFinderSubParams.GetGroupName(groupNamePattern));
            parammeter.Set(VGCraftFinderSubParams.GetGroupsSortBy(sortBy));
            parammeter.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));

            VGCraftList<VGGroupInformation> groupsInfo = __runtime.CraftSystem.FindGroups(parammeter);

            VGCraftList<VGGroup> groups = new VGCraftList<VGGroup>();

            foreach (VGGroupInformation o in groupsInfo)
            {
                VGGroup group = new VGGroup(o);
                groups.Add(group);
            }
            // Total matches over all pages.
            totalRecords = groupsInfo.TotalRecords;
            return groups;
        }
		#region GetAllGroupsAllowedForMultiProfileValues


        /// <summary>
        /// Gets all groups that have the GroupIsMultiProfileValuesAllowed flag set to true, ordered from the newest to the oldest.
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public List<VGGroup> GetAllGroupsAllowedForMultiProfileValues(int pageIndex, int pageSize)
		{
            int totalNumberOfRecords = 0;
            // Defaults to newest first, by last modification date.
            return this.GetAllGroupsAllowedForMultiProfileValues(
                pageIndex, 
                pageSize,
                VGSortOrderType.Descending,
                VGGroupSortByColumnType.LastModificationDate, 
                out totalNumberOfRecords
                );
		}


        /// <summary>
        /// Gets all groups that have the GroupIsMultiProfileValuesAllowed flag set to true, paginated and sorted on the ascending/descending order and by the specified column.
        /// </summary>
        /// <param name="pageIndex">The page index. Pages start at 0.</param>
        /// <param name="pageSize">The number of elements contained in a page.</param>
        /// <param name="sortOrder">The ascending/descending order by which the elements will be sorted.</param>
        /// <param name="sortBy">The column by which the elements will be sorted.</param>
        /// <param name="totalRecords">The total number of elements in the request accounted over several pages. An element of a page is only counted once.</param>
        /// <returns></returns>
        public List<VGGroup> GetAllGroupsAllowedForMultiProfileValues(int pageIndex, int pageSize, VGSortOrderType sortOrder, VGGroupSortByColumnType sortBy, out int totalRecords)
        {
            // The same paging rules as the other paged searches; bad values throw before the
            // repository is called.
            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }

            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }

            if (((long)pageIndex * pageSize) + pageSize - 1 > int.MaxValue)
            {
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }

            VGCraftFinderParams<VGGroupFinder> parammeter =
            new VGCraftFinderParams<VGGroupFinder>(VGGroupFinder.LastModification);

            parammeter.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            parammeter.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            // Filters on groups that allow multi-profile values; the sub-parameter method name is
            // used as it stands.
            parammeter.Set(VGCraftFinderSubParams.GeGroupIsMultiProfileSupported(true));
            parammeter.Set(VGCraftFinderSubParams.GetGroupsSortBy(sortBy));
            parammeter.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));



            VGCraftList<VGGroupInformation> groupsInfo = __runtime.CraftSystem.FindGroups(parammeter);


            // The total is read before the list is converted; both come from the same result.
            totalRecords = groupsInfo.TotalRecords;

            List<VGGroup> res = TransformList(groupsInfo);
            return res;
        }

        /// <summary>
        /// Gets all groups that have the Multi Profile feature enabled and the specified user is allowed to watch.
        /// </summary>
		/// <param name="userId">The id of the user from which the groups that are allowed for multi profile values are to be retrieved.</param> 
		/// <returns>The list of groups matching the criteria.</returns>
		public List<VGGroup> GetAllGroupsAllowedForMultiProfileValuesByUserId(string userId)
		{

            // A dedicated finder type handles the user filter; paging and sort below are fixed to
            // one page, newest first.
            VGCraftFinderParams<VGGroupFinder> parammeter =
                            new VGCraftFinderParams<VGGroupFinder>(VGGroupFinder.AllowedForMultiProfileValuesByUserId);

            parammeter.Set(VGCraftFinderSubParams.GetPageIndex(0));
            parammeter.Set(VGCraftFinderSubParams.GetPageSize(int.MaxValue));
            // The user id is passed through unchecked; this method adds no null or empty check.
            parammeter.Set(VGCraftFinderSubParams.GetUserId(userId));
            parammeter.Set(VGCraftFinderSubParams.GetGroupsSortBy(VGGroupSortByColumnType.LastModificationDate));
            parammeter.Set(VGCraftFinderSubParams.GetSortOrder(VGSortOrderType.Descending));


            VGCraftList<VGGroupInformation> groupsInfo = __runtime.CraftSystem.FindGroups(parammeter);

            List<VGGroup> res = TransformList(groupsInfo);
			return res;
		}
		#endregion

		/// <summary>
		/// Create a new Root group 
		/// </summary>
		/// <param name="name">The group name</param>
		/// <returns>The new group</returns>
		public VGGroup CreateGroup(string name)
		{
			// An empty description and no parent, so the new group is a root group.
			return CreateGroup(name, "", null);
		}
		
        /// <summary>
        /// Create a new Group using the parent Id.
        /// The new group is the child of the parent group. 
        /// If the parent is <c>null</c>, the created group will be a Root group.
        /// </summary>
        /// <param name="name">The group name</param>
        /// <param name="parentId">The parent group id</param>
        /// <returns>the new group</returns>
        [Obsolete("Use CreateGroup(String name, VGGroup parent)")]
        public VGGroup CreateGroup(string name, Guid parentId)
        {
            // The parent is loaded first so that the same path as CreateGroup(name, parent) is
            // used.
            VGGroup parent = GetGroup(parentId);
            return CreateGroup(name, "", parent);
        }

        /// <summary>
        /// Create a new Group using the parent group.
        /// The new group is the child of the parent group. 
        /// If the parent is <c>null</c>, the created group will be a Root Group.
        /// </summary>
        /// <param name="name">The group name</param>
        /// <param name="parent">The parent group</param>
        /// <returns>the new group</returns>
		public VGGroup CreateGroup(string name, VGGroup parent)
		{
			return CreateGroup(name, "", parent);
		}

		/// <summary>
		/// Create a new Group using the parent group, the name and the description.
		/// The new group is the child of the parent group. 
		/// If the parent is <c>null</c>, the created group will be a Root Group.
		/// </summary>
		/// <param name="name">The group name.</param>
		/// <param name="description">The group description.</param>
		/// <param name="parent">The parent group.</param>
		/// <returns>The new group.</returns>
		public VGGroup CreateGroup(string name, string description, VGGroup parent)
		{
			// An empty name is rejected before anything is sent; a null description is allowed and
			// stored as given.
			VGArgumentValidation.CheckForEmptyString(name, "name");
			// parent may be null
			VGGroupInformation info = new VGGroupInformation(VGGroupInformation.VGGroupType.Normal);
			info.Name = name;
			info.Description = description;
			// Without a parent, VGGroupParent keeps its default value and the group is created as
			// a root.
			if (parent != null)
			{
				info.VGGroupParent = parent.Id;
			}

            VGGroupInformation groupInfo = __runtime.CraftSystem.CreateGroup(info);

            // The returned group wraps what the repository stored, which may differ from the
            // information sent.
            return new VGGroup(groupInfo);
		}

		/// <summary>
		/// Update the group in the repository
		/// </summary>
		/// <param name="group">The group to update.</param>
		/// <example>
		/// <code lang="C#">
		/// VGGroup group = runtime.Groups.GetGroup("XSAFSQS[DSFQ");
		/// group.Description = "Description";
		/// runtime.Groups.UpdateGroup(group);
		/// </code>
		/// <code lang="VB.NET">
		/// Dim group As VGGroup = runtime.Groups.GetGroup("XSAFSQS[DSFQ")
		/// group.Description = "Description"
		/// runtime.Groups.UpdateGroup(group)
		/// </code>
		/// </example>
		public void UpdateGroup(VGGroup group)
		{
			// The pending copy (VGGroupInformationBeforeSaving) is what gets saved, so any edits
			// made through the VGGroup properties are included.
			VGArgumentValidation.CheckForNullReference(group, "group");

			VGGroupInformation info = __runtime.CraftSystem.UpdateGroup(group.VGGroupInformationBeforeSaving);

			// The same VGGroup instance is refreshed with the saved data, so callers keep their
			// reference.
			group.UpdateData(info);
		}

        /// <summary>
        /// Deletes the specified group, but does not throw if group is populated.
        /// </summary>
        /// <param name="group">Te group to delete.</param>
        /// <returns><c>true</c> if delete was successful, <c>false</c> otherwise.</returns>
		public bool DeleteGroup(VGGroup group)
		{
			// A null group throws here, outside the try, so only failures of the delete itself
			// return false.
			VGArgumentValidation.CheckForNullReference(group, "group");
			try
			{
				// The delete uses the information the group was loaded with, not unsaved edits.
				__runtime.CraftSystem.DeleteGroup(group.VGGroupInformationOriginal);
				return true;
			}
			catch (Exception e)
			{
				// Any failure, including a group that still has members, is traced and reported as
				// false instead of being thrown.
				VGTrace.TraceException(e);
				return false;
			}
		}

        /// <summary>
        /// Delete the specified group.
        /// </summary>
        /// <param name="group">The group to delete.</param>
        /// <param name="throwOnPopulatedGroup">If true, the method will throw if the group could not be deleted, otherwise this method will normally return <c>false</c>.</param>
        /// <returns><c>true</c> if the group was successfully deleted, <c>false</c> otherwise.</returns>
        /// <exception cref="VGInvalidOperationException">Thrown when the method could not delete the specified group for various reasons : the group wasn't empty or modified concurrently or is the admin group.</exception>
        public bool DeleteGroup(VGGroup group, bool throwOnPopulatedGroup)
        {
            // A null group throws even when throwOnPopulatedGroup is false.
            VGArgumentValidation.CheckForNullReference(group, "group");
            try
            {
                __runtime.CraftSystem.DeleteGroup(group.VGGroupInformationOriginal);
                return true;
            }
            catch (Exception e)
            {
                // TraceException returns the exception to rethrow, so the caller sees what the
                // tracing layer hands back.
                Exception outputException = VGTrace.TraceException(e);
                if (throwOnPopulatedGroup)
                {
                    // Every failure is rethrown when the flag is set, not only failures caused by
                    // a group that still has members.
                    throw outputException;
                }
                else
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// Delete the group.
        /// </summary>
        /// <param name="groupId">The id of the group to delete.</param>
		/// <returns>true if the group is deleted, false if not.</returns>
		[Obsolete("Use DeleteGroup(VGGroup group)")]
        public bool DeleteGroup(Guid groupId)
        {
            // Lookup errors and delete errors are both caught here, so this overload reports any
            // failure as false.
            try
            {
                VGGroup group = GetGroup(groupId);
                // This calls the non-throwing overload, which already returns false on a failed
                // delete; that return value is passed on.
                return DeleteGroup(group);
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
                return false;
            }
        }

		
		/// <summary>
		/// Get the parent groups list of the specified group. The specified group is returned in this list.
		/// </summary>
		/// <param name="group">The group from which we get the list of parent group.</param>
		/// <returns>The list of parent groups of the specified parameter group.</returns>
		public List<VGGroup> GetAllParentGroups(VGGroup group)
		{
			// Both public overloads reduce to the group's id, so only the id of the argument
			// matters.
			VGArgumentValidation.CheckForNullReference(group, "group");
			return GetAllParentGroups(group.Id);
		}

		/// <summary>
		/// Get the parent groups list of the specified group. The specified group is returned in this list.
		/// </summary>
		/// <param name="group">The group from which we get the list of parent group.</param>
		/// <returns>The list of parent groups of the specified parameter group.</returns>
		public List<VGGroup> GetAllParentGroups(VGGrantedGroup group)
		{
			VGArgumentValidation.CheckForNullReference(group, "group");
			return GetAllParentGroups(group.Id);
		}

		/// <summary>
		/// Get the parent groups list of the specified group. The specified group is returned in this list.
		/// </summary>
		/// <param name="groupId">The group id from which we get the corresponding group and the parent list.</param>
		/// <returns>The list of parent groups of the specified parameter group id.</returns>
		private List<VGGroup> GetAllParentGroups(Guid groupId)
		{
            // This finder needs only the group id; no paging or sort is set, so the repository
            // decides the order of the chain.
            VGCraftFinderParams<VGGroupFinder> parammeter =
                    new VGCraftFinderParams<VGGroupFinder>(VGGroupFinder.GetAllParents); 

            // The documentation above states that the group itself is included in the returned
            // chain.
            parammeter.Set(VGCraftFinderSubParams.GetGroupId(groupId));

             VGCraftList <VGGroupInformation> groupsInfo = __runtime.CraftSystem.FindGroups(parammeter);

			return TransformList(groupsInfo);
		}

		/// <summary>
		/// Get all descendant list from a group.
		/// </summary>
		/// <param name="group">The group from which we find all children groups.</param>
		/// <returns>The descendant groups list.</returns>
		public List<VGGroup> GetAllDescendantGroupsFromGroup(VGGroup group)
		{
			VGArgumentValidation.CheckForNullReference(group, "group");

            // All levels below the group are returned, unlike GetDescendantGroupsFromGroup, which
            // returns direct children only.
            VGCraftList<VGGroupInformation> groupsInfo = __runtime.CraftSystem.GetAllDescendantGroupsFromGroup(group.VGGroupInformationOriginal);

			return TransformList(groupsInfo);
		}

		/// <summary>
		/// Get all descendant list from a group.
		/// </summary>
		/// <param name="groupId">The id of the group from which we find all children groups.</param>
		/// <returns>The descendant groups list.</returns>
		[Obsolete("Use GetAllDescendantGroupsFromGroup(VGGroup group)")]
		public List<VGGroup> GetAllDescendantGroupsFromGroup(Guid groupId)
		{
			// The group is loaded first so that the descendants are looked up from its stored
			// information.
			VGGroup group = GetGroup(groupId);
			return GetAllDescendantGroupsFromGroup(group);
		}

		/// <summary>
		/// Gets the direct child groups from the specified parent group.
		/// </summary>
		/// <param name="group">The group from which we find the direct children groups.</param>
		/// <returns>The list of the direct children groups.</returns>
		public List<VGGroup> GetDescendantGroupsFromGroup(VGGroup group)
		{
			VGArgumentValidation.CheckForNullReference(group, "group");

            // Only the direct children are returned; deeper levels need
            // GetAllDescendantGroupsFromGroup.
            VGCraftList<VGGroupInformation> groupsInfo = __runtime.CraftSystem.GetDescendantGroupsFromGroup(group.VGGroupInformationOriginal);
			
			// The returned list is in the order the repository gives.
			return TransformList(groupsInfo); ;
		}

		/// <summary>
		/// Gets the direct child groups from the specified group ID.
		/// </summary>
		/// <param name="groupId">The group ID from which we find the direct children groups.</param>
		/// <returns>The list of the direct children groups.</returns>
		[Obsolete("Use GetDescendantGroupsFromGroup(VGGroup group)")]
		public List<VGGroup> GetDescendantGroupsFromGroup(Guid groupId)
		{
		   
			// The group is loaded first, then the direct children are looked up from its stored
			// information.
			VGGroup group = GetGroup(groupId);
			return GetDescendantGroupsFromGroup(group);
		}

		/// <summary>
		/// Get all groups the specified user belongs to.
		/// </summary>
        /// <param name="user">The user from which we want to get all the group he belongs to.</param>
		/// <returns>The list of groups.</returns>
        public List<VGGroup> GetGroupsFromUser(VGMembershipUser user)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");

            // The lookup uses the user's Principal rather than a user id.
            VGCraftList<VGGroupInformation> groupsInfo = __runtime.CraftSystem.GetGroupsByUser(user.Principal);

            return TransformList(groupsInfo);
        }

		/// <summary>
		/// Get all groups the specified user belongs to.
		/// </summary>
        /// <param name="userId">The id of the user from which we want to get all the group he belongs to.</param>
		/// <returns>The list of groups.</returns>
        [Obsolete("Use GetGroupsFromUser(VGMembershipUser user)")]
        internal List<VGGroup> GetGroupsFromUser(string userId)
        {
            // The user is resolved through the membership service before the group lookup.
            VGMembershipUser user = __runtime.Membership.GetUserById(userId);

            return GetGroupsFromUser(user);
        }

		/// <summary>
		/// Get all users belonging to the specified group.
		/// </summary>
		/// <param name="group">The group to which all the users must belong to.</param>
		/// <returns>The list of users.</returns>
        public List<VGMembershipUser> GetUsersFromGroup(VGGroup group)
        {
            // Page 0 with size int.MaxValue returns every member.
            return GetUsersFromGroup(group, 0, int.MaxValue);
        }

        /// <summary>
        /// Get a paginated list of users belonging to the specified group.
        /// </summary>
        /// <param name="group">The group to which all the users must belong to.</param>
        /// <param name="indexPage">The page index. Pages start at 0.</param>
        /// <param name="sizePage">The number of elements contained in a page.</param>
        /// <returns>The list of users.</returns>
		public List<VGMembershipUser> GetUsersFromGroup(VGGroup group, int indexPage, int sizePage)
		{
            int totalNumberOfRecords = 0;
            return this.GetUsersFromGroup(group, indexPage, sizePage, out totalNumberOfRecords);
        }

        /// <summary>
        /// Get a paginated list of users belonging to the specified group.
        /// </summary>
        /// <param name="group">The group to which all the users must belong to.</param>
        /// <param name="indexPage">The page index. Pages start at 0.</param>
        /// <param name="sizePage">The number of elements contained in a page.</param>
        /// <param name="totalRecords">The total number of users. The users are accounted only once when they are paginated.</param>
        /// <returns>The list of users.</returns>
		public List<VGMembershipUser> GetUsersFromGroup(VGGroup group, int indexPage, int sizePage, out int totalRecords)
		{
            // Defaults to newest first, by last modification date.
            return this.GetUsersFromGroup(

                group, 
                indexPage, 
                sizePage,
                VGPrincipalSortByColumnType.LastModificationDate,
                VGSortOrderType.Descending, 
                out totalRecords);
		}


        /// <summary>
        /// Get a paginated list of users belonging to the specified group.
        /// </summary>
        /// <param name="group">The group to which all the users must belong to.</param>
        /// <param name="indexPage">The page index. Pages start at 0.</param>
        /// <param name="sizePage">The number of elements contained in a page.</param>
        /// <param name="sortBy">The physical column for sorting.</param>
        /// <param name="sortOrder">The ascending/descending order by which the elements will be sorted.</param>
        /// <param name="totalRecords">The total number of users. The users are accounted only once when they are paginated.</param>
        /// <returns>The list of users.</returns>
        public List<VGMembershipUser> GetUsersFromGroup(VGGroup group, int indexPage, int sizePage ,VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {


            // No paging validation is done in this method; indexPage and sizePage go directly to
            // the finder constructor.
            VGArgumentValidation.CheckForNullReference(group, "group");

            VGCraftFinderParams<VGUserFinder> parammeter =
                                         new VGCraftFinderParams<VGUserFinder>(VGUserFinder.ByGroup, indexPage, sizePage);

            // The group is identified by its id passed as the entity id.
            parammeter.Set(VGCraftFinderSubParams.GetEntityId(group.Id));
            parammeter.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            parammeter.Set(VGCraftFinderSubParams.GetSortBy(sortBy));

            VGCraftList<VGCraftPrincipal> usersInfo = __runtime.CraftSystem.FindUsers(parammeter);

            List<VGMembershipUser> membershipUsers = new List<VGMembershipUser>();

            foreach (VGCraftPrincipal o in usersInfo)
            {
                // Each user wraps the runtime, so the returned objects can make further runtime
                // calls.
                VGMembershipUser user = new VGMembershipUser(__runtime, o);
                membershipUsers.Add(user);
            }
            // The total counts all members over every page.
            totalRecords = usersInfo.TotalRecords;
            return membershipUsers;

		}

        /// <summary>
        /// Get a paginated list of users belonging to the specified group or to one of its descendant's group.
        /// </summary>
        /// <param name="group">The group to which the users belongs to or to one of its descendant's group. The group may not be NULL.</param>
        /// <param name="totalRecords">The total number of users in the request accounted over several pages. An user is accounted only once when it is paginated.</param>
        /// <returns>A list of user.</returns>
        public List<VGMembershipUser> GetUsersFromGroupAndDescendantGroups(VGGroup group, out int totalRecords)
        {
            // Page 0 with size int.MaxValue, newest first.
            return this.GetUsersFromGroupAndDescendantGroups(
                group, 
                0, 
                int.MaxValue,
                VGPrincipalSortByColumnType.LastModificationDate, 
                VGSortOrderType.Descending, 
                out totalRecords);
        }


        /// <summary>
        /// Get a paginated list of users belonging to the specified group or to one of its descendant's group.
        /// </summary>
        /// <param name="group">The group to which the users belongs to or to one of its descendant's group. The group may not be NULL.</param>
        /// <param name="pageIndex">The page index. Pages start at 0.</param>
        /// <param name="pageSize">The number of elements contained in a page.</param>
        /// <param name="totalRecords">The total number of users in the request accounted over several pages. An user is accounted only once when it is paginated.</param>
        /// <returns>A list of user.</returns>
        public List<VGMembershipUser> GetUsersFromGroupAndDescendantGroups(VGGroup group, int pageIndex, int pageSize, out int totalRecords)
        {
            return this.GetUsersFromGroupAndDescendantGroups(
                group,
                pageIndex,
                pageSize,
                VGPrincipalSortByColumnType.LastModificationDate,
                VGSortOrderType.Descending,
                out totalRecords);
        }

        /// <summary>
        /// Get a paginated list of users belonging to the specified group or to one of its descendant's group.
        /// </summary>
        /// <param name="group">The group to which the users belongs to or to one of its descendant's group. The group may not be NULL.</param>
        /// <param name="pageIndex">The page index. Pages start at 0.</param>
        /// <param name="pageSize">The number of elements contained in a page.</param>
        /// <param name="sortBy">The physical column for sorting.</param>
        /// <param name="sortOrder">The ascending/descending order by which the elements will be sorted.</param>
        /// <param name="totalRecords">The total number of users in the request accounted over several pages. An user is accounted only once when it is paginated.</param>
        /// <returns>A list of user.</returns>
        public List<VGMembershipUser> GetUsersFromGroupAndDescendantGroups(VGGroup group, int pageIndex, int pageSize , VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            // Only the group is checked for null; paging values are not checked here.
            VGArgumentValidation.CheckForNullReference(group, "group");

            VGCraftFinderParams<VGUserFinder> parammeter = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.ByGroupAndDescendant);

            // This finder takes the group's loaded information rather than its id.
            parammeter.Set(VGCraftFinderSubParams.GetGroup(group.VGGroupInformationOriginal));
            parammeter.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            parammeter.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            parammeter.Set(VGCraftFinderSubParams.GetSortBy(sortBy));
            parammeter.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));

            VGCraftList<VGCraftPrincipal> principalInfos = __runtime.CraftSystem.FindUsers(parammeter);

            // Each user is counted once even if it belongs to several of the groups searched.
            totalRecords = principalInfos.TotalRecords;

            List<VGMembershipUser> users = new List<VGMembershipUser>();

            foreach (VGCraftPrincipal o in principalInfos)
            {
                VGMembershipUser user = new VGMembershipUser(__runtime, o);
                users.Add(user);
            }
            return users;

        }


		/// <summary>
		/// Get users list from a specified group
		/// </summary>
        /// <param name="groupID">The id of the group.</param>
        /// <returns>The list of users.</returns>
        [Obsolete("Use GetUsersFromGroup(VGGroup group)")]
        public List<VGMembershipUser> GetUsersFromGroup(Guid groupID)
        {
            // The group is loaded by id, then the rest follows the VGGroup overload.
            VGGroup group = GetGroup(groupID);
            return GetUsersFromGroup(group);
        }

		/// <summary>
		/// Gets all the roles directly assigned to the specified group.
		/// </summary>
		/// <param name="group">A valid group object.</param>
		/// <returns>The list of roles directly assigned to the specified group.</returns>		
		public List<VGRole> GetRolesFromGroup(VGGroup group)
		{
			VGArgumentValidation.CheckForNullReference(group, "group");

			// A caller without role-read permission gets an empty list rather than an exception,
			// so an empty result can also mean no permission.
			if (!__runtime.Administration.AdministrationInternal.CanReadRole())
				return new List<VGRole>();

			List<VGRole> ret = new List<VGRole>();

            VGCraftFinderParams<VGRoleFinder> roleByGroup = 
                    new VGCraftFinderParams<VGRoleFinder>(VGRoleFinder.RoleByGroup);
            // Only roles assigned directly to this group are found; inherited roles are handled by
            // GetAllRolesFromGroup.
            roleByGroup.Set(VGCraftFinderSubParams.GetGroupId(group.Id));

			VGCraftList<VGIRoleInformation> roles = __runtime.CraftSystem.FindRoles(roleByGroup);
			foreach (VGIRoleInformation roleInfo in roles)
			{
				ret.Add(new VGRole(roleInfo));
			}

			return ret;
		}

		/// <summary>
		/// Gets all the roles directly assigned to the specified group.
		/// </summary>
		/// <param name="groupId">A valid group ID.</param>
		/// <returns>The list of roles directly assigned to the specified group.</returns>
		public List<VGRole> GetRolesFromGroup(Guid groupId)
		{
			// The group is loaded by id, then the rest follows the VGGroup overload.
			VGGroup group = GetGroup(groupId);
			return GetRolesFromGroup(group);
		}


		/// <summary>
		/// Gets all the roles assigned to the specified group and to its ascendant groups.
		/// </summary>
		/// <param name="group">A valid group object.</param>
		/// <returns>The list of roles assigned to the specified group.</returns>
		public List<VGRole> GetAllRolesFromGroup(VGGroup group)
		{
			// This overload makes no role-read permission check, unlike GetRolesFromGroup.
			VGArgumentValidation.CheckForNullReference(group, "group");

            // roleIdList holds the role ids already added, so each role appears once in ret.
            List<VGRoleId> roleIdList = new List<VGRoleId>();
            List<VGRole> ret = new List<VGRole>();

            // The finder type passed to this custom action is ActiveDirectoryFilter; the action
            // type set below decides what is fetched.
            VGCraftFinderParams<VGCraftFinderParamType> craftParameters =
                                        new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.ActiveDirectoryFilter);

            craftParameters.Set(VGCraftFinderSubParams.GetGroup(group.VGGroupInformationOriginal));

            VGCraftCustomAction<VGCraftCustomActionType> groupcontrol =
                                new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.GetAncestorRolesFromGroup, craftParameters);


            VGICraftCustomAction<VGCraftCustomActionType> CraftCustomAction = __runtime.CraftSystem.MakeCustomAction(groupcontrol);

			// The action's return parameters hold the ancestor roles under the VGRolesInformation
			// key.
			List<VGIRoleInformation> rolestemp = CraftCustomAction.ParamsReturn.Get<List<VGIRoleInformation>>(VGCraftFinderParamType.VGRolesInformation);

		
            // Ancestor roles are added first, so they come before the group's own roles in the
            // result.
            foreach (VGIRoleInformation roleInfo in rolestemp)
            {
                roleIdList.Add(roleInfo.RoleId);
                ret.Add(new VGRole(roleInfo));
            }

            // The second query returns only the roles assigned directly to this group.
            VGCraftFinderParams<VGRoleFinder> roleByGroup =
                    new VGCraftFinderParams<VGRoleFinder>(VGRoleFinder.RoleByGroup);

            roleByGroup.Set(VGCraftFinderSubParams.GetGroupId(group.Id));
			
            VGCraftList<VGIRoleInformation> roles = __runtime.CraftSystem.FindRoles(roleByGroup);
			
            foreach (VGIRoleInformation roleInfo in roles)
			{
                // A role that is both inherited and directly assigned is kept only once, in its
                // earlier ancestor position. The test uses List.Contains, which costs time in
                // proportion to the number of roles already listed.
                if (!roleIdList.Contains(roleInfo.RoleId))
                {
                    roleIdList.Add(roleInfo.RoleId);

                    ret.Add(new VGRole(roleInfo));
                }
			}

			return ret;
		}

		/// <summary>
		/// Gets all the roles assigned to the specified group and to its ascendant groups.
		/// </summary>
		/// <param name="groupID">A valid group ID.</param>
		/// <returns>The list of roles assigned to the specified group.</returns>		
		[Obsolete("Use GetAllRolesFromGroup(VGGroup group)")]
		public List<VGRole> GetAllRolesFromGroup(Guid groupID)
		{
			// Guid is a value type, so this check never fails; an empty Guid is passed through to
			// GetGroup.
			VGArgumentValidation.CheckForNullReference(groupID, "groupID");
			VGGroup group = GetGroup(groupID);
			return GetAllRolesFromGroup(group);
		}

		#region Propriété GroupsList
        /// <summary>
        /// Get the list of the most recent groups.
        /// </summary>
        /// <param name="pageIndex">pageIndex start to 0.</param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public List<VGGroup> GetRecentGroups(int pageIndex, int pageSize)
        {
            // Unlike the other paged methods, this one does not check the page values and sets no
            // sort, so the repository's default order applies.
            VGCraftFinderParams<VGGroupFinder> parammeter = new VGCraftFinderParams<VGGroupFinder>(VGGroupFinder.LastModification);

            parammeter.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            parammeter.Set(VGCraftFinderSubParams.GetPageSize(pageSize));

            VGCraftList<VGGroupInformation> groups = __runtime.CraftSystem.FindGroups(parammeter);

            return TransformList(groups);

        }
		#endregion

		#region AddUsersToGroup
		
        /// <summary>
        /// Add a user to a group.
        /// </summary>
        /// <param name="user">The user to add to the group.</param>
        /// <param name="group">The group.</param>
		public void AddUserToGroup(VGMembershipUser user, VGGroup group)
		{
			// A single user is wrapped in a list so that the collection overload does the merge
			// and the save.
			List<VGMembershipUser> usersID = new List<VGMembershipUser>();
			usersID.Add(user);

			AddUsersToGroup(usersID, group);
		}

		/// <summary>
		/// Add user to a group.
		/// </summary>
		/// <param name="user">The id of the user to add to the group.</param>
		/// <param name="groupId">The group id.</param>
		[Obsolete("Use AddUserToGroup(VGMembershipUser user, VGGroup group) or AddUserToGroups(VGMembershipUser user, List<VGGroup> groups)")]
		public void AddUserToGroup(string user, Guid groupId)
		{
			// A single id is wrapped in a list for the obsolete id-based collection overload.
			List<string> usersID = new List<string>();
			usersID.Add(user);
            
            AddUsersToGroup(usersID, groupId);
		}

		/// <summary>
		/// Add a user to a list of groups.
		/// </summary>
		/// <param name="user">The user to add to the groups.</param>
		/// <param name="groups">The list of groups to update.</param>
		public void AddUserToGroups(VGMembershipUser user, List<VGGroup> groups)
		{
			VGArgumentValidation.CheckForNullReference(user, "user");
			VGArgumentValidation.CheckForNullReference(groups, "groups");

			// Each group is saved separately, so a failure partway through leaves the earlier
			// groups already updated.
			foreach (VGGroup groupId in groups)
			{
				AddUserToGroup(user, groupId);
			}
		}

		/// <summary>
		/// Add a user to a list of groups.
		/// </summary>
		/// <param name="userId">The id of the user to add to the groups.</param>
		/// <param name="groups">The list of group ids to update.</param>
		[Obsolete("Use AddUserToGroup(VGMembershipUser user, VGGroup group) or AddUserToGroups(VGMembershipUser user, List<VGGroup> groups)")]
		public void AddUserToGroups(string userId, List<Guid> groups)
		{
			// Each group id is loaded and saved one at a time.
			foreach (Guid groupId in groups)
			{
				AddUserToGroup(userId, groupId);
			}
		}


		/// <summary>
		/// Adds the group to which the user belongs to the specified list of users.
		/// </summary>
		/// <param name="users">The list of users to update.</param>
		/// <param name="group">The group to assign to the users.</param>
		public void AddUsersToGroup(ICollection<VGMembershipUser> users, VGGroup group)
        {
            // The null check comes before the empty check, so null users throws but an empty
            // collection returns without even checking the group.
            VGArgumentValidation.CheckForNullReference(users, "users");

            if (users.Count == 0)
                return;

            VGArgumentValidation.CheckForNullReference(group, "group");

            // The loop changes the group's pending copy in place; these changes are kept on the
            // object even if the save below fails.
            foreach (VGMembershipUser user in users)
            {
                // Users already in the group are skipped, so the pending member list never holds
                // duplicate ids.
                if (!group.VGGroupInformationBeforeSaving.Users.Contains(user.RepositoryId))
                {
                    group.VGGroupInformationBeforeSaving.Users.Add(user.RepositoryId);
                }
            }

            // One save covers all added users, so the repository sees a single update.
            VGGroupInformation groupInfo = __runtime.CraftSystem.UpdateGroup(group.VGGroupInformationBeforeSaving);
            // The caller's VGGroup is refreshed with the stored state after the save.
            group.UpdateData(groupInfo);
		}

		/// <summary>
		/// Adds the group to which the user belongs to the specified list of users.
		/// </summary>
		/// <param name="usersID">A list of users id.</param>
		/// <param name="groupID">The group id.</param>
		[Obsolete("use AddUsersToGroup(ICollection<VGMembershipUser> users, VGGroup group)")]
		public void AddUsersToGroup(ICollection<string> usersID, Guid groupID)
		{
			// A null collection throws; an empty one returns before the group is loaded.
			VGArgumentValidation.CheckForNullReference(usersID, "usersID");
			if (usersID.Count == 0)
				return;

			// Guid is a value type, so this check never fails.
			VGArgumentValidation.CheckForNullReference(groupID, "groupID");

			// get the group
			VGGroup group = GetGroup(groupID);

			//Get all membershipUsers corresponding to users id in parameters
			List<VGMembershipUser> users = new List<VGMembershipUser>();
			foreach (string userID in usersID)
			{
				// Each id is resolved to a membership user before the merge; the number of lookups
				// equals the number of ids.
				VGMembershipUser user = __runtime.Membership.GetUserById(userID);
				users.Add(user);
			}

			// Invoke the method with the same name that take a list of VGMembershipUser in parameters.
			AddUsersToGroup(users, group);
		}
		#endregion

		#region RemoveUserFromGroup
		/// <summary>
		/// Remove a user from the groups in the specified list.
		/// </summary>
		/// <param name="userID">The user id to remove from the groups.</param>
		/// <param name="groups">The list of group ids to update.</param>
		[Obsolete("Use RemoveUserFromGroups(VGMembershipUser user, List<VGGroup> groups)")]
		public void RemoveUserFromGroups(string userID, List<Guid> groups)
		{
			// An empty user id is rejected before any group is touched.
			VGArgumentValidation.CheckForEmptyString(userID, "userID");
			VGArgumentValidation.CheckForNullReference(groups, "groups");
			
			// Each group is loaded and saved separately.
			foreach (Guid groupId in groups)
			{
				RemoveUserFromGroup(userID, groupId);
			}
		}

		/// <summary>
		/// Remove a user from the groups in the specified list.
		/// </summary>
		/// <param name="user">The user to remove from the groups.</param>
		/// <param name="groups">The list of groups to update.</param>
        public void RemoveUserFromGroups(VGMembershipUser user, List<VGGroup> groups)
		{
			VGArgumentValidation.CheckForNullReference(user, "user");
			VGArgumentValidation.CheckForNullReference(groups, "groups");

			foreach (VGGroup group in groups)
			{
				// This goes through the obsolete id-based overload, so each group is reloaded from
				// the repository before the user is removed.
				RemoveUserFromGroup(user.RepositoryId, group.Id);
			}
		}

        /// <summary>
        /// Remove a user from the specified group.
        /// </summary>
        /// <param name="user">The user whose membership from the group is to be removed.</param>
        /// <param name="group">The group.</param>
		public void RemoveUserFromGroup(VGMembershipUser user, VGGroup group)
		{
			// A single user is wrapped in a list for the collection overload.
			List<VGMembershipUser> usersID = new List<VGMembershipUser>();
			usersID.Add(user);

			RemoveUsersFromGroup(usersID, group);
		}

		/// <summary>
		/// Remove a user from the specified group.
		/// </summary>
		/// <param name="userID">The id of the user to remove from the group.</param>
		/// <param name="groupID">The group id.</param>
		[Obsolete("Use RemoveUserFromGroup(VGMembershipUser user, VGGroup group)")]
		public void RemoveUserFromGroup(string userID, Guid groupID)
		{
			// Guid is a value type, so only the user id check below can fail.
			VGArgumentValidation.CheckForEmptyString(userID, "userID");
			VGArgumentValidation.CheckForNullReference(groupID, "groupID");

            List<string> usersID = new List<string>();
			usersID.Add(userID);

            RemoveUsersFromGroup(usersID, groupID);
		}

        /// <summary>
        /// Removes the specified users from the group.
        /// </summary>
        /// <param name="users">The users whose membership from the group is to be removed.</param>
        /// <param name="group">The group from which to remove user membership.</param>
		public void RemoveUsersFromGroup(ICollection<VGMembershipUser> users, VGGroup group)
        {
            // As in AddUsersToGroup, an empty collection returns before the group null check.
            VGArgumentValidation.CheckForNullReference(users, "users");
            if (users.Count == 0)
            {
                return;
            }
            VGArgumentValidation.CheckForNullReference(group, "group");

            foreach (VGMembershipUser user in users)
            {
                // Ids that are not members are ignored, so removing a non-member does not throw.
                if (group.VGGroupInformationBeforeSaving.Users.Contains(user.RepositoryId))
                {
                    group.VGGroupInformationBeforeSaving.Users.Remove(user.RepositoryId);
                }
            }

            // A single save covers all removals; the group is refreshed afterwards.
            VGGroupInformation groupInfo = __runtime.CraftSystem.UpdateGroup(group.VGGroupInformationBeforeSaving);
            group.UpdateData(groupInfo);
		}

        /// <summary>
        /// Removes the specified users from the group.
        /// </summary>
        /// <param name="usersID">The users whose membership from the group is to be removed.</param>
        /// <param name="groupID">The group from which to remove user membership.</param>
		[Obsolete("Use RemoveUsersFromGroup(ICollection<VGMembershipUser> users, VGGroup group)")]
		public void RemoveUsersFromGroup(ICollection<string> usersID, Guid groupID)
		{
			// A null collection throws; an empty one returns before the group is loaded.
			VGArgumentValidation.CheckForNullReference(usersID, "usersID");
			if (usersID.Count == 0)
				return;

			VGArgumentValidation.CheckForNullReference(groupID, "groupID");

            // The group is loaded before the users are resolved, so an unknown group fails before
            // any user lookup.
            VGGroup group = GetGroup(groupID);

            //Get all membershipUsers corresponding to users id in parameters
            List<VGMembershipUser> users = new List<VGMembershipUser>();
            foreach (string userID in usersID)
            {
                // Each id is resolved to a membership user one at a time.
                VGMembershipUser user = __runtime.Membership.GetUserById(userID);
                users.Add(user);
            }

            // Invoke the method with the same name that take a list of VGMembershipUser in parameters.
            RemoveUsersFromGroup(users, group);
		}
		#endregion

		#region AddRoleToGroup
        /// <summary>
        /// Add the role specified to the group specified.
        /// </summary>
        /// <param name="roleId">The role id to be added to the group.</param>
        /// <param name="groupId">The group to which the role is to be added.</param>
        [Obsolete("Use AddRolesToGroup(VGRole role, VGGroup group)")]
        public void AddRoleToGroup(Guid roleId, Guid groupId)
        {
            // This obsolete entry point refuses the membership manager role id before doing any
            // work.
            if (roleId == VGRoleId.MembershipManagerRoleId)
                throw new VGInvalidOperationException("This method don't support the MemberShip role id.");

            // The role id is wrapped in a list so the collection overload runs the same check for
            // each id.
            List<Guid> rolesId = new List<Guid>();
            rolesId.Add(roleId);

            AddRolesToGroup(rolesId, groupId);
        }

        /// <summary>
        /// Add the role specified to the group specified.
        /// </summary>
        /// <param name="role">The role to be added to the group.</param>
        /// <param name="group">The group to which the role is to be added.</param>
		public void AddRoleToGroup(VGRole role, VGGroup group)
		{
			// A single role is wrapped in a list for the collection overload.
			List<VGRole> roles = new List<VGRole>();
			roles.Add(role);

			AddRolesToGroup(roles, group);
		}

        /// <summary>
        /// Adds the specified role to the specified list of groups.
        /// </summary>
        /// <param name="role">The role to add.</param>
        /// <param name="groups">The list of groups to add the role to.</param>
		public void AddRoleToGroups(VGRole role, List<VGGroup> groups)
		{
            // Each group gets its own grant call; a failure partway leaves the earlier groups
            // granted.
            foreach (VGGroup groupId in groups)
			{
				AddRoleToGroup(role, groupId);
			}
		}

		/// <summary>
		/// Adds all the roles specified to the group specified.
		/// </summary>
		/// <param name="rolesId">All the roles to be added to the group.</param>
		/// <param name="groupId">The group to which all the roles must be added.</param>
		[Obsolete("Use AddRolesToGroup(ICollection<VGRole> roles, VGGroup group)")]
		public void AddRolesToGroup(ICollection<Guid> rolesId, Guid groupId)
		{
			// A null collection throws; an empty one returns before the group is loaded.
			VGArgumentValidation.CheckForNullReference(rolesId, "rolesId");
			if (rolesId.Count == 0)
				return;

			VGArgumentValidation.CheckForNullReference(groupId, "groupId");
            // The group is loaded once, before the roles are resolved.
            VGGroup group = GetGroup(groupId);

            List<VGRole> roles = new List<VGRole>();

            foreach (Guid roleId in rolesId)
            {
                // The check runs inside the loop, so a membership manager id anywhere in the
                // collection throws before anything is granted.
                if (roleId == VGRoleId.MembershipManagerRoleId)
                    throw new VGInvalidOperationException("This method don't support the MemberShip role id.");
                VGRole role = __runtime.Roles.GetRole(roleId);
                roles.Add(role);
            }

            AddRolesToGroup(roles, group);
		}


		/// <summary>
		/// Adds all the roles specified to both the specified group and to a subset of ancestor and descendent groups.
		/// </summary>
		/// <param name="roles">All the roles to be added to the group.</param>
		/// <param name="group">A valid group object to which all the roles must be added.</param>
		public void AddRolesToGroup(ICollection<VGRole> roles, VGGroup group)
		{
            // The null check comes before the empty check; an empty collection returns without
            // checking the group.
            VGArgumentValidation.CheckForNullReference(roles, "roles");
            if (roles.Count == 0)
                return;
            VGArgumentValidation.CheckForNullReference(group, "group");

            List<VGRoleId> rolesId = new List<VGRoleId>();
            // Roles whose Role is null are left out without an error, so the id list may be
            // shorter than the input or even empty.
            foreach (VGRole role in roles)
            {
				if (role.Role != null)
				{
					rolesId.Add(role.Role.RoleId);
				}
            }

            VGCraftFinderParams<VGCraftFinderParamType> param = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
            // The group's pending copy is sent, so any unsaved edits on it go with the grant.
            param.Set(VGCraftFinderSubParams.GetGroup(group.VGGroupInformationBeforeSaving));
            param.Set(VGCraftFinderSubParams.GetRolesId(rolesId));

			// The grant runs as a group custom action; the documentation above says it can also
			// reach some ancestor and descendant groups.
			VGCraftCustomAction<VGCraftCustomActionGroup> craftAction = new VGCraftCustomAction<VGCraftCustomActionGroup>(VGCraftCustomActionGroup.GrantRoleToGroup, param);

			VGICraftCustomAction<VGCraftCustomActionGroup> CraftAction = __runtime.CraftSystem.MakeCustomActionGroup(craftAction);

			// The action returns the updated group information under the VGGroupInformation key.
			VGGroupInformation groupInformation = CraftAction.ParamsReturn.Get<VGGroupInformation>(VGCraftFinderParamType.VGGroupInformation);

			// The caller's group is refreshed in place instead of being replaced by a new object.
			group.UpdateData(groupInformation);
		}
		#endregion

		#region RemoveUserFromGroup
		/// <summary>
		/// Remove the role from the group.
		/// </summary>
		/// <param name="role">The role to remove from the group.</param>
		/// <param name="group">The group to update.</param>
		public void RemoveRoleFromGroup(VGRole role, VGGroup group)
		{
			// Both arguments are checked here even though the collection overload checks the group
			// again.
			VGArgumentValidation.CheckForNullReference(role, "role");
			VGArgumentValidation.CheckForNullReference(group, "group");

			List<VGRole> roles = new List<VGRole>();
			roles.Add(role);
			              
            RemoveRolesFromGroup(roles, group);
		}

		/// <summary>
		/// Remove the role from the list of groups.
		/// </summary>
		/// <param name="role">The role to remove from the group.</param>
		/// <param name="groups">The list of groups to update.</param>
		public void RemoveRoleFromGroups(VGRole role, List<VGGroup> groups)
        {
            VGArgumentValidation.CheckForNullReference(role, "role");
            VGArgumentValidation.CheckForNullReference(groups, "groups");

            // Each group is revoked separately; a failure partway leaves the earlier groups
            // already changed.
            foreach (VGGroup group in groups)
            {
                RemoveRoleFromGroup(role, group);
            }
        }
       
		/// <summary>
		/// Remove the role from the group.
		/// </summary>
		/// <param name="roleID">The role id to remove from the group.</param>
		/// <param name="groupID">The id of the group to update.</param>
		[Obsolete("Use RemoveRolesFromGroup(ICollection<VGRole> roles, VGGroup group)")]
		public void RemoveRoleFromGroup(Guid roleID, Guid groupID)
		{
			// Guid is a value type, so these two checks never fail.
			VGArgumentValidation.CheckForNullReference(roleID, "roleID");
			VGArgumentValidation.CheckForNullReference(groupID, "groupID");

			// The obsolete id path refuses the membership manager role, as AddRoleToGroup(Guid,
			// Guid) does.
			if (roleID == VGRoleId.MembershipManagerRoleId) 
                throw new VGInvalidOperationException("This method don't support the MemberShip role id.");

            List<Guid> rolesId = new List<Guid>();
            rolesId.Add(roleID);


            RemoveRolesFromGroup(rolesId, groupID);
		}


		/// <summary>
		/// Removes all the specified roles from the group.
		/// </summary>
		/// <param name="roles">The roles to be removed from the group. The collection is not modified.</param>
		/// <param name="group">The group.</param>
		public void RemoveRolesFromGroup(ICollection<VGRole> roles, VGGroup group)
        {
            // Unlike AddRolesToGroup, the group is checked before the empty test, so a null group
            // throws even for an empty collection.
            VGArgumentValidation.CheckForNullReference(roles, "roles");
            VGArgumentValidation.CheckForNullReference(group, "group");

            if (roles.Count == 0)
            {
                return;
            }

            List<VGRoleId> rolesId = new List<VGRoleId>();
            // Roles whose Role is null are skipped, and the input collection is not modified.
            foreach (VGRole role in roles)
            {
                if (role.Role != null)
                {
                    rolesId.Add(role.Role.RoleId);
                }
            }

            VGCraftFinderParams<VGCraftFinderParamType> param = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
            param.Set(VGCraftFinderSubParams.GetGroup(group.VGGroupInformationBeforeSaving));
            param.Set(VGCraftFinderSubParams.GetRolesId(rolesId));

            // The revoke is sent as a group custom action with the group's pending copy and the
            // role ids.
            VGCraftCustomAction<VGCraftCustomActionGroup> craftAction = new VGCraftCustomAction<VGCraftCustomActionGroup>(VGCraftCustomActionGroup.RevokeRoleToGroup, param);

            VGICraftCustomAction<VGCraftCustomActionGroup> CraftAction = __runtime.CraftSystem.MakeCustomActionGroup(craftAction);

            VGGroupInformation groupInformation = CraftAction.ParamsReturn.Get<VGGroupInformation>(VGCraftFinderParamType.VGGroupInformation);

            // The caller's group is refreshed in place with the returned information.
            group.UpdateData(groupInformation);
        }

		/// <summary>
		/// Removes all the specified roles from the group.
		/// </summary>
		/// <param name="rolesID">The roles to be removed from the group. The collection is not modified.</param>
		/// <param name="groupID">The group.</param>
		[Obsolete("Use RemoveRolesFromGroup(ICollection<VGRole> roles, VGGroup group)")]
		public void RemoveRolesFromGroup(ICollection<Guid> rolesID, Guid groupID)
		{
			// A null collection throws; an empty one returns before the group is loaded.
			VGArgumentValidation.CheckForNullReference(rolesID, "rolesID");
			if (rolesID.Count == 0)
				return;

			VGArgumentValidation.CheckForNullReference(groupID, "groupID");
            
            VGGroup group = GetGroup(groupID);

			List<VGRole> roles = new List<VGRole>();

			foreach (Guid roleId in rolesID)
			{
				// One membership manager id anywhere in the collection aborts the whole call
				// before anything is revoked.
				if (roleId == VGRoleId.MembershipManagerRoleId) 
                    throw new VGInvalidOperationException("This method don't support the MemberShip role id.");
                VGRole role = __runtime.Roles.GetRole(roleId);
				roles.Add(role);
			}

            RemoveRolesFromGroup(roles, group);
		}
		#endregion

		#region ProfileAttributes

        /// <summary>
        /// Creates a group profile attribute with the specified DataType and property name.
        /// The DisplayName parameter equals the PropertyName parameter.
        /// You can set inside <see cref="VGSecurityRuntimeConfiguration"/> the constant that are use for the initialization of specific value.
        /// </summary>
        /// <param name="propertyName">The name of the profile attribute. 
        /// Must be unique inside the repository. 
        /// Must only contain letters (no digits), hyphens (-) or underscores (_).</param>
        /// <param name="dataType">The datatype of this profile attribute. It is not possible to change this property afterwards.</param>
        /// <returns>The newly created profile attribute.</returns>
        /// <exception cref="VGItemAlreadyExistingException">Occurs when the property name is already used by an existing profile attribute.</exception>
        /// <exception cref="ArgumentNullException">Occurs if one of the parameters is not specified.</exception>
        /// <exception cref="ArgumentException">Occurs if one of the parameters is invalid.</exception>
        public VGGroupProfileAttribute CreateProfileAttribute(string propertyName, VGCommonProfileDataType dataType)
        {
            // The display name is the property name, and the description and definition are null;
            // the null definition is replaced later by the data type's default.
            return CreateProfileAttribute(propertyName, dataType, propertyName, null, null);
        }

        /// <summary>
        /// Creates a group profile attribute with the specified DataType, property name, display name and description.
        /// You can set inside <see cref="VGSecurityRuntimeConfiguration"/> the constant that are use for the initialization of specific value.
        /// </summary>
        /// <param name="propertyName">The name of the profile attribute. Must be unique inside the repository. Must only contain letters (no digits), hyphens (-) or underscores (_).</param>
        /// <param name="dataType">The datatype of this profile attribute. It is not possible to change this property afterwards.</param>
        /// <param name="displayName">The display name for this profile attribute.</param>
        /// <param name="description">The description for this profile attribute.</param>
        /// <returns>The newly created profile attribute.</returns>
        /// <exception cref="VGItemAlreadyExistingException">Occurs when the property name is already used by an existing profile attribute.</exception>
        /// <exception cref="ArgumentNullException">Occurs if one of the parameters is not specified.</exception>
        /// <exception cref="ArgumentException">Occurs if one of the parameters is invalid.</exception>
        public VGGroupProfileAttribute CreateProfileAttribute(string propertyName, VGCommonProfileDataType dataType, string displayName, string description)
        {
            // Defaults: visible, not read-only, not required, searchable, view order 1, empty
            // group name, and the default definition for the data type.
            return CreateProfileAttribute(propertyName, dataType, displayName, description, true, false, false, true, 1, string.Empty, null);
        }

        /// <summary>
        /// Creates a group profile attribute with the specified DataType, property name, display name and description.
        /// </summary>
        /// <param name="propertyName">The name of the profile attribute. The property name is case insensitive. Must be unique inside the repository. Must only contain letters (no digits), hyphens (-) or underscores (_).</param>
        /// <param name="dataType">The datatype of this profile attribute. The type is stored as a string, representing the C# type name. A list of supported types is available inside the class <see cref="VGProfileDataType"/></param>
        /// <param name="displayName">The display name for this profile attribute.</param>
        /// <param name="description">The description for this profile attribute.</param>
        /// <param name="profileAttributeDefinition">The definition of the profile attribute. (i.e. character count constraints or numeric range)</param>
        /// <returns>The newly created profile attribute.</returns>
        /// <exception cref="VGItemAlreadyExistingException">Occurs when the property name is already used by an existing profile attribute.</exception>
        /// <exception cref="ArgumentNullException">Occurs if one of the parameters is not specified.</exception>
        /// <exception cref="ArgumentException">Occurs if one of the parameters is invalid.</exception>
        public VGGroupProfileAttribute CreateProfileAttribute(string propertyName, VGCommonProfileDataType dataType, string displayName, string description, VGIProfileAttributeDefinition profileAttributeDefinition)
        {
            // The same defaults as the overload without a definition, but with the caller's
            // definition.
            return CreateProfileAttribute(propertyName, dataType, displayName, description, true, false, false, true, 1, string.Empty, profileAttributeDefinition);
        }

        /// <summary>
        /// Creates a group profile attribute with the specified DataType and property name, as well as the advanced parameters, using the default definition of the data type.
        /// </summary>
        /// <param name="propertyName">The name of the profile attribute. The property name is case insensitive. Must be unique inside the repository. Must only contain letters (no digits), hyphens (-) or underscores (_).</param>
        /// <param name="dataType">The datatype of this profile attribute.</param>
        /// <param name="displayName">The display name for this profile attribute.</param>
        /// <param name="description">The description for this profile attribute.</param>
        /// <param name="isVisible">If set to true, indicates that the value of this profile attribute is visible to end user. Otherwise, it is hidden from them.</param>
        /// <param name="isReadOnly">If set to true, the end user will not have the right to edit the value of this profile attribute.</param>
        /// <param name="isRequired">If set to true, the end user will have to select a value (Profile Provider only)</param>
        /// <param name="allowSearch">If set to true, indicates that this profile attribute can be used when making a search using the profile provider.</param>
        /// <param name="viewOrder">An integer representing the order of this profile attribute </param>
        /// <param name="groupName">A string used to group profile attributes in the end user interface.</param>
        /// <returns>The newly created profile attribute.</returns>
        public VGGroupProfileAttribute CreateProfileAttribute(string propertyName, VGCommonProfileDataType dataType, string displayName, string description, bool isVisible, bool isReadOnly, bool isRequired, bool allowSearch, int viewOrder, string groupName)
        {
            return CreateProfileAttribute(propertyName, dataType, displayName, description, isVisible, isReadOnly, isRequired, allowSearch, viewOrder, groupName, null);
        }

        /// <summary>
        /// Creates a group profile attribute with the specified DataType and property name, as well as all advanced parameters.
        /// </summary>
        /// <param name="propertyName">The name of the profile attribute. The property name is case insensitive. Must be unique inside the repository. Must only contain letters (no digits), hyphens (-) or underscores (_).</param>
        /// <param name="dataType">The datatype of this profile attribute. The type is stored as a string, representing the C# type name. A list of supported types is available inside the class <see cref="VGProfileDataType"/></param>
        /// <param name="displayName">The display name for this profile attribute.</param>
        /// <param name="description">The description for this profile attribute.</param>
        /// <param name="isVisible">If set to true, indicates that the value of this profile attribute is visible to end user. Otherwise, it is hidden from them.</param>
        /// <param name="isReadOnly">If set to true, the end user will not have the right to edit the value of this profile attribute.</param>
        /// <param name="isRequired">If set to true, the end user will have to select a value (Profile Provider only)</param>
        /// <param name="allowSearch">If set to true, indicates that this profile attribute can be used when making a search using the profile provider.</param>
        /// <param name="viewOrder">An integer representing the order of this profile attribute </param>
        /// <param name="groupName">A string used to group profile attributes in the end user interface.</param>
        /// <param name="profileAttributeDefinition">The definition of the profile attribute. (i.e. character count constraints or numeric range)</param>
        /// <returns>The newly created profile attribute.</returns>
        /// <exception cref="VGItemAlreadyExistingException">Occurs when the property name is already used by an existing profile attribute.</exception>
        /// <exception cref="ArgumentNullException">Occurs if one of the parameters is not specified.</exception>
        /// <exception cref="ArgumentException">Occurs if one of the parameters is invalid.</exception>
        /// <remarks>This method is not available to the profile provider.</remarks>
        public VGGroupProfileAttribute CreateProfileAttribute(string propertyName, VGCommonProfileDataType dataType, string displayName, string description, bool isVisible, bool isReadOnly, bool isRequired, bool allowSearch, int viewOrder, string groupName, VGIProfileAttributeDefinition profileAttributeDefinition)
        {
            // isReadOnly is passed for both the read-only and the read-only-for-UI flags, so this
            // overload always sets them to the same value.
            return CreateProfileAttribute(propertyName, dataType, displayName, description, isVisible, isReadOnly,isReadOnly, isRequired, allowSearch, viewOrder, groupName, profileAttributeDefinition);
        }

        /// <summary>
        /// Creates a group profile attribute with the specified DataType and property name, as well as all advanced parameters.
        /// </summary>
        /// <param name="propertyName">The name of the profile attribute. The property name is case insensitive. Must be unique inside the repository. Must only contain letters (no digits), hyphens (-) or underscores (_).</param>
        /// <param name="dataType">The datatype of this profile attribute. The type is stored as a C# type name. A list of supported types is available inside the class <see cref="VGProfileDataType"/></param>
        /// <param name="displayName">The display name for this profile attribute.</param>
        /// <param name="description">The description for this profile attribute.</param>
        /// <param name="isVisible">If set to true, indicates that the value of this profile attribute is visible to end user. Otherwise, it is hidden from them.</param>
        /// <param name="isReadOnly">If set to true, the value cannot be changed through Craft Provider</param>
        /// <param name="isReadOnlyForUI">If true, the end user will not have the right to edit the value of this profile attribute.</param>
        /// <param name="isRequired">If set to true, the end user will have to select a value (Profile Provider only)</param>
        /// <param name="allowSearch">If set to true, indicates that this profile attribute can be used when making a search using the profile provider.</param>
        /// <param name="viewOrder">An integer representing the order of this profile attribute </param>
        /// <param name="groupName">A string used to group profile attributes in the end user interface.</param>
        /// <param name="profileAttributeDefinition">The definition of the profile attribute. (i.e. character count constraints or numeric range)</param>
        /// <returns>The newly created profile attribute.</returns>
        /// <remarks>This method is not available to the profile provider.</remarks>
        public VGGroupProfileAttribute CreateProfileAttribute(string propertyName, VGCommonProfileDataType dataType, string displayName, string description, bool isVisible, bool isReadOnly, bool isReadOnlyForUI, bool isRequired, bool allowSearch, int viewOrder, string groupName, VGIProfileAttributeDefinition profileAttributeDefinition)
        {
            // Values are not saved in the log by default.
            return CreateProfileAttribute(propertyName, dataType, displayName, description, isVisible, isReadOnly, isReadOnlyForUI, isRequired, allowSearch, viewOrder, groupName, profileAttributeDefinition, false);
        }
        /// <summary>
        /// Creates a group profile attribute with the specified DataType and property name, as well as all advanced parameters.
        /// </summary>
        /// <param name="propertyName">The name of the profile attribute. The property name is case insensitive. Must be unique inside the repository. Must only contain letters (no digits), hyphens (-) or underscores (_).</param>
        /// <param name="dataType">The datatype of this profile attribute. The type is stored as a C# type name. A list of supported types is available inside the class <see cref="VGProfileDataType"/></param>
        /// <param name="displayName">The display name for this profile attribute.</param>
        /// <param name="description">The description for this profile attribute.</param>
        /// <param name="isVisible">If set to true, indicates that the value of this profile attribute is visible to end user. Otherwise, it is hidden from them.</param>
        /// <param name="isReadOnly">If set to true, the value cannot be changed through Craft Provider</param>
        /// <param name="isReadOnlyForUI">If true, the end user will not have the right to edit the value of this profile attribute.</param>
        /// <param name="isRequired">If set to true, the end user will have to select a value (Profile Provider only)</param>
        /// <param name="allowSearch">If set to true, indicates that this profile attribute can be used when making a search using the profile provider.</param>
        /// <param name="viewOrder">An integer representing the order of this profile attribute </param>
        /// <param name="groupName">A string used to group profile attributes in the end user interface.</param>
        /// <param name="profileAttributeDefinition">The definition of the profile attribute. (i.e. character count constraints or numeric range)</param>
        /// <param name="isSaveInLog">If true the value of this profile attribute is stored in the Log.</param>
        /// <returns>The newly created profile attribute.</returns>
        /// <remarks>This method is not available to the profile provider.</remarks>
        public VGGroupProfileAttribute CreateProfileAttribute(string propertyName, VGCommonProfileDataType dataType, string displayName, string description, bool isVisible, bool isReadOnly, bool isReadOnlyForUI, bool isRequired, bool allowSearch, int viewOrder, string groupName, VGIProfileAttributeDefinition profileAttributeDefinition,bool isSaveInLog)
        {
            // The property name and display name are required; description and group name may be
            // null.
            VGArgumentValidation.CheckForEmptyString(propertyName, "propertyName");
            VGArgumentValidation.CheckForEmptyString(displayName, "displayName");

            VGGroupProfileAttributeInformation info = new VGGroupProfileAttributeInformation();

            // IsNullOrEmpty guards the Trim calls, so null or empty values are stored unchanged
            // instead of throwing.
            info.PropertyName = string.IsNullOrEmpty(propertyName) ? propertyName : propertyName.Trim();
            // The enum is stored as a 16-bit value; Convert.ToInt16 throws OverflowException for
            // an enum value outside the Int16 range.
            info.DataTypeValue = Convert.ToInt16(dataType);
            info.DisplayName = string.IsNullOrEmpty(displayName) ? displayName : displayName.Trim();
            info.IsVisible = isVisible;
            info.IsReadOnly = isReadOnly;
            info.IsReadOnlyForUI = isReadOnlyForUI;
            info.IsRequired = isRequired;
            info.AllowSearch = allowSearch;
            info.ViewOrder = viewOrder;
            info.GroupName = string.IsNullOrEmpty(groupName) ? groupName : groupName.Trim();
            info.Description = string.IsNullOrEmpty(description) ? description : description.Trim();
            info.SaveInLog = isSaveInLog;

            // Without a definition, the default for the data type is fetched from the repository,
            // so a definition is always sent.
            if (profileAttributeDefinition == null)
            {
                profileAttributeDefinition = GetProfileAttributeDefinition(dataType);
            }
            info.ProfileAttributeDefinition = profileAttributeDefinition;

            // Uniqueness of the property name is enforced by the repository call, not here.
            VGGroupProfileAttributeInformation attribute = __runtime.CraftSystem.CreateGroupProfileAttribute(info);

            return new VGGroupProfileAttribute(attribute);
        }

        /// <summary>
        /// Updates the profile attribute for groups.
        /// </summary>
        /// <param name="groupProfileAttribute">The profile attribute to be updated.</param>
        /// <returns>The <paramref name="groupProfileAttribute"/> updated.</returns>
        public VGGroupProfileAttribute UpdateProfileAttribute(VGGroupProfileAttribute groupProfileAttribute)
        {
            VGArgumentValidation.CheckForNullReference(groupProfileAttribute, "groupProfileAttribute");

            // The pending copy (BeforeUpdate) is what gets saved.
            VGGroupProfileAttributeInformation ga = __runtime.CraftSystem.UpdateGroupProfileAttribute(groupProfileAttribute.BeforeUpdate);

            // A new attribute object is returned; the argument is not refreshed.
            return new VGGroupProfileAttribute(ga);
        }

        /// <summary>
        /// Deletes a specific profile attribute.
        /// </summary>
        /// <param name="groupProfileAttribute">The profile attribute to delete.</param>
        public void DeleteProfileAttribute(VGGroupProfileAttribute groupProfileAttribute)
        {
            VGArgumentValidation.CheckForNullReference(groupProfileAttribute, "groupProfileAttribute");

            // The delete uses the attribute's Profile information.
            __runtime.CraftSystem.DeleteGroupProfileAttribute(groupProfileAttribute.Profile);
        }

        /// <summary>
        /// Get all ProfileAttribute sorted by ViewOrder.
        /// </summary>
        /// <returns>All group profile attribute list.</returns>
        public List<VGGroupProfileAttribute> GetAllProfileAttributes()
        {
            // Page 0 with size int.MaxValue returns every attribute in one page.
            return GetAllProfileAttributes(0, int.MaxValue);
        }

        /// <summary>
        /// Gets all the group profile attributes in the repository paginated and sorted.
        /// </summary>
        /// <param name="pageIndex">The page index. Pages start at 0.</param>
        /// <param name="pageSize">The number of elements contained in a page.</param>
        public List<VGGroupProfileAttribute> GetAllProfileAttributes(int pageIndex,int pageSize)
        {
            // No paging validation is done here; the values go straight into the action's input
            // parameters.
            VGCraftCustomAction<VGCraftCustomGroupProfileAttribute> craftCustomActionGroupProfileAttribute = 
                     new VGCraftCustomAction<VGCraftCustomGroupProfileAttribute>(VGCraftCustomGroupProfileAttribute.All);

            craftCustomActionGroupProfileAttribute.ParamsEntry.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            craftCustomActionGroupProfileAttribute.ParamsEntry.Set(VGCraftFinderSubParams.GetPageSize(pageSize));

            VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> CraftCustomAction = __runtime.CraftSystem.MakeCustomActionGroupProfileAttribute(craftCustomActionGroupProfileAttribute);
            
            VGCraftList<VGGroupProfileAttributeInformation> groupProfileAttributesInformation = CraftCustomAction.ParamsReturn.Get<VGCraftList<VGGroupProfileAttributeInformation>>(VGCraftFinderParamType.VGGroupProfileAttributeInformation);

            // Each information object becomes a new VGGroupProfileAttribute, in returned order.
            return groupProfileAttributesInformation.ConvertAll<VGGroupProfileAttribute>(delegate(VGGroupProfileAttributeInformation X){ return new VGGroupProfileAttribute(X); });
        }

        /// <summary>
        /// Gets a profile attribute from its id.
        /// </summary>
        ///<param name="attributeId">The id of the profile attribute to retrieve.</param>
        /// <returns>The wanted profile attribute.</returns>
        /// <exception cref="VGItemNotFoundException">Occurs if there's no profile attribute with the specified id.</exception>
        public VGGroupProfileAttribute GetProfileAttributeById(Guid attributeId)
        {
            VGCraftCustomAction<VGCraftCustomGroupProfileAttribute> craftCustomActionGroupProfileAttribute = 
                     new VGCraftCustomAction<VGCraftCustomGroupProfileAttribute>(VGCraftCustomGroupProfileAttribute.AttributeId);

            craftCustomActionGroupProfileAttribute.ParamsEntry.Set(VGCraftFinderSubParams.GetEntityId(attributeId));

            VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> CraftCustomAction = __runtime.CraftSystem.MakeCustomActionGroupProfileAttribute(craftCustomActionGroupProfileAttribute);
           
            VGCraftList<VGGroupProfileAttributeInformation> groupProfileAttributesInformation = CraftCustomAction.ParamsReturn.Get<VGCraftList<VGGroupProfileAttributeInformation>>(VGCraftFinderParamType.VGGroupProfileAttributeInformation);

            // Anything other than exactly one match, including a duplicate id, is reported as not
            // found.
            if (groupProfileAttributesInformation.Count != 1)
            {
                throw VGTrace.TraceException(new VGItemNotFoundException("Could not find Group Attribute with Id: " + attributeId));
            }
            
            return new VGGroupProfileAttribute(groupProfileAttributesInformation.FirstOrDefault());
        }

		/// <summary>
		/// Gets a profile attribute from its name.
		/// </summary>
		/// <param name="attributeName">The name of the profile attribute to retrieve.</param>
		/// <returns>The wanted profile attribute.</returns>
		/// <remarks>IMPORTANT : this method throws an exception if multiple attribut profile exists with the same name</remarks>
		/// <exception cref="VGItemNotFoundException">Occurs if there's no profile attribute with the specified name.</exception>
		public VGGroupProfileAttribute GetProfileAttributeByName(string attributeName)
        {
            // The runtime cache is searched first using the == string comparison, which is exact
            // and case-sensitive; the repository is asked only on a cache miss.
            VGGroupProfileAttributeInformation gpa = __runtime.Cache.GroupProfileAttributes.GetAll().Find(delegate(VGGroupProfileAttributeInformation X) { return X.PropertyName == attributeName; });

            if (gpa == null)
            {
                VGCraftCustomAction<VGCraftCustomGroupProfileAttribute> craftCustomActionGroupProfileAttribute =
                         new VGCraftCustomAction<VGCraftCustomGroupProfileAttribute>(VGCraftCustomGroupProfileAttribute.AttributeName);

                craftCustomActionGroupProfileAttribute.ParamsEntry.Set(VGCraftFinderSubParams.GetEntityName(attributeName));

                VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> CraftCustomAction = __runtime.CraftSystem.MakeCustomActionGroupProfileAttribute(craftCustomActionGroupProfileAttribute);

                VGCraftList<VGGroupProfileAttributeInformation> groupProfileAttributesInformation = CraftCustomAction.ParamsReturn.Get<VGCraftList<VGGroupProfileAttributeInformation>>(VGCraftFinderParamType.VGGroupProfileAttributeInformation);

                // Zero and several matches both throw VGItemNotFoundException, with different
                // messages.
                if (groupProfileAttributesInformation.Count == 0)
                {
                    throw VGTrace.TraceException(new VGItemNotFoundException("Could not find Group Attribute with propertyName: " + attributeName));
                }

                if (groupProfileAttributesInformation.Count > 1)
                {
                    throw VGTrace.TraceException(new VGItemNotFoundException("Multiple Group Profile Attribute found with the same propertyName: " + attributeName));
                }
                // Exactly one match is left at this point.
                gpa = groupProfileAttributesInformation.FirstOrDefault();


            }
           

            // A cache hit and a repository hit are wrapped the same way.
            return new VGGroupProfileAttribute(gpa);
        }

		/// <summary>
		/// Gets a profile attribute generic definition from a data type parameter. This can then be used to create a profile attribute using one of the <see cref="CreateProfileAttribute(String,VGCommonProfileDataType,String,String,VGIProfileAttributeDefinition)"/> methods
		/// </summary>
		/// <param name="datatypeEnum">The data type of the requested profile attribute definition.</param>
		/// <returns>The created profile attribute or <c>null</c> if the data type of the profile attribute is invalid.</returns>
		/// <example>This example shows how to create a new profile attribute called NumberOfCars. This attribute is a number from 0 to 100.
		/// <code lang="C#">
		/// runtime.Groups.CreateProfileAttribute("NumberOfCars", VGProfileDataType.NumericDataType, "Number of Cars", "Number of registered cars", runtime.Groups.GetProfileAttributeDefinition(VGProfileDataType.NumericDataType));
		/// </code>
		/// <code lang="VB.NET">
		/// runtime.Groups.CreateProfileAttribute("NumberOfCars", VGProfileDataType.NumericDataType, "Number of Cars", "Number of registered cars", runtime.Groups.GetProfileAttributeDefinition(VGProfileDataType.NumericDataType))
		/// </code>
		/// </example>
		public VGIProfileAttributeDefinition GetProfileAttributeDefinition(VGCommonProfileDataType datatypeEnum)
        {
            // The call is handed to the repository layer; the documentation above says an invalid
            // data type gives null.
            return __runtime.CraftSystem.GetProfileAttributeDefinition(datatypeEnum);
        }

		/// <summary>
		/// Changes the view order of the specified group profile attribute.
		/// </summary>
		/// <param name="profileAttributeId">The Id of the group profile attribute to change the view order of.</param>
		/// <param name="newViewOrderNumber">The new view order number to assign to the profile attribute.</param>
		/// <remarks>If the new view number is positive, the group profile attribute will have its viewOrder moved down in the list
		/// if it is negative, it will be moved up in the list.
		/// If the profileAttribute being moved reaches the extremity of the list, it will wrap around to the other end of the list.
		/// </remarks>
		/// <returns>The group profile attribute that has been updated.</returns>
		public VGGroupProfileAttribute UpdateProfileAttributeViewOrder(Guid profileAttributeId, int newViewOrderNumber)
        {
            // Guid is a value type, so this check never fails.
            VGArgumentValidation.CheckForNullReference(profileAttributeId, "profileAttributeId");

            VGCraftCustomAction<VGCraftCustomGroupProfileAttribute> craftCustomActionGroupProfileAttribute = 
                     new VGCraftCustomAction<VGCraftCustomGroupProfileAttribute>(VGCraftCustomGroupProfileAttribute.UpdateViewOrder);

            craftCustomActionGroupProfileAttribute.ParamsEntry.Set(VGCraftFinderSubParams.GetGroupProfileAttributeId(profileAttributeId));
            // The number is an offset: positive moves down, negative moves up, and a move past
            // either end wraps to the other end, as the documentation above describes.
            craftCustomActionGroupProfileAttribute.ParamsEntry.Set(VGCraftFinderSubParams.GetNumber(newViewOrderNumber));

            VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> CraftCustomAction = __runtime.CraftSystem.MakeCustomActionGroupProfileAttribute(craftCustomActionGroupProfileAttribute);
            
            VGCraftList<VGGroupProfileAttributeInformation> groupProfileAttributesInformation = CraftCustomAction.ParamsReturn.Get<VGCraftList<VGGroupProfileAttributeInformation>>(VGCraftFinderParamType.VGGroupProfileAttributeInformation);

            // Only the first returned attribute is used; an empty result throws
            // ArgumentOutOfRangeException from the indexer.
            return new VGGroupProfileAttribute(groupProfileAttributesInformation[0]);
        }

		#endregion

		#region FindGroupsByProfileAttributeValue
		/// <summary>
        /// Gets the visible groups from which their specified profile attribute matches the specified value.
		/// Search on case-sensitive value.
		/// The equality does not check the type of the data in the groups profile attribute collection and in the <paramref name="attributeValueToMatch"/> parameter.
		/// Only the .Tostring of the data and string pattern parameter are compared.
		/// If pattern has an './\' chracter, it must be escaped before this method is called.
		/// </summary>
		/// <param name="attribute">The attribute to match.</param>
		/// <param name="attributeValueToMatch">The pattern to match.</param>
		/// <returns>A list of groups matching the criteria.</returns>
		public List<VGGroup> FindGroupsByProfileAttributeValue(VGGroupProfileAttribute attribute, object attributeValueToMatch)
		{
			VGArgumentValidation.CheckForNullReference(attribute, "attribute");
			// A null attribute throws here; the value is passed on unchanged.
			return FindGroupsByProfileAttributeValue(attribute.Id, attributeValueToMatch);
		}


		/// <summary>
        /// Gets the visible groups from which their specified profile attribute matches the specified value.
		/// Search on case-sensitive value.
		/// The equality does not check the type of the data in the groups profile attribute collection and in the <paramref name="attributeValueToMatch"/> parameter.
		/// Only the .Tostring of the data and string pattern parameter are compared.
		/// If pattern has an './\' chracter, it must be escaped before this method is called.
		/// </summary>
		/// <param name="profileAttributeId">The id of the profile attribute to match</param>
		/// <param name="attributeValueToMatch">The pattern to match.</param>
		/// <returns>A list of groups matching the criteria.</returns>
		public List<VGGroup> FindGroupsByProfileAttributeValue(Guid profileAttributeId, object attributeValueToMatch)
		{
			int totalRecords;
			// Page 0 with size int.MaxValue returns all matches.
			return FindGroupsByProfileAttributeValue(profileAttributeId, attributeValueToMatch, 0, int.MaxValue, out totalRecords);
		}

		/// <summary>
        /// Gets the visible groups from which their specified profile attribute matches the specified value.
		/// Search on case-sensitive value.
		/// The equality does not check the type of the data in the groups profile attribute collection and in the <paramref name="attributeValueToMatchFrom"/> parameter.
		/// Only the .Tostring of the data and string pattern parameter are compared.
		/// Results will be within [<paramref name="attributeValueToMatchFrom"/> , <paramref name="attributeValueToMatchTo"/>].
		/// If pattern has an './\' chracter, it must be escaped before this method is called.
		/// </summary>
		/// <param name="attribute">The attribute to match.</param>
		/// <param name="attributeValueToMatchFrom">The pattern to match.</param>
		/// <param name="attributeValueToMatchTo">The pattern to match.</param>
		/// <returns>A list of groups matching the criteria.</returns>
		public List<VGGroup> FindGroupsByProfileAttributeValue(VGGroupProfileAttribute attribute, object attributeValueToMatchFrom, object attributeValueToMatchTo)
		{
			// A null attribute throws, reported under the name VGGroupProfileAttribute.
			VGArgumentValidation.CheckForNullReference(attribute, "VGGroupProfileAttribute");
			return FindGroupsByProfileAttributeValue(attribute.Id, attributeValueToMatchFrom, attributeValueToMatchTo);
		}

		/// <summary>
        /// Gets the visible groups from which their specified profile attribute matches the specified value.
		/// Search on case-sensitive value.
		/// The equality does not check the type of the data in the groups profile attribute collection and in the <paramref name="attributeValueToMatchFrom"/> parameter.
		/// Only the .Tostring of the data and string pattern parameter are compared.
		/// Results will be within [<paramref name="attributeValueToMatchFrom"/> , <paramref name="attributeValueToMatchTo"/>].
		/// If pattern has an './\' chracter, it must be escaped before this method is called.
		/// </summary>
		/// <param name="profileAttributeId">The id of the profile attribute to match</param>
		/// <param name="attributeValueToMatchFrom">The pattern to match.</param>
		/// <param name="attributeValueToMatchTo">The pattern to match.</param>
		/// <returns>A list of groups matching the criteria.</returns>
		public List<VGGroup> FindGroupsByProfileAttributeValue(Guid profileAttributeId, object attributeValueToMatchFrom, object attributeValueToMatchTo)
		{
			int totalRecords;
            // Page 0 with size int.MaxValue returns every group in the range.
            return FindGroupsByProfileAttributeValue(profileAttributeId, attributeValueToMatchFrom, attributeValueToMatchTo, 0, int.MaxValue, out totalRecords);
		}

        /// <summary>
        /// Gets the visible groups from which their specified profile attribute matches the specified value.
        /// Search on case-sensitive value.
        /// The equality does not check the type of the data in the groups profile attribute collection and in the <paramref name="attributeValueToMatch"/> parameter.
        /// Only the .Tostring of the data and string pattern parameter are compared.
        /// If pattern has an './\' chracter, it must be escaped before this method is called.
        /// </summary>
        /// <param name="attribute">The attribute to match.</param>
        /// <param name="attributeValueToMatch">The pattern to match.</param>
        /// <param name="pageIndex">The number of the first page of the set of pages to obtain.</param>
        /// <param name="pageSize">The number of records in each page.</param>
        /// <param name="totalRecords">Returns the total number of groups without paging.</param>
        /// <returns>A list of groups matching the criteria.</returns>
		public List<VGGroup> FindGroupsByProfileAttributeValue(VGGroupProfileAttribute attribute, object attributeValueToMatch, int pageIndex, int pageSize, out int totalRecords)
		{
			// attribute.Id is read before any check, so a null attribute throws
			// NullReferenceException rather than an argument exception.
			VGArgumentValidation.CheckForNullReference(attribute.Id, "attribute");

			return FindGroupsByProfileAttributeValue(attribute.Id, attributeValueToMatch, pageIndex, pageSize, out totalRecords);
		}

        /// <summary>
        /// Gets the visible groups from which their specified profile attribute matches the specified value.
        /// Search on case-sensitive value.
        /// The equality does not check the type of the data in the groups profile attribute collection and in the <paramref name="attributeValueToMatch"/> parameter.
        /// Only the .Tostring of the data and string pattern parameter are compared.
        /// If pattern has an './\' chracter, it must be escaped before this method is called.
        /// </summary>
        /// <param name="profileAttributeId">The id of the profile attribute to match</param>
        /// <param name="attributeValueToMatch">The pattern to match.</param>
        /// <param name="pageIndex">The number of the first page of the set of pages to obtain.</param>
        /// <param name="pageSize">The number of records in each page.</param>
        /// <param name="totalRecords">Returns the total number of groups without paging.</param>
        /// <returns>A list of groups matching the criteria.</returns>
		public List<VGGroup> FindGroupsByProfileAttributeValue(Guid profileAttributeId, object attributeValueToMatch, int pageIndex, int pageSize, out int totalRecords)
		{
			// A null value becomes "*", which is sent as the match value.
			if (attributeValueToMatch == null)
				attributeValueToMatch = "*";

            VGCraftFinderParams<VGGroupFinder> parammeter =  new VGCraftFinderParams<VGGroupFinder>(VGGroupFinder.ProfileValue);
            // Only the lower bound is set, so this is a single-value match and not a range.
            parammeter.Set(VGCraftFinderSubParams.GetFromValue(attributeValueToMatch));
            parammeter.Set(VGCraftFinderSubParams.GetGroupProfileAttributeId(profileAttributeId));

            // The shared helper validates paging and adds the default sort.
            return FindGroupsByProfileAttributeValue(parammeter, pageIndex, pageSize, out totalRecords);
		}


        /// <summary>
        /// Gets the visible groups from which their specified profile attribute matches the specified value.
        /// Search on case-sensitive value.
        /// The equality does not check the type of the data in the groups profile attribute collection and in the <paramref name="attributeValueToMatch"/> parameter.
        /// Only the .Tostring of the data and string pattern parameter are compared.
        /// If pattern has an './\' chracter, it must be escaped before this method is called.
        /// </summary>
        /// <param name="attribute">The attribute to match.</param>
        /// <param name="attributeValueToMatch">The pattern to match.</param>
        /// <param name="pageIndex">The number of the first page of the set of pages to obtain.</param>
        /// <param name="pageSize">The number of records in each page.</param>
        /// <param name="sortOrder">The order by which the list of user will be sorted</param>
        /// <param name="sortBy">The column by which the users will be sorted, in ascending order</param>
        /// <param name="totalRecords">Returns the total number of groups without paging.</param>
        /// <returns>A list of groups matching the criteria.</returns>
		public List<VGGroup> FindGroupsByProfileAttributeValue(VGGroupProfileAttribute attribute, object attributeValueToMatch, int pageIndex, int pageSize, VGSortOrderType sortOrder, VGGroupSortByColumnType sortBy, out int totalRecords)
		{
			// As in the unsorted overload, attribute.Id is read before any check.
			VGArgumentValidation.CheckForNullReference(attribute.Id, "attribute");

			return FindGroupsByProfileAttributeValue(attribute.Id, attributeValueToMatch, pageIndex, pageSize, sortOrder, sortBy, out totalRecords);
		}

        /// <summary>
        /// Gets the visible groups which their specified profile attribute matches the specified value.
        /// Search on case-sensitive value.
        /// The equality does not check the type of the data in the groups profile attribute collection and in the <paramref name="attributeValueToMatch"/> parameter.
        /// Only the .Tostring of the data and string pattern parameter are compared.
        /// If pattern has an './\' chracter, it must be escaped before this method is called.
        /// </summary>
        /// <param name="profileAttributeId">The id of the profile attribute to match</param>
        /// <param name="attributeValueToMatch">The pattern to match.</param>
        /// <param name="pageIndex">The number of the first page of the set of pages to obtain.</param>
        /// <param name="pageSize">The number of records in each page.</param>
        /// <param name="sortOrder">The order by which the list of user will be sorted</param>
        /// <param name="sortBy">The column by which the users will be sorted, in ascending order</param>
        /// <param name="totalRecords">Returns the total number of groups without paging.</param>
        /// <returns>A list of groups matching the criteria.</returns>
        public List<VGGroup> FindGroupsByProfileAttributeValue(Guid profileAttributeId, object attributeValueToMatch, int pageIndex, int pageSize, VGSortOrderType sortOrder, VGGroupSortByColumnType sortBy, out int totalRecords)
		{   if (attributeValueToMatch == null)
				attributeValueToMatch = "*";

            VGCraftFinderParams<VGGroupFinder> parammeter = 
                new VGCraftFinderParams<VGGroupFinder>(VGGroupFinder.ProfileValue);

            parammeter.Set(VGCraftFinderSubParams.GetFromValue(attributeValueToMatch));
            parammeter.Set(VGCraftFinderSubParams.GetGroupProfileAttributeId(profileAttributeId));
            parammeter.Set(VGCraftFinderSubParams.GetGroupsSortBy(sortBy));
            parammeter.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            // The attribute id is set a second time with the same value, so the request is
            // unchanged.
            parammeter.Set(VGCraftFinderSubParams.GetGroupProfileAttributeId(profileAttributeId));

            // The caller's sort is already set, so the helper keeps it and does not apply its
            // defaults.
            return FindGroupsByProfileAttributeValue(parammeter, pageIndex, pageSize, out totalRecords);

		}

        /// <summary>
        /// Gets the visible groups from which their specified profile attribute is in the specified range.
        /// In other words, this method returns the groups which have a specified profile attribute that has a value that is between two range values.
        /// </summary>
        /// <param name="attribute">The attribute to match.</param>
        /// <param name="attributeValueToMatchFrom">The minimum value (included) to search for.</param>
        /// <param name="attributeValueToMatchTo">The maximum value (included) to search for.</param>
        /// <param name="pageIndex">the page indedx. Page starts at 0.</param>
        /// <param name="pageSize">The number of elements maximum in the request.</param>
        /// <param name="totalRecords">out parameter. Total records in the VGSecurity request.</param>
        /// <returns>A List of VGGroup.</returns>
		public List<VGGroup> FindGroupsByProfileAttributeValue(VGGroupProfileAttribute attribute, object attributeValueToMatchFrom, object attributeValueToMatchTo, int pageIndex, int pageSize, out int totalRecords)
		{
			// A null attribute throws, reported under the name VGProfileAttribute.
			VGArgumentValidation.CheckForNullReference(attribute, "VGProfileAttribute");

			return FindGroupsByProfileAttributeValue(attribute.Id, attributeValueToMatchFrom, attributeValueToMatchTo, pageIndex, pageSize, out totalRecords);
		}


        /// <summary>
        /// Gets the visible groups from which their specified profile attribute is in the specified range.
        /// In other words, this method returns the groups which have a specified profile attribute that has a value that is between two range values.
        /// </summary>
        /// <param name="profileAttributeId">The id of the profile attribute to match</param>
        /// <param name="attributeValueToMatchFrom">The minimum value (included) to search for.</param>
        /// <param name="attributeValueToMatchTo">The maximum value (included) to search for.</param>
        /// <param name="pageIndex">the page indedx. Page starts at 0.</param>
        /// <param name="pageSize">The number of elements maximum in the request.</param>
        /// <param name="totalRecords">out parameter. Total records in the VGSecurity request.</param>
        /// <returns>A List of VGGroup.</returns>
		public List<VGGroup> FindGroupsByProfileAttributeValue(Guid profileAttributeId, object attributeValueToMatchFrom, object attributeValueToMatchTo, int pageIndex, int pageSize, out int totalRecords)
		{
			// The lower bound is required; a null upper bound is passed through as it is.
			VGArgumentValidation.CheckForNullReference(attributeValueToMatchFrom, "attributeValueToMatchFrom");

            VGCraftFinderParams<VGGroupFinder> parammeter =
                    new VGCraftFinderParams<VGGroupFinder>(VGGroupFinder.ProfileValue);

			parammeter.Set(VGCraftFinderSubParams.GetFromValue(attributeValueToMatchFrom));
			// Both bounds are included in the range, as the documentation above states.
			parammeter.Set(VGCraftFinderSubParams.GetToValue(attributeValueToMatchTo));
            parammeter.Set(VGCraftFinderSubParams.GetGroupProfileAttributeId(profileAttributeId));

            return FindGroupsByProfileAttributeValue(parammeter, pageIndex, pageSize, out totalRecords);
		}

        /// <summary>
        /// Gets the visible groups from which their specified profile attribute is in the specified range.
        /// In other words, this method returns the groups which have a specified profile attribute that has a value that is between two range values.
        /// </summary>
        /// <param name="attribute">The attribute to match.</param>
        /// <param name="attributeValueToMatchFrom">The minimum value (included) to search for.</param>
        /// <param name="attributeValueToMatchTo">The maximum value (included) to search for.</param>
        /// <param name="pageIndex">the page indedx. Page starts at 0.</param>
        /// <param name="pageSize">The number of elements maximum in the request.</param>
        /// <param name="totalRecords">out parameter. Total records in the VGSecurity request.</param>
        /// <param name="sortOrder">The order by which the list of user will be sorted</param>
        /// <param name="sortBy">The column by which the users will be sorted, in ascending order</param>
        /// <returns>A List of VGGroup.</returns>
		public List<VGGroup> FindGroupsByProfileAttributeValue(VGGroupProfileAttribute attribute, object attributeValueToMatchFrom, object attributeValueToMatchTo, int pageIndex, int pageSize, VGSortOrderType sortOrder, VGGroupSortByColumnType sortBy, out int totalRecords)
		{
			// A null attribute throws before the range search starts.
			VGArgumentValidation.CheckForNullReference(attribute, "attribute");

			return FindGroupsByProfileAttributeValue(attribute.Id, attributeValueToMatchFrom, attributeValueToMatchTo, pageIndex, pageSize, sortOrder, sortBy, out totalRecords);
		}

        /// <summary>
        /// Gets the visible groups from which their specified profile attribute is in the specified range.
        /// In other words, this method returns the groups which have a specified profile attribute that has a value that is between two range values.
        /// </summary>
        /// <param name="profileAttributeId">The id of the profile attribute to match</param>
        /// <param name="attributeValueToMatchFrom">The minimum value (included) to search for.</param>
        /// <param name="attributeValueToMatchTo">The maximum value (included) to search for.</param>
        /// <param name="pageIndex">the page indedx. Page starts at 0.</param>
        /// <param name="pageSize">The number of elements maximum in the request.</param>
        /// <param name="totalRecords">out parameter. Total records in the VGSecurity request.</param>
        /// <param name="sortOrder">The order by which the list of user will be sorted</param>
        /// <param name="sortBy">The column by which the users will be sorted, in ascending order</param>
        /// <returns>A List of VGGroup.</returns>
        public List<VGGroup> FindGroupsByProfileAttributeValue(Guid profileAttributeId, object attributeValueToMatchFrom, object attributeValueToMatchTo, int pageIndex, int pageSize, VGSortOrderType sortOrder, VGGroupSortByColumnType sortBy, out int totalRecords)
		{
			// The lower bound is required; the upper bound may be null.
			VGArgumentValidation.CheckForNullReference(attributeValueToMatchFrom, "attributeValueToMatchFrom");

            VGCraftFinderParams<VGGroupFinder> parammeter =
                    new VGCraftFinderParams<VGGroupFinder>(VGGroupFinder.ProfileValue);

			parammeter.Set(VGCraftFinderSubParams.GetFromValue(attributeValueToMatchFrom));
			parammeter.Set(VGCraftFinderSubParams.GetToValue(attributeValueToMatchTo));
            parammeter.Set(VGCraftFinderSubParams.GetGroupProfileAttributeId(profileAttributeId));
            parammeter.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            // Sort order and column are set here, so the helper's defaults do not replace them.
            parammeter.Set(VGCraftFinderSubParams.GetGroupsSortBy(sortBy));

            return FindGroupsByProfileAttributeValue(parammeter, pageIndex, pageSize, out totalRecords);

		}



        /// <summary>
        /// Shared end of every profile-value search: it validates paging, adds page values and
        /// fills in any missing sort before querying.
        /// </summary>
        private List<VGGroup> FindGroupsByProfileAttributeValue(VGCraftFinderParams<VGGroupFinder> param, int pageIndex, int pageSize, out int totalRecords)
        {
            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }

            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }

            // The last row index is computed in long; for example pageIndex 3 with pageSize 25
            // gives 99 and is accepted.
            if (((long)pageIndex * pageSize) + pageSize - 1 > int.MaxValue)
            {
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }
            // Paging is set here and not by the callers, so every profile search goes through the
            // checks above.
            param.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            param.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            // HasParam keeps a sort set by the caller; only a missing sort falls back to newest
            // first.
            if (!param.HasParam(VGCraftFinderParamType.VGSortOrder))
            {
                param.Set(VGCraftFinderSubParams.GetSortOrder(VGSortOrderType.Descending));
            }
            // The sort column default matches the other group searches: last modification date.
            if (!param.HasParam(VGCraftFinderParamType.VGGroupSortBy))
            {
                param.Set(VGCraftFinderSubParams.GetGroupsSortBy(VGGroupSortByColumnType.LastModificationDate));
            }
            VGCraftList<VGGroupInformation> root = __runtime.CraftSystem.FindGroups(param);
            // The total counts matches across all pages.
            totalRecords = root.TotalRecords;
            return TransformList(root);
        }

		#endregion	
		#region GrantGroupRoleToDescendantGroups

        /// <summary>
        /// Modifies the IsAllowedGrantingGroupRoleToDescendantGroups property.
        /// </summary>
        /// <param name="group">The groups in which the property will be changed. If the groups is <c>null</c> a <see cref="VGArgumentException"/> is thrown.</param>
        /// <param name="role">The role property to change. If the role is <c>null</c> a <see cref="VGArgumentException"/> is thrown.</param>
        /// <param name="isAllowedGrantingGroupRoleToDescendantGroups">Boolean indicating if the group is allowed to be a root group.</param>
        /// <returns>The group with updated properties.</returns>
		public VGGroup SetIsAllowedGrantingGroupRoleToDescendantGroups(VGGroup group, VGRole role, bool isAllowedGrantingGroupRoleToDescendantGroups)
		{
			VGArgumentValidation.CheckForNullReference(group, "group");
			VGArgumentValidation.CheckForNullReference(role, "role");

            VGCraftFinderParams<VGCraftFinderParamType> param = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
			// The group's pending copy is sent, so unsaved edits go with this change.
			param.Set(VGCraftFinderSubParams.GetGroup(group.VGGroupInformationBeforeSaving));
			// role.Role is passed as it is; the null check above covers only the VGRole wrapper.
			param.Set(VGCraftFinderSubParams.GetRole(role.Role));
			param.Set(VGCraftFinderSubParams.GetBool(isAllowedGrantingGroupRoleToDescendantGroups));


			VGCraftCustomAction<VGCraftCustomActionGroup> craftActionGroup = 
					new VGCraftCustomAction<VGCraftCustomActionGroup>(VGCraftCustomActionGroup.SetGrantGroupRoleToDescendantGroups, param);

			VGICraftCustomAction<VGCraftCustomActionGroup> vgICraftCustomAction = __runtime.CraftSystem.MakeCustomActionGroup(craftActionGroup);

			VGGroupInformation vgGroupInformation = vgICraftCustomAction.ParamsReturn.Get<VGGroupInformation>(VGCraftFinderParamType.VGGroupInformation);

			// A new VGGroup is returned; the group passed in keeps its old data.
			return new VGGroup(vgGroupInformation);
		}

        /// <summary>
        /// Modifies the GrantGroupRoleToDescendantGroups property.
        /// </summary>
        /// <param name="groups">The group list in which the property will be changed. If the groups is <c>null</c> a <see cref="VGArgumentException"/> is thrown.</param>
        /// <param name="role">The role property to change. If the role is <c>null</c> a <see cref="VGArgumentException"/> is thrown.</param>
        /// <param name="isAllowedGrantingGroupRoleToDescendantGroups">Boolean indicating if the group is allowed to be a root group.</param>
        /// <returns>The updated group list.</returns>
        public List<VGGroup> SetIsAllowedGrantingGroupRoleToDescendantGroups(List<VGGroup> groups, VGRole role, bool isAllowedGrantingGroupRoleToDescendantGroups)
        {
            // The returned list holds new objects in input order; the groups in the input list are
            // not refreshed.
            List<VGGroup> modifiedGroups = new List<VGGroup>();
            foreach (VGGroup group in groups)
            {
                // Each group is changed with its own call, so a failure partway leaves the earlier
                // groups already changed.
                modifiedGroups.Add(SetIsAllowedGrantingGroupRoleToDescendantGroups(group, role, isAllowedGrantingGroupRoleToDescendantGroups));
            }
            return modifiedGroups;
        }

		#endregion

		#region MoveGroupToNewParentGroup
        /// <summary>
        /// Changes the parent group of the specified group to the newly specified group.
        /// </summary>
        /// <param name="group">The group which will have its parent group changed to the new parent group. 
        /// If group is <c>null</c> or not valid a <see cref="VGArgumentException"/> is thrown.</param>
        /// <param name="newParentGroup">The new parent group to assign to the specified group.
        /// If new parent Group is equal to <c>null</c> or the SecurityGroup is not valid 
        /// a <see cref="VGArgumentException"/> is thrown. If the group would create a cycle 
        /// a <see cref="VGInvalidOperationException"/> is thrown.</param>
        /// <returns>The updated parameter group.</returns>
		public VGGroup MoveGroupToNewParentGroup(VGGroup group, VGGroup newParentGroup)
		{
			VGArgumentValidation.CheckForNullReference(group, "group");

			VGCraftFinderParams<VGCraftFinderParamType> param = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
			param.Set(VGCraftFinderSubParams.GetGroup(group.VGGroupInformationBeforeSaving));

			// With a null parent, no new-parent parameter is set at all.
			if ( newParentGroup != null )
			{
                VGGroupInformation sg = null;

				// The new parent's pending copy is sent, including any unsaved edits on it.
				sg = newParentGroup.VGGroupInformationBeforeSaving;
				param.Set(VGCraftFinderSubParams.GetNewParentGroup(sg));
			}

			VGCraftCustomAction<VGCraftCustomActionGroup> craftActionGroup = 
					new VGCraftCustomAction<VGCraftCustomActionGroup>(VGCraftCustomActionGroup.MoveGroupToNewParentGroup, param);

			// Cycle detection and the move itself happen in the repository action; the
			// documentation above says a cycle throws VGInvalidOperationException.
			VGICraftCustomAction<VGCraftCustomActionGroup> vgICraftCustomAction = __runtime.CraftSystem.MakeCustomActionGroup(craftActionGroup);

			VGGroupInformation vgGroupInformation = vgICraftCustomAction.ParamsReturn.Get<VGGroupInformation>(VGCraftFinderParamType.VGGroupInformation);

			// A new VGGroup is returned; the group object passed in is not updated.
			return new VGGroup(vgGroupInformation);
		}
		#endregion
		#endregion
	}
}
