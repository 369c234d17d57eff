using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using IdentityServer4.Models;
using IdentityServer4.Validation;
using Microsoft.AspNetCore.Http;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures.ROPC
{
    /// <summary>
    /// The resource-owner-password grant ("password"): the request's Username, Password and AuthenticationMethod
    /// (and the MFA and contextual-selection parameters) go through VGBaseResourceOwnerPasswordValidator; a
    /// request it cannot read is refused with its message in the VGResponse.
    /// </summary>
    public class VGResourceOwnerPasswordValidator : VGBaseResourceOwnerPasswordValidator, IResourceOwnerPasswordValidator
    {
        public VGResourceOwnerPasswordValidator(IHttpContextAccessor httpContextAccessor)
            : base(httpContextAccessor)
        {
        }

        public Task ValidateAsync(ResourceOwnerPasswordValidationContext context)
        {
            try
            {
                ContextInfo contextInfo = Authentication(new VGValidationContext(new ExtensionGrantValidationContext { Request = context.Request }));
                context.Result = PrepareGrantValidationResult(contextInfo);
            }
            catch (Exception exception)
            {
                context.Result = new GrantValidationResult(TokenRequestErrors.InvalidRequest, exception.Message,
                    new Dictionary<string, object> { { "VGResponse", CreateResultObject(exception) } });
            }
            return Task.CompletedTask;
        }
    }
}
