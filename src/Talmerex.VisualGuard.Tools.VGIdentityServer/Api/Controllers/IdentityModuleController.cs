/*
 * Serves GET api/IdentityModule/GetIdentityModuleConfiguration, which anonymous callers may reach,
 * and returns the named identity module's multi-factor settings. The name is checked and then
 * looked up in the request pipe's runtime registry. The module is cast to its MFA form, and its
 * configuration object is flattened into string properties next to the module's name and version.
 * Both failure cases throw rather than return an error result.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;
using Swashbuckle.AspNetCore.Annotations;
using System;
using Talmerex.VisualGuard.Security.VGIdentityServer.Models.Entities;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Controllers
{
    [Route("api/[controller]")]
    public class IdentityModuleController : BaseApiController
    {
        /// <summary>
        /// AllowAnonymous lifts, for this action only, the IdentityServerAccessToken policy
        /// inherited from BaseApiController.
        /// </summary>
        [AllowAnonymous]
        [SwaggerOperation(Summary = "Gets identity module configuration information", Description = "Requires rights", OperationId = "IdentityModule.GetIdentityModuleConfiguration", Tags = new[] { "IdentityModule" })]
        [HttpGet("GetIdentityModuleConfiguration")]
        public ActionResult<VGModuleConfigurationInformation> GetIdentityModuleConfiguration(string moduleName)
        {
            // Null and empty names both end here with ArgumentNullException.
            if (string.IsNullOrEmpty(moduleName))
            {
                throw new ArgumentNullException("moduleName");
            }

            VGIdentityModule identityModule = RequestPipe.Runtime.IdentityModules.GetIdentityModule(moduleName);

            if (identityModule == null)
            {
                throw new VGInvalidOperationException("Could not find Identity module with name: " + moduleName);
            }

            // Both are direct casts. A module that is not a VGIdentityMFAModule, or whose
            // configuration object is not a VGMFAConfigurationInformation, throws
            // InvalidCastException here.
            VGMFAConfigurationInformation configuration = (VGMFAConfigurationInformation)((VGIdentityMFAModule)identityModule).GetModuleConfigurationObject();

            // The nested Properties initializer calls Add on the collection the new object already
            // holds rather than replacing it. Every value passes through ToString, so booleans
            // arrive as "True" or "False" and the time and length values as their default text
            // form.
            return new VGModuleConfigurationInformation()
            {
                ModuleName = identityModule.ModuleName,
                ModuleVersion = identityModule.Version.ToString(),
                Properties =
                    {
                        { "IsEmailLinkSupported", configuration.IsEmailLinkSupported.ToString() },
                        { "IsEmailOTPSupported", configuration.IsEmailOTPSupported.ToString() },
                        { "IsSMSLinkSupported", configuration.IsSMSLinkSupported.ToString() },
                        { "IsSMSOTPSupported", configuration.IsSMSOTPSupported.ToString() },
                        { "EmailLinkFrom", configuration.EmailLinkFrom.ToString() },
                        { "EmailLinkMessageTemplate", configuration.EmailLinkMessageTemplate.ToString() },
                        { "EmailLinkSubject", configuration.EmailLinkSubject.ToString() },
                        { "EmailOTPSubject", configuration.EmailOTPSubject.ToString() },
                        { "EmailOTPFrom", configuration.EmailOTPFrom.ToString() },
                        { "EmailOTPMessageTemplate", configuration.EmailOTPMessageTemplate.ToString() },
                        { "SMSLinkMessageTemplate", configuration.SMSLinkMessageTemplate.ToString() },
                        { "SMSOTPMessageTemplate", configuration.SMSOTPMessageTemplate.ToString() },
                        { "OTPExpirationTime", configuration.OTPExpirationTime.ToString() },
                        { "OTPLength", configuration.OTPLength.ToString() },
                        { "OTPType", configuration.OTPType.ToString() },
                        { "LinkExpirationTime", configuration.LinkExpirationTime.ToString() }
                    }
            };
        }
    }
}
