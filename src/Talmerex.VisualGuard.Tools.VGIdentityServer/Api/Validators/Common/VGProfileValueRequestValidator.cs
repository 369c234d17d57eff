/*
 * Checks that a profile value request names its target attribute, either by id or by name, and
 * fails the whole request with one message when neither is given.
 */
namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators.Common
{
    using System;
    using global::FluentValidation;
    using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request;

    /// <summary>
    /// Define the model validator for Talmerex.VisualGuard.Security.VGIdentityServer.VGProfileValueRequestValidator class
    /// </summary>
    public class VGProfileValueRequestValidator : AbstractValidator<VGProfileValueRequest>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGProfileValueRequestValidator"/> class.
        /// </summary>
        public VGProfileValueRequestValidator()
        {
            // The rule targets the whole object because the check needs two properties at once, so
            // a failure is reported once against the request rather than against either property.
            this.RuleFor(x => x).Must(ValidateCustom).WithMessage("To set the profile value for attribute, you must set either propertyId or propertyName of the attribute");
        }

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
