using System;
using Talmerex.VisualGuard.WebConsole.Models.Application;

namespace Talmerex.VisualGuard.WebConsole.Models.GettingStarted
{
    /// <summary>
    /// Progress of the getting-started tour, kept as JSON in VGGettingStarted.vggs by
    /// VGGettingStartedTourManager: what the tour created so far and what the user may create.
    /// </summary>
    public class VGGettingStartedInfo
    {
        public Guid ApplicationId { get; set; }

        public ApplicationPlatform PlatformType { get; set; }

        public string ApplicationIdentityClientId { get; set; }

        public Guid RoleId { get; set; }

        public Guid PermissionId { get; set; }

        public string UserId { get; set; }

        /// <summary>The user the tour records in place of the one it is given (set in testing mode).</summary>
        public string DefaultUserId { get; set; }

        public bool HasAuditUser { get; set; }

        public bool HasGrantRoleToUser { get; set; }

        public bool HasGrantedPermissionToRole { get; set; }

        public bool CanCreateApplication { get; set; }

        public bool CanCreateRole { get; set; }

        public bool CanCreatePermission { get; set; }

        // the steps the tour's page (GettingStarted/Index, _Angular, _PowerBuilder) marks done

        public bool IsFirstApplicationCreated() => ApplicationId != Guid.Empty;

        public bool IsFirstRoleCreated() => RoleId != Guid.Empty;

        public bool IsFirstPermissionCreated() => PermissionId != Guid.Empty;

        public bool IsFirstRoleGranted() => HasGrantedPermissionToRole;

        public bool IsUserCreated() => !string.IsNullOrWhiteSpace(UserId);

        public bool IsRoleGrantedToUser() => HasGrantRoleToUser;

        public bool IsAuditUser() => HasAuditUser;

        public bool IsApplicationIdentityClientCreated() => !string.IsNullOrEmpty(ApplicationIdentityClientId);

        /// <summary>The tour manager's SetGenerateVGConfig records a generated configuration as the permission-to-role step.</summary>
        public bool IsVGConfigGenerated() => HasGrantedPermissionToRole;

        public void SetDefaultUserId(string userId)
        {
            DefaultUserId = userId;
        }
    }
}
