/*
 * Accepts a password change only if the username and old password are given and the non-empty new
 * password equals its confirmation.
 */
using FluentValidation;
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators.User
{
	public class VGUserChangePasswordRequestValidator : AbstractValidator<VGUserChangePasswordRequest>
    {
        public VGUserChangePasswordRequestValidator()
        {
            RuleFor(x => x.Username).NotEmpty();
            RuleFor(x => x.OldPassword).NotEmpty();
            RuleFor(x => x.NewPassword).NotEmpty();
            RuleFor(x => x.PasswordConfirmation).NotEmpty();
            // If both fields are empty, this rule passes and the two NotEmpty rules report the
            // errors.
            RuleFor(x => x.NewPassword).Equal(x => x.PasswordConfirmation);
        }
    }
}
