/*
 * Manages users in the master database through Entity Framework contexts. It creates and approves
 * accounts and soft-deletes them. It links users to projects with bit-flag rights and tracks
 * project owners. It keeps notification settings, language and sign-in tokens inside each user's
 * serialized data, and it runs a waiting-room queue keyed by session id. Almost every method opens
 * its own short-lived context from the engine's MasterDatabaseEDMX string, so returned entities
 * are detached and methods that call one another each save on their own. The current user is found
 * by the session SID and is created on first lookup. Rights checks combine a user's full-access
 * flag with per-project CanManageRights, and failures are traced and then either rethrown or
 * turned into null, false, empty or -1 results.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using VeUser = Talmerex.VisualExpert.Engine.API.Common.VEUser;
using VEPasswordEncryptionHelper = Talmerex.VisualExpert.Engine.Tools.VEPasswordEncryptionHelper;
using VETraceHelper = Talmerex.VisualExpert.Engine.Tools.VETraceHelper;


namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPIUserInstance
    {
        // Variables
        private VEEngine _engine = null;

        // Constructor
        internal VEAPIUserInstance(VEEngine engine)
        {
            // The engine supplies the master connection string, the session (SID, user id, session
            // id), the web console configuration and the notification service that the methods
            // below rely on.
            _engine = engine;
        }

        /// <summary>
        /// Links the two entities with FullRights after reloading both by id in a new context, so
        /// the passed objects only contribute their Id values. Single throws when no row, or more
        /// than one row, matches. After the link is saved, the self-register user is also granted
        /// CanOpen on the same project.
        /// </summary>
        public void AddUserToProject(User user, Project project)
        {
            try
            {
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    User userDBInstance = context.Users.Single(u => u.Id == user.Id);
                    Project projectDBInstance = context.Projects.Single(p => p.Id == project.Id);

                    if (userDBInstance == null || projectDBInstance == null)
                    {
                        throw new System.InvalidOperationException("One of the required objects doesn't exist in database");
                    }

                    VEAPIPermission permission = VEAPIPermission.FullRights;

                    // The new link is added to both navigation collections, but it is one entity
                    // instance, so the context inserts a single row for it.
                    UserProject userProject = new UserProject
                    {
                        User = userDBInstance,
                        Project = projectDBInstance,
                        LastOpen = DateTime.Now,
                        Rights = (int)permission
                    };

                    userDBInstance.UserProjects.Add(userProject);

                    projectDBInstance.UserProjects.Add(userProject);

                    // The anonymous link is written afterwards in a separate context. A failure
                    // there is traced inside that method and does not undo this save.
                    context.SaveChanges();

                    // Add Anonymous User
                    AddSelfRegisterUserToProject(projectDBInstance.Id);
                }
            }
            catch (Exception exception)
            {
                // WriteException returns an exception, and that returned object is what gets
                // thrown here.
                throw VETraceHelper.WriteException(exception);
            }
        }


        // Add Anonymous / Self register User
        public void AddSelfRegisterUserToProject(int projectId)
        {
            // Creates the shared anonymous user on first use, then upserts its link to the project
            // with only CanOpen. Errors are traced and swallowed, so callers cannot tell whether
            // the grant happened.
            try
            {
                var anonymousUser = GetAnonymousUser();
                if (anonymousUser == null)
                {
                    AddAnonymousUser();
                    // Looked up again because AddAnonymousUser returns nothing. If its insert
                    // failed this is still null, and the next line then ends in the catch.
                    anonymousUser = GetAnonymousUser();
                }
                this.AddUserToProject(anonymousUser.Id, projectId, VEAPIPermission.CanOpen);
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Deletes every link row for the user and project pair. With no rows it does nothing and
        /// skips SaveChanges. Unlike RemoveUserFromProjectPermission, failures are rethrown after
        /// tracing.
        /// </summary>
        public void RemoveUserFromProject(User user, Project project)
        {
            try
            {
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var linqedUserProjects = context.UserProjects.Where(userProject => userProject.ProjectId == project.Id && userProject.UserId == user.Id);
                    // Count runs one query, and ToList below runs the same filter again as a
                    // second query.
                    if (linqedUserProjects.Count() != 0)
                    {
                        context.RemoveRange(linqedUserProjects.ToList());

                        context.SaveChanges();
                    }
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                throw;
            }
        }

        /// <summary>
        /// Registers a user of type VEUser. The password is encrypted first, and the email address
        /// is passed as both SID and email, so SID lookups for such users match their email. Only
        /// the resulting status is returned: Pending or Approved, depending on the pre-approved
        /// domain check in CreateNewUser.
        /// </summary>
        public VEUserStatus CreateNewVEUser(string emailid, string userName, string firstName, string lastName, string password)
        {
            string encryptPass = VEPasswordEncryptionHelper.EncryptPassword(password);
            Talmerex.VisualExpert.Engine.ADO.User user = CreateNewUser(VEUserType.VEUser, emailid, emailid, userName, firstName, lastName, encryptPass);
            return user.UserStatus;
        }

        /// <summary>
        /// Builds the user row, decides its approval status and persists it only when userName is
        /// not empty; with an empty name the unsaved entity comes back without a database id. A
        /// saved user goes through two SaveChanges calls: the first assigns the identity Id that
        /// the UserData payload needs, and the second stores the data and settings objects.
        /// </summary>
        public Talmerex.VisualExpert.Engine.ADO.User CreateNewUser(VEUserType userType, string sid, string emailid, string userName, string firstName, string lastName, string encryptedPass)
        {
            try
            {
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    Talmerex.VisualExpert.Engine.ADO.User user = new Talmerex.VisualExpert.Engine.ADO.User()
                    {
                        Sid = sid,
                        UserName = userName,
                        LastName = lastName,
                        FirstName = firstName,
                        EmailId = emailid,
                        UserTypeEnum = (int)userType,
                        Password = encryptedPass,
                        CreatedDate = DateTime.UtcNow
                    };

                    // Auto approve windows users and users of pre-approved domains.
                    var userStatus = VEUserStatus.Pending;
                    // Windows accounts are approved at once. Every other type starts Pending
                    // unless its email domain is on the web console's pre-approved list.
                    if (userType == VEUserType.Windows)
                    {
                        userStatus = VEUserStatus.Approved;
                    }
                    else
                    {
                        try
                        {
                            var allowDomainNames = _engine.GetWebConsoleConfig().PreApprovedDomains.Select(x => x.DomainName.ToLowerInvariant());
                            var domainName = allowDomainNames.FirstOrDefault(x => emailid.EndsWith(x.StartsWith("@") ? x : "@" + x, StringComparison.InvariantCultureIgnoreCase));
                            if (!string.IsNullOrEmpty(domainName))
                            {
                                userStatus = VEUserStatus.Approved;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure while reading the configuration is only traced. The user
                            // then stays Pending instead of the registration failing.
                            VETraceHelper.WriteException(ex);
                        }
                    }
                    user.StatusEnum = (int)userStatus;

                    if (!string.IsNullOrEmpty(userName))
                    {
                        context.Add(user);
                        context.SaveChanges();
                        // first user will be assigned full rights access control of new user registration.
                        bool isFirstUser = context.Users.Count() == 1;

                        // Counting after the first save is what makes the first-user check work:
                        // the new row is already included, so a count of exactly one means no
                        // earlier user exists. The data payload records the new Id and name and
                        // starts with an empty token list.
                        var userdata = new User.UserData(isFirstUser) { UserId = user.Id, UserName = user.UserName, SecureTokens = new List<User.UserSecureToken>() };
                        user.DataObject = userdata;

                        // Save default data object
                        User.UserSettingsData settingsData = new User.UserSettingsData(true);
                        // Settings start from the UserSettingsData(true) defaults. The second
                        // SaveChanges writes both the data and settings objects.
                        user.SettingsDataObject = settingsData;

                        context.SaveChanges();
                        // trigger notification events.
                        if (user.StatusEnum == (int)VEUserStatus.Approved)
                        {
                            // Approved users get a registration event and a welcome event. Pending
                            // users get a waiting-for-approval event before the registration
                            // event. Any other status raises nothing.
                            _engine.Notification.TriggerEvent(VENotificationEventType.User_Registered, user, VENotificationSeverity.Information, false, null);
                            _engine.Notification.TriggerEvent(VENotificationEventType.User_Welcome, user, VENotificationSeverity.Information, false, null);
                        }
                        else if (user.StatusEnum == (int)VEUserStatus.Pending)
                        {
                            _engine.Notification.TriggerEvent(VENotificationEventType.User_RegisteredButWatingForApproval, user, VENotificationSeverity.Information, false, null);
                            _engine.Notification.TriggerEvent(VENotificationEventType.User_Registered, user, VENotificationSeverity.Information, false, null);
                        }
                    }

                    // Also returned when nothing was saved, so callers cannot assume Id is set
                    // unless they passed a non-empty userName.
                    return user;
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                throw;
            }
        }

        /// <summary>
        /// Finds the user whose SID equals the session SID in the caller's context, so the returned
        /// row is tracked by it. When none exists, CreateNewUser builds one from the session's user
        /// type and name and saves it in its own context, so that new entity is not tracked by the
        /// passed context. Errors are traced and produce null.
        /// </summary>
        public User GetCurrentUser(SonataMasterBaseEntities context)
        {
            try
            {
                var linqUser = context.Users.Where(user => user.Sid == _engine.VESession.SID);

                // Count and then First issue two queries for the same filter. If several rows
                // share a SID, the first one the database returns is used.
                if (linqUser.Count() == 0)
                {
                    var newUser = CreateNewUser(_engine.VESession.UserType,
                        _engine.VESession.SID,
                        string.Empty,
                        _engine.VESession.UserName,
                        string.Empty,
                        string.Empty,
                        null);

                    return newUser;
                }
                else
                {
                    return linqUser.First();
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
            return null;
        }

        /// <summary>
        /// Reads every CurrentUsers row with its User navigation loaded eagerly, so callers can
        /// still read the user once the context is gone. Returns null on failure.
        /// </summary>
        public List<CurrentUser> GetCurrentUsers(SonataMasterBaseEntities context)
        {
            try
            {
                return context.CurrentUsers.Include(x => x.User).ToList();
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
            return null;
        }

        /// <summary>
        /// Returns the first user of Anonymous type, or null if none has been created yet. There is
        /// no catch, so exceptions reach the caller.
        /// </summary>
        public Talmerex.VisualExpert.Engine.ADO.User GetAnonymousUser()
        {
            using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
            {
                return context.Users.Where(user => user.UserTypeEnum == (int)VEUserType.Anonymous).FirstOrDefault();
            }
        }

        /// <summary>
        /// Wraps the context overload in its own context and fills in default settings when the
        /// stored settings are null or empty. The default is set only on the returned object; this
        /// method never calls SaveChanges, so nothing is written here.
        /// </summary>
        public Talmerex.VisualExpert.Engine.ADO.User GetCurrentUser()
        {
            using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
            {
                var user = GetCurrentUser(context);

                if (user != null && (user.SettingsData == null || user.SettingsData.Length == 0))
                {
                    // Save default data object
                    user.SettingsDataObject = new User.UserSettingsData(true);
                }

                return user;
            }
        }

        /// <summary>
        /// True when the current user lacks an email, a first name or a last name; false when no
        /// current user could be resolved. Users auto-created from a session get empty email and
        /// names, so their profile starts out incomplete.
        /// </summary>
        public bool IsCurrentUserProfileIsIncomplete()
        {
            using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
            {
                var user = GetCurrentUser(context);
                if (user != null)
                {
                    return ((user.EmailId.IsNullOrEmpty() || user.FirstName.IsNullOrEmpty()) || user.LastName.IsNullOrEmpty());
                }
                return false;
            }
        }

        /// <summary>
        /// Same as the context overload, but the context lives only for this call. The eager
        /// Include keeps each entry's user readable afterwards.
        /// </summary>
        public List<CurrentUser> GetCurrentUsers()
        {
            using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
            {
                return GetCurrentUsers(context);
            }
        }

        /// <summary>
        /// Loads every user row, including anonymous and deleted ones. Any exception yields an
        /// empty list, without tracing.
        /// </summary>
        public List<Talmerex.VisualExpert.Engine.ADO.User> GetAllUsers()
        {
            try
            {
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var users = (from user in context.Users select user);
                    return users.ToList();
                }
            }
            catch (Exception)
            {
                return new List<Talmerex.VisualExpert.Engine.ADO.User>();
            }
        }

        /// <summary>
        /// Approved users except anonymous ones. An empty list on failure, again without tracing.
        /// </summary>
        public List<Talmerex.VisualExpert.Engine.ADO.User> GetAllApproveUsers()
        {
            try
            {
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var users = (from user in context.Users
                                 where user.StatusEnum == (int)VEUserStatus.Approved && user.UserTypeEnum != (int)VEUserType.Anonymous
                                 select user);
                    return users.ToList();
                }
            }
            catch (Exception)
            {
                return new List<Talmerex.VisualExpert.Engine.ADO.User>();
            }
        }

        /// <summary>
        /// Null both when no user has the SID and when the query fails. Failures are not traced, so
        /// the two cases cannot be told apart.
        /// </summary>
        public Talmerex.VisualExpert.Engine.ADO.User GetUser(string sid)
        {
            try
            {
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var user = context.Users.Where(user => user.Sid == sid).FirstOrDefault();

                    return user;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Null when no row has the id, and also after a traced failure.
        /// </summary>
        public Talmerex.VisualExpert.Engine.ADO.User GetUser(int id)
        {
            try
            {
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var user = context.Users.Where(user => user.Id == id).FirstOrDefault();

                    return user;
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                return null;
            }
        }

        /// <summary>
        /// Matches all given ids in one query. Ids with no row are simply absent from the result,
        /// and a failure returns null rather than an empty list.
        /// </summary>
        public List<Talmerex.VisualExpert.Engine.ADO.User> GetUsers(List<int> ids)
        {
            try
            {
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var users = context.Users.Where(user => ids.Contains(user.Id)).ToList();

                    return users;
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                return null;
            }
        }

        /// <summary>
        /// Reads the stored rights flags of the current user on one project. Only the Rights column
        /// is projected. GetCurrentUser may create the user on its first call.
        /// </summary>
        public VEAPIPermission GetCurrentUserRights(int projectId)
        {
            var rights = VEAPIPermission.None;
            var user = GetCurrentUser();
            using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
            {
                var userProject = context.UserProjects.Where(userProjets => userProjets.ProjectId == projectId && userProjets.UserId == user.Id)
                                                                      .Select(userProjets => new VEProjectPermission { Rights = userProjets.Rights })
                                                                      .FirstOrDefault();

                // A linked row's integer is cast back to the combined flag value, for example
                // FullRights. A project the user was never linked to leaves the result at None.
                if (userProject != null)
                {
                    rights = (VEAPIPermission)userProject.Rights;
                }
            }
            return rights;
        }

        /// <summary>
        /// Soft-deletes a user in three steps. It checks that the caller may delete users, refuses
        /// when the target owns any project, and then removes all of the target's project links and
        /// marks the row Deleted. The return value and message tell the outcome. Exceptions,
        /// including the permission refusal, set the message to their text and are rethrown.
        /// </summary>
        public bool RemoveUser(int userId, out string message)
        {
            try
            {
                var currentUserRightsObject = GetCurrentUserWithPermission();


                if (!currentUserRightsObject.CanDeleteUser)
                {
                    throw new VECustomException(VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Permission_CannotDeleteUser"), ExceptionType.CannotDeleteUser);
                }

                List<string> projectList = new List<string>();
                // Ownership blocks removal, and the message lists the owned project names.
                // Example: owning projects Alpha and Beta gives false with the message "Alpha,
                // Beta", and nothing is changed.
                var isOwner = this.IsOwner(userId, out projectList);
                if (isOwner)
                {
                    message = string.Join(", ", projectList);
                    return false;
                }

                // Links are removed in one context and the user is updated in a second. A failure
                // between the two leaves the links gone while the user keeps its old status.
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var linqedUserProjects = context.UserProjects.Where(userProject => userProject.UserId == userId);
                    if (linqedUserProjects.Count() != 0)
                    {
                        // Each row is marked for removal while the query is enumerated, and one
                        // SaveChanges deletes them all together.
                        foreach (var item in linqedUserProjects)
                        {
                            context.Remove(item);
                        }
                        context.SaveChanges();
                    }
                }

                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var user = context.Users.First(x => x.Id == userId);
                    if (user != null)
                    {
                        // The row itself stays. Its data object is replaced by a fresh
                        // UserData(false), which drops the stored secure tokens and any earlier
                        // payload. The status becomes Deleted, which GetDeletedUsers and the
                        // excludeDeletedUser filter look for.
                        user.DataObject = new User.UserData(false) { UserId = user.Id, UserName = user.UserName, SecureTokens = new List<User.UserSecureToken>()};
                        user.StatusEnum = (int)VEUserStatus.Deleted;
                        context.SaveChanges();
                        // The deactivation event is raised only after the save has succeeded.
                        _engine.Notification.TriggerEvent(VENotificationEventType.User_Deactivated, user, VENotificationSeverity.Information, false, null);
                    }
                }

                message = "Successfully removed";
                return true;
            }
            catch (Exception exception)
            {
                message = exception.Message;
                VETraceHelper.WriteException(exception);
                throw;
            }
        }

        /// <summary>
        /// Allowed for users with full access control, or for users whose rights on this project
        /// include CanManageRights. The project's OwnerId is set, and the new owner's link is then
        /// upserted to FullRights in a separate context. The previous owner's link and rights are
        /// left as they were. A missing project throws.
        /// </summary>
        public bool SetProjectOwner(int userId, int projectId)
        {
            try
            {
                var currentUser = GetCurrentUser();
                if (!currentUser.DataObject.FullAccessControl)
                {
                    VEAPIPermission result = GetCurrentUserRights(projectId);
                    if (!result.HasFlag(VEAPIPermission.CanManageRights))
                    {
                        throw new VECustomException(VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Permission_CannotChangeProjOwner"), ExceptionType.Generic);
                    }
                }
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var linqedProject = context.Projects.Where(project => project.Id == projectId).FirstOrDefault();
                    if (linqedProject != null)
                    {
                        linqedProject.OwnerId = userId;
                        context.SaveChanges();
                        // The rights upsert decides the return value. If that write fails, the
                        // method returns false while the owner change already saved stays in
                        // place.
                        return UpdateVEProjectPermission(VEAPIPermission.FullRights, userId, projectId);
                    }
                    else
                    {
                        throw new VECustomException(VEResourceManagerHelper.GetResourceValue("VEE_CustEx_ProjectNotFound"), ExceptionType.Generic);
                    }
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                throw;
            }
        }

        /// <summary>
        /// Deletes the link rows for the permission's user and project. Failures are only traced,
        /// so the caller is not told about them.
        /// </summary>
        public void RemoveUserFromProjectPermission(VEProjectPermission projectPermission)
        {

            try
            {
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var linqedUserProjects = context.UserProjects
                                                    .Where(userProject => userProject.ProjectId == projectPermission.ProjectId
                                                                      && userProject.UserId == projectPermission.UserId);

                    // The rows are loaded first, and the Count below runs a separate query over
                    // the same filter.
                    var userProjectsToDelete = linqedUserProjects.ToList();

                    if (linqedUserProjects.Count() != 0)
                    {
                        context.RemoveRange(userProjectsToDelete);
                        context.SaveChanges();
                    }
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Applies a grid edit to one user's rights on one project. The key JSON only supplies
        /// UserId and ProjectId, and the object is then replaced by GetVEProjectPermission's result
        /// for that pair, which the checks below read. Edits are refused when the target has full
        /// access control or when the target row is not grantable. Otherwise the values JSON is
        /// merged in, the flags are made consistent and stored, and the updated object is returned.
        /// </summary>
        public VEProjectPermission UpdateVEProjectPermission(string devExtremeJsonKey, string devExtremeJsonValues)
        {
            try
            {
                var veProjectPermission = JsonConvert.DeserializeObject<VEProjectPermission>(devExtremeJsonKey);

                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    veProjectPermission = GetVEProjectPermission(veProjectPermission.UserId, veProjectPermission.ProjectId);

                    if (veProjectPermission.IsUserWithFullAccessControl)
                    {
                        throw new VECustomException(VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Permission_NoFullAccess"), ExceptionType.Generic);
                    }

                    if (!veProjectPermission.CanGrantRightsToOther)
                    {
                        throw new VECustomException(VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Permission_NoProjectAccessControl"), ExceptionType.Generic);
                    }

                    // UserId and ProjectId are set aside and written back after PopulateObject.
                    // Values JSON that contains those fields therefore cannot move the edit to
                    // another user or project.
                    var wasCanOpen = veProjectPermission.CanOpen;
                    var targetUserId = veProjectPermission.UserId;
                    var targetProjectId = veProjectPermission.ProjectId;
                    JsonConvert.PopulateObject(devExtremeJsonValues, veProjectPermission);
                    veProjectPermission.UserId = targetUserId;
                    veProjectPermission.ProjectId = targetProjectId;
                    // Turning CanOpen off clears every other right as well. Example: values
                    // {"CanOpen":false} on a row that could open, edit and export ends with all
                    // five flags false.
                    if (wasCanOpen != veProjectPermission.CanOpen)
                    {
                        if (!veProjectPermission.CanOpen)
                        {
                            veProjectPermission.CanManageRights = veProjectPermission.CanExport = veProjectPermission.CanEdit = veProjectPermission.CanAnalyze = false;
                        }
                    }

                    // Any remaining right forces CanOpen on. Example: values {"CanEdit":true} on a
                    // row with no rights ends with both CanOpen and CanEdit set. This runs after
                    // the clearing step, so a request that turns CanOpen off and CanEdit on still
                    // ends with everything off.
                    if ((veProjectPermission.CanAnalyze || veProjectPermission.CanExport || veProjectPermission.CanEdit) || veProjectPermission.CanManageRights)
                    {
                        veProjectPermission.CanOpen = true;
                    }

                    // SetRightsFlag turns the booleans into the flag value that the int overload
                    // stores. A false result from that overload becomes an exception.
                    var rights = veProjectPermission.SetRightsFlag();
                    var updateRightResult = this.UpdateVEProjectPermission(rights, targetUserId, targetProjectId);
                    if (!updateRightResult)
                    {
                        throw new VECustomException(VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Permission_FailedUpdateProjectRights"), ExceptionType.Generic);
                    }

                    return veProjectPermission;
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                throw;
            }
        }

        /// <summary>
        /// Upserts the link row. An existing row has its Rights replaced, not merged, and a missing
        /// row is created with LastOpen set to local time. Returns false instead of throwing when
        /// the save fails, after tracing.
        /// </summary>
        public bool UpdateVEProjectPermission(VEAPIPermission rights, int userId, int projectId)
        {
            try
            {
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var linqUserProject = context.UserProjects.Where(userProjets => userProjets.ProjectId == projectId && userProjets.UserId == userId).FirstOrDefault();
                    if (linqUserProject != null)
                    {
                        linqUserProject.Rights = (int)rights;
                    }
                    else
                    {
                        var userProject = new UserProject()
                        {
                            UserId = userId,
                            ProjectId = projectId,
                            LastOpen = System.DateTime.Now,
                            Rights = (int)rights
                        };
                        context.UserProjects.Add(userProject);
                    }
                    context.SaveChanges();
                    return true;
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                return false;
            }
        }

        /// <summary>
        /// Builds the notification settings tree shown to the current user. Stored preferences are
        /// reconciled against the default event list, turned into named event nodes and grouped,
        /// and each group and event then gets its InApp, Email and Popup booleans. The reconciled
        /// list is only used to build the result; this method does not save it.
        /// </summary>
        public List<VENotificationEventSettings> GetUserNotificationPreferences()
        {
            var currentUser = this.GetCurrentUser();
            var userPreferences = currentUser.SettingsDataObject.NotificationPreferences;

            var defaultPreferences = VEAPINotificationInstance.GetDefaultNotificationPreferences();

            // 1) Remove any events from the current model that no longer exist in the default model
            userPreferences.RemoveAll(userEvent =>
                    !defaultPreferences.Any(defaulEvent => defaulEvent.EventType == userEvent.EventType)
                );

            // 2) Add any events from the default model that do not exist in the current model.
            defaultPreferences.ForEach(defaulEvent =>
            {
                // Events missing from the user's list are added with the default's channels. A
                // user therefore sees the defaults for events that were introduced after their
                // settings were stored.
                if (!userPreferences.Any(userEvent => userEvent.EventType == defaulEvent.EventType))
                {
                    userPreferences.Add(defaulEvent);
                }
            });

            // None entries are skipped, and each name comes from a resource key built from the
            // enum name.
            var AllEvents = userPreferences
                .Where(p => p.EventType != VENotificationEventType.None)
                .Select(p => new VENotificationEventSettings
                {
                    EventType = p.EventType,
                    Name = GetEventName(p.EventType),
                    Channel = p.Channel
                }).ToList();

            // Each group node's Channel holds only the channels that all of its member events have
            // on, and the member events are kept as its children.
            var groupedEvents = AllEvents
                .GroupBy(e => VENotificationHelper.GetGroup(e.EventType))
                .Select(g => new VENotificationEventSettings
                {
                    EventGroup = g.Key,
                    Channel = GetGroupChannel(g.ToList()),
                    Name = GetGroupName(g.Key),
                    Events = g.ToList()
                })
                .ToList();

            // Only group nodes are passed in here; MapChannelsToProperties walks into each group's
            // Events itself.
            foreach (var item in groupedEvents)
            {
                MapChannelsToProperties(item);
            }

            return groupedEvents;
        }

        /// <summary>
        /// Resource key example: an event value named X gives the key
        /// VEE_Notification_Event_X_Title. None gives an empty name without any lookup.
        /// </summary>
        private string GetEventName(VENotificationEventType eventType)
        {
            if (eventType == VENotificationEventType.None) return string.Empty;

            var key = $"VEE_Notification_Event_{eventType}_Title";

            return VEResourceManagerHelper.GetResourceValue(key);
        }

        /// <summary>
        /// Same key pattern for groups. The All group gets no name.
        /// </summary>
        private string GetGroupName(VENotificationEventGroup group)
        {
            if (group == VENotificationEventGroup.All) return string.Empty;

            var key = $"VEE_Notification_Group_{group}_Title";

            return VEResourceManagerHelper.GetResourceValue(key);
        }

        /// <summary>
        /// A channel flag is set on the group only if every event in it has that flag, so a group
        /// shows as on only when all of its events are on. Example: events with InApp|Email and
        /// with Email give Email. A null or empty list gives None.
        /// </summary>
        private VENotificationChannel GetGroupChannel(List<VENotificationEventSettings> events)
        {
            if (events == null || !events.Any()) return VENotificationChannel.None;

            VENotificationChannel channels = VENotificationChannel.None;

            if (events.All(e => e.Channel.HasFlag(VENotificationChannel.InApp)))
                channels |= VENotificationChannel.InApp;

            if (events.All(e => e.Channel.HasFlag(VENotificationChannel.Email)))
                channels |= VENotificationChannel.Email;

            if (events.All(e => e.Channel.HasFlag(VENotificationChannel.Popup)))
                channels |= VENotificationChannel.Popup;

            return channels;
        }

        /// <summary>
        /// Sets a node's display booleans from its Channel flags, then does the same for each child
        /// event. AvailableInApp is first decided by the node's own group, where Shared is the only
        /// group without in-app delivery, but a child always takes its parent's value instead.
        /// </summary>
        private void MapChannelsToProperties(VENotificationEventSettings node, VENotificationEventSettings parentNode = null)
        {
            if (node == null) return;

            // Dropbox notifications are not available in App.
            if (node.EventGroup == VENotificationEventGroup.Shared)
                node.AvailableInApp = false;
            else
                node.AvailableInApp = true;

            // The parent's value replaces the one just computed, so a child is governed by its
            // group. Example: under a Shared group every child event gets AvailableInApp false and
            // therefore InApp false, even if its Channel includes InApp.
            if (parentNode != null)
            {
                // If parent node in-app is false then set false for child node.
                node.AvailableInApp = parentNode.AvailableInApp;
            }

            // InApp is forced false wherever in-app delivery is unavailable. Email and Popup
            // follow the flags directly.
            node.InApp = node.AvailableInApp ? node.Channel.HasFlag(VENotificationChannel.InApp) : false;
            node.Email = node.Channel.HasFlag(VENotificationChannel.Email);
            node.Popup = node.Channel.HasFlag(VENotificationChannel.Popup);

            if (node.Events != null)
            foreach (var item in node.Events) MapChannelsToProperties(item, node);
        }

        /// <summary>
        /// Changes the language in the settings of the session's user. The settings object is read,
        /// changed and assigned back to SettingsDataObject before saving. Returns false when the
        /// user is missing or the save fails.
        /// </summary>
        public bool UpdateUserLanguage(UserLanguage language)
        {
            try
            {
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var user = context.Users.FirstOrDefault(user => user.Id == _engine.VESession.UserId);

                    if (user == null)
                    {
                        return false;
                    }

                    var settingsDataObject = user.SettingsDataObject;
                    settingsDataObject.Language = language;
                    user.SettingsDataObject = settingsDataObject;
                    context.SaveChanges();
                    return true;
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                return false;
            }
        }

        /// <summary>
        /// Turns the given channel flags on or off, for one event or for every event in a group,
        /// for the session's user. A null preferences list is first seeded from the defaults.
        /// Events without a stored entry are added with just the computed channels.
        /// </summary>
        public bool UpdateUserNotifications(VENotificationEventSettings model, bool notificationEnabled)
        {
            int currentUserId = _engine.VESession.UserId;
            try
            {
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    // Load user & settings
                    var user = context.Users.FirstOrDefault(user => user.Id == currentUserId);

                    if (user == null)
                    {
                        return false;
                    }

                    var settingsDataObject = user.SettingsDataObject;

                    if (settingsDataObject.NotificationPreferences == null)
                        settingsDataObject.NotificationPreferences = VEAPINotificationInstance.GetDefaultNotificationPreferences();

                    // Determine all events that should be affected
                    var affectedEvents = !model.IsGroup
                        ? new List<VENotificationEventType> { model.EventType }
                        : model.EventGroup.Value.GetEventTypes();

                    // For a group, the affected events come from GetEventTypes on the group value,
                    // so model.EventGroup must be set whenever IsGroup is true.
                    foreach (var evt in affectedEvents)
                    {
                        var userPref = settingsDataObject.NotificationPreferences.FirstOrDefault(p => p.EventType == evt);

                        var current = userPref?.Channel ?? VENotificationChannel.None;
                        var channel = model.Channel;

                        // Enabling ORs the model's channels in, and disabling masks them out,
                        // leaving the other channels intact. Example: current InApp|Email with
                        // model Email disabled gives InApp; the same current value with Popup
                        // enabled gives InApp|Email|Popup.
                        var newChannel = notificationEnabled ? current | channel : current & ~channel;

                        if (userPref != null)
                        {
                            userPref.Channel = newChannel;
                        }
                        else
                        {
                            settingsDataObject.NotificationPreferences.Add(
                                new User.UserNotificationPreferences { EventType = evt, Channel = newChannel });
                        }
                    }


                    // The modified settings are assigned back before saving, the same pattern
                    // UpdateUserLanguage uses.
                    user.SettingsDataObject = settingsDataObject;
                    context.SaveChanges();

                    return true;
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                return false;
            }
        }

        /// <summary>
        /// Compares the project's OwnerId directly with the session's UserId, without resolving the
        /// current user by SID. Returns false when the project does not exist.
        /// </summary>
        public bool IsOwnerCurrentUser(int projectId)
        {
            bool isOwner = false;
            using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
            {
                isOwner = context.Projects.Where(projects => projects.Id == projectId
                                                   && projects.OwnerId == _engine.VESession.UserId)
                                                    .Select(projects => projects.Id)
                                                    .Any();
            }
            return isOwner;
        }

        /// <summary>
        /// Returns whether the user owns any project and fills the out list with the names of those
        /// projects. An id of 0 or below skips the query and gives false with an empty list. A
        /// traced failure also gives false, possibly with a partly filled list.
        /// </summary>
        public bool IsOwner(int userId, out List<string> projectList)
        {
            bool returnValue = false;
            projectList = new List<string>();

            try
            {
                if (0 < userId)
                {
                    using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                    {

                        var linqedOwnerControl = context.Projects.Where(projects => projects.OwnerId == userId);
                        if (linqedOwnerControl.Count() > 0)
                        {
                            returnValue = true;
                            foreach (var item in linqedOwnerControl)
                            {
                                projectList.Add(item.Name);
                            }
                        }
                        else
                        {
                            returnValue = false;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }

            return returnValue;
        }

        /// <summary>
        /// Reads the owner's user name with a parameterized raw SQL query, opening SqlConnection on
        /// the same MasterDatabaseEDMX string the contexts receive. With no matching project,
        /// ExecuteScalar yields null and the method returns null. The empty string comes back only
        /// after a traced exception.
        /// </summary>
        public string GetProjectOwner(int projectId)
        {
            string ownerName = string.Empty;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(_engine.MasterDatabaseEDMX))
                {
                    sqlConnection.Open();
                    string sqlQuery = @"select us.UserName
from [Projects] proj
inner join [User] us on us.Id = proj.OwnerId
where proj.Id = @projectId";
                    using (SqlCommand cmd = new SqlCommand(sqlQuery, sqlConnection))
                    {
                        cmd.Parameters.AddWithValue("@projectId", projectId);
                        ownerName = (string)cmd.ExecuteScalar();
                    }
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
            return ownerName;
        }

        /// <summary>
        /// Inserts the shared anonymous self-register user, already Approved, with an empty SID and
        /// email and a user name taken from resources. This method does not check whether one
        /// already exists; AddSelfRegisterUserToProject calls it only when GetAnonymousUser finds
        /// none.
        /// </summary>
        public void AddAnonymousUser()
        {
            try
            {
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    User user = new Talmerex.VisualExpert.Engine.ADO.User()
                    {
                        Sid = string.Empty,
                        UserName = VEResourceManagerHelper.GetResourceValue("VEE_SelfRegisterUser"),
                        LastName = string.Empty,
                        FirstName = string.Empty,
                        EmailId = string.Empty,
                        UserTypeEnum = (int)VEUserType.Anonymous,
                        CreatedDate = DateTime.UtcNow,
                        StatusEnum = (int)VEUserStatus.Approved
                    };

                    context.Users.Add(user);
                    context.SaveChanges();
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// The same lookup as GetCurrentUserRights, but for any user id. Returns None when the user
        /// is not linked to the project.
        /// </summary>
        public VEAPIPermission GetUserRights(int userId, int projectId)
        {
            var rights = VEAPIPermission.None;
            using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
            {
                var userProject = context.UserProjects.Where(userProjets => userProjets.ProjectId == projectId && userProjets.UserId == userId)
                                                                      .Select(userProjets => new VEProjectPermission { Rights = userProjets.Rights })
                                                                      .FirstOrDefault();

                if (userProject != null)
                {
                    rights = (VEAPIPermission)userProject.Rights;
                }
            }
            return rights;
        }

        /// <summary>
        /// Returns None when the anonymous user does not exist yet or has no link to the project.
        /// GetAnonymousUser opens its own second context; the outer context is used only for the
        /// link query.
        /// </summary>
        public VEAPIPermission GetAnonymousUserRights(int projectId)
        {
            var rights = VEAPIPermission.None;
            using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
            {
                var anonymousUser = GetAnonymousUser();
                if (anonymousUser != null)
                {
                    var userProject = context.UserProjects.Where(userProjets => userProjets.ProjectId == projectId && userProjets.UserId == anonymousUser.Id)
                                                            .Select(userProjets => new VEProjectPermission { Rights = userProjets.Rights })
                                                            .FirstOrDefault();
                    if (userProject != null)
                    {
                        rights = (VEAPIPermission)userProject.Rights;
                    }
                }
            }
            return rights;
        }

        /// <summary>
        /// Upserts the link with exactly the given rights, replacing any earlier flags. Unlike the
        /// entity overload, it does not add the anonymous user, and it swallows failures after
        /// tracing.
        /// </summary>
        public void AddUserToProject(int userId, int projectId, VEAPIPermission permission)
        {
            try
            {
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    UserProject userProject = context.UserProjects.FirstOrDefault(x => x.UserId == userId && x.ProjectId == projectId);
                    if (userProject != null)
                    {
                        userProject.Rights = (int)permission;
                    }
                    else
                    {
                        UserProject newUserProject = new UserProject
                        {
                            UserId = userId,
                            ProjectId = projectId,
                            LastOpen = System.DateTime.Now,
                            Rights = (int)permission
                        };
                        context.UserProjects.Add(newUserProject);
                    }
                    context.SaveChanges();
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Registers the current session in the waiting-room queue or, if it is already queued,
        /// refreshes LastCheckDate as a heartbeat. The row Id is the session id parsed as a GUID,
        /// so a session id that is not a GUID fails and is only traced. CreatedDate is never
        /// changed afterwards, which keeps the queue order stable across heartbeats.
        /// </summary>
        internal void AddorUpdateUserQueue()
        {
            try
            {
                var currentUser = this.GetCurrentUser();
                var currentSession = _engine.VESession;
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    // This lookup compares the GUID's string form with the session id as given.
                    // GetQueueNumber ignores case for the same comparison.
                    var existingUserQueue = context.UserQueues.FirstOrDefault(x => x.Id.ToString() == currentSession.SessionId);
                    if (existingUserQueue == null)
                    {
                        UserQueue userQueue = new UserQueue
                        {
                            UserId = currentUser.Id,
                            Id = Guid.Parse(currentSession.SessionId),
                            CreatedDate = DateTime.UtcNow,
                            MachineName = currentSession.ComputerId
                        };
                        context.UserQueues.Add(userQueue);
                    }
                    else
                    {
                        existingUserQueue.LastCheckDate = DateTime.UtcNow;
                    }
                    context.SaveChanges();
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Drops the current session's queue row if there is one; otherwise nothing happens.
        /// </summary>
        internal void RemoveUserQueue()
        {
            try
            {
                var currentSession = _engine.VESession;
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var existingUserQueue = context.UserQueues.FirstOrDefault(x => x.Id.ToString() == currentSession.SessionId);
                    if (existingUserQueue != null)
                    {
                        context.UserQueues.Remove(existingUserQueue);
                        context.SaveChanges();
                    }
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Prunes stale sessions, then ranks all queue rows by CreatedDate and returns this
        /// session's 1-based position together with the total. Example: three rows with this
        /// session second oldest gives (2, 3). A session missing from the queue gives (-1, total),
        /// and a failure leaves both values at -1.
        /// </summary>
        public (int queuePosition, int totalUserInQueue) GetQueueNumber()
        {
            int queuePosition = -1;
            int totalUserInQueue = -1;
            try
            {
                VESession currentSession = _engine.VESession;
                this.RemoveInactiveSessionFromQueue();
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var userQueue = context.UserQueues.OrderBy(x => x.CreatedDate).ToList();
                    totalUserInQueue = userQueue.Count;
                    // Case is ignored because Guid.ToString produces lowercase hex, while the
                    // session id may use either case.
                    var queueIndex = userQueue.FindIndex(x => string.Equals(x.Id.ToString(), currentSession.SessionId, StringComparison.InvariantCultureIgnoreCase));
                    if (queueIndex >= 0)
                    {
                        queuePosition = queueIndex + 1;
                    }
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
            return (queuePosition, totalUserInQueue);
        }

        /// <summary>
        /// Returns all queue rows, oldest first, with their users loaded. Returns an empty list on
        /// failure.
        /// </summary>
        public List<UserQueue> GetQueueUsers()
        {
            List<UserQueue> queueList = new List<UserQueue>();
            try
            {
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    queueList = context.UserQueues.OrderBy(x => x.CreatedDate).Include(x => x.User).ToList();
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
            return queueList;
        }

        /// <summary>
        /// Deletes every queue row other than the current session's whose last heartbeat is older
        /// than the cutoff. A row's creation time is used when it has no heartbeat. The removed ids
        /// are traced before deletion.
        /// </summary>
        private void RemoveInactiveSessionFromQueue()
        {
            try
            {
                const int twoMinutes = 30;
                var webConsoleConfig = _engine.GetWebConsoleConfig();
                // The cutoff lies the refresh interval plus 30 seconds before now. Example:
                // WaitingRoomRefreshTimerInSec of 60 gives a cutoff 90 seconds back, so a row
                // refreshed 100 seconds ago is removed and one refreshed 80 seconds ago stays.
                var inactiveSessionTimeOut = DateTime.UtcNow.AddSeconds(-webConsoleConfig.WaitingRoomRefreshTimerInSec - twoMinutes);
                var currentSession = _engine.VESession;
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    // The current session is excluded, so a caller is not pruned while it asks for
                    // its own position, even if its heartbeat is late.
                    var queuesToBeRemoved = context.UserQueues.Where(x => x.Id.ToString() != currentSession.SessionId && ((x.LastCheckDate ?? x.CreatedDate) < inactiveSessionTimeOut));
                    // This Select runs the filter once to collect ids for the trace, and
                    // RemoveRange then enumerates it again.
                    var ids = string.Join(",", queuesToBeRemoved.Select(x => x.Id.ToString()).ToList());
                    VETraceHelper.Write("Inactive User SessionIds:" + ids);
                    context.UserQueues.RemoveRange(queuesToBeRemoved);
                    context.SaveChanges();
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Approves or rejects a user. The caller, resolved through GetCurrentUserWithPermission,
        /// must hold the matching right. Any other target status throws, and so does a caller that
        /// cannot be resolved. After saving, approval raises registration and welcome events and
        /// rejection raises a rejection event. Exceptions are traced and rethrown.
        /// </summary>
        public bool UpdateUserStatus(int userId, VEUserStatus userStatus)
        {
            try
            {
                var veUser = this.GetCurrentUserWithPermission();
                if (veUser != null)
                {
                    switch (userStatus)
                    {
                        case VEUserStatus.Rejected:
                            if (!veUser.CanRejectUser)
                            {
                                throw new VECustomException(VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Permission_CannotRejectUser"), ExceptionType.CannotRejectUser);
                            }
                            break;
                        case VEUserStatus.Approved:
                            if (!veUser.CanApproveUser)
                            {
                                throw new VECustomException(VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Permission_CannotApproveUser"), ExceptionType.CannotApproveUser);
                            }
                            break;
                        default:
                            throw new VECustomException(VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Permission_InvalidUserStatus"), ExceptionType.PendingForApproval);
                    }
                }
                else
                {
                    throw new VECustomException(VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Permission_NotAllowedToConnectRepo"), ExceptionType.PendingForApproval);
                }

                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var user = context.Users.FirstOrDefault(x => x.Id == userId);
                    if (user != null)
                    {
                        user.StatusEnum = (int)userStatus;
                    }
                    context.SaveChanges();
                    if (userStatus == VEUserStatus.Approved)
                    {
                        _engine.Notification.TriggerEvent(VENotificationEventType.User_Registered, user, VENotificationSeverity.Information, false, null);
                        _engine.Notification.TriggerEvent(VENotificationEventType.User_Welcome, user, VENotificationSeverity.Information, false, null);
                    }
                    else if (userStatus == VEUserStatus.Rejected)
                    {
                        _engine.Notification.TriggerEvent(VENotificationEventType.User_RegistrationRejected, user, VENotificationSeverity.Information, false, null);
                    }
                    return true;
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                throw;
            }
        }

        /// <summary>
        /// Finds the stored user by UserName, not by Id, and copies the first and last name. The
        /// email is copied only when the passed user's type is Windows. Returns false when no row
        /// has that name or the save fails.
        /// </summary>
        public bool UpdateUserProfile(User user)
        {
            try
            {
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var linkedUser = context.Users.FirstOrDefault(x => x.UserName == user.UserName);
                    if (linkedUser != null)
                    {
                        if (user.UserType == VEUserType.Windows)
                        {
                            linkedUser.EmailId = user.EmailId;
                        }
                        linkedUser.FirstName = user.FirstName;
                        linkedUser.LastName = user.LastName;
                        context.SaveChanges();
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the encrypted form of the new password for the user with that name, then raises a
        /// password-changed event aimed only at that user's id. Returns false for an unknown name;
        /// save failures are rethrown.
        /// </summary>
        public bool UpdateVEUserPassword(string userName, string password)
        {
            try
            {
                var encryptedPassword = VEPasswordEncryptionHelper.EncryptPassword(password);
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var user = context.Users.FirstOrDefault(x => x.UserName == userName);
                    if (user == null)
                    {
                        return false;
                    }
                    user.Password = encryptedPassword;
                    context.SaveChanges();
                    _engine.Notification.TriggerEvent(VENotificationEventType.Auth_PasswordChanged, user, VENotificationSeverity.Information, false, new List<int> { user.Id });
                    return true;
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                throw;
            }
        }

        /// <summary>
        /// Issues a new sign-in token for the named user. Their other unexpired tokens are kept and
        /// the token passed in is dropped, so a refresh replaces the old token instead of adding to
        /// it. The lifetime is KeepSignedInDuration from the web console configuration, or 30 days
        /// when the configuration is null. Returns null for an unknown user or after a traced
        /// failure.
        /// </summary>
        public User.UserSecureToken AddOrReplaceUserSecureToken(string userName, string existingSecureToken = null)
        {
            try
            {
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var user = context.Users.FirstOrDefault(x => x.UserName == userName);
                    if (user == null)
                    {
                        return null;
                    }
                    List<User.UserSecureToken> secureTokens = new List<User.UserSecureToken>();
                    var userData = user.DataObject;
                    if (userData == null)
                    {
                        userData = new User.UserData(false);
                    }

                    if (userData.SecureTokens != null)
                    {
                        // Expired tokens are pruned whenever a token is issued. Example: tokens A
                        // (expired), B (valid) and C (the one being replaced) leave only B, and
                        // the new token is added after it.
                        secureTokens = user.DataObject.SecureTokens.Where(x => x.Expires >= DateTime.UtcNow && x.Token != existingSecureToken).ToList();
                    }

                    var engineConfig = _engine.GetWebConsoleConfig();
                    var expireTimeSpan = engineConfig?.KeepSignedInDuration ?? new TimeSpan(30, 0, 0, 0);
                    // The token is a random GUID string, and LastActivityTime starts at the issue
                    // time.
                    User.UserSecureToken newUserToken = new User.UserSecureToken
                    {
                        Token = Guid.NewGuid().ToString(),
                        Expires = DateTime.UtcNow.Add(expireTimeSpan),
                        LastActivityTime = DateTime.UtcNow
                    };
                    secureTokens.Add(newUserToken);
                    userData.SecureTokens = secureTokens;
                    user.DataObject = userData;
                    context.SaveChanges();
                    return newUserToken;
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                return null;
            }
        }

        /// <summary>
        /// Signs out one token by removing it along with any expired tokens. Returns false when
        /// either argument is empty, the user is unknown or the save fails.
        /// </summary>
        public bool RemoveUserSecureToken(string userName, string existingSecureToken)
        {
            try
            {
                if (!userName.IsNullOrEmpty() && !existingSecureToken.IsNullOrEmpty())
                {
                    using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                    {
                        var user = context.Users.FirstOrDefault(x => x.UserName == userName);
                        if (user == null)
                        {
                            return false;
                        }
                        List<User.UserSecureToken> secureTokens = new List<User.UserSecureToken>();
                        var userData = user.DataObject;
                        if (userData == null)
                        {
                            userData = new User.UserData(false);
                        }

                        if (userData.SecureTokens != null)
                        {
                            secureTokens = user.DataObject.SecureTokens.Where(x => x.Expires > DateTime.UtcNow && x.Token != existingSecureToken).ToList();
                        }

                        userData.SecureTokens = secureTokens;
                        user.DataObject = userData;
                        context.SaveChanges();
                        return true;
                    }
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
            return false;
        }

        /// <summary>
        /// Signs out every VEUser-type account by emptying its token list; users of other types
        /// keep their tokens. Rows without tokens are left untouched, and one SaveChanges writes
        /// all changes.
        /// </summary>
        public void RemoveAllUserSecureTokens()
        {
            try
            {
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var users = context.Users.Where(x => x.UserTypeEnum == (int) VEUserType.VEUser).ToList();
                    foreach (var user in users)
                    {
                        var userData = user.DataObject;
                        if (userData == null)
                        {
                            userData = new User.UserData(false);
                        }
                        if (!userData.SecureTokens.IsNullOrEmpty())
                        {
                            userData.SecureTokens = new List<User.UserSecureToken>();
                            user.DataObject = userData;
                        }
                    }
                    context.SaveChanges();
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Produces one permission row per project for the given user through a left join on the
        /// link table, so unlinked projects appear with Rights 0. Each row records whether the user
        /// owns the project and whether the user is the current user. Rows whose user name is the
        /// network service account are skipped. On failure an empty or partial list is returned.
        /// </summary>
        public List<VEProjectPermission> GetVEProjectPermission(VeUser user)
        {
            List<VEProjectPermission> veProjectPermissions = new List<VEProjectPermission>();

            try
            {
                var currentUser = this.GetCurrentUser();
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var linqedVEProjectPermissions = from project in context.Projects
                                                     join up in context.UserProjects on new { UserId = user.UserId, ProjectId = project.Id } equals new { up.UserId, up.ProjectId } into up_join
                                                     from up in up_join.DefaultIfEmpty()
                                                     select new VEProjectPermission
                                                     {
                                                         // user is a parameter, not a table, so its fields
                                                         // enter the query as constants; only the project and
                                                         // link columns come from the database.
                                                         UserId = user.UserId,
                                                         ProjectId = project.Id,
                                                         ProjectName = project.Name,
                                                         UserName = user.UserName,
                                                         Rights = up == null ? 0 : up.Rights,
                                                         IsOwner = user.UserId == project.OwnerId,
                                                         IsCurrentUser = user.UserId == currentUser.Id,
                                                         UserType = user.UserType
                                                     };

                    var projectPermissions = linqedVEProjectPermissions.ToList();
                    foreach (VEProjectPermission item in projectPermissions)
                    {
                        // Every row carries the same user name, so for that account all rows are
                        // dropped.
                        if (item.UserName.ToUpperInvariant() == "NT AUTHORITY\\NETWORK SERVICE")
                        {
                            continue;
                        }
                        veProjectPermissions.Add(item);
                    }
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
            return veProjectPermissions;
        }


        /// <summary>
        /// Builds a VeUser for the session user from its stored data object. When there is no
        /// current user, or it has no data object yet, it falls back to GetUserPermissions, which
        /// may first seed data for all users, and takes the entry flagged as current. Returns null
        /// if that also finds none or something throws.
        /// </summary>
        public VeUser GetCurrentUserWithPermission()
        {

            VeUser veUser = null;
            try
            {
                // get userdata from current user.
                var currentUser = GetCurrentUser();

                if (currentUser?.DataObject != null)
                {
                    veUser = new VeUser(currentUser, currentUser, false);
                }

                if (veUser == null)
                {
                    veUser = GetUserPermissions(false).FirstOrDefault(x => x.IsCurrentUser);
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
            return veUser;
        }



        /// <summary>
        /// Returns the comma-separated names of non-deleted users with full access control; for
        /// example, two admins named a and b give "a, b". Empty on failure.
        /// </summary>
        public string GetAdminUsers()
        {
            string allUserNames = string.Empty;
            try
            {

                var allAdmins = GetUserPermissions(true).Where(x => x.FullAccessControl == true);
                var allAdminsString = allAdmins.Select(x => x.UserName);

                allUserNames = string.Join(", ", allAdminsString.ToArray());
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
            return allUserNames;
        }

        /// <summary>
        /// Returns a VeUser for each listed user, oldest account first. The network service account
        /// is always excluded, and the anonymous user is excluded by default. When no listed user
        /// has stored data, each one is first converted with the seeding flag set and saved through
        /// UpdateUserPermission, so the final objects are built from saved data.
        /// </summary>
        public List<VeUser> GetUserPermissions(bool excludeDeletedUser = false, bool includeAnonymousUsers = false)
        {
            var veUsers = new List<VeUser>();

            var allUsers = new List<Talmerex.VisualExpert.Engine.ADO.User>();

            try
            {
                if (includeAnonymousUsers)
                {
                    allUsers = this.GetAllUsers().Where(u => !u.UserName.EqualsIgnoreCase("NT AUTHORITY\\NETWORK SERVICE")).OrderBy(x => x.CreatedDate).ToList();
                }
                else
                {
                    allUsers = this.GetAllUsers().Where(u => u.UserType != VEUserType.Anonymous && !u.UserName.EqualsIgnoreCase("NT AUTHORITY\\NETWORK SERVICE")).OrderBy(x => x.CreatedDate).ToList();
                }

                if (excludeDeletedUser)
                {
                    allUsers.RemoveAll(x => x.UserStatus == VEUserStatus.Deleted);
                }

                // All is true on an empty list, so an empty user list also takes the seeding
                // branch, which then loops over nothing.
                bool userDataIsEmpty = allUsers.All(x => x.Data == null);

                Talmerex.VisualExpert.Engine.ADO.User currentUser = this.GetCurrentUser();

                // populate user profile data from userpermissions.
                if (userDataIsEmpty)
                {
                    foreach (Talmerex.VisualExpert.Engine.ADO.User dbuser in allUsers)
                    {
                        VeUser user = new VeUser(dbuser, currentUser, true);
                        this.UpdateUserPermission(user);

                    }
                    // Reloaded because UpdateUserPermission has just rewritten the current user's
                    // data in another context; the earlier object still holds the old data.
                    currentUser = this.GetCurrentUser();
                }

                veUsers = allUsers.Select(x=> new VeUser(x, currentUser, false)).ToList();
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                return veUsers;
            }

            return veUsers;
        }

        /// <summary>
        /// Returns one user's VeUser, built relative to the current user. Null when loading or
        /// construction fails.
        /// </summary>
        public VeUser GetUserPermissions(int id)
        {
            try
            {
                var dbuser = GetUser(id);
                var currentUser = GetCurrentUser();
                return new VeUser(dbuser, currentUser, false);
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                return null;
            }
        }

        /// <summary>
        /// Returns deleted, non-anonymous users other than the network service account, oldest
        /// first.
        /// </summary>
        public List<VeUser> GetDeletedUsers()
        {
            var veUsers = new List<VeUser>();
            try
            {
                var currentUser = this.GetCurrentUser();
                var allUsers = this.GetAllUsers().Where(u => u.UserType != VEUserType.Anonymous && !u.UserName.EqualsIgnoreCase("NT AUTHORITY\\NETWORK SERVICE")).OrderBy(x => x.CreatedDate).ToList();
                var deletedUsers = allUsers.Where(x => x.UserStatus == VEUserStatus.Deleted);
                foreach (var dbuser in deletedUsers)
                {
                    veUsers.Add(new VeUser(dbuser, currentUser, false));
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
            return veUsers;
        }

        /// <summary>
        /// Fills user.Permissions with one entry per project, sorted by name, and decodes the
        /// rights flags into booleans. It then decides, for each entry, whether the current user
        /// may change it. Returns an empty list for the network service account or a deleted user.
        /// The list is also stored on the passed object, and UpdateUserPermission relies on that.
        /// </summary>
        public List<VEProjectPermission> GetUserProjectsPermission(VeUser user)
        {
            try
            {
                if (string.Equals(user.UserName, "NT AUTHORITY\\NETWORK SERVICE", StringComparison.InvariantCultureIgnoreCase))
                {
                    return new List<VEProjectPermission>();
                }
                if (user.UserStatus == VEUserStatus.Deleted)
                {
                    return new List<VEProjectPermission>();
                }

                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var projects = this.GetVEProjectPermission(user);
                    user.Permissions = projects.OrderBy(x => x.ProjectName).ToList();

                    user.Permissions.ForEach(item =>
                    {
                        // Example: a row whose Rights hold CanOpen and CanEdit only sets those two
                        // booleans true and the other three false. IsUserWithFullAccessControl
                        // copies the target user's own flag onto every row.
                        var rights = (VEAPIPermission)item.Rights;

                        item.CanOpen = rights.HasFlag(VEAPIPermission.CanOpen);
                        item.CanEdit = rights.HasFlag(VEAPIPermission.CanEdit);
                        item.CanExport = rights.HasFlag(VEAPIPermission.CanExport);
                        item.CanManageRights = rights.HasFlag(VEAPIPermission.CanManageRights);
                        item.CanAnalyze = rights.HasFlag(VEAPIPermission.CanAnalyze);
                        item.IsUserWithFullAccessControl = user.FullAccessControl;
                    });
                }

                // for authentication of project permission.
                VeUser currentVEUser = user;

                // get userdata from current user.
                var currentUser = this.GetCurrentUser();

                if (currentUser != null)
                {
                    // When viewing someone else, the grant checks run against a VeUser built for
                    // the current user. When viewing oneself, the passed object is the viewer.
                    if (user.UserId != currentUser.Id)
                    {
                        currentVEUser = new VeUser(currentUser, currentUser, false);
                    }

                    if (currentVEUser != null)
                    {
                        // A full-access viewer may change any row except their own rows, rows of
                        // full-access users, anonymous rows and rows for projects the target owns.
                        if (currentVEUser.FullAccessControl)
                        {
                            user.Permissions.ForEach(p =>
                            {
                                // Anonymous user will not have project authorities.
                                if (p.IsCurrentUser || p.IsUserWithFullAccessControl || p.UserType == VEUserType.Anonymous)
                                {
                                    p.CanGrantRightsToOther = false;
                                }
                                else
                                {
                                    p.CanGrantRightsToOther = !p.IsOwner && currentVEUser.FullAccessControl;
                                }

                                // Anonymous rows are always marked grantable through
                                // CanGrantRightsToOtherAndAnonymous, even though their
                                // CanGrantRightsToOther is false. Other rows copy
                                // CanGrantRightsToOther.
                                if (p.UserType == VEUserType.Anonymous)
                                {
                                    p.CanGrantRightsToOtherAndAnonymous = true;
                                }
                                else
                                {
                                    p.CanGrantRightsToOtherAndAnonymous = p.CanGrantRightsToOther;
                                }
                            });
                        }
                        else 
                        {

                            // populate user permission.
                            if (currentVEUser.Permissions == null)
                            {
                                // A viewer without full access needs their own per-project rights.
                                // They are loaded and decoded the same way when not already
                                // present.
                                var v = this.GetVEProjectPermission(currentVEUser);
                                currentVEUser.Permissions = v.OrderBy(x => x.ProjectName).ToList();

                                currentVEUser.Permissions.ForEach(item =>
                                {
                                    var rights = (VEAPIPermission)item.Rights;

                                    item.CanOpen = rights.HasFlag(VEAPIPermission.CanOpen);
                                    item.CanEdit = rights.HasFlag(VEAPIPermission.CanEdit);
                                    item.CanExport = rights.HasFlag(VEAPIPermission.CanExport);
                                    item.CanManageRights = rights.HasFlag(VEAPIPermission.CanManageRights);
                                    item.CanAnalyze = rights.HasFlag(VEAPIPermission.CanAnalyze);
                                });
                            }

                            // Such a viewer may change a row only where they hold CanManageRights
                            // on that same project. Example: a viewer who manages only project 5
                            // gets CanGrantRightsToOther true on the target's project 5 row,
                            // unless the target owns it, is the viewer or has full access, and
                            // false on all other rows.
                            var allowedAccessControl = currentVEUser.Permissions.Where(p => p.CanManageRights);

                            user.Permissions.ForEach(p =>
                            {
                                if (p.IsCurrentUser || p.IsUserWithFullAccessControl || p.UserType == VEUserType.Anonymous)
                                {
                                    p.CanGrantRightsToOther = false;
                                }
                                else
                                {
                                    p.CanGrantRightsToOther = !p.IsOwner && allowedAccessControl.Any(x=>x.ProjectId == p.ProjectId);
                                }

                                if (p.UserType == VEUserType.Anonymous)
                                {
                                    p.CanGrantRightsToOtherAndAnonymous = true;
                                }
                                else
                                {
                                    p.CanGrantRightsToOtherAndAnonymous = p.CanGrantRightsToOther;
                                }
                            });

                        }
                    }
                }

            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
            // After a traced failure, this returns whatever user.Permissions holds at that point,
            // which can be null.
            return user.Permissions;
        }

        /// <summary>
        /// Writes a VeUser back to its row. The data object is rebuilt from the VeUser while
        /// keeping the row's existing secure tokens, and UpdatedDate is set. For a full-access
        /// user, FullRights is also written to every project in the permission list, and that list
        /// is loaded first when it is empty.
        /// </summary>
        public void UpdateUserPermission(VeUser user)
        {
            try
            {
                if (user == null)
                {
                    VETraceHelper.Write("UpdateUserPermission -> user object is null");
                    return;
                }

             
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    var dbuser = context.Users.FirstOrDefault(x => x.Id == user.UserId);
                    if (dbuser != null)
                    {
                        // Passing the old tokens through keeps the user signed in across
                        // permission edits.
                        dbuser.DataObject = user.ConvertToUserData(dbuser.DataObject?.SecureTokens);
                        dbuser.UpdatedDate = DateTime.Now;
                    }

                    if (dbuser.DataObject.FullAccessControl)
                    {
                        // populate permission if data was not populated.
                        if (user.Permissions == null)
                        {
                            this.GetUserProjectsPermission(user);
                        }

                        // These grants are saved one at a time in separate contexts, before this
                        // context's SaveChanges. If that final save fails, the grants remain.
                        this.GrantFullPermissionToAllProjects(user);

                    }

                    context.SaveChanges();
                    VETraceHelper.Write("Update User Permission : " + user.UserName);
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Upserts FullRights for each project in the list, including projects where the user had
        /// no link row. Does nothing when Permissions is null, and a false result from an upsert is
        /// ignored.
        /// </summary>
        private void GrantFullPermissionToAllProjects(VeUser veUser)
        {
            try
            {
                if (veUser.Permissions == null) return;

                veUser.Permissions.ForEach(x => UpdateVEProjectPermission(VEAPIPermission.FullRights, veUser.UserId, x.ProjectId));
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Full-access users may see user management; others may only if they can manage rights on
        /// at least one project. A Demo.config file in the Config folder beside the executing
        /// assembly takes this away from everyone without full access. After a traced failure, the
        /// value reached so far is returned.
        /// </summary>
        public bool CanViewUserManagement()
        {
            bool returnValue = false;
            try
            {
                var currentVEUser = this.GetCurrentUserWithPermission();

                if (currentVEUser == null)
                {
                    returnValue = false;
                }

                returnValue = currentVEUser.FullAccessControl;

                if (!returnValue)
                {
                    var ownerAccess = this.GetUserProjectsPermission(currentVEUser);
                    returnValue = ownerAccess.Any(p => p.CanManageRights);
                }

                // demo should not be able view user management and rights, unless super user
                string assemblyLocation = Assembly.GetExecutingAssembly().Location;
                string assemblyDirectoryPath = Path.GetDirectoryName(assemblyLocation);
                string demoConfigFilePath = Path.Combine(assemblyDirectoryPath, "Config", "Demo.config");
                if ((!currentVEUser.FullAccessControl) && File.Exists(demoConfigFilePath))
                {
                    returnValue = false;
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }

            return returnValue;
        }

        /// <summary>
        /// True when the user has a row in CurrentUsers. Also false after a traced failure.
        /// </summary>
        public bool IsConnected(int userId)
        {
            try
            {
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    return context.CurrentUsers.Any(x => x.UserId == userId);
                }

            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
            return false;
        }

        /// <summary>
        /// Returns approved, non-anonymous users whose link to the project includes the CanOpen
        /// bit, tested in the query with a mask. Example: Rights holding CanOpen and CanEdit
        /// passes, while Rights holding only CanEdit does not.
        /// </summary>
        public List<User> GetProjectUsers(int projectId)
        {
            var users = new List<User>();
            try
            {
                using (var context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    users = context.UserProjects.Where(x => x.ProjectId == projectId && ((x.Rights & (int)VEAPIPermission.CanOpen) == (int)VEAPIPermission.CanOpen)).Select(x=> x.User).Where(x=> x.UserTypeEnum != (int)VEUserType.Anonymous && x.StatusEnum == (int)VEUserStatus.Approved).ToList();
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
            return users;
        }


        /// <summary>
        /// Narrows GetProjectUsers to users whose entry from GetVEProjectPermission(projectId) has
        /// CanAnalyze after SetRights is applied. A user must appear in both lists to be returned.
        /// </summary>
        public List<User> GetCanAnalyzeProjectUsers(int projectId)
        {
            var users = new List<User>();
            try
            {
                var projectusers = this.GetProjectUsers(projectId);
                var veProjectPermissions = this.GetVEProjectPermission(projectId);
                veProjectPermissions.ForEach(x => x.SetRights());
                var canAnalyzeUserIds = veProjectPermissions.Where(x=> x.CanAnalyze).Select(x=>x.UserId).ToList();
                users = projectusers.Where(x => canAnalyzeUserIds.Contains(x.Id)).ToList();
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                return users;
            }
            return users;
        }

        /// <summary>
        /// Returns approved, non-anonymous users whose data object sets FullAccessControl; a
        /// missing data object counts as no full access. Empty on failure.
        /// </summary>
        public List<User> GetFullAccessUsers()
        {
            try
            {
                var allUsers = this.GetAllApproveUsers();
                return allUsers.Where(x => x.DataObject?.FullAccessControl ?? false).ToList();
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                return new List<User>();
            }
        }
    }
}
