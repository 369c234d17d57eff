/*
 * Backs the web console's application screens by passing calls to the runtime in
 * VGSecurityManager.Runtime and turning the results into view models. Creating an application also
 * creates two roles and sets them as its default and anonymous roles. The security summary runs
 * role and statistics queries on background tasks and combines them into one ApplicationSecurity
 * object. The grant dialog list puts the application node first, then its own and shared roles
 * sorted by name, each disabled or not by rules on membership-manager, shared and system roles. A
 * config file is built by filling placeholders in a fixed template from the PB settings and
 * repository data, written to the temp folder and read back as bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using System.Threading.Tasks;
using Talmerex.VisualGuard.Security.Scripting;
using Talmerex.VisualGuard.WebConsole.Models.Application;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Models.Role;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using System.IO;


namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    /// <summary>
    /// Holds no instance fields; each call reads VGSecurityManager.Runtime when it runs, so results
    /// follow whatever runtime is current at that moment.
    /// </summary>
    public class VGApplicationInstance : VGIWebConsoleRuntime
    {
        /// <summary>
        /// Id that GetApplicationImagePath compares against to give the console its own icon; as a
        /// public static field, any code can reassign it and change that match.
        /// </summary>
        public static Guid _visualGuardConsoleId = new Guid("a9efce21-c32a-47d5-a49b-b0953f2888b9");

        /// <summary>
        /// The list of all applications.
        /// </summary>
        /// <returns>
        /// A list of all applications.
        /// </returns>
        public List<ApplicationModel> GetAllApplications()
        {
            List<ApplicationModel> applications = new List<ApplicationModel>();
            List<VGApplication> all = VGSecurityManager.Runtime.Application.GetAllApplications();

            if (all.Count > 1)
            {
                // Sorting is skipped for zero or one application because the order cannot change;
                // with more, applications are ordered by Name with the default string comparer.
                all = (from x in all orderby x.Name select x).ToList();
            }

            // Wraps each runtime application in an ApplicationModel in sorted order; an empty
            // runtime list gives an empty result.
            all.ForEach(x => applications.Add(new ApplicationModel(x)));

            return applications;
        }

        /// <summary>
        /// Creates an application.
        /// </summary>
        /// <param name="appName">Name of the app.</param>
        /// <param name="language">The language.</param>
        /// <param name="applicationType">The application type.</param>
        /// <param name="frameworkType">The framework type.</param>
        public VGApplication CreateApplication(string appName, VGLanguages language, VGApplicationType applicationType, Security.App.VGApplicationFrameworkType frameworkType)
        {
            // The first argument is passed as null; a null result aborts here before any role is
            // created.
            VGApplication application = VGSecurityManager.Runtime.Application.CreateApplication(null, appName, language, applicationType, frameworkType);
            if (application == null)
                throw new VGInvalidOperationException(@"Could not create new application");

            // The role named "Default" becomes the application's default role; if CreateRole
            // returns null the default role is left unset and creation still succeeds.
            VGRole anonymous = VGSecurityManager.Runtime.Roles.CreateRole("Default", string.Empty, application);
            if (null != anonymous)
                VGSecurityManager.Runtime.Application.SetDefaultRole(application, anonymous);

            // Likewise the role named "Anonymous" becomes the anonymous role, and a null result
            // here is skipped without error.
            VGRole baseRole = VGSecurityManager.Runtime.Roles.CreateRole("Anonymous", string.Empty, application);
            if (null != baseRole)
                VGSecurityManager.Runtime.Application.SetAnonymousRole(application, baseRole);

            return application;
        }

        public void DeleteApplication(VGApplication application)
        {
            VGSecurityManager.Runtime.Application.DeleteApplication(application);
        }

        public async Task<ApplicationSecurity> GetApplicationSecurity(VGApplication application)
        {
            // Throws before any query starts if application is null.
            VGArgumentValidation.CheckForNullReference(application, nameof(application));

            VGSecurityRuntime vgRuntime = VGSecurityManager.Runtime;

            var appSecurity = new ApplicationSecurity();

            // Each role helper returns a task whose result is another task, already completed by
            // Task.FromResult; awaiting the outer task runs the role query to the end, so
            // application roles and then system roles are fetched one after the other, and an
            // error in either is thrown at its await.
            var allApplicationRolesTask = await GetApplicationRolesForSecurityAsync(vgRuntime, application);
            var allSystemRolesTask = await GetSystemRolesForSecurityAsync(vgRuntime, application);
            // Not awaited here: the statistics query starts only after both role lists are in and
            // runs while WhenAll waits; if it throws because no statistics came back, the await on
            // WhenAll rethrows that error.
            var entityStatsTask = GetApplicationEntityCount(vgRuntime, application);

            // The two inner role tasks are already complete, so this in effect waits only for the
            // statistics.
            await Task.WhenAll(allApplicationRolesTask, allSystemRolesTask, entityStatsTask);

            var allApplicationRoles = allApplicationRolesTask.Result;

            // Anonymous and default role choices share the same list object, so a change to one
            // shows in the other; RolesCount counts only the application's non-membership-manager
            // roles, e.g. 5 roles with 1 membership manager gives 4.
            appSecurity.AnonymousRoles = allApplicationRoles;
            appSecurity.DefaultRoles = allApplicationRoles;
            appSecurity.AnonymousSystemRoles = allSystemRolesTask.Result;
            appSecurity.RolesCount = allApplicationRoles.Count;

            var entityStats = entityStatsTask.Result;

            // A storage kind missing from the statistics leaves the matching count unset instead
            // of throwing.
            if (entityStats.Statistics.HasKey(Security.Repository.VGEntityStorage.PermissionSet))
                appSecurity.PermissionSetsCount = entityStats.Statistics.Get(Security.Repository.VGEntityStorage.PermissionSet).Count;

            if (entityStats.Statistics.HasKey(Security.Repository.VGEntityStorage.Permission))
                appSecurity.PermissionsCount = entityStats.Statistics.Get(Security.Repository.VGEntityStorage.Permission).Count;

            return appSecurity;
        }

        private async Task<VGEntityStats> GetApplicationEntityCount(Security.VGSecurityRuntime runtime, VGApplication application)
        {
            VGEntityStats stats = null;
            // The blocking GetStatistics call runs on a separate task; the exception thrown inside
            // it faults that task and reaches whoever awaits the returned task.
            await Task.Factory.StartNew(() =>
            {
                stats = runtime.Application.GetStatistics(application);

                if (stats == null)
                    throw new VGInvalidOperationException($"Could not get application entity stats count.");
            });

            return stats;
        }

        private async Task<int> GetPermissionsCount(Security.VGSecurityRuntime runtime)
        {
            int permissionsCount = 0;

            await Task.Factory.StartNew(() =>
            {
                
            });

            return permissionsCount;
        }

        private async Task<Task<List<ApplicationSecurityRoles>>> GetSystemRolesForSecurityAsync(Security.VGSecurityRuntime runtime, VGApplication application)
        {
            var anonymousSystemRoles = new List<ApplicationSecurityRoles>();

            await Task.Factory.StartNew(() =>
            {
                // Reads the roles of the system application id rather than of the given
                // application, and keeps membership-manager roles, unlike the application role
                // query.
                var allApplicationRoles = runtime.Roles.GetAllRolesAsCollection(VGRoleInstance._systemApplicationId);
                var allApplicationRolesSorted = (from x in allApplicationRoles orderby x.Name select x).ToList();


                foreach (var item in allApplicationRolesSorted)
                {
                    anonymousSystemRoles.Add(new ApplicationSecurityRoles() { RoleId = item.RepositoryId, RoleName = item.Name });
                }
            });

            // Wraps the filled list in a completed task, so callers must await twice or read the
            // inner task's Result.
            return Task.FromResult(anonymousSystemRoles);
        }

        private async Task<Task<List<ApplicationSecurityRoles>>> GetApplicationRolesForSecurityAsync(Security.VGSecurityRuntime runtime, VGApplication application)
        {
            var anonymousRoles = new List<ApplicationSecurityRoles>();

            await Task.Factory.StartNew(() =>
            {
                var allApplicationRoles = runtime.Roles.GetAllRolesAsCollection(application);
                var allApplicationRolesSorted = (from x in allApplicationRoles orderby x.Name select x).ToList();


                foreach (var item in allApplicationRolesSorted)
                {
                    // Membership-manager roles are left out of the anonymous and default role
                    // choices and of RolesCount.
                    if (item.IsMembershipManagerRole == false)
                        anonymousRoles.Add(new ApplicationSecurityRoles() { RoleId = item.RepositoryId, RoleName = item.Name });
                }
            });

            return Task.FromResult(anonymousRoles);
        }

        public void UpdateApplication(VGApplication application)
        {
            VGSecurityManager.Runtime.Application.UpdateApplication(application);
        }


        public void SetAnonymousRole(VGApplication application, VGRole role)
        {
            VGSecurityManager.Runtime.Application.SetAnonymousRole(application, role);
        }

        public void SetAnonymousSystemRole(VGApplication application, VGRole role)
        {
            VGSecurityManager.Runtime.Application.SetAnonymousSystemRole(application, role);
        }

        public void SetDefaultRole(VGApplication application, VGRole role)
        {
            VGSecurityManager.Runtime.Application.SetDefaultRole(application, role);
        }

        public ApplicationModel GetApplicationById(Guid applicationId)
        {
            // A missing id throws InvalidOperationException with the id in the message instead of
            // returning null.
            var application = VGSecurityManager.Runtime.Application.GetApplication(applicationId);
            if (application == null)
                throw new InvalidOperationException($"Could not find application by id: {applicationId}");

            return new ApplicationModel(application);
        }

        public static string GetApplicationImagePath(Guid applicationId)
        {
            // Only the console's own id gets the built-in icon; every other id gets the generic
            // one.
            if (applicationId == VGApplicationInstance._visualGuardConsoleId)
                return "BuiltInApplicationNode.png";

            return "Application.png";
        }

        /// <summary>
		/// Gets the treeview list of items to select.
		/// </summary>
		/// <param name="appId">The application id.</param>
		/// <returns>The list to display in the popup dialog to grant roles.</returns>
		public List<AddRemoveTreeItem> GetListToGrantRolesByApplication(Guid appId)
        {
            // The first item is the application node, keyed by its repository id; role items
            // follow it in name order.
            var grantableList = new List<AddRemoveTreeItem>();

            // Add current application
            VGApplication application = VGSecurityManager.Runtime.Application.GetApplication(appId);
            grantableList.Add(new AddRemoveTreeItem() { Id = application.RepositoryId.ToString(), Expanded = false, Name = application.Name, icon = VGApplicationInstance.GetApplicationImagePath(application.ApplicationId) });

            // Add all roles
            VGRoleCollection roles = VGSecurityManager.Runtime.Roles.GetAllRolesAsCollection(application);
            VGRoleCollection sharedRoles = VGSecurityManager.Runtime.Roles.GetAllSharedRolesAsCollection();
            // AddRange appends the shared roles to the collection returned for the application, so
            // both kinds are sorted together by name below.
            roles.AddRange(sharedRoles);

            // Sort roles by name
            List<VGRole> sortedRoles = (from x in roles orderby x.Name select x).ToList();

            // Check if current user can grant or revoke permission sets
            bool canGrantRevokeSharedRole = VGSecurityManager.Runtime.Administration.CanGrantRevokePermissionSetToSharedRole();
            // Both permission checks are read once before the loop and reused for every role.
            bool canGrantRevokeApplicationRole = VGSecurityManager.Runtime.Administration.CanGrantRevokePermissionSetToRole();
            
            foreach (VGRole role in sortedRoles)
            {
                // Id joins application id and role id with a pipe, as "appId|roleId"; shared roles
                // get no ParentId while application roles point at their application id; a role
                // that cannot be granted to users gets an explanatory tooltip but is not disabled
                // for that reason.
                grantableList.Add(new AddRemoveTreeItem()
                {
                    Id = string.Format("{0}|{1}", role.ApplicationId, role.Id),
                    NodeId = role.Id,
                    Expanded = false,
                    Name = role.Name,
                    ParentId = (role.IsSharedRole) ? null : role.ApplicationId.ToString(),
                    icon = VGRoleInstance.GetRoleImagePath(role),
                    IsDisabled = IsDisabled(role, canGrantRevokeSharedRole, canGrantRevokeApplicationRole, true),
                    IsSharedRole = role.IsSharedRole,
                    ToolTip = (role.CanBeGrantedToUser == false) ? @"This role doesn't allow to be granted to the user. Please check the property 'Role.CanBeGrantedToUser'." : "",
                });
            }

            return grantableList;         
        }

        /// <summary>
        /// Checks run in a fixed order and the first match decides: a membership-manager role is
        /// always disabled, even if shared; a shared role depends only on canGrantRevokeSharedRole;
        /// a role of the system application is always disabled; any other role depends on
        /// canGrantRevokeApplicationRole.
        /// </summary>
        private bool IsDisabled(VGRole role, bool canGrantRevokeSharedRole, bool canGrantRevokeApplicationRole, bool canGrantRevokeSystemRole)
        {
            // Disable grant/revoke on Membership manager
            if (role.IsMembershipManagerRole)
                return true;

            // Disable grant/revoke on shared roles if not authorized
            if (role.IsSharedRole)
                return (!canGrantRevokeSharedRole);

            // Disable grant/revoke on System Roles
            if (role.ApplicationId == VGRoleInstance._systemApplicationId)
                return true;

            // Disable grant/revoke on application roles if not authorized
            return (!canGrantRevokeApplicationRole);
        }

        private string GetPortNumber(string strVGServerURL)
        {
            Uri serverUri;
            if (Uri.TryCreate(strVGServerURL, UriKind.Absolute, out serverUri)
                && (serverUri.Scheme == Uri.UriSchemeHttp || serverUri.Scheme == Uri.UriSchemeHttps)
                && serverUri.Port >= 0)
                return serverUri.Port.ToString();

            int lastColonIndex = strVGServerURL.LastIndexOf(":");
            return strVGServerURL.Substring(lastColonIndex + 1, strVGServerURL.Length - (lastColonIndex + 1)).Replace("/", "");
        }

        private string GetSupportedAuthenticationModesString(ApplicationGeneratePBConfig pbConfig)
        {
            // Codes are appended in a fixed order with a pipe between them, e.g. VisualGuard plus
            // Windows gives "VG|AD"; HasFlag is true when every bit of the tested mode is set.
            StringBuilder strBuilder = new StringBuilder();
            if (pbConfig.SupportedAuthenticationModes.HasFlag(VGAuthenticationMode.VisualGuard))
                strBuilder.Append("VG");

            if (pbConfig.SupportedAuthenticationModes.HasFlag(VGAuthenticationMode.Windows))
            {
                // The builder is empty only before the first code, so a pipe goes only between
                // codes, never in front.
                if (strBuilder.ToString() != string.Empty)
                    strBuilder.Append("|");
                strBuilder.Append("AD");
            }

            if (pbConfig.SupportedAuthenticationModes.HasFlag(VGAuthenticationMode.Database))
            {
                if (strBuilder.ToString() != string.Empty)
                    strBuilder.Append("|");
                strBuilder.Append("DB");
            }

            if (pbConfig.SupportedAuthenticationModes.HasFlag(VGAuthenticationMode.WindowsByCredential))
            {
                if (strBuilder.ToString() != string.Empty)
                    strBuilder.Append("|");
                strBuilder.Append("WC");
            }

            if (pbConfig.SupportedAuthenticationModes.HasFlag(VGAuthenticationMode.Custom))
            {
                if (strBuilder.ToString() != string.Empty)
                    strBuilder.Append("|");
                strBuilder.Append("FA");
            }

            if (pbConfig.SupportedAuthenticationModes.HasFlag(VGAuthenticationMode.Custom))
            {
                if (strBuilder.ToString() != string.Empty)
                    strBuilder.Append("|");
                strBuilder.Append("CA");
            }

            if (pbConfig.SupportedAuthenticationModes.HasFlag(VGAuthenticationMode.Federation))
            {
                if (strBuilder.ToString() != string.Empty)
                    strBuilder.Append("|");
                strBuilder.Append("MF");
            }

            return strBuilder.ToString();
        }

        private string GetAppropriateStringValueForBoolean(bool blnChecked)
        {
            // Template flags take "Y" for true and "N" for false.
            if (blnChecked == true)
                return "Y";

            return "N";
        }

        public byte[] GetPBConfigFile(ApplicationGeneratePBConfig pbConfig, VGRepositoryData repositoryData, VGApplication application, string configFileName)
        {
            try
            {
                StringBuilder strBuilder = null;
                // Starts from the fixed template; each Replace below swaps every occurrence of its
                // placeholder.
                strBuilder = new StringBuilder(Application.GenerateConfigConstants.PBConfigFileWithVGServerText);

                string strVGServerURL = pbConfig.VGServerUrl.Trim();
                if (strVGServerURL.EndsWith(@"/"))
                    strVGServerURL = strVGServerURL.Substring(0, strVGServerURL.Length - 1);

                strBuilder = strBuilder.Replace(@"@VGServerURL", strVGServerURL);

                string strVGServerPortNumber = GetPortNumber(strVGServerURL);
                strBuilder = strBuilder.Replace(@"@VGServerPort", strVGServerPortNumber);

                strBuilder = strBuilder.Replace(@"@VGRepositoryName", repositoryData.Name);

                string strVGPBConnectionType = string.Empty;
                // The first matching name wins in this order and matching is case-sensitive; a
                // type name that matches none fills the placeholder with an empty string.
                if (repositoryData.RepositoryConnectionTypeName.Contains("SQLServer"))
                    strVGPBConnectionType = "SQLServer";
                else if (repositoryData.RepositoryConnectionTypeName.Contains("Oracle"))
                    strVGPBConnectionType = "Oracle";
                else if (repositoryData.RepositoryConnectionTypeName.Contains("File"))
                    strVGPBConnectionType = "File";
                else if (repositoryData.RepositoryConnectionTypeName.Contains("VGServer"))
                    strVGPBConnectionType = "VGServer";
                strBuilder = strBuilder.Replace(@"@VGPBConnectionType", strVGPBConnectionType);

                string strSupportedAuthenticationModes = GetSupportedAuthenticationModesString(pbConfig);
                strBuilder = strBuilder.Replace(@"@VGPBSupportedAuthenticationModes", strSupportedAuthenticationModes);

                strBuilder = strBuilder.Replace(@"@OfflineMode", GetAppropriateStringValueForBoolean(pbConfig.OfflineMode));

                strBuilder = strBuilder.Replace(@"@VGMergeRoles", GetAppropriateStringValueForBoolean(pbConfig.MergeRoles));

                strBuilder = strBuilder.Replace(@"@VGDynamicBrowser", GetAppropriateStringValueForBoolean(pbConfig.DynamicBrowser));

                strBuilder = strBuilder.Replace(@"@VGSilentMode", GetAppropriateStringValueForBoolean(pbConfig.SilentMode));

                // Create xml config file into temporary folder
                string strTempFolder = Path.GetFullPath(Path.GetTempPath());
                // The temp path gets a trailing separator so the prefix check below compares whole
                // folder names, not a folder that merely starts with the same letters.
                if (!strTempFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    strTempFolder += Path.DirectorySeparatorChar;
                string strConfigFilePath = Path.GetFullPath(Path.Combine(strTempFolder, configFileName));
                // Path.Combine returns configFileName itself when it is rooted, and GetFullPath
                // resolves ".." segments, so any name that lands outside the temp folder, or names
                // the folder itself, is rejected before anything is written.
                if (!strConfigFilePath.StartsWith(strTempFolder, StringComparison.Ordinal) || strConfigFilePath.Length == strTempFolder.Length)
                    throw new VGInvalidOperationException(@"Invalid configuration file name: " + configFileName);
                // An existing file is first copied to a ".old" backup, overwriting an earlier one,
                // and removed only if the backup exists; failures here are traced and ignored, and
                // WriteAllText overwrites the file in any case.
                if (File.Exists(strConfigFilePath))
                {
                    try
                    {
                        File.Copy(strConfigFilePath, strConfigFilePath + @".old", true);
                        if (File.Exists(strConfigFilePath + @".old"))
                            File.Delete(strConfigFilePath);
                    }
                    catch (Exception exc)
                    {
                        VGTrace.TraceException(exc);
                    }
                }
                // Writes the filled template as UTF-8 without a byte-order mark, then reads the
                // same file back as the bytes returned to the caller; the file is left in the temp
                // folder.
                File.WriteAllText(strConfigFilePath, strBuilder.ToString());

                // Throw exception if file was not created
                if (!File.Exists(strConfigFilePath))
                    throw new VGInvalidOperationException(@"Could not find file " + strConfigFilePath);

                // Read out file's content, and return configuration's byte array to client
                return File.ReadAllBytes(strConfigFilePath);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
