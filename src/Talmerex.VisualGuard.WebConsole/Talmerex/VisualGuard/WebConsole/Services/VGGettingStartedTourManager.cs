/*
 * Records a user's progress through a getting-started tour as a VGGettingStartedInfo serialized to
 * JSON in a file beside the entry assembly. Whether that file exists is the main switch: Init and
 * GetGettingStartedInfo create it, EndTour deletes it, and NeedGettingStarted reports it. Each Set
 * and Clear method reads the whole record through GetGettingStartedInfo, changes a few fields, and
 * writes it back through Save. Public methods catch and trace exceptions, so on a failed read or
 * write callers get a default result and no exception.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Models.Application;
using Talmerex.VisualGuard.WebConsole.Models.GettingStarted;
using System;
using System.IO;
using System.Reflection;

namespace Talmerex.VisualGuard.WebConsole.Services
{
    public class VGGettingStartedTourManager
    {
        /// <summary>
        /// Resolves to the directory of the entry assembly, e.g. an entry assembly at
        /// /app/WebConsole.dll gives /app/VGGettingStarted.vggs, so every instance of this class
        /// shares one file.
        /// </summary>
        private string GettingStartedFilePath
        {
            get
            {
                return Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "VGGettingStarted.vggs");
            }
        }

        /// <summary>
        /// Only the file's presence decides the answer; its contents are not read. An error while
        /// checking is traced and reported as no tour needed.
        /// </summary>
        public bool NeedGettingStarted()
        {
            try
            {
                return IsFileExists();
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return false;
            }
        }

        /// <summary>
        /// Three-state result: null when the file is missing or reading fails, otherwise true or
        /// false depending on whether an application id has been stored.
        /// </summary>
        public bool? HasApplicationCreated()
        {
            try
            {
                if (IsFileExists())
                {
                    VGGettingStartedInfo gettingStartedInfo = this.GetGettingStartedInfo();

                    if (Guid.Empty != gettingStartedInfo.ApplicationId)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }

            return null;
        }

        public void SetApplication(VGApplication application, ApplicationPlatform platformType)
        {
            SetApplication(application.Id, platformType);
        }

        /// <summary>
        /// The platform type is written only together with a changed id, so calling again with the
        /// same id and a different platform leaves the stored platform unchanged.
        /// </summary>
        public void SetApplication(Guid applicationId, ApplicationPlatform platformType)
        {
            try
            {
                if (IsFileExists())
                {
                    VGGettingStartedInfo gettingStartedInfo = this.GetGettingStartedInfo();
                    // Skipping the write when the id is unchanged avoids rewriting the file on
                    // repeated calls.
                    if (gettingStartedInfo.ApplicationId != applicationId)
                    {
                        gettingStartedInfo.ApplicationId = applicationId;
                        gettingStartedInfo.PlatformType = platformType;
                        Save(gettingStartedInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Does nothing unless the given application is the one the tour is tracking.
        /// </summary>
        public void ClearApplication(VGApplication application)
        {
            try
            {
                if (IsFileExists())
                {
                    VGGettingStartedInfo gettingStartedInfo = GetGettingStartedInfo();
                    if (application.Id != gettingStartedInfo.ApplicationId)
                    {
                        return;
                    }

                    // The role, permission, grant flag and identity client belong to that
                    // application, so they are reset with it. UserId, HasGrantRoleToUser and
                    // HasAuditUser are left as they are.
                    gettingStartedInfo.ApplicationId = Guid.Empty;
                    gettingStartedInfo.RoleId = Guid.Empty;
                    gettingStartedInfo.PermissionId = Guid.Empty;
                    gettingStartedInfo.HasGrantedPermissionToRole = false;
                    gettingStartedInfo.ApplicationIdentityClientId = null;

                    Save(gettingStartedInfo);
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        public void SetApplicationIdentityClient(VGIdentityAppClient appClient)
        {
            SetApplicationIdentityClient(appClient.Id);
        }

        public void SetApplicationIdentityClient(string appClientId)
        {
            try
            {
                if (IsFileExists())
                {
                    VGGettingStartedInfo gettingStartedInfo = this.GetGettingStartedInfo();
                    if (gettingStartedInfo.ApplicationIdentityClientId != appClientId)
                    {
                        gettingStartedInfo.ApplicationIdentityClientId = appClientId;
                        Save(gettingStartedInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Unlike the setter, this does not check that the file exists first. GetGettingStartedInfo
        /// writes a fresh default file when it is missing, so calling this after the tour ended
        /// makes NeedGettingStarted true again.
        /// </summary>
        public void ClearApplicationIdentityClient(VGIdentityAppClient appClient)
        {
            try
            {
                VGGettingStartedInfo gettingStartedInfo = GetGettingStartedInfo();
                if (appClient.Id != gettingStartedInfo.ApplicationIdentityClientId)
                {
                    return;
                }

                gettingStartedInfo.ApplicationIdentityClientId = null;

                Save(gettingStartedInfo);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Sets the same flag as SetGrantedPermissionToRole, but only while the tour file exists.
        /// </summary>
        public void SetGenerateVGConfig(VGApplication application)
        {
            try
            {
                if (IsFileExists())
                {
                    VGGettingStartedInfo gettingStartedInfo = this.GetGettingStartedInfo();
                    gettingStartedInfo.HasGrantedPermissionToRole = true;

                    Save(gettingStartedInfo);
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Roles are tracked by RepositoryId, and ClearRole compares against that same value.
        /// </summary>
        public void SetRole(VGRole role)
        {
            SetRole(role.RepositoryId);
        }

        public void SetRole(Guid roleId)
        {
            try
            {
                if (IsFileExists())
                {
                    VGGettingStartedInfo gettingStartedInfo = this.GetGettingStartedInfo();
                    if (gettingStartedInfo.RoleId != roleId)
                    {
                        gettingStartedInfo.RoleId = roleId;
                        Save(gettingStartedInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Reads without an existence check, so a missing file is recreated with defaults before
        /// the comparison. A mismatched role returns without writing.
        /// </summary>
        public void ClearRole(VGRole role)
        {
            try
            {
                VGGettingStartedInfo gettingStartedInfo = GetGettingStartedInfo();
                if (role.RepositoryId != gettingStartedInfo.RoleId)
                {
                    return;
                }

                gettingStartedInfo.RoleId = Guid.Empty;

                Save(gettingStartedInfo);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        public void SetPermission(VGPermission permission)
        {
            SetPermission(permission.Id);
        }

        public void SetPermission(Guid permissionId)
        {
            try
            {
                if (IsFileExists())
                {
                    VGGettingStartedInfo gettingStartedInfo = this.GetGettingStartedInfo();
                    if (gettingStartedInfo.PermissionId != permissionId)
                    {
                        gettingStartedInfo.PermissionId = permissionId;
                        Save(gettingStartedInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// This overload takes a permission and clears PermissionId, not RoleId. The
        /// no-write-on-mismatch rule is the same as for roles.
        /// </summary>
        public void ClearRole(VGPermission permission)
        {
            try
            {
                VGGettingStartedInfo gettingStartedInfo = GetGettingStartedInfo();
                if (permission.Id != gettingStartedInfo.PermissionId)
                {
                    return;
                }

                gettingStartedInfo.PermissionId = Guid.Empty;

                Save(gettingStartedInfo);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Sets the flag without checking the file, so when the file is missing it is first
        /// recreated by GetGettingStartedInfo and then saved with this flag set.
        /// </summary>
        public void SetGrantedPermissionToRole()
        {
            try
            {
                VGGettingStartedInfo gettingStartedInfo = this.GetGettingStartedInfo();
                gettingStartedInfo.HasGrantedPermissionToRole = true;

                Save(gettingStartedInfo);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        public void SetUser(VGMembershipUser user)
        {
            SetUser(user.RepositoryId);
        }

        /// <summary>
        /// Only the first user is recorded: once UserId is non-blank, later calls change nothing. A
        /// preset DefaultUserId takes precedence over the argument. For example, in trial mode Init
        /// presets "admin", so SetUser("u42") stores "admin".
        /// </summary>
        public void SetUser(string userId)
        {
            try
            {
                if (IsFileExists())
                {
                    VGGettingStartedInfo gettingStartedInfo = this.GetGettingStartedInfo();
                    if (string.IsNullOrWhiteSpace(gettingStartedInfo.UserId))
                    {
                        if (string.IsNullOrWhiteSpace(gettingStartedInfo.DefaultUserId))
                        {
                            gettingStartedInfo.UserId = userId;
                        }
                        else
                        {
                            gettingStartedInfo.UserId = gettingStartedInfo.DefaultUserId;
                        }

                        Save(gettingStartedInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Compares by RepositoryId, the same key SetUser(VGMembershipUser) stores.
        /// </summary>
        public void ClearUser(VGMembershipUser user)
        {
            try
            {
                VGGettingStartedInfo gettingStartedInfo = GetGettingStartedInfo();
                if (user.RepositoryId != gettingStartedInfo.UserId)
                {
                    return;
                }

                // An empty string counts as unset for IsNullOrWhiteSpace in SetUser, so the next
                // SetUser call records a user again. Role granting is reset because it referred to
                // the cleared user.
                gettingStartedInfo.UserId = string.Empty;
                gettingStartedInfo.HasGrantRoleToUser = false;

                Save(gettingStartedInfo);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Like SetAuditUser below, this writes without an existence check, so a missing file is
        /// recreated with defaults plus this flag.
        /// </summary>
        public void SetGrantRoleToUser()
        {
            try
            {
                VGGettingStartedInfo gettingStartedInfo = this.GetGettingStartedInfo();
                gettingStartedInfo.HasGrantRoleToUser = true;

                Save(gettingStartedInfo);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        public void SetAuditUser()
        {
            try
            {
                VGGettingStartedInfo gettingStartedInfo = this.GetGettingStartedInfo();
                gettingStartedInfo.HasAuditUser = true;

                Save(gettingStartedInfo);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Writes only while the file exists, so a call after EndTour does not bring the file back.
        /// Exceptions are rethrown so the calling method's own catch traces them.
        /// </summary>
        private void Save(VGGettingStartedInfo startedInfo)
        {
            try
            {
                if (IsFileExists())
                {
                    string strJson = VGExtender.SerializeToJson(startedInfo);

                    File.WriteAllText(this.GettingStartedFilePath, strJson);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// When the file is missing, a default record is written to disk and returned without the
        /// permission flags being computed, so this call has the side effect of starting a tour.
        /// Otherwise the record is read back and its Can* flags are filled from the current
        /// administration runtime.
        /// </summary>
        public VGGettingStartedInfo GetGettingStartedInfo()
        {
            VGGettingStartedInfo gettingStartedInfo = null;
            string strJson = null;

            try
            {
                if (!File.Exists(GettingStartedFilePath))
                {
                    gettingStartedInfo = new VGGettingStartedInfo();
                    strJson = VGExtender.SerializeToJson(gettingStartedInfo);
                    File.WriteAllText(this.GettingStartedFilePath, strJson);

                    return gettingStartedInfo;
                }

                strJson = File.ReadAllText(this.GettingStartedFilePath);
                gettingStartedInfo = VGExtender.DeserializeFromJson<VGGettingStartedInfo>(strJson);

                VGAdministrationInstance administration = VGWebConsoleManager.Runtime.Administration;
                gettingStartedInfo.CanCreateApplication = administration.CanCreateAndReadApplication();

                gettingStartedInfo.CanCreateRole = administration.CanCreateRoles();

                // Permission rights are evaluated per application, so they are computed only once
                // an application has been chosen. Otherwise CanCreatePermission keeps whatever
                // value deserialization gave it.
                if (Guid.Empty != gettingStartedInfo.ApplicationId)
                {
                    VGApplication application = VGWebConsoleManager.Runtime.Application.GetApplicationById(gettingStartedInfo.ApplicationId).VGApplication;
                    gettingStartedInfo.CanCreatePermission = administration.CanCreateAndReadPermission(application);
                }
            }
            catch (Exception ex)
            {
                // If deserialization itself fails, or returns null so the next member access
                // throws, a default record is returned. If a later step fails, the partly filled
                // object read from the file is returned instead.
                if (gettingStartedInfo == null)
                {
                    gettingStartedInfo = new VGGettingStartedInfo();
                }
                VGTrace.TraceException(ex);
            }

            return gettingStartedInfo;
        }

        private bool IsFileExists()
        {
            return File.Exists(this.GettingStartedFilePath);
        }

        /// <summary>
        /// Deleting the file ends the tour, since every check in this class keys off its existence.
        /// There is no catch here, so an IO error reaches the caller.
        /// </summary>
        internal void EndTour()
        {
            if (IsFileExists())
            {
                File.Delete(this.GettingStartedFilePath);
            }
        }

        /// <summary>
        /// Does nothing when a file already exists, so progress survives restarts and repeated
        /// calls.
        /// </summary>
        internal void Init(VGMode mode = VGMode.Standard)
        {
            try
            {
                if (IsFileExists())
                {
                    VGTrace.WriteVerbose("Getting started file already exists.");
                    return;
                }

                VGGettingStartedInfo gettingStartedInfo = new VGGettingStartedInfo();
                // In trial mode a default user id is preset, and SetUser then stores it instead of
                // whatever user id it is given.
                if (mode == VGMode.Trial)
                {
                    gettingStartedInfo.SetDefaultUserId("admin");
                }

                string strJson = VGExtender.SerializeToJson(gettingStartedInfo);
                File.WriteAllText(GettingStartedFilePath, strJson);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }
    }
}
