/*
 * Accepts a password change by security answer only when the username, answer, new password and
 * confirmation are all non-empty and the new password matches the confirmation.
 */
using FluentValidation;
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators.User
{
	public class VGUserChangePasswordRequestByAnswerValidator: AbstractValidator<VGUserChangePasswordByAnswerRequest>
    {
        public VGUserChangePasswordRequestByAnswerValidator()
        {
            RuleFor(x => x.Username).NotEmpty();
            RuleFor(x => x.Answer).NotEmpty();
            RuleFor(x => x.NewPassword).NotEmpty();
            RuleFor(x => x.PasswordConfirmation).NotEmpty();
            // The comparison is case-sensitive, so "Abc" against "abc" fails.
            RuleFor(x => x.NewPassword).Equal(x => x.PasswordConfirmation);
        }
    }
}
