/*
 * Builds the documentation chapter for one VGRepository, written into iTextSharp-backed
 * NodeSection objects. AddAttributes drives the work. It opens a section named after the
 * repository and can fill and write the inherited Property collection through GetProperties. It
 * then writes name/description tables of applications, shared roles and users, and passes each
 * application, shared role, user, root group, module and profile attribute to its own
 * documentation class, starting each section on a new page. The _settings flags choose which parts
 * appear, and the detail loops reuse the lists loaded for the summary tables, so the summary steps
 * must run first. The Primary progress reporter counts repository-level steps, the Secondary one
 * counts items within a step, and helper methods turn the license, password policy and MFA policy
 * into multi-line text.
 */
using Talmerex.MelviBex.Security.Membership;
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Documentation;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.License;
using System.Text;
using System;
using Font = iTextSharp.text.Font;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;
using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;
using iTextSharp.text;

namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    /// <summary>
    /// Generates the documentation of a repository.
    /// </summary>
    internal class VGRepositoryDocumentation : VGEntityBase
    {
        #region Initialize

        /// <summary>
        /// Initializes a new instance of the <see cref="VGRepositoryDocumentation"/> class.
        /// </summary>
        /// <param name="settings">The settings.</param>
        internal VGRepositoryDocumentation(VGDocumentationSettings settings)
            : base(settings)
        {
        }
        #endregion Initialize

        #region Overriden methods

        /// <summary>
        /// Gets the properties.
        /// </summary>
        /// <param name="repository">The repository.</param>
        private void GetProperties(VGRepository repository, VGSecurityRuntime runtime)
        {
            // Each setting becomes one name/value pair of strings in the inherited Property
            // collection, which AddAttributes writes out with AddProperties right after this
            // method returns; the pairs are added in the order they should be listed.
            this.Property.Add("Description", runtime.RepositoryDescription);
            this.Property.Add("Repository Id", repository.Id.ToString());
            this.Property.Add("License Key", runtime.Licence.SerialNumber);

            // When the runtime has no MFA licence, the entry falls back to the text of Guid.Empty,
            // so the row is always present.
            string mfaLicenseNumber = Guid.Empty.ToString();

            if (runtime.MFALicence != null)
            {
                mfaLicenseNumber = runtime.MFALicence.SerialNumber;
            }
            this.Property.Add("MFA License Key", mfaLicenseNumber);

            this.Property.Add("Requires Unique Email",
                         repository.RequiresUniqueEmail.ToString());
            // License type and maximum user count come from runtime.Licence rather than the
            // repository object, so runtime.Licence must be non-null when this method runs.
            this.Property.Add("License Type", runtime.Licence.SerialNumberLicenseType.ToString());
            this.Property.Add("Default Name", repository.RepositoryName);
            this.Property.Add("Expiration Date", repository.LicenseExpirationDate.ToString());
            this.Property.Add("Requires password question and answer",
                         repository.RequiresQuestionAndAnswer.ToString());
            this.Property.Add("Supported Authentication Mode",
                         repository.SupportedAuthenticationModes.ToString());
            this.Property.Add("Maximum number of users", runtime.Licence.SerialNumberMaxUsers.ToString());

            this.Property.Add("Enable password reset", repository.EnablePasswordReset.ToString());
            // The password policy and the MFA policy are multi-line strings built by the helpers
            // below, so these two entries hold several lines each.
            this.Property.Add("Password Policy", GetPasswordPolicy(runtime.PasswordPolicy));
            // If reading the MFA policy throws, GetRepositoryMFAPolicy traces the exception and
            // returns only the text built so far, so this entry can be partial or empty but the
            // property list is still written.
            this.Property.Add("Global MFA Policy", GetRepositoryMFAPolicy(runtime));
            this.Property.Add("Log Enabled", repository.LogEnabled.ToString());
            this.Property.Add("Allows to rename user", repository.AllowToRenameUser.ToString());
            this.Property.Add("Use update method", repository.UseUpdateMethod.ToString());
            this.Property.Add("Last Modification", repository.LastModificationLT.ToString());
            this.Property.Add("Group Friendly Name", repository.GroupDisplayInfo.GroupFriendlyType.ToString());
            this.Property.Add("Allowed Multi User Profile", repository.IsAllowedMultiUserProfile.ToString());

            // The row stays empty unless both WorkFlowImpersonatedUserInfo and its Identity are
            // set; the nested checks guard against a null at either level.
            string WorkFlowImpersonatedUserId = string.Empty;

            if (repository.WorkFlowImpersonatedUserInfo != null)
            {
                if (repository.WorkFlowImpersonatedUserInfo.Identity != null)
                {
                    WorkFlowImpersonatedUserId = repository.WorkFlowImpersonatedUserInfo.Identity.Name;
                }
            }

            this.Property.Add("Workflow Impersonated User Id", WorkFlowImpersonatedUserId);
        }

        #endregion Overriden methods

        #region Private methods
        /// <summary>
        /// Gets the key information.
        /// </summary>
        /// <param name="license">The license.</param>
        /// <returns></returns>
        private string GetKeyInformation(VGLicense license)
        {
            // Builds one "Key: value" line per license setting through GetFormattedString, so the
            // result ends with a line break. For example, a license allowing 25 users starts with
            // "UserNB: 25\r\n".
            var information = new StringBuilder();

            information.Append(GetFormattedString("UserNB", license.SerialNumberMaxUsers));
            information.Append(GetFormattedString("Allow VGServer", license.AllowPrivateVGServer));
            information.Append(GetFormattedString("Allow WebConsole", license.AllowWebConsole));
            information.Append(GetFormattedString("Allow WindowsAccount", license.AllowsWindowsAccounts));
            information.Append(GetFormattedString("Allow VGUser", license.AllowVGUser));
            information.Append(GetFormattedString("Allow Deploy", license.AllowDeploy));
            information.Append(GetFormattedString("End Date", license.EndOfLicense));
            information.Append(GetFormattedString("Maximum Applications", license.SerialNumberMaxApplication));
            information.Append(GetFormattedString("Allow Adfs System", license.AllowAdfsSystem));
            information.Append(GetFormattedString("Allow Sql Advanced Features", license.AllowSqlAdvancedFeature));
            information.Append(GetFormattedString("Allow Web Portal", license.AllowWebPortal));
            information.Append(GetFormattedString("Allow Development Environment",
                                             license.AllowDevelopmentEnvironment));
            information.Append(GetFormattedString("Allow Dynamic permission", license.AllowDynamicPermission));
            information.Append(GetFormattedString("Allow Auditing", license.AllowAuditing));
            information.Append(GetFormattedString("Allow Reporting", license.AllowReporting));
            information.Append(GetFormattedString("Allow VG Group", license.AllowVGGroup));
            information.Append(GetFormattedString("Allow VG Module", license.AllowVGModule));
            information.Append(GetFormattedString("Allow Public VG Server", license.AllowPublicVGServer));

            return information.ToString();
        }

        /// <summary>
        /// Gets the password policy.
        /// </summary>
        /// <param name="policy">The policy.</param>
        /// <returns></returns>
        private string GetPasswordPolicy(VGPasswordPolicyInstance policy)
        {
            // Same pattern as GetKeyInformation: one GetFormattedString line per policy field, in
            // a fixed order, joined into a single string for a property value.
            var information = new StringBuilder();

            // Numeric and boolean values are formatted by string.Format, so a minimum length of 8
            // gives "Minimum password length: 8\r\n"; a null regular expression or message gives
            // an empty value after the colon.
            information.Append(GetFormattedString("Minimum password length", policy.MinRequiredPasswordLength));
            information.Append(GetFormattedString("Number of non-alphanumeric characters required",
                                             policy.MinRequiredNonAlphanumericCharacters));
            information.Append(GetFormattedString("Passwords never expire", policy.EnablePasswordReset));
            information.Append(GetFormattedString("Validation Rule", policy.PasswordStrengthRegularExpression));
            information.Append(GetFormattedString("Validation Message", policy.PasswordPolicyMessage));
            information.Append(GetFormattedString("Password History Length", policy.HistoryLength));
            information.Append(GetFormattedString("Number of grace logins", policy.GraceLoginsAllowed));
            information.Append(GetFormattedString("Number of consecutive invalid password attempts",
                                             policy.ConsecutiveBadLoginsAllowed));
            information.Append(GetFormattedString("Password attempts window", policy.PasswordAttemptWindow));

            return information.ToString();
        }

        /// <summary>
        /// Returns the repository-wide MFA policy as text: a "Preferences" heading with five
        /// indented transport/mode flags, then grace logins, session scope and enrollment URL
        /// lines.
        /// </summary>
        private String GetRepositoryMFAPolicy(VGSecurityRuntime runtime)
        {
            // The builder is created outside the try block so that whatever was appended before an
            // exception is still returned.
            var information = new StringBuilder();
            try
            {
                // GetRepositoryPolicy may return null, which is handled below; an exception from
                // runtime.MFA is caught at the end of the method.
                VGMFARepositoryPolicy repoPolicy = runtime.MFA.GetRepositoryPolicy();

                if (repoPolicy != null)
                {
                    // Each preference line shows the bool returned by HasPreference for one
                    // transport and auth mode pair, padded with spaces so the colons line up in
                    // the text.
                    information.AppendLine("Preferences");
                    information.AppendLine(
                        $"        Send Secure Link on Email       : {repoPolicy.HasPreference(VGMFATransportMode.Email, VGMFAAuthMode.Link)}");
                    information.AppendLine(
                        $"        Send Secure OTP on Email        : {repoPolicy.HasPreference(VGMFATransportMode.Email, VGMFAAuthMode.OTP)}");
                    information.AppendLine(
                        $"        Send Secure Link on SMS         : {repoPolicy.HasPreference(VGMFATransportMode.SMS, VGMFAAuthMode.Link)}");
                    information.AppendLine(
                        $"        Send Secure OTP on SMS          : {repoPolicy.HasPreference(VGMFATransportMode.SMS, VGMFAAuthMode.OTP)}");
                    information.AppendLine(
                        $"        Microsoft Authenticator(TOTP)   : {repoPolicy.HasPreference(VGMFATransportMode.MicrosoftAuthenticator, VGMFAAuthMode.OTP)}");

                    // GraceLogin is nullable; a missing value is shown as 0 rather than left
                    // blank. A policy with GraceLogin = 3 gives "Grace Logins: 3".
                    int graceLogin = 0;

                    if (repoPolicy.GraceLogin != null)
                    {
                        graceLogin = repoPolicy.GraceLogin.Value;
                    }

                    information.AppendLine($"Grace Logins: {graceLogin.ToString()}");

                    var scope = repoPolicy.Scope.ToString();
                    var duration = repoPolicy.SessionDurationType.ToString();
                    // SessionDuration is nullable as well and falls back to 0, so with scope A,
                    // duration type B and no duration the line reads "Session Scope: A - B - 0 ".
                    int sessionDura = 0;

                    if (repoPolicy.SessionDuration != null)
                    {
                        sessionDura = repoPolicy.SessionDuration.Value;
                    }

                    var eroltype = repoPolicy.EnrollmentUrlType.ToString();
                    // A null EnrollmentUrl is shown as empty.
                    var eroleurl = repoPolicy.EnrollmentUrl?.ToString();

                    // Scope, duration type and duration are joined with " - " on one line, each
                    // line keeping a trailing space.
                    information.AppendLine(
                        $"Session Scope: {scope} - {duration} - {sessionDura.ToString()} ");
                    information.AppendLine($"Enrollment Url: {eroltype} - {eroleurl}  ");
                }
                else
                {
                    // Without a repository policy the result is a single line break, so the
                    // "Global MFA Policy" property gets an empty value.
                    information.AppendLine($"");
                }
            }
            catch (Exception e)
            {
                // The exception is only traced and not rethrown, so a failure to read the MFA
                // policy never stops the documentation run.
                VGTrace.TraceException(e);
            }

            return information.ToString();
        }

        /// <summary>
        /// Gets the formatted string.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        private string GetFormattedString(string key, object value)
        {
            // The line ends with "\r\n" explicitly, not Environment.NewLine, so callers can
            // concatenate results directly into multi-line text; a null value formats as an empty
            // string.
            return string.Format("{0}: {1}\r\n", key, value);
        }
        #endregion Private methods

        /// <summary>
        /// Adds no behavior of its own; the override only forwards to the base class.
        /// </summary>
        public override void GenerateDocumentation<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            base.GenerateDocumentation<T>(entity, section, runtime);
        }

        /// <summary>
        /// entity must be a VGRepository: the "as" cast yields null for any other type, and the
        /// first use of repository.RepositoryName would then throw.
        /// </summary>
        protected override void AddAttributes<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {            
            // One key/value list feeds every summary table below (applications, shared roles,
            // users); each table is written by iTextSharpHelper.AddSection from its current
            // contents.
            var lstKeyValues = new List<VGKeyValue>();
            VGIBaseDocumentationEntity currentEntity = null;

            Document doc = section.Document;
            VGRepository repository = entity as VGRepository;
            // Primary progress is set to 15 steps; the method makes 13 SetIncrease calls in all
            // and sets CurrentStep to TotalStep at the end, so the bar always finishes full.
            ProgressReporter.Primary.TotalStep = 15;
            ProgressReporter.Primary.CurrentStep = 0;

            ProgressReporter.Primary.SetIncrease("Processing repository: " + repository.RepositoryName);

            // All later output for this repository goes into this child section, found or created
            // by the repository name.
            NodeSection repositorySection = section.GetSection(repository.RepositoryName, false);

            ProgressReporter.Primary.SetIncrease();

            #region List of Properties
            // Secondary progress for a summary step runs from 1 of 2 to TotalStep; CurrentStep is
            // forced to TotalStep at the end so the bar completes whatever SetIncrease did.
            if (_settings.Repository.ShowProperties)
            {
                ProgressReporter.Secondary.TotalStep = 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing repository's property details");
                // GetProperties must run before AddProperties, because it fills the Property
                // collection that AddProperties writes.
                GetProperties(repository, runtime);
                //Repository Properties
                AddProperties(repositorySection);
                ProgressReporter.Secondary.SetIncrease();
                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }
            #endregion List of Properties

            ProgressReporter.Primary.SetIncrease();

            // Stays null unless the applications summary runs; the application detail step below
            // loads it on demand in that case.
            List<VGApplication> lstAllApplications = null;

            if (_settings.Applications.ShowProperties)
            {
                lstAllApplications = runtime.Application.GetAllApplications();
                ProgressReporter.Secondary.TotalStep = 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing list of applications");

                // Sorting by name with string.CompareTo uses culture-aware ordering; an
                // application whose Name is null makes the comparison throw.
                lstAllApplications.Sort((VGApplication app1, VGApplication app2) => { return app1.Name.CompareTo(app2.Name); });

                lstAllApplications.ForEach(delegate (VGApplication app)
                {
                    lstKeyValues.Add(new VGKeyValue(app.Name, app.Comment));
                });
                #region List of Applications

                // Writes a two-column table titled "List of Applications" with "DisplayName" and
                // "Description" headers, filled from the key/value pairs collected so far.
                iTextSharpHelper.AddSection(repositorySection, lstKeyValues, "List of Applications", "DisplayName", "Description");
                #endregion List of Applications
                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }

            ProgressReporter.Primary.SetIncrease();

            // Filled only when SharedRoles.ShowProperties is true; the shared-role detail step
            // below is gated by the same flag, so it never sees this list as null.
            VGRoleCollection lstAllRoles = null;

            if (_settings.SharedRoles.ShowProperties)
            {
                ProgressReporter.Secondary.TotalStep = 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing list of shared roles");

                // Roles are sorted by name before both the summary table and the detail loop, so
                // both follow the same order.
                lstAllRoles = runtime.Roles.GetAllSharedRolesAsCollection();
                lstAllRoles.Sort((VGRole role1, VGRole role2) => { return role1.Name.CompareTo(role2.Name); });

                lstAllRoles.ForEach(delegate (VGRole role)
                {
                    lstKeyValues.Add(new VGKeyValue(role.Name, role.Comment));
                });
                #region List of Shared Roles

                iTextSharpHelper.AddSection(repositorySection, lstKeyValues, "List of Shared Roles", "DisplayName", "Description");
                #endregion List of Shared Roles
                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }

            ProgressReporter.Primary.SetIncrease();

            // Filled only under Users.ShowProperties, the same flag that later guards the per-user
            // detail loop.
            VGMembershipUserCollection lstAllUsers = null;

            if (_settings.Users.ShowProperties)
            {
                ProgressReporter.Secondary.TotalStep = 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing list of users");
                lstAllUsers = runtime.Membership.GetAllUsers();

                //Sort by username
                lstAllUsers.Sort((VGMembershipUser user1, VGMembershipUser user2) => { return user1.UserName.CompareTo(user2.UserName); });

                lstAllUsers.ForEach(delegate (VGMembershipUser user)
                {
                    lstKeyValues.Add(new VGKeyValue(user.UserName, user.Comment));
                });
                #region List of Users
                iTextSharpHelper.AddSection(repositorySection, lstKeyValues, "List of Users", "DisplayName", "Description");
                #endregion List of Users
               ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }

            ProgressReporter.Primary.SetIncrease();


            // The detail pass iterates lstAllRoles loaded in the summary step above, so these two
            // blocks must stay in this order and under the same flag.
            if (_settings.SharedRoles.ShowProperties)
            {
                repositorySection.AddNewPage();
                // Secondary total is the role count plus 2: SetProgress starts at 1 and each role
                // adds one, so with 3 roles the bar reaches 4 of 5 and the final assignment sets
                // it to 5.
                ProgressReporter.Secondary.TotalStep = lstAllRoles.Count + 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing shared roles");
                NodeSection sharedRolesSection = GetNodeSection(repositorySection, VGDocumentationItem.SharedRoles);

                currentEntity = new VGRoleDocumentation(_settings,true);
                foreach (VGRole role in lstAllRoles)
                {
                    ProgressReporter.Secondary.SetIncrease("Processing shared role : " + role.Name);
                    currentEntity.GenerateDocumentation<VGRole>(role, sharedRolesSection, runtime);
                 }
                 // Forcing CurrentStep to TotalStep closes the bar even when the increments stop
                 // short of the total.
                 ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;

            }

            ProgressReporter.Primary.SetIncrease();

            // The applications detail section appears when any of these four flags is set,
            // including SharedRoles.ShowProperties, even if the applications summary was turned
            // off.
            if (_settings.Applications.Roles.ShowProperties ||
                _settings.SharedRoles.ShowProperties ||
                    _settings.Applications.Permissions.ShowProperties ||
                    _settings.Applications.PermissionSets.ShowProperties)
            {
                repositorySection.AddNewPage();
                NodeSection applicationsSection = GetNodeSection(repositorySection, VGDocumentationItem.ApplicationDetails);

                currentEntity = new VGApplicationDocumentation(_settings);
                // Reuses the list from the summary step when it ran; otherwise it loads it here,
                // and then the list keeps the order GetAllApplications returns because the sort
                // only happens in the summary step.
                if (lstAllApplications == null)
                {
                    lstAllApplications = runtime.Application.GetAllApplications();
                }
                // Same counting as for shared roles: application count plus 2 steps, starting at 1
                // with one increment per application.
                ProgressReporter.Secondary.TotalStep = lstAllApplications.Count + 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing applications");
                foreach (VGApplication application in lstAllApplications)
                {
                    ProgressReporter.Secondary.SetIncrease("Processing application : " + application.Name);
                    currentEntity.GenerateDocumentation<VGApplication>(application, applicationsSection, runtime);
                }
                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }

            ProgressReporter.Primary.SetIncrease();

            // lstAllUsers is only set in the Users summary step under this same flag, and already
            // sorted by user name; no per-user progress is reported in this loop.
            if (_settings.Users.ShowProperties)
            {
                repositorySection.AddNewPage();
                NodeSection userSection = GetNodeSection(repositorySection, VGDocumentationItem.Users);

                currentEntity = new VGUserDocumentation(_settings);
                // Each user is documented into the same Users section, one call per user, in user
                // name order.
                foreach (VGMembershipUser user in lstAllUsers)
                {
                    currentEntity.GenerateDocumentation<VGMembershipUser>(user, userSection, runtime);
                }
            }

            ProgressReporter.Primary.SetIncrease();

            // Groups are loaded and sorted here, not in a summary step, so this block has no
            // dependency on earlier lists.
            if (_settings.Groups.ShowProperties)
            {
                repositorySection.AddNewPage();
                NodeSection groupSection = GetNodeSection(repositorySection, VGDocumentationItem.Groups);

                currentEntity = new VGGroupDocumentation(_settings);
                // Only root groups from GetRootGroups are passed to the group documentation class,
                // sorted by name.
                List<VGGroup> rootGroups = runtime.Groups.GetRootGroups();

                // Culture-aware name comparison; a group with a null Name makes the sort throw.
                rootGroups.Sort((VGGroup a, VGGroup b) => { return a.Name.CompareTo(b.Name); });
                foreach (VGGroup group in rootGroups)
                {
                    currentEntity.GenerateDocumentation<VGGroup>(group, groupSection, runtime);
                }
            }

            ProgressReporter.Primary.SetIncrease();

            if (_settings.Modules.ShowProperties)
            {
                repositorySection.AddNewPage();
                NodeSection moduleSection = GetNodeSection(repositorySection, VGDocumentationItem.Modules);

                currentEntity = new VGModuleDocumentation(_settings);
                // Modules are loaded fresh, sorted by name and documented one by one into the
                // Modules section.
                List<VGModule> modules = runtime.Modules.GetAllModules();

                modules.Sort((VGModule a, VGModule b) => { return a.Name.CompareTo(b.Name); });
                foreach (VGModule module in modules)
                {
                    currentEntity.GenerateDocumentation<VGModule>(module, moduleSection, runtime);
                }
            }

            ProgressReporter.Primary.SetIncrease();

            if (_settings.UserProfileAttributes.ShowProperties)
            {
                repositorySection.AddNewPage();
                NodeSection userProfileAttributeSection = GetNodeSection(repositorySection, VGDocumentationItem.UserProfileAttributes);

                currentEntity = new VGUserProfileAttributeDocumentation(_settings);
                // User profile attributes are ordered by GroupName, not by their own name, so
                // attributes of one group come out together.
                List<VGProfileAttribute> allProfileAttributes = runtime.Profile.GetAllProfileAttributes();

                // Attributes with the same GroupName have no defined relative order, because
                // List.Sort is not a stable sort.
                allProfileAttributes.Sort((VGProfileAttribute a, VGProfileAttribute b) => { return a.GroupName.CompareTo(b.GroupName); });
                foreach (VGProfileAttribute profileAttribute in allProfileAttributes)
                {
                    currentEntity.GenerateDocumentation<VGProfileAttribute>(profileAttribute, userProfileAttributeSection, runtime);
                }
            }

            ProgressReporter.Primary.SetIncrease();

            if (_settings.GroupProfileAttributes.ShowProperties)
            {
                repositorySection.AddNewPage();
                NodeSection groupProfileAttributeSection = GetNodeSection(repositorySection, VGDocumentationItem.GroupProfileAttributes);

                currentEntity = new VGGroupProfileAttributeDocumentation(_settings);
                // Group profile attributes are fetched with the arguments 0 and Int32.MaxValue
                // and, like user attributes, sorted by GroupName before being documented.
                List<VGGroupProfileAttribute> allProfileAttributes = runtime.Groups.GetAllProfileAttributes(0, Int32.MaxValue);

                allProfileAttributes.Sort((VGGroupProfileAttribute a, VGGroupProfileAttribute b) => { return a.GroupName.CompareTo(b.GroupName); });
                foreach (VGGroupProfileAttribute profileAttribute in allProfileAttributes)
                {
                    currentEntity.GenerateDocumentation<VGGroupProfileAttribute>(profileAttribute, groupProfileAttributeSection, runtime);
                }
            }

            ProgressReporter.Primary.SetIncrease();
            if (_settings.RoleProfileAttributes.ShowProperties)
            {
                repositorySection.AddNewPage();
                NodeSection roleProfileAttributeSection = GetNodeSection(repositorySection, VGDocumentationItem.RoleProfileAttributes);

                currentEntity = new VGRoleProfileAttributeDocumentation(_settings);
                // Role profile attributes follow the same fetch-sort-document pattern as group
                // profile attributes, into their own section.
                List<VGRoleProfileAttribute> allProfileAttributes = runtime.Roles.GetAllProfileAttributes(0, Int32.MaxValue);

                allProfileAttributes.Sort((VGRoleProfileAttribute a, VGRoleProfileAttribute b) => { return a.GroupName.CompareTo(b.GroupName); });
                foreach (VGRoleProfileAttribute profileAttribute in allProfileAttributes)
                {
                    currentEntity.GenerateDocumentation<VGRoleProfileAttribute>(profileAttribute, roleProfileAttributeSection, runtime);
                }
            }
            // Marks Primary progress complete regardless of how many of the optional steps ran or
            // how many increments were counted.
            ProgressReporter.Primary.CurrentStep = ProgressReporter.Primary.TotalStep;
        }
      
    }
}
