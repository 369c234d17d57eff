/*
 * Checks that a role-contains-permission request carries non-empty role and permission ids, using
 * per-property rules for the permission and one combined object rule for both ids.
 */
namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators.Role
{
    using global::FluentValidation;
    using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request;

    /// <summary>
    /// Define the model validator for Talmerex.VisualGuard.Security.VGIdentityServer.VGRoleContainsPermissionRequest class
    /// </summary>
    public class VGRoleContainsPermissionRequestValidator : AbstractValidator<VGRoleContainsPermissionRequest>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGRoleContainsPermissionRequestValidator"/> class.
        /// </summary>
        public VGRoleContainsPermissionRequestValidator()
        {
            this.RuleFor(x => x.PermissionId).NotNull();
            this.RuleFor(x => x.PermissionId).NotEmpty();

            // RoleId has no rule of its own, so this is the only check on it; an empty
            // PermissionId fails here as well as in the NotEmpty rule above, which gives two
            // messages.
            this.RuleFor(x => x).Must(ValidateCustom).WithMessage("VGRoleContainsPermissionRequest.RoleId and VGRoleContainsPermissionRequest.PermissionId must not be empty");
        }

        private bool ValidateCustom(VGRoleContainsPermissionRequest request)
        {
            if (request.RoleId == System.Guid.Empty)
            {
                return false;
            }

            if (request.PermissionId == System.Guid.Empty)
            {
                return false;
            }

            return true;
        }
    }
}
