/*
 * Checks a request that grants roles to users before it is carried out, with FluentValidation
 * rules set up in the constructor. Each list gets a NotNull rule and a Must rule that calls a
 * private helper. The helpers reject a null or empty list and stop at the first blank entry. The
 * rules are independent, so a null list reports both the NotNull error and the custom message.
 */
using FluentValidation;
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities;
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators.Role
{
    /// <summary>
    /// Validator for the grant roles to users request
    /// </summary>
    public class VGGrantRolesToUsersRequestValidator : AbstractValidator<VGGrantRolesToUsersRequest>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public VGGrantRolesToUsersRequestValidator()
        {
            RuleFor(x => x.Roles).NotNull();
            RuleFor(x => x.UserIds).NotNull();
            // The message mentions only Guid.Empty, but ValidateRoles also fails for an empty
            // list, so Roles = [] gets this message even though NotNull passes.
            RuleFor(x => x.Roles).Must(x => ValidateRoles(x)).WithMessage("RoleId must not be Guid.Empty for any roles in the collection");
            RuleFor(x => x.UserIds).Must(x => ValidateUsers(x)).WithMessage("UserId must not be null or empty for any users in the collection");
        }

        /// <summary>
        /// Validate the userIds
        /// </summary>
        /// <param name="users">Collection of UserIds</param>
        /// <returns>True if valid</returns>
        private bool ValidateUsers(List<string> users)
        {
            // This turns an empty but non-null list into a failure, so a grant that names no users
            // fails.
            if (users == null || users.Count == 0)
            {
                return false;
            }

            foreach (var user in users)
            {
                // IsNullOrEmpty does not trim, so an id of " " is accepted.
                if (string.IsNullOrEmpty(user))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Validate the roles
        /// </summary>
        /// <param name="roles">Collection of role ids</param>
        /// <returns>True if valid</returns>
        private bool ValidateRoles(List<VGRoleIdItem> roles)
        {
            if (roles == null || roles.Count == 0)
            {
                return false;
            }

            foreach (var role in roles)
            {
                // The first Guid.Empty found ends the check, so for the ids [valid, Guid.Empty,
                // valid] the result is false at the second item.
                if (role.RoleId == System.Guid.Empty)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
