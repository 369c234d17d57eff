namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators.Application
{
    using global::FluentValidation;
    using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request;

    /// <summary>
    /// Define the model validator for Talmerex.VisualGuard.Security.VGIdentityServer.VGApplicationProfileValueRequestValidator class
    /// </summary>
    public class VGApplicationProfileValueRequestValidator : AbstractValidator<VGApplicationProfileValueRequest>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGApplicationProfileValueRequestValidator"/> class.
        /// </summary>
        public VGApplicationProfileValueRequestValidator()
        {
            // Only PropertyName is checked, so a request that gives just a PropertyId fails here,
            // unlike the other profile value validators.
            this.RuleFor(x => x.PropertyName).NotEmpty();
        }
    }
}
