/*
 * Runs the engine's project and code-rule operations against two kinds of Entity Framework
 * contexts: a master database holding projects, user-project rights, shared documents and
 * code-rule metadata, and a per-project database holding analyses and defects. Each method opens
 * its own short-lived context, does its query or update, and disposes it, so returned entities are
 * no longer tracked. Code-rule explanations, groups, review profiles and quality levels are stored
 * as JSON in a Data column next to a version string. The loaders seed these tables from built-in
 * defaults when they are empty and otherwise rewrite rows whose built-in version is newer, then
 * push the stored data into in-memory rules and helpers. LoadCodeRulesConfigurations resolves
 * quality levels through the stored level table, so levels must be seeded before it runs for a
 * stored level id to resolve.
 */
namespace Talmerex.VisualExpert.Engine.API
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Linq;

    using Microsoft.Data.SqlClient;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.VisualStudio.Services.Common;

    using Newtonsoft.Json;

    using Talmerex.VisualExpert.Common.Language;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Common.Tools;
    using Talmerex.VisualExpert.CodeRules.Process;
    using Talmerex.VisualExpert.Engine.ADO;
    using Talmerex.VisualExpert.Engine.ADO.Tools;
    using Talmerex.VisualExpert.Engine.Analysis;
    using Talmerex.VisualExpert.Engine.API;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.API.Helper;
    using Talmerex.VisualExpert.Engine.Repository;
    using Talmerex.VisualExpert.Engine.Tools;
    using Talmerex.VisualExpert.VERuleEngine;

    /// <summary>
    /// The VeapiProject instance. Manage all api encopsulated fonction for <see cref="ADO.Project">Project</see> instances
    /// </summary>
    public sealed class VEAPIProjectInstance
    {
        /// <summary>
        /// The _engine
        /// </summary>
        private VEEngine _engine;

        /// <summary>
        /// The user project comparer
        /// </summary>
        private UserProjectComparer userProjectComparer;

        /// <summary>
        /// Initializes a new instance of the <see cref="VEAPIProjectInstance"/> class.
        /// </summary>
        /// <param name="engine">The engine.</param>
        public VEAPIProjectInstance(VEEngine engine)
        {
            // The engine supplies the master-database connection, the project-database connection
            // and the user service; every method here reaches the databases and the current user
            // through it.
            this._engine = engine;
            // One comparer instance is reused by GetAllProjectsForUserWithLastOpen, which passes
            // it to Except to drop anonymous-user rows that it treats as equal to the user's own
            // rows.
            this.userProjectComparer = new UserProjectComparer();
        }

        /// <summary>
        /// Gets the engine.
        /// </summary>
        /// <value>The engine.</value>
        internal VEEngine Engine
        {
            // Returns the same engine instance that was passed to the constructor; methods use it
            // to reach the user service and connection settings.
            get { return this._engine; }
        }

        /// <summary>
        /// Determines whether this instance has Customer projects.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance has Customer projects; otherwise, <c>false</c>.
        /// </returns>
        public bool HasCustomerProjects()
        {
            // Each call opens a new master-database context and disposes it when the using block
            // ends, so nothing is cached between calls.
            using (var x = new ADO.SonataMasterBaseEntities(this._engine.MasterDatabaseEDMX))
            {
                // Any is translated into an existence query: true as soon as one project has
                // IsSampleProject false, and false on an empty table.
                return x.Projects.Any(X => !X.IsSampleProject);
            }
        }

        /// <summary>
        /// Determines whether this instance has Sample projects.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance has Sample projects; otherwise, <c>false</c>.
        /// </returns>
        public bool HasSampleProjects()
        {
            using (var x = new ADO.SonataMasterBaseEntities(this._engine.MasterDatabaseEDMX))
            {
                // True when at least one project is flagged as a sample; an empty Projects table
                // gives false.
                return x.Projects.Any(X => X.IsSampleProject);
            }
        }

        /// <summary>
        /// Gets the projects number.
        /// </summary>
        /// <returns></returns>
        public int GetProjectsNumber()
        {
            using (ADO.SonataMasterBaseEntities x = new ADO.SonataMasterBaseEntities(this._engine.MasterDatabaseEDMX))
            {
                // Counts every project row, sample and customer projects alike, with no per-user
                // filtering.
                return x.Projects.Count();
            }
        }

        /// <summary>
        /// Gets the project.
        /// </summary>
        /// <param name="projectId">The project id.</param>
        /// <returns></returns>
        public ADO.Project GetProject(int projectId)
        {
            using (ADO.SonataMasterBaseEntities x = new ADO.SonataMasterBaseEntities(this._engine.MasterDatabaseEDMX))
            {
                // Returns null when no project has this id; once the context is disposed the
                // entity is no longer tracked, so edits to it need a new context to be saved, as
                // SaveProject does.
                return x.Projects.Where(project => project.Id == projectId).FirstOrDefault();
            }
        }
        /// <summary>
        /// Looks up one analysis by id in the project database given by the engine's
        /// ProjectDatabaseEDMX rather than through a particular project's own connection string;
        /// returns null when no analysis has that id.
        /// </summary>
        public Analyse GetAnalyse(int analyseId)
        {
            using (ADO.SonataProjectEntities x =
                new ADO.SonataProjectEntities(this._engine.ProjectDatabaseEDMX))
            {
                return x.Analyses.Where(analyse => analyse.Id == analyseId).FirstOrDefault();
            }
        }

        /// <summary>
        /// Gets all projects.
        /// </summary>
        /// <returns></returns>
        public List<ADO.Project> GetAllProjects()
        {
            using (ADO.SonataMasterBaseEntities x = new ADO.SonataMasterBaseEntities(this._engine.MasterDatabaseEDMX))
            {
                // Loads every project row into memory, sample and customer projects alike, with no
                // rights check.
                return x.Projects.ToList();
            }
        }

        /// <summary>
        /// Gets all customer projects.
        /// </summary>
        /// <returns></returns>
        public List<ADO.Project> GetAllCustomerProjects()
        {
            using (ADO.SonataMasterBaseEntities x = new ADO.SonataMasterBaseEntities(this._engine.MasterDatabaseEDMX))
            {
                // The predicate keeps only rows whose IsSampleProject is false, so sample projects
                // are left out.
                return x.Projects.Where(x => !x.IsSampleProject).ToList();
            }
        }

#pragma warning disable DE0006
        /// <summary>
        /// Gets all projects for current user.
        /// </summary>
        /// <returns></returns>
        public List<ADO.Project> GetAllProjectsForCurrentUser()
        {
            // The current user comes from the engine's user service, so the result holds that
            // user's owned projects, all sample projects, and projects reachable through the
            // user's own or the anonymous user's CanOpen rights.
            ADO.User user = this.Engine.Users.GetCurrentUser();
            return GetAllProjectsForUserWithLastOpen(user);
        }
#pragma warning restore DE0006
        /// <summary>
        /// Gets all projects of the user
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public List<ADO.Project> GetAllProjectsForUser(User user)
        {
            using (ADO.SonataMasterBaseEntities x = new ADO.SonataMasterBaseEntities(this._engine.MasterDatabaseEDMX))
            {
                // Projects are reached only through the UserProjects link table, so a project is
                // returned only if a link row for this user exists, whatever its rights value;
                // ownership alone does not qualify.
                var projects = x.UserProjects
                .Where(userProjets => userProjets.UserId == user.Id)
                .Select(userProjets => userProjets.Project);

                // ToList runs the query while the context is still open; after the using block the
                // list can no longer be queried further.
                return projects.ToList(); // returns List<Projects>
            }
        }

        /// <summary>
        /// Copied the All project with LastOpen time from UserProject table
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public List<ADO.Project> GetAllProjectsForUserWithLastOpen(User user)
        {
            using (ADO.SonataMasterBaseEntities x = new ADO.SonataMasterBaseEntities(this._engine.MasterDatabaseEDMX))
            {
                // The starting list is every project the user owns plus every sample project,
                // added without any rights check.
                List<ADO.Project> returnList = x.Projects.Where(projet => projet.OwnerId == user.Id || projet.IsSampleProject == true).ToList();
                // The user's link rows carry both the LastOpen time copied onto projects and the
                // rights flags tested in CheckAndUserProjects.
                List<ADO.UserProject> userProjects = x.UserProjects.Where(userProjets => userProjets.UserId == user.Id).ToList();

                // Adds linked projects not yet in the list when their rights include CanOpen, and
                // copies each link row's LastOpen onto its project.
                CheckAndUserProjects(returnList, userProjects);

                // add default anonymous user right
                User anonymousUser = x.Users.ToList().FirstOrDefault(x => x.UserType == VEUserType.Anonymous);
                // The anonymous user is found by its UserType after loading every user into
                // memory; when no such user exists only the user's own rights count.
                if (anonymousUser != null)
                {
                    // Link rows of the anonymous user act as default rights that every user
                    // receives on top of their own.
                    List<UserProject> anonymousUserProject = x.UserProjects
                        .Where(userProjets => userProjets.UserId == anonymousUser.Id)
                        .ToList();

                    // Anonymous rows that the comparer matches with one of the user's own rows are
                    // dropped, so the loop below does not copy the anonymous row's LastOpen over a
                    // project the user already has a row for.
                    List<UserProject> userProjectsWithoutDuplicates = anonymousUserProject.Except(userProjects, this.userProjectComparer).ToList();

                    // Projects already in the list are skipped inside the loop, so anonymous
                    // rights can only add projects, never replace or remove one.
                    CheckAndUserProjects(returnList, userProjectsWithoutDuplicates);
                }

                // Order of the list: owned and sample projects in query order, then projects from
                // the user's link rows, then projects from anonymous rows.
                return returnList;
            }
        }

        /// <summary>
        /// Checks if the user have the permission CanOpen and if the project is not already in project list
        /// </summary>
        /// <param name="returnList">The return list.</param>
        /// <param name="userProjects">The user projects.</param>
        private static void CheckAndUserProjects(List<ADO.Project> returnList, List<ADO.UserProject> userProjects)
        {
            // Link rows are processed in list order; the first row naming a given project decides
            // whether it is added.
            foreach (ADO.UserProject userProject in userProjects)
            {
                // The project is read through the link row's navigation property, so it must be
                // reachable from the row at this point.
                ADO.Project currentProject = userProject.Project;
                // LastOpen is copied before the membership test, so it is set on the project
                // reached through the row even when that project is already listed or fails the
                // CanOpen check.
                currentProject.LastOpen = userProject.LastOpen;

                // if not already in list
                if (!returnList.Exists(X => X.Id == currentProject.Id))
                {
                    // check the can open permission only
                    VEAPIPermission er = (VEAPIPermission)userProject.Rights;
                    // Rights is stored as an int and cast to the flags enum; HasFlag is true only
                    // when every bit of CanOpen is set, so rights that hold other bits but not
                    // CanOpen add nothing.
                    if (er.HasFlag(VEAPIPermission.CanOpen))
                    {
                        // Because the Exists test also sees projects added earlier in this loop,
                        // two rows for the same project never add it twice.
                        returnList.Add(currentProject);
                    }
                }
            }
        }

        /// <summary>
        /// Gets all analyses.
        /// </summary>
        /// <returns></returns>
        public List<ADO.Analyse> GetAllAnalyses(ADO.Project project)
        {
            // The project's own stored connection string is passed through the converter before
            // the context is built, so the analyses come from that project's database.
            string connectionString = VEConnectionStringHelper.ConvertorProjectConnectionString(project.GetConnectionString());
            using (ADO.SonataProjectEntities x = new ADO.SonataProjectEntities(connectionString))
            {
                // Requite dotnet core 3.0, we will try the Where is not working
                var list = x.Analyses.ToList();
                // The filter runs in memory after all analysis rows are loaded; it compares Status
                // as a case-sensitive string against the enum name of Deleted.
                list = list.FindAll(X => !X.Status.Equals(Convert.ToString(VisualExpert.Engine.Analysis.Status.Deleted)));
                return list;
            }
        }

        /// <summary>
        /// Gets the last analyse completed.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <returns></returns>
        public ADO.Analyse GetLastAnalyseCompleted(ADO.Project project)
        {
            // Same conversion as GetAllAnalyses, so the query targets the database of the project
            // passed in.
            string connectionString = VEConnectionStringHelper.ConvertorProjectConnectionString(project.GetConnectionString());
            using (ADO.SonataProjectEntities x = new ADO.SonataProjectEntities(connectionString))
            {
                // Statuses are stored as text, so the enum name is computed once here and compared
                // inside the SQL query.
                string completed = Analysis.Status.Completed.ToString();
                // Among completed analyses the one with the latest EndDate is returned; null when
                // no analysis has completed.
                return x.Analyses.Where(analyse => analyse.Status == completed).OrderByDescending(analyse => analyse.EndDate).FirstOrDefault();
            }
        }

        /// <summary>
        /// Creates the project.
        /// </summary>
        /// <param name="connectionStringOfSonataDBProject">The connection string of sonata DB project.</param>
        /// <param name="ProjectName">Name of the project.</param>
        /// <param name="Description">The description.</param>
        /// <returns></returns>
        public ADO.Project CreateProject(string connectionStringOfSonataDBProject, string ProjectName, string Description, bool IsSample)
        {
            // Check the permission
            if (!IsSample)
            {
                // Non-sample projects require the current user to hold CanCreateProject; sample
                // projects skip this check altogether.
                API.Common.VEUser currentUser = this.Engine.Users.GetCurrentUserWithPermission();
                // When the user service returns no user the check is skipped and creation goes on.
                if (currentUser != null)
                {
                    if (!currentUser.CanCreateProject)
                    {
                        // The message comes from the resource key, and the ExceptionType lets
                        // callers tell this refusal apart from other failures.
                        throw new VECustomException(VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Permission_CannotCreateProject"), ExceptionType.CannotCreateProject);
                    }
                }
            }

            // Database setup works directly from the connection string the caller passed, before
            // any master-database row exists for the project.
            VEProjectDatabaseSetup projectDb = new VEProjectDatabaseSetup(connectionStringOfSonataDBProject);

            // since v3.3.4 SonataProject DB will be automatically deployed
            projectDb.CanCreateDatabaseDefault = true;
            // The project database is created if absent or brought up to date; any status other
            // than Ready makes the method return null without writing a master row.
            VERepositoryStatus creationStatus = projectDb.CreateOrUpdateProjectDatabase();
            if (creationStatus == VERepositoryStatus.Ready)
            {
                // The owner of the new project is the current user, for sample projects too, where
                // no permission was checked.
                ADO.User currentUser = this.Engine.Users.GetCurrentUser();
                ADO.Project newProject = null;
                using (ADO.SonataMasterBaseEntities x = new ADO.SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    // Name uniqueness is checked only against the master database, with an
                    // equality comparison translated to SQL, so case sensitivity follows the
                    // database collation.
                    var select = x.Projects.Where(record => record.Name.Equals(ProjectName));
                    // Any existing project with the same name aborts with
                    // InvalidOperationException before the insert.
                    if (0 < select.Count())
                    {
                        throw new InvalidOperationException(string.Format("This name of project '{0}' is already used", ProjectName));
                    }

                    // The connection string is stored exactly as passed in, and LastOpen starts at
                    // the local creation time.
                    newProject = new ADO.Project()
                    {
                        ConnectionString = connectionStringOfSonataDBProject,
                        Description = Description,
                        Name = ProjectName,
                        OwnerId = currentUser.Id,
                        LastOpen = DateTime.Now,
                        IsSampleProject = IsSample
                    };

                    // The new project is tracked as added; SaveChanges must run before
                    // AddUserToProject so that newProject carries the Id of the saved row for the
                    // link.
                    x.Add(newProject);
                    try
                    {
                        // Insert failures are traced and rethrown through the value that
                        // WriteException returns, so callers see an exception.
                        x.SaveChanges();
                    }
                    catch (Exception ex)
                    {
                        // Merge : manage exception
                        throw VETraceHelper.WriteException(ex);
                    }

                    // Merge : update if user already added (Sample project)
                    this.Engine.Users.AddUserToProject(currentUser, newProject);

                    // The returned project is no longer tracked once the using block ends.
                    return newProject;
                }
            }
            else
            {
                // Null tells the caller the project database could not be made Ready; no project
                // or link row was written.
                return null;
            }
        }

        /// <summary>
        /// Saves the project.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <returns>
        ///   <c>true</c> if the project was saved, <c>false</c> otherwise.
        /// </returns>
        public bool SaveProject(ADO.Project project)
        {
            // Any failure, including in encryption or in the save, is traced and reported as
            // false.
            try
            {
                using (ADO.SonataMasterBaseEntities x =
                    new ADO.SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    // Find the project in file with identifiers (Id + owner), because Id can be identifical for different users
                    ADO.Project projectInFile = x.Projects.Where(proj => proj.Id == project.Id && proj.OwnerId == project.OwnerId).FirstOrDefault();

                    // Merge : encrypt
                    if (!project.IsEncryptionDisable)
                    {
                        // The caller's object is changed in place: from here on
                        // project.ConnectionString holds the encrypted text.
                        project.ConnectionString = VEConnectionStringEncryptionHelper.EncryptConnectionString(project.ConnectionString);
                    }

                    // Check if project is in file
                    if (projectInFile != null)
                    {
                        // Modify the name project in the file
                        projectInFile.Name = project.Name;
                        // Only Name, Description and ConnectionString are copied to the stored
                        // row; other fields of the passed object, such as LastOpen, are not
                        // written.
                        projectInFile.Description = project.Description;
                        projectInFile.ConnectionString = project.ConnectionString;
                    }

                    // SaveChanges returns how many rows were written; zero, when no row matched on
                    // both Id and OwnerId or nothing changed, skips the shared-document update.
                    bool saved = x.SaveChanges() > 0;
                    if (saved)
                    {
                        // Called with no status, so every share of the project gets its
                        // ProjectName rewritten to the new name.
                        this.UpdateVeSharedProjectDocuments(project);
                    }

                    // True is returned whenever no exception occurred, whether or not a row
                    // matched.
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Errors are traced and turned into false instead of being propagated.
                VETraceHelper.WriteException(ex);
                return false;
            }
        }

        /// <summary>
        /// Removes the project.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <returns>
        ///   <c>true</c> if the project was removed, <c>false</c> otherwise.
        /// </returns>
        public bool RemoveProject(ADO.Project projectRemoving)
        {
            // Merge : Use current user
            try
            {
                ADO.User currentUser = this.Engine.Users.GetCurrentUser();
                ADO.Project project = null;

                try
                {
                    // Stored connection strings are decrypted first; the decrypted text is checked
                    // before any database drop is attempted.
                    var decryptConnectionString = VEConnectionStringEncryptionHelper.DecryptConnectionString(projectRemoving.ConnectionString);
                    var hasValidConnectionString = VEProjectDatabaseSetup.CheckConnectionString(decryptConnectionString);
                    // With a connection string that fails the check, no database is dropped, but
                    // the master-database records are still removed below.
                    if (hasValidConnectionString)
                    {
                        // - remove db schemas when it's delete in inital catalog
                        try
                        {
                            // The builder parses the decrypted string so the database name can be
                            // read from InitialCatalog.
                            var connBuilder = new SqlConnectionStringBuilder(decryptConnectionString);
                            // An empty InitialCatalog means there is no database name to drop, so
                            // only the master records are removed.
                            if (!string.IsNullOrEmpty(connBuilder.InitialCatalog))
                            {
                                // The connection opens on the project's own database; the script
                                // switches to master because SQL Server cannot drop the database
                                // that is the current one.
                                using var conn = new SqlConnection(decryptConnectionString);
                                conn.Open();

                                using var cmd = conn.CreateCommand();
                                // Single quotes are doubled so the name fits inside the N'...'
                                // string literal passed to the backup-history procedure; for
                                // example O'Hara becomes O''Hara.
                                string literalName = connBuilder.InitialCatalog.Replace("'", "''");
                                // Closing brackets are doubled so the name fits inside [...]
                                // identifier quoting; for example a]b becomes [a]]b].
                                string quotedName = connBuilder.InitialCatalog.Replace("]", "]]");
                                // The batch clears the database's backup history in msdb, switches
                                // to master, forces single-user mode with ROLLBACK IMMEDIATE so
                                // other sessions are ended, and then drops the database.
                                string sql = $@"EXEC msdb.dbo.sp_delete_database_backuphistory @database_name = N'{literalName}';
USE [master];
ALTER DATABASE [{quotedName}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE;
USE [master];
DROP DATABASE [{quotedName}];";

                                cmd.CommandText = sql;
                                // The whole batch runs in one call; any failure in it is traced
                                // and swallowed so the master cleanup below still runs.
                                cmd.ExecuteNonQuery();
                            }
                        }
                        catch (Exception ex)
                        {
                            VETraceHelper.WriteException(ex);
                        }
                    }

                    using (ADO.SonataMasterBaseEntities x = new ADO.SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                    {
                        // The project is read again by id in this context so that its removal is
                        // tracked here.
                        project = x.Projects.Where(rec => rec.Id == projectRemoving.Id).FirstOrDefault();

                        // Link rows that reference the project are removed explicitly before the
                        // project itself.
                        var userProjectToRemove = x.UserProjects.Where(userProject => userProject.ProjectId == project.Id).ToList();
                        foreach (var userProject in userProjectToRemove)
                        {
                            x.UserProjects.Remove(userProject);
                        }

                        // Background events that reference the project are removed the same way,
                        // before the project row.
                        var backgroundEventsToRemove = x.BackgroundEvents.Where(backgroundEvent => backgroundEvent.ProjectId == project.Id).ToList();
                        foreach (var backgroundEvent in backgroundEventsToRemove)
                        {
                            x.BackgroundEvents.Remove(backgroundEvent);
                        }

                        // Remove VE Shared because it don't know the project
                        this.RemoveVeSharedProjectDocuments(project);

                        // Remove project
                        x.Remove(project);
                        // One SaveChanges commits the link-row, background-event and project
                        // deletions together; shared documents were already removed by their own
                        // context and save.
                        x.SaveChanges();
                    }

                    // Merge : need to update  LOC after deleting the project
                    this._engine.AddOrUpdateLinesOfCodeInfoInMasterRepo();
                }
                catch (Exception)
                {
                    // Rethrows the original exception unchanged to the outer handler.
                    throw;
                }

                // Reached only when no exception escaped the cleanup steps above.
                return true;
            }
            catch (Exception ex)
            {
                // Every failure is traced and rethrown through the value WriteException returns,
                // so callers get an exception, never false.
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Updates the user projects.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <returns>
        ///   <c>true</c> if the user project was updated, <c>false</c> otherwise.
        /// </returns>
        public bool UpdateUserProjects(ADO.Project project)
        {
            // Merge : Use current user
            try
            {
                // The current user's rights on the project come from the user service and are used
                // when a new link row has to be created.
                ADO.User currentUser = this.Engine.Users.GetCurrentUser();
                VEAPIPermission projectRights = this.Engine.Users.GetUserRights(currentUser.Id, project.Id);

                // Updates LastOpen on an existing link row or creates one with these rights; the
                // method's result reflects only this step.
                bool result = this.UpdateUserProject(project, currentUser.Id, (int)projectRights);

                // Update the all administrator with full access permission
                IEnumerable<VEUser> admins = this.Engine.Users.GetUserPermissions(false, false).Where(x => x.FullAccessControl);
                // Every user whose permissions show FullAccessControl gets FullRights on this
                // project, written over any rights they held.
                admins.ForEach(x =>
                {
                    this.UpdateUserProjectPermission(project, x.UserId, (int)VEAPIPermission.FullRights);
                });

                // Check the anonymous access
                if (projectRights == VEAPIPermission.None)
                {
                    // When the current user holds no rights of their own, the anonymous user's
                    // rights on this project are looked up.
                    ADO.User anonymousUser = this.Engine.Users.GetAnonymousUser();
                    if (anonymousUser != null)
                    {
                        VEAPIPermission anonymousRights = this.Engine.Users.GetUserRights(anonymousUser.Id, project.Id);
                        // The row written here is the current user's, holding the anonymous user's
                        // rights value.
                        this.UpdateUserProjectPermission(project, currentUser.Id, (int)anonymousRights);
                    }
                }

                // The admin and anonymous updates do not affect the returned value.
                return result;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // Any thrown error, including from the rights lookups, is traced and turned into
                // false.
                return false;
            }
        }

        /// <summary>
        /// Updates the user project.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <param name="userId">The user id.</param>
        /// <param name="projectRights">The project rights.</param>
        /// <returns>
        ///   <c>true</c> if the user project was saved, <c>false</c> otherwise.
        /// </returns>
        private bool UpdateUserProject(ADO.Project project, int userId, int projectRights)
        {
            try
            {
                using (ADO.SonataMasterBaseEntities x = new ADO.SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    // Link rows are identified by the project id and user id pair.
                    ADO.UserProject UserProjectInFile = x.UserProjects.Where(proj => proj.ProjectId == project.Id && proj.UserId == userId).FirstOrDefault();
                    // When encryption is enabled, the caller's project object gets its
                    // ConnectionString replaced with encrypted text; only the link row is added or
                    // modified in this context.
                    if (!project.GetEncryptionDisableStatus())
                    {
                        project.ConnectionString = VEConnectionStringEncryptionHelper.EncryptConnectionString(project.ConnectionString);
                    }

                    if (UserProjectInFile != null)
                    {
                        // An existing row keeps its rights; only LastOpen is taken from the
                        // project object.
                        UserProjectInFile.LastOpen = project.LastOpen;
                    }
                    else
                    {
                        // A new row starts with LastOpen set to now rather than to
                        // project.LastOpen, and holds the given rights.
                        ADO.UserProject p = new ADO.UserProject()
                        {
                            UserId = userId,
                            ProjectId = project.Id,
                            LastOpen = DateTime.Now,
                            Rights = projectRights
                        };

                        // Merge : User don't manage the adding
                        x.UserProjects.Add(p);
                    }

                    // One save per call, covering only the link row.
                    x.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // Errors are traced and turned into false.
                return false;
            }
        }

        /// <summary>
        /// Updates the user project permission.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <param name="userId">The user id.</param>
        /// <param name="projectRights">The project rights.</param>
        /// <returns>
        ///   <c>true</c> if the permission was saved, <c>false</c> otherwise.
        /// </returns>
        private bool UpdateUserProjectPermission(ADO.Project project, int userId, int projectRights)
        {
            try
            {
                using (ADO.SonataMasterBaseEntities x = new ADO.SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    // Same lookup as UpdateUserProject: the row for this project and user pair.
                    ADO.UserProject UserProjectInFile = x.UserProjects.Where(proj => proj.ProjectId == project.Id && proj.UserId == userId).FirstOrDefault();
                    if (!project.GetEncryptionDisableStatus())
                    {
                        project.ConnectionString = VEConnectionStringEncryptionHelper.EncryptConnectionString(project.ConnectionString);
                    }

                    if (UserProjectInFile != null)
                    {
                        // The new rights value replaces the stored one outright rather than being
                        // combined with its flags, and LastOpen is left as it was.
                        UserProjectInFile.Rights = projectRights;
                    }
                    else
                    {
                        // A missing row is created exactly as in UpdateUserProject, so the two
                        // methods differ only in which field of an existing row they change.
                        ADO.UserProject p = new ADO.UserProject()
                        {
                            UserId = userId,
                            ProjectId = project.Id,
                            LastOpen = DateTime.Now,
                            Rights = projectRights
                        };

                        // Merge : User don't manage the adding
                        x.UserProjects.Add(p);
                    }

                    // One save per call, covering only the link row.
                    x.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // Errors are traced and turned into false.
                return false;
            }
        }

        /// <summary>
        /// Creates or updates the master-database configuration row keyed by the rule id, copying
        /// active flag, remediation cost, technical debt and quality-level id from the in-memory
        /// rule, with parameters taken from the rule's GetParameters. Errors are traced and
        /// swallowed.
        /// </summary>
        public void AddOrUpdateCodeRuleConfigurations(VERuleEngine.VERule codeRule)
        {
            try
            {
                using (SonataMasterBaseEntities x = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    // Lookup by rule id; null means no configuration was ever stored for this
                    // rule, so a new row is inserted.
                    ADO.CodeRuleConfiguration configInFile =
                        x.CodeRuleConfigurations.Where(cr => cr.Id == codeRule.VERuleID).FirstOrDefault();
                    if (configInFile == null)
                    {
                        // CodeReviewQualityLevel must be non-null here, because its Id is read for
                        // the stored level id.
                        ADO.CodeRuleConfiguration c = new ADO.CodeRuleConfiguration()
                        {
                            Id = codeRule.VERuleID,
                            IsActive = codeRule.Active,
                            RemediationCost = codeRule.RemediationCost,
                            TechDebt = codeRule.TechDebt,
                            CodeReviewQualityLevelId = codeRule.CodeReviewQualityLevel.Id
                        };
                        // Parameters are stored only when the rule has any; otherwise the column
                        // stays empty on insert.
                        if (codeRule.Parameters != null)
                            c.Parameters = codeRule.GetParameters();

                        x.Add(c);
                        x.SaveChanges();
                    }
                    else
                    {
                        configInFile.IsActive = codeRule.Active;
                        configInFile.RemediationCost = codeRule.RemediationCost;
                        configInFile.TechDebt = codeRule.TechDebt;
                        configInFile.CodeReviewQualityLevelId = codeRule.CodeReviewQualityLevel.Id;
                        // On update, a rule without parameters leaves the stored parameter bytes
                        // unchanged.
                        if (codeRule.Parameters != null)
                            configInFile.Parameters = codeRule.GetParameters();
                        x.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Same insert-or-update as AddOrUpdateCodeRuleConfigurations, except the parameters are
        /// encoded with ProtobufSerialize once before branching instead of through the rule's
        /// GetParameters.
        /// </summary>
        public void AddOrUpdateCodeRuleConfigurationsParameters(VERuleEngine.VERule codeRule)
        {
            try
            {
                byte[] codeRuleParameters = null;
                using (SonataMasterBaseEntities x = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    ADO.CodeRuleConfiguration configInFile =
                        x.CodeRuleConfigurations.Where(cr => cr.Id == codeRule.VERuleID).FirstOrDefault();


                    if (codeRule.Parameters != null)
                    {
                        // Serialized as Object; when Parameters is null codeRuleParameters stays
                        // null.
                        codeRuleParameters = codeRule.Parameters.ProtobufSerialize<Object>();
                    }

                    if (configInFile == null)
                    {
                        ADO.CodeRuleConfiguration c = new ADO.CodeRuleConfiguration()
                        {
                            Id = codeRule.VERuleID,
                            IsActive = codeRule.Active,
                            RemediationCost = codeRule.RemediationCost,
                            TechDebt = codeRule.TechDebt,
                            CodeReviewQualityLevelId = codeRule.CodeReviewQualityLevel.Id,
                            Parameters = codeRuleParameters
                        };
                        x.Add(c);
                        x.SaveChanges();
                    }
                    else
                    {
                        configInFile.IsActive = codeRule.Active;
                        configInFile.RemediationCost = codeRule.RemediationCost;
                        configInFile.TechDebt = codeRule.TechDebt;
                        configInFile.CodeReviewQualityLevelId = codeRule.CodeReviewQualityLevel.Id;
                        // A null encoding keeps the stored bytes instead of clearing them.
                        if (codeRuleParameters != null)
                            configInFile.Parameters = codeRuleParameters;
                        x.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Copies stored configurations onto the matching in-memory rules; stored rows with no
        /// matching rule are ignored, and rules with no stored row keep their current values.
        /// Errors are traced and swallowed.
        /// </summary>
        public void LoadCodeRulesConfigurations(IEnumerable<VERuleEngine.VERule> rules)
        {
            try
            {
                using (SonataMasterBaseEntities x = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    var allConfigs = x.CodeRuleConfigurations;
                    // Every configuration row is enumerated from the database; the rule lookup for
                    // each one runs in memory over the rules passed in.
                    foreach (var existingCodeRuleConfig in allConfigs)
                    {
                        // Rule ids are matched with exact, case-sensitive equality.
                        VERuleEngine.VERule codeRule = rules.FirstOrDefault(x => x.VERuleID == existingCodeRuleConfig.Id);
                        if (codeRule != null)
                        {
                            codeRule.Active = existingCodeRuleConfig.IsActive;
                            // Stored cost and technical debt are converted to int with
                            // Convert.ToInt32 before being set on the rule.
                            codeRule.RemediationCost = Convert.ToInt32(existingCodeRuleConfig.RemediationCost);
                            codeRule.TechDebt = Convert.ToInt32(existingCodeRuleConfig.TechDebt);
                            // A null or non-positive level id leaves the rule's level as it was;
                            // for example 0 is skipped while 3 is looked up, and an id missing
                            // from the level table yields null from GetCodeReviewQualityLevel,
                            // which SetDefaultValuesForNewRules later replaces.
                            if (existingCodeRuleConfig.CodeReviewQualityLevelId != null
                                && 0 < existingCodeRuleConfig.CodeReviewQualityLevelId)
                            {
                                codeRule.CodeReviewQualityLevel =
                                    this.GetCodeReviewQualityLevel((int)existingCodeRuleConfig.CodeReviewQualityLevelId);
                            }
                            // The stored bytes are handed to the rule, which decodes them itself.
                            codeRule.SetParameters(existingCodeRuleConfig.Parameters);

                            // When the rule reports that it decoded the binary form, its
                            // parameters are written back at once in the Protobuf encoding,
                            // through a separate context opened by
                            // AddOrUpdateCodeRuleConfigurationsParameters.
                            if (codeRule.DeserialisedFromBinary)
                            {
                                AddOrUpdateCodeRuleConfigurationsParameters(codeRule);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Works in three phases: make sure the explanation table holds an explanation for each
        /// rule descriptor, seeding from the rules when the table is empty, refreshing rows whose
        /// descriptor version is newer and adding missing ones; then attach each stored explanation
        /// to its rule; then rebuild the rule-to-group mapping.
        /// </summary>
        internal void LoadCodeRulesExplanations(IEnumerable<VERuleEngine.VERule> rules)
        {
            try
            {
                using (SonataMasterBaseEntities x = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    // The set is queried anew by each Count and FirstOrDefault below rather than
                    // loaded once.
                    var allExplanations = x.CodeRuleExplanations;

                    // An empty table is seeded from every rule passed in, not from the
                    // descriptors.
                    if (allExplanations.Count() == 0)
                    {
                        List<VECodeRuleExplanation> explanations = new List<VECodeRuleExplanation>();

                        rules.ForEach(x =>
                        {
                            // Each explanation is built from the rule, using the descriptor's
                            // text, version and groups when one exists.
                            var explanation = this.CreateVECodeRuleExplanation(x);
                            explanations.Add(explanation);
                        });

                        // Each explanation is upserted with its own context and save.
                        this.AddOrUpdateCodeRulesExplanations(explanations);
                    }
                    else
                    {
                        // Otherwise the descriptors loaded by the rule processor drive the sync;
                        // rules without a descriptor are not visited in this branch.
                        VECodeRuleProcessor.Instance.FileVECodeRuleDescriptors.Values.ForEach(x =>
                        {
                            // Stored rows are matched to descriptors by exact rule id.
                            ADO.CodeRuleExplanation explanationInFile = allExplanations.FirstOrDefault(y => y.VecodeRuleId == x.VECodeRuleId);
                            // The stored version text is parsed with new Version, so it must have
                            // a form such as "1.2"; a descriptor at 1.3 against stored "1.2"
                            // refreshes the row, while 1.2 against "1.2" leaves it alone.
                            if (explanationInFile != null && x.Version > new Version(explanationInFile.Version))
                            {
                                // The rule with the same id must be present in rules, since its
                                // LongDescription is read as the fallback description.
                                VERuleEngine.VERule codeRule = rules.FirstOrDefault(z => z.VERuleID == x.VECodeRuleId);
                                // The stored JSON is kept as the base, so fields other than the
                                // version, group ids and current-language description keep their
                                // stored values.
                                Talmerex.VisualExpert.Common.Model.VECodeRuleExplanation codeRuleExplanation = JsonConvert.DeserializeObject<VECodeRuleExplanation>(explanationInFile.Data);
                                var descriptor = VECodeRuleProcessor.Instance.GetVECodeRuleDescriptor(x.VECodeRuleId);

                                Talmerex.VisualExpert.Common.Model.VECodeRuleDescription veCodeRuleDescription = new Talmerex.VisualExpert.Common.Model.VECodeRuleDescription()
                                {
                                    Description = codeRule.LongDescription,
                                    Benefits = string.IsNullOrEmpty(codeRule.Benefits) ? string.Empty : codeRule.Benefits
                                };

                                // When a descriptor exists, its current-language description and
                                // benefits replace the rule's fallback text, and its version and
                                // group ids are copied over.
                                if (descriptor != null)
                                {
                                    veCodeRuleDescription = new Talmerex.VisualExpert.Common.Model.VECodeRuleDescription()
                                    {
                                        Description = descriptor.GetDescription(VEUserLanguage.CurrentLanguage),
                                        Benefits = descriptor.GetBenefits(VEUserLanguage.CurrentLanguage)
                                    };
                                    codeRuleExplanation.Version = descriptor.Version;
                                    codeRuleExplanation.GroupIds = descriptor.GroupIds;
                                }
                                // Sets the description entry for the current UI language on the
                                // explanation.
                                codeRuleExplanation.SetCodeRuleDescription(VEUserLanguage.CurrentLanguage, veCodeRuleDescription);

                                // Writes the JSON and the new version text back, so the next run
                                // compares against the new version.
                                this.AddOrUpdateCodeRulesExplanation(codeRuleExplanation);
                            }
                            // new code rule
                            else if (explanationInFile == null)
                            {
                                // A descriptor with no stored row gets a fresh explanation built
                                // from the rule with the same id.
                                VERuleEngine.VERule codeRule = rules.FirstOrDefault(z => z.VERuleID == x.VECodeRuleId);
                                var codeRuleExplanation = CreateVECodeRuleExplanation(codeRule);

                                this.AddOrUpdateCodeRulesExplanation(codeRuleExplanation);
                            }
                        });
                    }
                }

                // A second context reads back what was just written, so every rule receives the
                // stored JSON, including rows saved by the calls above.
                using (SonataMasterBaseEntities x = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    var allExplanations = x.CodeRuleExplanations;

                    foreach (var explanation in allExplanations)
                    {
                        // Unlike the earlier lookups, rule ids are matched case-insensitively
                        // here.
                        VERuleEngine.VERule codeRule = rules.FirstOrDefault(x => string.Compare(x.VERuleID, explanation.VecodeRuleId, ignoreCase: true) == 0);
                        if (codeRule != null)
                        {
                            var data = explanation.Data;
                            var VECodeRuleExplanation = JsonConvert.DeserializeObject<VECodeRuleExplanation>(data);
                            // A null result is only logged with the rule id;
                            // SetCodeRuleExplanation still receives null.
                            if (VECodeRuleExplanation == null)
                            {
                                VETraceHelper.Write("VECodeRuleExplanation is null - " + codeRule.VERuleID);
                            }
                            codeRule.SetCodeRuleExplanation(VECodeRuleExplanation);
                        }
                    }
                }

                // The rule-to-group mapping is rebuilt from the stored explanations once they are
                // up to date.
                this.GenerateCodeRuleAndGroupMappingV2();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Reads each stored explanation's group ids and registers every rule-group pair with
        /// VECodeRuleGroupHelper; rows with null Data, or whose JSON deserializes to null, are
        /// skipped. Errors are traced and swallowed.
        /// </summary>
        public void GenerateCodeRuleAndGroupMappingV2()
        {
            try
            {
                using (SonataMasterBaseEntities x = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    var allExplanations = x.CodeRuleExplanations;

                    foreach(var explanation in allExplanations)
                    {
                        if (explanation.Data != null)
                        {
                            var data = explanation.Data;
                            VECodeRuleExplanation veExplanation = JsonConvert.DeserializeObject<VECodeRuleExplanation>(data);
                            if (veExplanation != null)
                            {
                                // GroupIds must be non-null for a deserialized explanation; a rule
                                // listed in several groups is registered once per group.
                                veExplanation.GroupIds.ForEach(id => {
                                    VECodeRuleGroupHelper.LoadCodeRuleAndGroupMapping(id, veExplanation.VECodeRuleId);
                                });                                
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Builds a new explanation for a rule: description and benefits start from the rule's own
        /// text with version 0.1, and are replaced by the descriptor's current-language text,
        /// version and group ids when the rule processor has a descriptor for the rule id. Returns
        /// null when anything throws.
        /// </summary>
        private VECodeRuleExplanation CreateVECodeRuleExplanation(VERule veRule)
        {
            try
            {
                var codeRuleExplanation = new VECodeRuleExplanation();
                codeRuleExplanation.VECodeRuleId = veRule.VERuleID;

                var descriptor = VECodeRuleProcessor.Instance.GetVECodeRuleDescriptor(veRule.VERuleID);

                // Null Benefits becomes an empty string in this fallback description.
                var veCodeRuleDescription = new Talmerex.VisualExpert.Common.Model.VECodeRuleDescription()
                {
                    Description = veRule.LongDescription,
                    Benefits = veRule.Benefits ?? string.Empty
                };
                // Version 0.1 marks an explanation built without a descriptor; a descriptor that
                // appears later with a higher version counts as newer in LoadCodeRulesExplanations
                // and refreshes the row.
                codeRuleExplanation.Version = new Version(0, 1);

                if (descriptor != null)
                {
                    veCodeRuleDescription = new Talmerex.VisualExpert.Common.Model.VECodeRuleDescription()
                    {
                        Description = descriptor.GetDescription(VEUserLanguage.CurrentLanguage),
                        Benefits = descriptor.GetBenefits(VEUserLanguage.CurrentLanguage)
                    };
                    codeRuleExplanation.Version = descriptor.Version;
                    codeRuleExplanation.GroupIds = descriptor.GroupIds;
                }
                codeRuleExplanation.SetCodeRuleDescription(VEUserLanguage.CurrentLanguage, veCodeRuleDescription);
                // Severity and type always come from the rule, even when a descriptor exists.
                codeRuleExplanation.Severity = veRule.ImpactLevel;
                codeRuleExplanation.Type = veRule.Category;

                return codeRuleExplanation;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        /// <summary>
        /// Upserts each explanation in turn through AddOrUpdateCodeRulesExplanation, each with its
        /// own context and save.
        /// </summary>
        internal void AddOrUpdateCodeRulesExplanations(List<VECodeRuleExplanation> codeRuleExplanations)
        {
            try
            {
                foreach (VECodeRuleExplanation codeRuleExplanation in codeRuleExplanations)
                {
                    // Create
                    this.AddOrUpdateCodeRulesExplanation(codeRuleExplanation);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Stores an explanation as JSON keyed by its rule id, together with its version text and
        /// the current local time; an existing row is overwritten in full. Version must be
        /// non-null, since it is turned into text for the row.
        /// </summary>
        internal void AddOrUpdateCodeRulesExplanation(VECodeRuleExplanation codeRuleExplanation)
        {
            try
            {
                using (SonataMasterBaseEntities x = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    // Stored rows are matched to the explanation by exact rule id.
                    ADO.CodeRuleExplanation crConfigInFile = x.CodeRuleExplanations.Where(cr => cr.VecodeRuleId == codeRuleExplanation.VECodeRuleId).FirstOrDefault();

                    if (crConfigInFile != null)
                    {
                        var codeRuleExplnationData = JsonConvert.SerializeObject(codeRuleExplanation);
                        crConfigInFile.Data = codeRuleExplnationData;
                        crConfigInFile.UpdatedDate = DateTime.Now;
                        crConfigInFile.Version = codeRuleExplanation.Version.ToString();
                    }
                    else
                    {
                        var codeRuleExplnationData = JsonConvert.SerializeObject(codeRuleExplanation);
                        ADO.CodeRuleExplanation newCodeRuleExplanation = new ADO.CodeRuleExplanation()
                        {
                            VecodeRuleId = codeRuleExplanation.VECodeRuleId,
                            Data = codeRuleExplnationData,
                            UpdatedDate = DateTime.Now,
                            Version = codeRuleExplanation.Version.ToString()

                        };
                        x.CodeRuleExplanations.Add(newCodeRuleExplanation);
                    }
                    x.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Deletes one legacy group row, syncs the stored groups with the rule processor's file
        /// groups, then loads every stored group into VECodeRuleGroupHelper. Errors are traced and
        /// swallowed.
        /// </summary>
        public void LoadCodeRuleGroups()
        {
            try
            {
                // Delete legacy group
                using (SonataMasterBaseEntities x = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    // The legacy group is matched by its fixed id; when it is absent nothing is
                    // deleted.
                    ADO.CodeRuleGroup configPCG = x.CodeRuleGroups.Where(cr => cr.CodeRuleGroupId == "MIGRATION_PB_2022").FirstOrDefault();
                    if (configPCG != null)
                    {
                        // Attach and Remove mark the row for deletion, and the save commits it
                        // before the sync below runs.
                        x.Attach(configPCG);
                        x.Remove(configPCG);
                        x.SaveChanges();
                    }
                }

                   using (SonataMasterBaseEntities x = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    var allGroups = x.CodeRuleGroups;
                    // An empty table is filled from every file group in one pass.
                    if (allGroups.Count() == 0)
                    {
                        this.AddOrUpdateCodeRulesGroups(VECodeRuleProcessor.Instance.FileVECodeRuleGroups);
                    }
                    else
                    {
                        VECodeRuleProcessor.Instance.FileVECodeRuleGroups.ForEach(x =>
                        {
                            ADO.CodeRuleGroup groupInFile = allGroups.FirstOrDefault(y => y.CodeRuleGroupId == x.Id);
                            // When the file group is newer, for example 2.0 against stored "1.0",
                            // the stored JSON is kept as the base and only the current-language
                            // description, version and color are replaced.
                            if (groupInFile != null && x.Version > new Version(groupInFile.Version))
                            {
                                Talmerex.VisualExpert.Common.Model.VECodeRuleGroup vECodeRuleGroup = JsonConvert.DeserializeObject<Talmerex.VisualExpert.Common.Model.VECodeRuleGroup>(groupInFile.Data);
                                var CodeRuleGroup = x.GetDescription(VEUserLanguage.CurrentLanguage);
                                vECodeRuleGroup.SetCodeRuleDescription(VEUserLanguage.CurrentLanguage, CodeRuleGroup);
                                vECodeRuleGroup.Version = x.Version;
                                vECodeRuleGroup.ColorHex = x.ColorHex;

                                this.AddOrUpdateCodeRulesGroup(vECodeRuleGroup);
                            }
                            else
                            {
                                // In every other case, whether the stored version is equal or
                                // higher or no row exists, the file group itself is written,
                                // replacing any stored JSON.
                                this.AddOrUpdateCodeRulesGroup(x);
                            }
                        });
                    }
                }

                List<Talmerex.VisualExpert.Common.Model.VECodeRuleGroup> allCodeRuleGroup = new List<VECodeRuleGroup>();
                using (SonataMasterBaseEntities x = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    var codeRuleGroups = x.CodeRuleGroups;

                    foreach (var codeRuleGroup in codeRuleGroups)
                    {
                        // Rows whose JSON deserializes to null are left out of the list handed to
                        // the helper.
                        Talmerex.VisualExpert.Common.Model.VECodeRuleGroup vECodeRuleGroup = JsonConvert.DeserializeObject<Talmerex.VisualExpert.Common.Model.VECodeRuleGroup>(codeRuleGroup.Data);
                        if (vECodeRuleGroup != null)
                        {
                            allCodeRuleGroup.Add(vECodeRuleGroup);
                        }
                    }
                }

                // The helper receives every stored group, including those written moments earlier
                // in this method.
                VECodeRuleGroupHelper.LoadCodeRuleGroups(allCodeRuleGroup);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }


        /// <summary>
        /// Upserts each group in turn through AddOrUpdateCodeRulesGroup, each with its own context
        /// and save.
        /// </summary>
        internal void AddOrUpdateCodeRulesGroups(List<VECodeRuleGroup> codeRuleGroups)
        {
            try
            {
                foreach (VECodeRuleGroup codeRuleGroup in codeRuleGroups)
                {
                    // Create
                    this.AddOrUpdateCodeRulesGroup(codeRuleGroup);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Stores a group as JSON keyed by its Id, together with its version text and the current
        /// local time; an existing row is overwritten in full. Version must be non-null, since it
        /// is turned into text.
        /// </summary>
        internal void AddOrUpdateCodeRulesGroup(VECodeRuleGroup codeRuleGroup)
        {
            try
            {
                using (SonataMasterBaseEntities x = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    ADO.CodeRuleGroup crConfigInFile = x.CodeRuleGroups.Where(cr => cr.CodeRuleGroupId == codeRuleGroup.Id).FirstOrDefault();

                    if (crConfigInFile != null)
                    {
                        var codeRuleExplnationData = JsonConvert.SerializeObject(codeRuleGroup);
                        crConfigInFile.Data = codeRuleExplnationData;
                        crConfigInFile.UpdatedDate = DateTime.Now;
                        crConfigInFile.Version = codeRuleGroup.Version.ToString();
                    }
                    else
                    {
                        var codeRuleExplnationData = JsonConvert.SerializeObject(codeRuleGroup);
                        ADO.CodeRuleGroup newCodeRuleGroup = new ADO.CodeRuleGroup()
                        {
                            CodeRuleGroupId = codeRuleGroup.Id,
                            Data = codeRuleExplnationData,
                            UpdatedDate = DateTime.Now,
                            Version = codeRuleGroup.Version.ToString()
                        };
                        x.CodeRuleGroups.Add(newCodeRuleGroup);
                    }
                    x.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Seeds review profiles from the built-in defaults when the table is empty; otherwise
        /// inserts missing defaults and replaces defaults whose built-in version is newer, carrying
        /// over UpdatedRules from the stored profile. Profiles that are not among the defaults are
        /// left alone.
        /// </summary>
        internal void LoadCodeReviewProfiles()
        {
            try
            {
                using (SonataMasterBaseEntities x = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    var allProfiles = x.CodeReviewProfiles;
                    if (allProfiles == null || allProfiles.Count() == 0)
                    {
                        var defaultProfiles = VECodeReviewProfileDefault.GenerateDefaultReviewProfiles();
                        this.AddOrUpdateCodeReviewProfiles(defaultProfiles);
                    }
                    else
                    {
                        // The defaults are generated again for the comparison and matched to
                        // stored rows by Id.
                        var defaultProfiles = VECodeReviewProfileDefault.GenerateDefaultReviewProfiles();
                        foreach (var item in defaultProfiles)
                        {
                            var profileInFile =
                                allProfiles.FirstOrDefault(x => x.Id == item.Id);
                            // For example a built-in version 1.1 against stored "1.0" replaces the
                            // stored JSON, while an equal or higher stored version leaves the row
                            // untouched.
                            if (profileInFile != null && item.Version > new Version(profileInFile.Version))
                            {
                                Talmerex.VisualExpert.Common.Model.VECodeReviewProfile oldProfile = JsonConvert.DeserializeObject<Talmerex.VisualExpert.Common.Model.VECodeReviewProfile>(profileInFile.Data);
                                // The stored profile's rule changes are carried into the new
                                // default, so they survive the upgrade.
                                item.UpdatedRules = oldProfile.UpdatedRules;

                                this.AddOrUpdateCodeReviewProfile(item);
                            }
                            else if (profileInFile == null)
                            {
                                this.AddOrUpdateCodeReviewProfile(item);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }


        /// <summary>
        /// Returns every stored profile deserialized from JSON in query order; when an error
        /// occurs, the profiles read up to that point are returned.
        /// </summary>
        public List<Talmerex.VisualExpert.Common.Model.VECodeReviewProfile> GetAllCodeReviewProfiles()
        {
            List<Talmerex.VisualExpert.Common.Model.VECodeReviewProfile> allProfiles = new List<VECodeReviewProfile>();

            try
            {
                using (SonataMasterBaseEntities x = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    var codeReviewProfiles = x.CodeReviewProfiles;
                    // ForEach here is an IEnumerable extension, so the whole table is enumerated
                    // and each row's JSON is deserialized in turn.
                    codeReviewProfiles.ForEach(x => {
                        Talmerex.VisualExpert.Common.Model.VECodeReviewProfile profile =
                            JsonConvert.DeserializeObject<Talmerex.VisualExpert.Common.Model.VECodeReviewProfile>(x.Data);
                        allProfiles.Add(profile);
                    });
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return allProfiles;
        }

        /// <summary>
        /// Returns every stored quality level deserialized from JSON; when an error occurs, the
        /// levels read up to that point are returned.
        /// </summary>
        public List<VECodeReviewQualityLevel> GetAllCodeReviewQualityLevels()
        {
            List<Talmerex.VisualExpert.Common.Model.VECodeReviewQualityLevel> allQualityLevels = new List<VECodeReviewQualityLevel>();

            try
            {
                using (SonataMasterBaseEntities x = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    var qualityLevels = x.CodeReviewQualityLevels;
                    qualityLevels.ForEach(x => {
                        Talmerex.VisualExpert.Common.Model.VECodeReviewQualityLevel level =
                            JsonConvert.DeserializeObject<Talmerex.VisualExpert.Common.Model.VECodeReviewQualityLevel>(x.Data);
                        allQualityLevels.Add(level);
                    });
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return allQualityLevels;
        }

        /// <summary>
        /// Returns the profile with the given id, or null when no row has that id, when its JSON
        /// deserializes to null, or when an error occurs.
        /// </summary>
        public Talmerex.VisualExpert.Common.Model.VECodeReviewProfile GetCodeReviewProfiles(int profileId)
        {
            Talmerex.VisualExpert.Common.Model.VECodeReviewProfile result = null;
            try
            {
                using (SonataMasterBaseEntities x = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    var allProfiles = x.CodeReviewProfiles;
                    var profileInFile =
                                allProfiles.FirstOrDefault(x => x.Id == profileId);
                    if (profileInFile != null)
                    {
                        Talmerex.VisualExpert.Common.Model.VECodeReviewProfile profile =
                            JsonConvert.DeserializeObject<Talmerex.VisualExpert.Common.Model.VECodeReviewProfile>(profileInFile.Data);
                        result = profile;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return result;
        }

        /// <summary>
        /// Upserts each profile in turn through AddOrUpdateCodeReviewProfile, which opens its own
        /// context and saves once per profile.
        /// </summary>
        internal void AddOrUpdateCodeReviewProfiles(List<VECodeReviewProfile> codeReviewProfiles)
        {
            try
            {
                using (SonataMasterBaseEntities x = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    foreach (VECodeReviewProfile codeReviewProfile in codeReviewProfiles)
                    {
                        // Create
                        this.AddOrUpdateCodeReviewProfile(codeReviewProfile);
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Stores a profile as JSON keyed by its Id, also copying IsCustom into its own column,
        /// with version text and the current local time; an existing row is overwritten in full.
        /// </summary>
        internal void AddOrUpdateCodeReviewProfile(VECodeReviewProfile veCodeReviewProfile)
        {
            try
            {
                using (SonataMasterBaseEntities x = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    ADO.CodeReviewProfile profileInFile = x.CodeReviewProfiles
                        .Where(cr => cr.Id == veCodeReviewProfile.Id).FirstOrDefault();
                    if (profileInFile != null)
                    {
                        var profileData = JsonConvert.SerializeObject(veCodeReviewProfile);
                        profileInFile.Data = profileData;
                        profileInFile.IsCustom = veCodeReviewProfile.IsCustom;
                        profileInFile.UpdatedDate = DateTime.Now;
                        profileInFile.Version = veCodeReviewProfile.Version.ToString();
                    }
                    else
                    {
                        var newCodeProfileData = JsonConvert.SerializeObject(veCodeReviewProfile);
                        ADO.CodeReviewProfile newProfile = new ADO.CodeReviewProfile()
                        {
                            Id = veCodeReviewProfile.Id,
                            Data = newCodeProfileData,
                            IsCustom = veCodeReviewProfile.IsCustom,
                            UpdatedDate = DateTime.Now,
                            Version = veCodeReviewProfile.Version.ToString()
                        };
                        x.CodeReviewProfiles.Add(newProfile);
                    }
                    x.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Returns the stored level with the given id deserialized from JSON, or null when no row
        /// has that id or an error occurs; LoadCodeRulesConfigurations resolves rule levels through
        /// this.
        /// </summary>
        internal VECodeReviewQualityLevel GetCodeReviewQualityLevel(int qualityLevelId)
        {
            VECodeReviewQualityLevel result = null;
            try
            {
                using (SonataMasterBaseEntities x = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    var allQualitylevels = x.CodeReviewQualityLevels;
                    var levelInFile =
                                allQualitylevels.FirstOrDefault(x => x.Id == qualityLevelId);
                    if (levelInFile != null)
                    {
                        Talmerex.VisualExpert.Common.Model.VECodeReviewQualityLevel level =
                            JsonConvert.DeserializeObject<Talmerex.VisualExpert.Common.Model.VECodeReviewQualityLevel>(levelInFile.Data);
                        result = level;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return result;
        }

        /// <summary>
        /// Seeds or upgrades quality levels from the built-in defaults in the same way as review
        /// profiles but without carrying any stored field over, then gives each rule every stored
        /// level missing from its CodeReviewQualityLevels list.
        /// </summary>
        internal void LoadCodeReviewQualityLevels(IEnumerable<VERuleEngine.VERule> rules)
        {
            try
            {
                using (SonataMasterBaseEntities x = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    var allLevels = x.CodeReviewQualityLevels;
                    if (allLevels == null || allLevels.Count() == 0)
                    {
                        var defaultlevels = VECodeReviewQualityLevelDefault.GetDefaultCodeReviewQualityLevel();
                        this.AddOrUpdateCodeReviewQualityLevels(defaultlevels);
                    }
                    else
                    {
                        // The defaults are generated again for the comparison and matched to
                        // stored rows by Id.
                        var defaultlevels = VECodeReviewQualityLevelDefault.GetDefaultCodeReviewQualityLevel();
                        foreach (var item in defaultlevels)
                        {
                            var levelInFile =
                                allLevels.FirstOrDefault(x => x.Id == item.Id);
                            // A newer built-in version replaces the stored row outright.
                            if (levelInFile != null && item.Version > new Version(levelInFile.Version))
                            {
                                this.AddOrUpdateCodeReviewQualityLevel(item);
                            }
                            else if (levelInFile == null)
                            {
                                this.AddOrUpdateCodeReviewQualityLevel(item);
                            }
                        }
                    }
                }

                // The levels are read back after the upserts, so rules receive the stored form of
                // each level.
                var codeReviewQualityLevel = this.GetAllCodeReviewQualityLevels();
                rules.ForEach(x =>
                {
                    codeReviewQualityLevel.ForEach(level =>
                    {
                        // Levels are matched by Id, so running this twice adds nothing the second
                        // time.
                        if (!x.CodeReviewQualityLevels.Any(a => a.Id == level.Id))
                        {
                            x.CodeReviewQualityLevels.Add(level);
                        }
                    });
                });
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Upserts each quality level in turn through AddOrUpdateCodeReviewQualityLevel, each with
        /// its own context and save.
        /// </summary>
        internal void AddOrUpdateCodeReviewQualityLevels(List<VECodeReviewQualityLevel> codeReviewQualityLevels)
        {
            try
            {
                foreach (VECodeReviewQualityLevel codeReviewQualityLevel in codeReviewQualityLevels)
                {
                    // Create
                    this.AddOrUpdateCodeReviewQualityLevel(codeReviewQualityLevel);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Stores a quality level as JSON keyed by its Id, with version text and the current local
        /// time; an existing row is overwritten in full.
        /// </summary>
        internal void AddOrUpdateCodeReviewQualityLevel(VECodeReviewQualityLevel veCodeReviewQualityLevel)
        {
            try
            {
                using (SonataMasterBaseEntities x = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    ADO.CodeReviewQualityLevel levelInFile = x.CodeReviewQualityLevels
                        .Where(cr => cr.Id == veCodeReviewQualityLevel.Id).FirstOrDefault();
                    if (levelInFile != null)
                    {
                        var qualityLevelData = JsonConvert.SerializeObject(veCodeReviewQualityLevel);
                        levelInFile.Data = qualityLevelData;
                        levelInFile.UpdatedDate = DateTime.Now;
                        levelInFile.Version = veCodeReviewQualityLevel.Version.ToString();
                    }
                    else
                    {
                        var newqualityLevelData = JsonConvert.SerializeObject(veCodeReviewQualityLevel);
                        ADO.CodeReviewQualityLevel newLevel = new ADO.CodeReviewQualityLevel()
                        {
                            Id = veCodeReviewQualityLevel.Id,
                            Data = newqualityLevelData,
                            UpdatedDate = DateTime.Now,
                            Version = veCodeReviewQualityLevel.Version.ToString()
                        };
                        x.CodeReviewQualityLevels.Add(newLevel);
                    }
                    x.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Fills gaps left after loading: a rule with no explanation gets a new one built and
        /// stored, and a rule with no quality level gets the first default level. Rules with both
        /// already set are not touched.
        /// </summary>
        internal void SetDefaultValuesForNewRules(IEnumerable<VERuleEngine.VERule> rules)
        {
            try
            {
                // The query is deferred and evaluated during the loop; each missing field is
                // tested again below so only that field is filled.
                var rulesMissingData = rules.Where(x => x.CodeRuleExplanation == null || x.CodeReviewQualityLevel == null);
                foreach (var rule in rulesMissingData)
                {
                    if (rule.CodeRuleExplanation == null)
                    {
                        var explanation = this.CreateVECodeRuleExplanation(rule);
                        this.AddOrUpdateCodeRulesExplanation(explanation);
                        // The explanation is saved before it is attached, so the database and the
                        // rule hold the same content.
                        rule.SetCodeRuleExplanation(explanation);
                    }

                    if (rule.CodeReviewQualityLevel == null)
                    {
                        var defaultlevels = VECodeReviewQualityLevelDefault.GetDefaultCodeReviewQualityLevel();
                        // The first item of the default list is used; if the defaults were empty,
                        // FirstOrDefault would give null and the level would stay null.
                        rule.CodeReviewQualityLevel = defaultlevels.FirstOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// With status Available, sets every share of the project to Available; called with no
        /// status or any other value, rewrites every share's ProjectName instead. Only one of the
        /// two changes is made per call, and a project with no shares returns without saving.
        /// </summary>
        private void UpdateVeSharedProjectDocuments(ADO.Project project, VESharedStatus? status = null)
        {
            try
            {
                using (ADO.SonataMasterBaseEntities x = new ADO.SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    var shares = x.VEShareds.Where(x => x.ProjectId == project.Id).ToList();
                    if (!shares.Any())
                    {
                        return;
                    }

                    foreach (var share in shares)
                    {
                        // We need to update the status before updating the name. Otherwise there will be always an update to the project name.
                        if (status == VESharedStatus.Available)
                        {
                            share.SharedStatusEnum = (int)VESharedStatus.Available;
                        }
                        else
                        {
                            share.ProjectName = project.Name;
                        }
                    }

                    x.SaveChanges();

                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Deletes every share of the project together with its user-map and item-map rows, which
        /// are loaded with Include and removed before the shares, all in one SaveChanges. Errors
        /// are traced and swallowed, so RemoveProject carries on after a failure here.
        /// </summary>
        public void RemoveVeSharedProjectDocuments(ADO.Project project)
        {
            try
            {
                using (ADO.SonataMasterBaseEntities x = new ADO.SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    var shares = x.VEShareds.Include(x=>x.VESharedVEUserMaps).Include(x=>x.VESharedVEItemMaps).Where(x => x.ProjectId == project.Id).ToList();
                    if (!shares.Any())
                    {
                        return;
                    }

                    // EF core 5 doesn't cascade
                    foreach (var share in shares)
                    {
                        x.VESharedVEUserMaps.RemoveRange(share.VESharedVEUserMaps);
                        x.VESharedVEItemMaps.RemoveRange(share.VESharedVEItemMaps);
                    }

                    x.VEShareds.RemoveRange(shares);
                    x.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Reports whether the project's database holds any defect row; connection or query errors
        /// are traced and yield false.
        /// </summary>
        public bool HasDefectData(ADO.Project project)
        {
            bool hasData = false;
            try
            {
                using (ADO.SonataProjectEntities x = new ADO.SonataProjectEntities(project.GetConnectionString()))
                {
                    hasData = x.VEDefects.Any();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }


            return hasData;
        }
    }
}
