namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators.Principal
{
    using global::FluentValidation;
    using Talmerex.VisualGuard.Security.VGIdentityServer.Models;
    using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request;

    /// <summary>
    /// Define the model validator for Talmerex.VisualGuard.Security.VGIdentityServer.VGPrincipalChangePasswordRequestValidator class
    /// </summary>
    public class VGPrincipalChangePasswordRequestValidator : AbstractValidator<VGPrincipalChangePasswordRequest>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGPrincipalChangePasswordRequestValidator"/> class.
        /// </summary>
        public VGPrincipalChangePasswordRequestValidator()
        {
            // Both NotEmpty rules are needed because Equal alone would accept two empty or two
            // null values.
            this.RuleFor(x => x.NewPassword).NotEmpty();
            this.RuleFor(x => x.PasswordConfirmation).NotEmpty();
            // Equal compares the whole values exactly, so a single difference in case or an extra
            // trailing space fails the match.
            this.RuleFor(x => x.NewPassword).Equal(x => x.PasswordConfirmation);
        }
    }
}
