namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators.MFAValidation
{
    using global::FluentValidation;
    using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities;

    /// <summary>
    /// Defines the <see cref="VGGetMFAAvailableRequestItemValidator" />
    /// </summary>
    public class VGGetMFAAvailableRequestItemValidator : AbstractValidator<VGGetMFAAvailableRequestItem>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGGetMFAAvailableRequestItemValidator"/> class.
        /// </summary>
        public VGGetMFAAvailableRequestItemValidator()
        {
            this.RuleFor(x => x.RequestId).NotEqual(System.Guid.Empty);
        }
    }
}
