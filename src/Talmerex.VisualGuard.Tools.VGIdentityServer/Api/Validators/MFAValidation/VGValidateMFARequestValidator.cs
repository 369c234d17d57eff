namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators.MFAValidation
{
    using global::FluentValidation;
    using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request;

    /// <summary>
    /// Define the model validator for Talmerex.VisualGuard.Security.VGIdentityServer.VGValidateMFARequestValidator class
    /// </summary>
    public class VGValidateMFARequestValidator : AbstractValidator<VGValidateMFARequest>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGValidateMFARequestValidator"/> class.
        /// </summary>
        public VGValidateMFARequestValidator()
        {
            this.RuleFor(x => x.RequestId).NotEqual(System.Guid.Empty);
            this.RuleFor(x => x.SelectedMFAId).NotEqual(System.Guid.Empty);
            // MFAAction must hold a non-default value. Whitespace-only text fails if it is a
            // string.
            this.RuleFor(x => x.MFAAction).NotEmpty();
        }
    }
}
