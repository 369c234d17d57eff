/*
 * Checks that a principal profile value request identifies its attribute by a non-empty id or a
 * non-empty name, and fails with a principal-specific message otherwise.
 */
namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators.Principal
{
    using System;
    using global::FluentValidation;
    using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request;

    /// <summary>
    /// Define the model validator for Talmerex.VisualGuard.Security.VGIdentityServer.VGPrincipalProfileValueRequestValidator class
    /// </summary>
    public class VGPrincipalProfileValueRequestValidator : AbstractValidator<VGPrincipalProfileValueRequest>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGPrincipalProfileValueRequestValidator"/> class.
        /// </summary>
        public VGPrincipalProfileValueRequestValidator()
        {
            this.RuleFor(x => x).Must(ValidateCustom).WithMessage("To set the profile value for principal, you must set either propertyId or propertyName of the attribute");
        }

        /// <summary>
        /// Written against VGProfileValueRequest, which the principal request converts to, so it
        /// reads only PropertyId and PropertyName; for example, an empty Guid with a null name
        /// returns false.
        /// </summary>
        private bool ValidateCustom(VGProfileValueRequest request)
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
