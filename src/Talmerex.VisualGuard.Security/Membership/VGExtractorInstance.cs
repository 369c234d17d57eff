/*
 * Serializes the runtime's current repository into an XML file by writing element text line by
 * line, not through an XML writer. ExtractRepositoryInformation opens the file and stores the
 * writer in a field that every Write method shares. It then calls the sections in a fixed order:
 * repository header, profile attribute definitions for users, groups and roles, applications with
 * their roles, shared roles, groups, and finally all membership users. Each method writes its own
 * start and end tags, so the nesting stays balanced only while each start has its matching end in
 * the same method. Failures are wrapped in InvalidOperationException with a section message and
 * wrapped again by the top method.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text.RegularExpressions;
using Talmerex.MelviBex.Security.Membership;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Walks the runtime's current repository and writes it as one nested XML document, one element
    /// per application, role, permission set, permission, group and user. Names and profile values
    /// are escaped for XML; other attribute values are inserted as they are.
    /// </summary>
    [Serializable]
    internal class VGExtractorInstance
    {
        #region Constants

        private const String _repositoryNode = "Repository";

        private const String _applicationsNode = "Applications";

        private const String _applicationNode = "Application";

        private const String _rolesNode = "Roles";

        private const String _sharedRolesNode = "SharedRoles";

        private const String _roleNode = "Role";

        private const String _permissionSetsNode = "PermissionSets";

        private const String _permissionSetNode = "PermissionSet";

        private const String _subPermissionSetsNode = "SubPermissionSets";

        private const String _permissionsNode = "Permissions";

        private const String _permissionNode = "Permission";

        private const String _groupsNode = "Groups";

        private const String _groupNode = "Group";

        private const String _eventIdsNode = "EventIds";

        private const String _eventIdNode = "Event";

        private const String _eventsNode = "LogEntries";

        private const String _eventNode = "LogEntry";

        private const String _usersNode = "Users";

        private const String _userNode = "User";

        /// <summary>
        /// Start tag format: {0} is the element name and {1} the attribute text; wrapper elements
        /// pass String.Empty and come out as, for example, &lt;Roles&gt;.
        /// </summary>
        private const String _startNode = "<{0}{1}>";

        /// <summary>
        /// End tag format; it uses only the element name, so extra arguments passed with it are
        /// ignored by String.Format.
        /// </summary>
        private const String _endNode = "</{0}>";

        /// <summary>
        /// A bunch here is hundred entries.
        /// </summary>
        private const int bunchCount = 100;

        #endregion

        #region Declarations

        /// <summary>
        /// Source of every queried object; repository, application, role, group, user and profile
        /// data are all fetched through this runtime.
        /// </summary>
        private VGSecurityRuntime _runtime;

        /// <summary>
        /// Writer shared by all Write methods; it is assigned only inside
        /// ExtractRepositoryInformation, so the Write methods work only during that call.
        /// </summary>
        private TextWriter writer;

        /// <summary>
        /// Common attribute text for GetNodeText: {0} id, {1} escaped name, {2} last modification,
        /// {3} any extra attributes appended as given; with an empty {3} a space remains before the
        /// closing bracket.
        /// </summary>
        private String _attributes = " Id=\"{0}\" Name=\"{1}\" LastModification=\"{2}\" {3}";

        #endregion

        #region Constructors

        /// <summary>
        /// Only keeps the runtime; no file is opened until ExtractRepositoryInformation runs.
        /// </summary>
        public VGExtractorInstance(VGSecurityRuntime runtime)
        {
            _runtime = runtime;
        }

        #endregion

        /// <summary>
        /// Contains the information about the extraction to be done.
        /// </summary>
        /// <param name="input">Contains the information for <see cref="VGExtractorInput"/></param>
        internal void ExtractRepositoryInformation(VGExtractorInput input)
        {
            try
            {
                // A null or empty path stops before any file is created; a null input fails here
                // with a NullReferenceException, which the catch below wraps the same way.
                if (String.IsNullOrEmpty(input.FilePath)) throw new InvalidOperationException("File path can not be empty.");

                // The repository object supplies only the root element's attributes; every section
                // below queries the runtime again.
                VGRepository repository = _runtime.Repository.GetCurrentRepository();

                // File.CreateText creates or overwrites the file; the writer goes into both the
                // local and the shared field so the Write methods reach it, and it is closed on
                // leaving the block even after a failure, leaving any partial output on disk.
                using (TextWriter writer = this.writer = File.CreateText(input.FilePath))
                {
                    writer.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                    writer.WriteLine(GetNodeText(_repositoryNode, repository.Id, repository.RepositoryName, repository.LastModification, String.Format("Type=\"{0}\"", repository.RepositoryType)));
                    // Definitions come before data; WriteGroupProfileAttributes and
                    // WriteRoleProfileAttributes also fill the caches that the later group and
                    // role profile value writers read, so those are not fetched again.
                    WriteUserProfileAttributes();
                    WriteGroupProfileAttributes();
                    WriteRoleProfileAttributes();
                    // Applications are written with their own roles; the next call, with no
                    // application, writes the shared roles.
                    WriteApplications();
                    WriteRolesByApplication();
                    WriteGroups();
                    WriteUsers();

                    // Write rather than WriteLine, so the file ends directly after the closing
                    // root tag.
                    writer.Write(String.Format(_endNode, _repositoryNode));
                }

            }
            catch (Exception e)
            {
                // Wraps errors from every section, so a failing group query gives a chain of this
                // message, then the groups section message, then the original exception.
                throw new InvalidOperationException("Error while extracting repository to xml.", e);
            }
        }

        /// <summary>
        /// Pushes what the writer has buffered into the file; called after each finished element so
        /// output reaches disk during the walk and not only when the writer is closed.
        /// </summary>
        private void FlushToFile()
        {

            writer.Flush();
        }

        #region Node text creation

        /// <summary>
        /// Builds a start tag with the shared Id, Name and LastModification attributes, escaping
        /// only the name. Example: node Role, name A&amp;B and extra X="1" give &lt;Role Id="…"
        /// Name="A&amp;amp;B" LastModification="…" X="1"&gt;. The id is written with ToString and
        /// the date in the current culture's format.
        /// </summary>
        private String GetNodeText(String nodeName, object id, String name, DateTime lastModification, String otherAttributes = null)
        {
            if (otherAttributes == null) otherAttributes = String.Empty;

            return String.Format(_startNode, nodeName, String.Format(_attributes,id.ToString(),SecurityElement.Escape(name), lastModification, otherAttributes)).Trim();
        }

        #endregion

        #region Write methods

        /// <summary>
        /// Writes the Applications wrapper and one Application element per application, each
        /// holding that application's Roles section, flushing after each application.
        /// </summary>
        private void WriteApplications()
        {

            try
            {
                writer.WriteLine(String.Format(_startNode, _applicationsNode, String.Empty));

                VGApplicationCollection applications = _runtime.Application.GetAllApplications();

                foreach (VGApplication application in applications)
                {
                    // The application type is added as an extra attribute after the escaped name.
                    writer.WriteLine(GetNodeText(_applicationNode, application.Id, application.Name, application.LastModification,String.Format("Type=\"{0}\"",application.ApplicationType)));

                    WriteRolesByApplication(application);

                    writer.WriteLine(String.Format(_endNode, _applicationNode));

                    FlushToFile();
                }

                writer.WriteLine(String.Format(_endNode, _applicationsNode));

            }
            catch (Exception e)
            {
                throw new InvalidOperationException("Error while writing application information.", e);
            }
        }

        /// <summary>
        /// With an application, writes a Roles element holding that application's roles; with null,
        /// a SharedRoles element holding the shared roles. Roles here are written in full, with
        /// profile values and permission sets.
        /// </summary>
        private void WriteRolesByApplication(VGApplication application = null)
        {
            try
            {

                String roleNode = _rolesNode;
                if (application == null)
                {
                    roleNode = _sharedRolesNode;
                }
                writer.WriteLine(String.Format(_startNode, roleNode, String.Empty));

                VGRoleCollection roles;
                if (application != null) roles = _runtime.Roles.GetAllRolesAsCollection(application);
                else roles = _runtime.Roles.GetAllSharedRolesAsCollection();

                // Copied into a List because WriteRoles takes List<VGRole>.
                List<VGRole> vgRoles = new List<VGRole>(roles);

                WriteRoles(vgRoles, true, true);

                writer.WriteLine(String.Format(_endNode, roleNode));

            }
            catch (Exception e)
            {
                throw new InvalidOperationException("Error while writing roles information.", e);
            }
        }

        /// <summary>
        /// Write the roles.
        /// </summary>
        /// <param name="vgRoles"></param>
        /// <param name="showProfileValues"></param>
        private void WriteRoles(List<VGRole> vgRoles, bool showProfileValues = false, bool showPermissionSets = false)
        {
            // From groups and users both flags stay false, so there only the role's own tag is
            // written; profile values and permission sets appear only in the application and
            // shared roles sections.
            foreach (VGRole role in vgRoles)
            {
                // The two grant flags are written with their ToString form, True or False.
                writer.WriteLine(GetNodeText(_roleNode, role.RepositoryId, role.Name, role.LastModification, String.Format("CanBeGrantedToGroup=\"{0}\" CanBeGrantedToUser=\"{1}\"", role.CanBeGrantedToGroup, role.CanBeGrantedToUser)));
                if (showProfileValues)
                {
                    WriteRoleProfileValues(role);
                }
                if (showPermissionSets)
                {
                    WritePermissionSetsByRole(role);
                }
                writer.WriteLine(String.Format(_endNode, _roleNode));

                FlushToFile();
            }
        }

        /// <summary>
        /// Fetches the permission sets granted to the role and writes them under a PermissionSets
        /// element.
        /// </summary>
        private void WritePermissionSetsByRole(VGRole role)
        {
            try
            {

                VGPermissionSetCollection permissionSets = _runtime.PermissionSets.GetPermissionSetInRole(role);
                WritePermissionSetsByPermissionSet(permissionSets, _permissionSetsNode);

            }
            catch (Exception e)
            {
                throw new InvalidOperationException("Error while writing permission set information.", e);
            }
        }


        /// <summary>
        /// Writes permission sets under nodeName, recursing into each set's granted sets under
        /// SubPermissionSets before writing its own permissions, so nesting depth follows the grant
        /// chain; an empty collection still gives an empty wrapper element.
        /// </summary>
        private void WritePermissionSetsByPermissionSet(VGPermissionSetCollection permissionSets, string nodeName)
        {
            writer.WriteLine(String.Format(_startNode, nodeName, String.Empty));
            foreach (VGPermissionSet permissionSet in permissionSets)
            {
                writer.WriteLine(GetNodeText(_permissionSetNode, permissionSet.Id, permissionSet.Name, permissionSet.LastModification));

                // The count check leaves out an empty SubPermissionSets element for sets with no
                // child sets.
                if (permissionSet.GrantedPermissionSets.Count > 0)
                {
                    WritePermissionSetsByPermissionSet(permissionSet.GrantedPermissionSets, _subPermissionSetsNode);
                }

                // The Permissions element is written for every set, even when it has no
                // permissions.
                WritePermissionsByPermissionSet(permissionSet.GrantedPermissions);

                writer.WriteLine(String.Format(_endNode, _permissionSetNode));

                FlushToFile();
            }

            writer.WriteLine(String.Format(_endNode, nodeName));
        }


        private void WritePermissionsByPermissionSet(VGPermissionCollection permissions)
        {
            writer.WriteLine(String.Format(_startNode, _permissionsNode, String.Empty));
            foreach (VGPermission permission in permissions)
            {

                // FullName goes in as given; only the name passes through escaping.
                writer.WriteLine(GetNodeText(_permissionNode,permission.Id,permission.Name,permission.LastModification, String.Format("FullName=\"{0}\"",permission.FullName)));
                writer.WriteLine(String.Format(_endNode, _permissionNode));

                FlushToFile();
            }

            writer.WriteLine(String.Format(_endNode, _permissionsNode));
        }


        private void WriteGroups()
        {

            try
            {

                // All groups come back in one flat list of parents and children; hierarchy is
                // expressed by the GroupParentId attribute, not by nested Group elements.
                List<VGGroup> vgGroups = _runtime.Groups.GetAllGroup();
                writer.WriteLine(String.Format(_startNode, _groupsNode, String.Empty));

                List<VGRole> groupRoles = new List<VGRole>();
                List<VGMembershipUser> groupUsers;

                String parentId = String.Empty;

                // With no groups only an empty Groups element is written before returning.
                if (vgGroups.Count == 0)
                {
                    writer.WriteLine(String.Format(_endNode, _groupsNode));
                    return;
                }

                // List now contains parents and childs.
                foreach (VGGroup group in vgGroups)
                {
                    parentId = String.Empty;
                    if (null != group.Parent)
                    {
                        parentId = String.Format("GroupParentId=\"{0}\"", group.Parent.Id);
                    }
                    else
                    {
                        // Root groups get Guid.Empty as parent id, so every Group element carries
                        // a GroupParentId.
                        parentId = String.Format("GroupParentId=\"{0}\"", Guid.Empty);
                    }
                    parentId += String.Format(" IsContextual=\"{0}\" IsMultiUserProfileSupported=\"{1}\"", group.IsContextual, group.IsMultiUserProfileSupported);
                    writer.WriteLine(GetNodeText(_groupNode, group.Id, group.Name, group.LastModification, parentId));
                    //Write Group profile values
                    WriteGroupProfileValues(group);

                    // Group roles and users are written as short entries: roles without profile
                    // values or permission sets, users without profile values or roles.
                    groupRoles = _runtime.Groups.GetRolesFromGroup(group);

                    writer.WriteLine(String.Format(_startNode, _rolesNode, String.Empty));
                    WriteRoles(groupRoles);
                    writer.WriteLine(String.Format(_endNode, _rolesNode));

                    int totalCount = 0;
                    // Fetches every user of the group in one call, starting at 0 with int.MaxValue
                    // as the size.
                    groupUsers = _runtime.Groups.GetUsersFromGroup(group, 0, int.MaxValue, out totalCount);

                    writer.WriteLine(String.Format(_startNode, _usersNode, String.Empty));
                    WriteUsers(groupUsers, _userNode);
                    writer.WriteLine(String.Format(_endNode, _usersNode));

                    writer.WriteLine(String.Format(_endNode, _groupNode));

                    FlushToFile();
                }

                writer.WriteLine(String.Format(_endNode, _groupsNode));

                FlushToFile();

            }
            catch (Exception e)
            {
                throw new InvalidOperationException("Error while writing groups information.", e);
            }
        }

        /// <summary>
        /// Writes all membership users page by page, each with profile values and role tags.
        /// </summary>
        private void WriteUsers()
        {
            try
            {

                writer.WriteLine(String.Format(_startNode, _usersNode, String.Empty));
                // Get only membership users here - don't show the users in the roles-groups etc. This is extraction only for membership users.

                double usersCount = (double)_runtime.Membership.Count;
                // Pages are the user count divided by bunchCount, rounded up; the double keeps the
                // division from truncating. 250 users give 2.5, so 3 pages (0, 1, 2); 0 users give
                // 0 pages and an empty Users element.
                int totalPages = (int)Math.Ceiling(usersCount / bunchCount);

                VGMembershipUserCollection membershipUsers;
                int totalCount = 0;

                for (int pageCount = 0; pageCount < totalPages; pageCount++)
                {
                    // Pages are requested by zero-based index with bunchCount entries each; the
                    // user total is read once, before the loop.
                    membershipUsers = _runtime.Membership.GetAllUsers(pageCount, VGExtractorInstance.bunchCount, out totalCount);
                    WriteUsers(membershipUsers, _userNode, true, true);
                    // Flushes once per page, since WriteUsers itself does not flush.
                    FlushToFile();
                }

                writer.WriteLine(String.Format(_endNode, _usersNode));
            }
            catch (Exception e)
            {
                throw new InvalidOperationException("Error while writing users information.", e);
            }
        }


        /// <summary>
        /// Writes one element per user, named nodeName and keyed by RepositoryId with UserName as
        /// its name; the flags add the user's profile values and a Roles section of role tags.
        /// </summary>
        private void WriteUsers(List<VGMembershipUser> vgUsers, String nodeName, bool showProfileValues = false, bool showRoles = false)
        {
            List<VGRole> userRoles;

            foreach (VGMembershipUser user in vgUsers)
            {
                writer.WriteLine(GetNodeText(nodeName, user.RepositoryId, user.UserName, user.LastModification, String.Empty));
                if (showProfileValues)
                {
                    WriteUserProfileValues(user);
                }
                if (showRoles)
                {
                    userRoles = _runtime.Roles.GetRolesForUser(user);
                    writer.WriteLine(String.Format(_startNode, _rolesNode, String.Empty));
                    WriteRoles(userRoles);
                    writer.WriteLine(String.Format(_endNode, _rolesNode));
                }
                writer.WriteLine(String.Format(_endNode, nodeName));
            }
        }

        #region Profile Attributes

        /// <summary>
        /// Element names for the attribute definition sections at the top of the document.
        /// </summary>
        private string _userProfileAttributes = "UserProfileAttributes";
        private string _userProfileAttribute = "UserProfileAttribute"; 
        private string _groupProfileAttributes = "GroupProfileAttributes";
        private string _groupProfileAttribute = "GroupProfileAttribute";
        private string _roleProfileAttributes = "RoleProfileAttributes";
        private string _roleProfileAttribute = "RoleProfileAttribute";

        /// <summary>
        /// Always writes the UserProfileAttributes wrapper, even with no attributes, unlike the
        /// group and role sections.
        /// </summary>
        private void WriteUserProfileAttributes()
        {
            try
            {
                writer.WriteLine(String.Format(_startNode, _userProfileAttributes, String.Empty));
                // This list is not stored in userProfileAttributes, so WriteUserProfileValues
                // fetches it again on its first call.
                List<VGProfileAttribute> profileAttributes = _runtime.Profile.GetAllProfileAttributes();
                foreach (VGProfileAttribute attribute in profileAttributes)
                {
                    writer.WriteLine(GetNodeText(_userProfileAttribute, attribute.Id, attribute.DisplayName, attribute.LastModification,String.Format("DataType=\"{0}\"",attribute.DataType)));
                    writer.WriteLine(String.Format(_endNode, _userProfileAttribute));
                    FlushToFile();
                }
                writer.WriteLine(String.Format(_endNode, _userProfileAttributes));

            }
            catch (Exception e)
            {
                throw new InvalidOperationException("Error while writing user profile attributes.", e);
            }
        }

        /// <summary>
        /// Writes group or role attribute definitions, choosing the element names from the runtime
        /// type of the first entry; a null or empty list writes nothing, not even a wrapper.
        /// </summary>
        private void WriteCommonProfileAttributes(List<VGCommonProfileAttribute> profileAttributes)
        {
            string rootNode = null;
            string childNode = null;
            try
            {
                if (profileAttributes == null || profileAttributes.Count == 0) return;
                if (profileAttributes[0] is VGGroupProfileAttribute)
                {
                    rootNode = _groupProfileAttributes;
                    childNode = _groupProfileAttribute;
                }
                if (profileAttributes[0] is VGRoleProfileAttribute)
                {
                    rootNode = _roleProfileAttributes;
                    childNode = _roleProfileAttribute;
                }
                writer.WriteLine(String.Format(_startNode, rootNode, String.Empty));

                foreach (VGCommonProfileAttribute attribute in profileAttributes)
                {
                    // Uses DataTypeEnum where the user section uses DataType.
                    writer.WriteLine(GetNodeText(childNode, attribute.Id, attribute.DisplayName, attribute.LastModification, String.Format("DataType=\"{0}\"", attribute.DataTypeEnum)));
                    writer.WriteLine(String.Format(_endNode, childNode));
                    FlushToFile();
                }
                writer.WriteLine(String.Format(_endNode, rootNode));

            }
            catch (Exception e)
            {
                throw new InvalidOperationException("Error while writing common profile attributes.", e);
            }
        }

        private void WriteGroupProfileAttributes()
        {
            // Stores the list in the field WriteGroupProfileValues reads, so the groups written
            // later reuse it without another query.
            groupProfileAttributes = _runtime.Groups.GetAllProfileAttributes(0, int.MaxValue);
            // ConvertAll is needed because List<T> is not covariant: a
            // List<VGGroupProfileAttribute> cannot be passed where List<VGCommonProfileAttribute>
            // is expected.
            List<VGCommonProfileAttribute> profileAttributes = groupProfileAttributes.ConvertAll<VGCommonProfileAttribute>(X => (VGCommonProfileAttribute)X);
            WriteCommonProfileAttributes(profileAttributes);
        }


        private void WriteRoleProfileAttributes()
        {
            // Same as for groups: fills the role cache read by WriteRoleProfileValues, then
            // converts to the common base list.
            roleProfileAttributes = _runtime.Roles.GetAllProfileAttributes(0, int.MaxValue);
            List<VGCommonProfileAttribute> profileAttributes = roleProfileAttributes.ConvertAll<VGCommonProfileAttribute>(X => (VGCommonProfileAttribute)X);
            WriteCommonProfileAttributes(profileAttributes);
        }

        #endregion

        #region Profile Values

        /// <summary>
        /// Element names for the profile values written inside each user, group or role.
        /// </summary>
        private string _profileValues = "ProfileValues";
        private string _profileValue = "ProfileValue";
        /// <summary>
        /// Attribute definition caches, loaded on first need; an empty list is still non-null and
        /// is not fetched again.
        /// </summary>
        List<VGGroupProfileAttribute> groupProfileAttributes = null;
        List<VGRoleProfileAttribute> roleProfileAttributes = null;
        List<VGProfileAttribute> userProfileAttributes = null;
        /// <summary>
        /// Writes a ProfileValues element with one ProfileValue per user attribute, reading each
        /// value through the user's indexer by attribute id; a null value becomes Value="".
        /// </summary>
        private void WriteUserProfileValues(VGMembershipUser user)
        {
            if (userProfileAttributes == null)
            {
                userProfileAttributes = _runtime.Profile.GetAllProfileAttributes();
            }
            writer.WriteLine(String.Format(_startNode, _profileValues, String.Empty));
            foreach (VGProfileAttribute attribute in userProfileAttributes)
            {
                // AttributeId takes the place of Id, linking each value to the definition with the
                // same id written at the top.
                writer.WriteLine(String.Format(_startNode, _profileValue, String.Format(" AttributeId=\"{0}\" Name=\"{1}\" LastModification=\"{2}\" {3}", attribute.Id, attribute.DisplayName, attribute.LastModification, String.Format("Value=\"{0}\"", GetValue(user[attribute.Id])))).Trim());
                writer.WriteLine(String.Format(_endNode, _profileValue, String.Empty));
            }
            writer.WriteLine(String.Format(_endNode, _profileValues, String.Empty));
        }

        /// <summary>
        /// Same layout as the user values, using the group cache that WriteGroupProfileAttributes
        /// fills beforehand in the normal call order.
        /// </summary>
        private void WriteGroupProfileValues(VGGroup group)
        {
            if (groupProfileAttributes == null)
            {
                groupProfileAttributes = _runtime.Groups.GetAllProfileAttributes(0, int.MaxValue);
            }
            writer.WriteLine(String.Format(_startNode, _profileValues, String.Empty));
            foreach (VGGroupProfileAttribute attribute in groupProfileAttributes)
            {
                writer.WriteLine(String.Format(_startNode, _profileValue, String.Format(" AttributeId=\"{0}\" Name=\"{1}\" LastModification=\"{2}\" {3}", attribute.Id, attribute.DisplayName, attribute.LastModification, String.Format("Value=\"{0}\"", GetValue(group[attribute.Id])))).Trim());
                writer.WriteLine(String.Format(_endNode, _profileValue, String.Empty));
            }
            writer.WriteLine(String.Format(_endNode, _profileValues, String.Empty));
        }

        /// <summary>
        /// Same layout again, reading the role cache and each role's indexer.
        /// </summary>
        private void WriteRoleProfileValues(VGRole role)
        {
            if (roleProfileAttributes == null)
            {
                roleProfileAttributes = _runtime.Roles.GetAllProfileAttributes(0, int.MaxValue);
            }
            writer.WriteLine(String.Format(_startNode, _profileValues, String.Empty));
            foreach (VGRoleProfileAttribute attribute in roleProfileAttributes)
            {
                writer.WriteLine(String.Format(_startNode, _profileValue, String.Format(" AttributeId=\"{0}\" Name=\"{1}\" LastModification=\"{2}\" {3}", attribute.Id, attribute.DisplayName, attribute.LastModification, String.Format("Value=\"{0}\"", GetValue(role[attribute.Id])))).Trim());
                writer.WriteLine(String.Format(_endNode, _profileValue, String.Empty));
            }
            writer.WriteLine(String.Format(_endNode, _profileValues, String.Empty));
        }

        /// <summary>
        /// Return string.empty if value is null or the value converted as an XML-escaped string.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private String GetValue(object value)
        {
            // The value is converted with ToString and then escaped, so a<b is written as a&lt;b.
            if (value == null) return string.Empty;
            else return SecurityElement.Escape(value.ToString());
        }

        #endregion

        #region Not being used at the moment

        /// <summary>
        /// Writes each event id with its description as the name and DateTime.MinValue as
        /// LastModification.
        /// </summary>
        private void WriteEventIds()
        {

            try
            {

                List<VGEventId> eventIds = _runtime.EventLogs.GetAllEventIds();
                writer.WriteLine(String.Format(_startNode, _eventIdsNode, String.Empty));

                foreach (VGEventId eventId in eventIds)
                {
                    writer.WriteLine(GetNodeText(_eventIdNode, eventId.EventId, eventId.Description, DateTime.MinValue));
                    writer.WriteLine(String.Format(_endNode, _eventIdNode));

                }

                writer.WriteLine(String.Format(_endNode, _eventIdsNode));

                FlushToFile();

            }
            catch (Exception e)
            {
                throw new InvalidOperationException("Error while writing event id information.", e);
            }
        }

        /// <summary>
        /// Writes each log entry with its event id as Id and its timestamp as LastModification.
        /// </summary>
        private void WriteLogs()
        {
            try
            {

                List<VGEventLog> eventLogs = _runtime.EventLogs.GetAllEventLog();
                writer.WriteLine(String.Format(_startNode, _eventsNode, String.Empty));

                foreach (VGEventLog eventLog in eventLogs)
                {
                    // Angle brackets are stripped from title, user id and user name by regex; the
                    // title then also goes through escaping in GetNodeText, while machine name and
                    // severity go in as given.
                    writer.WriteLine(GetNodeText(_eventNode, eventLog.EventId, Regex.Replace(eventLog.Title, "[<>]", String.Empty), eventLog.TimeStamp, String.Format("MachineName=\"{0}\" UserId=\"{1}\" UserName=\"{2}\" Severity=\"{3}\"", eventLog.MachineName, Regex.Replace(eventLog.UserId, "[<>]", String.Empty), Regex.Replace(eventLog.Username, "[<>]", String.Empty), eventLog.Severity.ToString())));
                    writer.WriteLine(String.Format(_endNode, _eventNode));
                }

                writer.WriteLine(String.Format(_endNode, _eventsNode));

                FlushToFile();

            }
            catch (Exception e)
            {
                throw new InvalidOperationException("Error while writing event logs information.", e);
            }
        }

        #endregion


        #endregion

    }
}
