/*
 * Accepts a forced password reset that identifies the user by UserId and needs no old password or
 * answer, only a matching non-empty new password and confirmation.
 */
using FluentValidation;
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators.User
{
	public class VGUserForcePasswordRequestValidator: AbstractValidator<VGUserForcePasswordRequest>
    {
        public VGUserForcePasswordRequestValidator()
        {
            RuleFor(x => x.UserId).NotEmpty();
            RuleFor(x => x.NewPassword).NotEmpty();
            RuleFor(x => x.PasswordConfirmation).NotEmpty();
            RuleFor(x => x.NewPassword).Equal(x => x.PasswordConfirmation);
        }
    }
}
