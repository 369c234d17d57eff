/*
 * Writes one application's part of the documentation tree: an optional property block, then sorted
 * lists of its roles, permission sets and permissions, then a detail section for each of those
 * kinds. Each part is switched on or off by the documentation settings. The helper methods each
 * turn one application value into display text for the property block. The lstKeyValues field is
 * reused as a scratch buffer by all three list sections and emptied after each one. Progress goes
 * to a primary reporter (ten steps per application) and to a secondary reporter that is reset for
 * each part.
 */
namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    using System;
    using System.Collections.Generic;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.Documentation;
    using Talmerex.VisualGuard.Security.Membership;
    using Talmerex.VisualGuard.Security.Role;
    using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;
    using Talmerex.VisualGuard.Security.VGMFAService.Entity;

    /// <summary>
    /// Class to generate the documentation of the Applications.
    /// </summary>
    internal class VGApplicationDocumentation : VGEntityBase
    {
        /// <summary>
        /// Application settings.
        /// </summary>
        private VGApplicationDocumentationSettings _applicationSettings;

        /// <summary>
        /// VGConsoleId default value.
        /// </summary>
        private Guid _visualGuardConsoleId = new Guid("A9EFCE21-C32A-47D5-A49B-B0953F2888B9");

        /// <summary>
        /// VGMembershipManagerRoleId default value.
        /// </summary>
        private Guid _membershipManagerRoleId = new Guid("3B6DF120-ABF3-4238-BF24-D5D5A423204F");

        /// <summary>
        /// List of key/values used to build the list sections.
        /// </summary>
        private List<VGKeyValue> lstKeyValues = new List<VGKeyValue>();

        /// <summary>
        /// Sets the settings.
        /// </summary>
        /// <param name="settings">
        /// Settings.
        /// </param>
        internal VGApplicationDocumentation(VGDocumentationSettings settings)
            : base(settings)
        {
            // Only the Applications part of the settings is kept here. The role, permission set
            // and permission switches used in AddAttributes are read through the inherited
            // _settings instead.
            this._applicationSettings = settings.Applications;
        }

        /// <summary>
        /// Processes the other assemblies list as a string template.
        /// </summary>
        /// <param name="otherAssembly">List of assemblies.</param>
        /// <returns>Other assemblies list as a string template.</returns>
        private string GetOtherAssemblies(List<string> otherAssembly)
        {
            // An empty list gives an empty string, so the property shows no value.
            if (otherAssembly.Count <= 0) return string.Empty;

            var otherAssemblies = string.Empty;

            // Each name is followed by ", ", so ["A.dll", "B.dll"] becomes "A.dll, B.dll, " before
            // it is trimmed.
            otherAssembly.ForEach(assembly => otherAssemblies = otherAssemblies + assembly + ", ");

            // TrimEnd removes every trailing space and comma, giving "A.dll, B.dll" in the example
            // above.
            return otherAssemblies.TrimEnd(' ', ',');
        }

        /// <summary>
        /// Processes the string template of the role name.
        /// </summary>
        /// <param name="roleId">Role id.</param>
        /// <param name="runtime">Runtime object.</param>
        /// <returns>Role name as a string template.</returns>
        private string GetRoleName(VGRoleId roleId, VGSecurityRuntime runtime)
        {
            // A null role id means no role is assigned, and it is shown as "<Not Allowed>". An id
            // that names a role the runtime cannot find gives an empty string instead.
            if (null == roleId) return "<Not Allowed>";

            var role = runtime.Roles.GetRole(roleId.RoleId);

            if (null != role) return role.Name;

            return string.Empty;
        }

        /// <summary>
        /// Returns application MFA policy string.
        /// </summary>
        /// <param name="application">VGApplication object.</param>
        /// <param name="runtime">Runtime.</param>
        /// <returns>String of application MFA policy.</returns>
        private string GetApplicationMFAPolicy(VGApplication application, VGSecurityRuntime runtime)
        {
            // Lines are built up here. If an exception is caught, whatever was added before it is
            // still returned.
            var policyStr = new System.Text.StringBuilder();

            try
            {
                var repositoryPolicy = runtime.MFA.GetRepositoryPolicy();
                var appPolicy = runtime.MFA.GetApplicationPolicy(application);

                // Without a repository policy the result is an empty string, even when the
                // application has a policy of its own.
                if (null == repositoryPolicy) return policyStr.ToString();

                string scopeType = string.Empty;
                string durationType = string.Empty;
                int duration = 0;
                int graceLogin = 0;

                // A missing or disabled application policy is written as the single line "None".
                if (null != appPolicy && appPolicy.IsEnabled)
                {
                    // Process auth policy
                    policyStr.AppendLine("Preferences");
                    // The application's own preference flags are shown only when it has at least
                    // one preference; otherwise all five flags come from the repository policy.
                    if (appPolicy.Preference.Count > 0)
                    {
                        policyStr.AppendLine($"        Send Secure Link on Email       : {appPolicy.HasPreference(VGMFATransportMode.Email, VGMFAAuthMode.Link)}");
                        policyStr.AppendLine($"        Send Secure OTP on Email        : {appPolicy.HasPreference(VGMFATransportMode.Email, VGMFAAuthMode.OTP)}");
                        policyStr.AppendLine($"        Send Secure Link on SMS         : {appPolicy.HasPreference(VGMFATransportMode.SMS, VGMFAAuthMode.Link)}");
                        policyStr.AppendLine($"        Send Secure OTP on SMS          : {appPolicy.HasPreference(VGMFATransportMode.SMS, VGMFAAuthMode.OTP)}");
                        policyStr.AppendLine($"        Microsoft Authenticator(TOTP)   : {appPolicy.HasPreference(VGMFATransportMode.MicrosoftAuthenticator, VGMFAAuthMode.OTP)}");
                    }
                    else
                    {
                        policyStr.AppendLine($"        Send Secure Link on Email       : {repositoryPolicy.HasPreference(VGMFATransportMode.Email, VGMFAAuthMode.Link)}");
                        policyStr.AppendLine($"        Send Secure OTP on Email        : {repositoryPolicy.HasPreference(VGMFATransportMode.Email, VGMFAAuthMode.OTP)}");
                        policyStr.AppendLine($"        Send Secure Link on SMS         : {repositoryPolicy.HasPreference(VGMFATransportMode.SMS, VGMFAAuthMode.Link)}");
                        policyStr.AppendLine($"        Send Secure OTP on SMS          : {repositoryPolicy.HasPreference(VGMFATransportMode.SMS, VGMFAAuthMode.OTP)}");
                        policyStr.AppendLine($"        Microsoft Authenticator(TOTP)   : {repositoryPolicy.HasPreference(VGMFATransportMode.MicrosoftAuthenticator, VGMFAAuthMode.OTP)}");
                    }

                    // Process GraceLogin
                    graceLogin = 0;
                    // The grace login count is taken from the application if set, else from the
                    // repository, else it stays 0. For example, an application value of null and a
                    // repository value of 3 prints "Grace Logins: 3".
                    if (appPolicy.GraceLogin != null)
                    {
                        graceLogin = appPolicy.GraceLogin.Value;
                    }
                    else if (repositoryPolicy.GraceLogin != null)
                    {
                        graceLogin = repositoryPolicy.GraceLogin.Value;
                    }

                    policyStr.AppendLine($"Grace Logins: {graceLogin.ToString()}");

                    // Scope, duration type and duration are taken together from one policy,
                    // decided only by whether the application sets a session duration; a null
                    // repository duration is shown as 0.
                    if (appPolicy.SessionDuration != null)
                    {
                        scopeType = appPolicy.Scope.ToString();
                        durationType = appPolicy.SessionDurationType.ToString();
                        duration = appPolicy.SessionDuration.Value;
                    }
                    else
                    {
                        scopeType = repositoryPolicy.Scope.ToString();
                        durationType = repositoryPolicy.SessionDurationType.ToString();
                        duration = repositoryPolicy.SessionDuration.GetValueOrDefault();
                    }

                    // Process session scope parameter
                    policyStr.AppendLine($"Session Scope: {scopeType} - {durationType} - {duration.ToString()} ");

                    // Process InRoleMFAPolicy flag
                    policyStr.AppendLine($"Allow user to authenticate if user is not MFA Enabled : {appPolicy.CanSkipIfUserIsNotMFAEnabled}");
                }
                else
                {
                    policyStr.AppendLine("None");
                }
            }
            catch (Exception ex)
            {
                // The exception is traced and not rethrown, so the MFA property shows partial or
                // empty text instead of stopping the documentation run.
                VGTrace.TraceException(ex);
            }

            return policyStr.ToString();
        }

        /// <summary>
        /// Generate the documentation of the entity.
        /// </summary>
        /// <typeparam name="T">Tyep of the ListItem.</typeparam>
        /// <param name="entity">Entity to generate.</param>
        /// <param name="section">Section where generate the documentation of the entity.</param>
        /// <param name="runtime">Runtime.</param>
        public override void GenerateDocumentation<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            // No extra work is done here; the whole call is handed to the base class.
            base.GenerateDocumentation(entity, section, runtime);
        }

        /// <summary>
        /// Add the properties.
        /// </summary>
        /// <typeparam name="T">Type of object.</typeparam>
        /// <param name="entity">Object to generate the documentation.</param>
        /// <param name="section">Section to add the documentation.</param>
        /// <param name="runtime">Runtime.</param>
        protected override void AddAttributes<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {            
            // The entity is expected to be a VGApplication. Any other type gives null here, and
            // the member accesses below then throw.
            var application = entity as VGApplication;

            // The built-in console application, matched by its fixed id, is left out unless
            // IsVGApplication is set. In that case no section is created and no progress is
            // reported.
            if (!_applicationSettings.IsVGApplication && application.Id == _visualGuardConsoleId)
            {
                return;
            }

            // All later content for this application is nested under this section, which is titled
            // with the application name.
            var appSection = iTextSharpHelper.GetSection(section, application.Name, false);

            VGRoleCollection roles = null;
            VGPermissionSetCollection permissionSets = null;

            //Set Application's progress steps; Application node, its child nodes and attributes
            ProgressReporter.Primary.TotalStep = 10;
            // The primary bar is reset for each application. Eight SetIncrease calls follow, and
            // the last statement sets the bar to its total of 10 even when some parts are switched
            // off.
            ProgressReporter.Primary.CurrentStep = 0;

            ProgressReporter.Primary.SetIncrease("Processing application: " + application.Name);
            ProgressReporter.Primary.SetIncrease();

            if (this._applicationSettings.ShowProperties)
            {
                ProgressReporter.Secondary.TotalStep = 2;
                // The property block uses two secondary steps: step 1 before the values are
                // gathered and step 2 after they are written.
                ProgressReporter.Secondary.SetProgress(1, "Processing application's property details");

                // Name/value pairs collected in Property are written into appSection by
                // AddProperties below.
                this.Property.Add("Id", application.Id.ToString());
                this.Property.Add("Name", application.Name);
                this.Property.Add("Assembly Path", application.SecuredAssemblyPath);
                this.Property.Add("Other Assemblies", this.GetOtherAssemblies(application.OtherAssembly));
                this.Property.Add("Application Type", application.ApplicationType.ToString());
                this.Property.Add("Version", application.Version.ToString());
                this.Property.Add("Anonymous Role", this.GetRoleName(application.AnonymousRole, runtime));
                this.Property.Add("Anonymous System Role", this.GetRoleName(application.AnonymousSystemRole, runtime));
                this.Property.Add("Default Role", this.GetRoleName(application.DefaultRole, runtime));
                this.Property.Add("Membership Access Level", application.MemberShipAccessLevel.ToString());
                this.Property.Add("Last Modification", application.LastModificationLT.ToString());
                this.Property.Add("Group Selection Mode", application.GroupSelectionMode.ToString());
                this.Property.Add("Group Selection Display Mode", application.GroupSelectionDisplayMode.ToString());
                this.Property.Add("Role Selection Mode", application.RoleSelectionMode.ToString());
                // The multi-line MFA policy text becomes the value of a single property.
                this.Property.Add("Application MFA Policy", GetApplicationMFAPolicy(application, runtime));

                this.AddProperties(appSection);
                ProgressReporter.Secondary.SetProgress(2,"Processing application's property details");

            }
        
            ProgressReporter.Primary.SetIncrease();

            if (this._settings.Applications.Roles.ShowProperties)
            {
                // The collection is kept in roles so that the detail section further down can
                // reuse the same sorted list without a second query.
                roles = runtime.Roles.GetAllRolesAsCollection(application);

                // Roles are sorted by Name with string.CompareTo, so both the list and the details
                // appear in that order.
                roles.Sort((role1, role2) => role1.Name.CompareTo(role2.Name));

                foreach (VGRole tmp in roles)
                {                    
                    // Each row pairs the role name with its comment.
                    lstKeyValues.Add(new VGKeyValue(tmp.Name, tmp.Comment));
                }

                // The rows are written as a two-column table under the given title and column
                // headers.
                iTextSharpHelper.AddSection(appSection, lstKeyValues, "List of Roles", "DisplayName", "Description");
                // The buffer is a field shared by all three list sections. Clearing it here keeps
                // roles out of the permission set list.
                lstKeyValues.Clear();
            }            
            
            
            ProgressReporter.Primary.SetIncrease();

            if (this._settings.Applications.PermissionSets.ShowProperties)
            {
                // As with roles, the collection is kept so the detail section can reuse it.
                permissionSets = runtime.PermissionSets.GetPermissionSetByApplication(application);

                permissionSets.Sort((perm1, perm2) => perm1.Name.CompareTo(perm2.Name));

                foreach (VGPermissionSet tmp in permissionSets)
                {
                    lstKeyValues.Add(new VGKeyValue(tmp.Name, tmp.Comment));
                }

                iTextSharpHelper.AddSection(appSection, lstKeyValues, "List of Permission Sets", "DisplayName", "Description");
                lstKeyValues.Clear();
            }

            ProgressReporter.Primary.SetIncrease();

            if (this._settings.Applications.Permissions.ShowProperties)
            {
                var allPermissions = runtime.Permissions.GetAllPermissionByApp(application);

                // The sort uses Name, but the rows below show FullName, so the displayed order
                // follows the short names.
                allPermissions.Sort((perm1, perm2) => perm1.Name.CompareTo(perm2.Name));

                foreach (VGPermission tmp in allPermissions)
                {
                    // Permissions are listed by FullName and Description, while roles and
                    // permission sets use Name and Comment.
                    lstKeyValues.Add(new VGKeyValue(tmp.FullName, tmp.Description));
                }

                iTextSharpHelper.AddSection(appSection, lstKeyValues, "List of Permissions", "DisplayName", "Description");
                lstKeyValues.Clear();
            }

            ProgressReporter.Primary.SetIncrease();

            if (this._settings.Applications.Roles.ShowProperties)
            {
                // Each detail part starts on a new page, after the list sections.
                appSection.AddNewPage();
                var roleDocumentation = new VGRoleDocumentation(this._settings, false);
                var roleSection = iTextSharpHelper.GetSection(appSection, "Details of Roles", false);

                if (null == roles) roles = runtime.Roles.GetAllRolesAsCollection(application);
               
                // The secondary total is the item count plus two. For example, 5 roles give 7
                // steps, and the bar is then moved to 7 after the loop.
                ProgressReporter.Secondary.TotalStep = roles.Count + 2;

                ProgressReporter.Secondary.SetIncrease("Processing application's roles");

                int currentRolesCount = 0;
                foreach (VGRole curRole in roles)
                {
                    currentRolesCount++;
                    ProgressReporter.Secondary.SetProgress(currentRolesCount);

                    // One VGRoleDocumentation instance writes every role into the shared "Details
                    // of Roles" section, in the sorted order.
                    roleDocumentation.GenerateDocumentation(curRole, roleSection, runtime);
                }

                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }

            ProgressReporter.Primary.SetIncrease();

            if (this._settings.Applications.PermissionSets.ShowProperties)
            {
                appSection.AddNewPage();
                var permissionSetDocumentation = new VGPermissionSetDocumentation(this._settings);
                var permissionSetSection = iTextSharpHelper.GetSection(appSection, "Details of Permission Sets", false);

                if (null == permissionSets) permissionSets = runtime.PermissionSets.GetPermissionSetByApplication(application);

                ProgressReporter.Secondary.TotalStep = permissionSets.Count + 2;

                ProgressReporter.Secondary.SetIncrease("Processing application's permission sets");

                int currentPermSetCount = 0;
                foreach (VGPermissionSet curPermSet in permissionSets)
                {
                    currentPermSetCount++;

                    // Here progress is updated after each permission set is written, whereas the
                    // role loop updates it before each role.
                    permissionSetDocumentation.GenerateDocumentation(curPermSet, permissionSetSection, runtime);

                    ProgressReporter.Secondary.SetProgress(currentPermSetCount);
                }

                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;

            }

            ProgressReporter.Primary.SetIncrease();

            if (this._settings.Applications.Permissions.ShowProperties)
            {
                appSection.AddNewPage();

                ProgressReporter.Secondary.TotalStep = 2;
                ProgressReporter.Secondary.SetIncrease("Processing application's permissions");


                // The factory creates a new manager on every call, so its stored runtime and
                // documentation handler belong to this application only.
                var permissionManager = VGPermissionManager.GetVGPermissionManager();

                var permissionDocumentation = new VGPermissionDocumentation(this._settings);
                var permissionSection = iTextSharpHelper.GetSection(appSection, "Details of Permissions", false);

                // The manager nests a section for each permission folder, recursing through child
                // folders and writing each folder's permissions inside it. It then writes
                // permissions with no folder directly into permissionSection.
                permissionManager.GenerateDocumentation(permissionSection, application, runtime, permissionDocumentation);

                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }

            // The primary bar is forced to its total so the next application starts from a full,
            // finished count.
            ProgressReporter.Primary.CurrentStep = ProgressReporter.Primary.TotalStep;
        }
    }
}
