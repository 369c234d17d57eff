namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators.MFAValidation
{
    using global::FluentValidation;
    using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request;

    /// <summary>
    /// Define the model validator for Talmerex.VisualGuard.Security.VGIdentityServer.VGValidateMFAByIdRequestValidator class
    /// </summary>
    public class VGValidateMFAByIdRequestValidator : AbstractValidator<VGValidateMFAByIdRequest>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGValidateMFAByIdRequestValidator"/> class.
        /// </summary>
        public VGValidateMFAByIdRequestValidator()
        {
            // NotNull and NotEmpty each add their own rule, so one missing id can give two errors.
            this.RuleFor(x => x.RequestId).NotNull();
            this.RuleFor(x => x.RequestId).NotEmpty();
            this.RuleFor(x => x.RequestId != System.Guid.Empty);
            // The same pair of checks applies to SelectedMFAId, with the same possible double
            // error.
            this.RuleFor(x => x.SelectedMFAId).NotNull();
            this.RuleFor(x => x.SelectedMFAId).NotEmpty();
            this.RuleFor(x => x.SelectedMFAId != System.Guid.Empty);
        }
    }
}
