/*
 * Checks a request for a user's security question. It needs a username and an authentication mode
 * string that names a defined VGAuthenticationMode value. The mode is parsed with Enum.TryParse
 * and then checked with Enum.IsDefined.
 */
using FluentValidation;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Validators.User
{
    public class VGUserGetQuestionRequestValidator : AbstractValidator<VGUserGetQuestionRequest>
    {
        public VGUserGetQuestionRequestValidator()
        {
            RuleFor(x => x.Username).NotEmpty();
            RuleFor(x => x.AuthenticationMode).NotEmpty();

            // The list of valid values in the message is built once, when the validator is
            // constructed.
            RuleFor(x => x.AuthenticationMode).Must(x => ValidateAuthenticationMode(x)).WithMessage($"AuthenticationMode is not valid. Valid values are :{VGIdentityServerCommonHelper.GetValidValuesForEnum<VGAuthenticationMode>()}");
       }

        private bool ValidateAuthenticationMode(string authenticationMode)
        {
            VGAuthenticationMode validAuthenticationMode;
            // TryParse also accepts numeric text, so "99" parses but fails IsDefined unless 99 is
            // a defined value. A null string makes TryParse return false.
            return System.Enum.TryParse(authenticationMode, out validAuthenticationMode)
                && System.Enum.IsDefined(typeof(VGAuthenticationMode), validAuthenticationMode);
        }
    }
}
