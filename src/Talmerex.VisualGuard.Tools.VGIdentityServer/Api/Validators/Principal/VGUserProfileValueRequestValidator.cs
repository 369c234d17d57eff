/*
 * Checks that a user profile value request identifies both the attribute, by id or by name, and
 * the user it applies to. The two rules run independently, so a request missing both can return
 * two messages.
 */
namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators.Principal
{
    using System;
    using global::FluentValidation;
    using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request;

    /// <summary>
    /// Define the model validator for UserProfileValueRequestValidator class
    /// </summary>
    public class VGUserProfileValueRequestValidator : AbstractValidator<VGUserProfileValueRequest>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGUserProfileValueRequestValidator"/> class.
        /// </summary>
        public VGUserProfileValueRequestValidator()
        {
            this.RuleFor(x => x).Must(this.ValidateCustom).WithMessage("To set the profile value for user, you must set either propertyId or propertyName of the attribute");
            this.RuleFor(x => x.UserId).NotEmpty().WithMessage("To set the profile value for user, you must set userId of the attribute");
        }

        /// <summary>
        /// Returns true as soon as a non-empty PropertyId is found, whatever the name holds; only
        /// an empty Guid together with a null or empty name fails.
        /// </summary>
        private bool ValidateCustom(VGUserProfileValueRequest request)
        {
            if (request.PropertyId != Guid.Empty)
            {
                return true;
            }

            if (!string.IsNullOrEmpty(request.PropertyName))
            {
                return true;
            }

            return false;
        }
    }
}
