namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators.MFAValidation
{
    using global::FluentValidation;
    using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities;

    /// <summary>
    /// Define the model validator for Talmerex.VisualGuard.Security.VGIdentityServer.VGMFAAvailableItemRequestValidator class
    /// </summary>
    public class VGMFAAvailableItemRequestValidator : AbstractValidator<VGMFAAvailableItem>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGMFAAvailableItemRequestValidator"/> class.
        /// </summary>
        public VGMFAAvailableItemRequestValidator()
        {
            // NotEmpty rejects null, the type's default value, empty strings and whitespace-only
            // strings, so each of these fields must carry a real value.
            this.RuleFor(x => x.RequestId).NotEmpty();
            this.RuleFor(x => x.Id).NotEmpty();
            this.RuleFor(x => x.TransportMode).NotEmpty();
            this.RuleFor(x => x.AuthenticationMode).NotEmpty();
            this.RuleFor(x => x.Destination).NotEmpty();
            // Zero is allowed and only negative values fail, so an ExpirationTime of 0 passes.
            this.RuleFor(x => x.ExpirationTime).GreaterThanOrEqualTo(0);
        }
    }
}
