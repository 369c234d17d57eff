using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.WebConsole;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models.Setting;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc.Rendering;
using Talmerex.VisualGuard.Security.MFA.Enrollment;
using System.Net;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGSetting.Controllers
{
    /// <summary>
    /// Class MFAPolicyController.
    /// Implements the <see cref="Talmerex.VisualGuard.WebConsole.Controllers.VGWebConsoleControllerBase" />
    /// </summary>
    /// <seealso cref="Talmerex.VisualGuard.WebConsole.Controllers.VGWebConsoleControllerBase" />
    [Area("VGSetting")]
    public class MFAPolicyController : VGWebConsoleControllerBase
    {
        /// <summary>
        /// The web console manager
        /// </summary>
        private readonly VGWebConsoleManager _webconsoleManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="MFAPolicyController"/> class.
        /// </summary>
        /// <param name="webconsoleManager">The webconsole manager.</param>
        public MFAPolicyController(VGWebConsoleManager webconsoleManager)
        {
            _webconsoleManager = webconsoleManager;
        }

        /// <summary>
        /// Indexes the specified identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns>IActionResult.</returns>
        [Route("/vgsetting/mfa/{id}")]
        [Route("/vgapplication/mfa/{id}")]
        public IActionResult Index(Guid id)
        {
            try
            {
                //we use the same method to load the mfa values when we are working with both 
                //the global settings and the policy settings . Base on the guid we determine 
                //which of the option should be loaded 
                Guid mfaId = id;

                MFAPolicyModel model = null;
                
                    model = _webconsoleManager.RuntimeV2.MFA.GetMFAPolicy(mfaId);

                MFAPolicyModelContainer modelContainer = new MFAPolicyModelContainer();
                List<SelectListItem> scopeList = CommonShared.EnumToSelectListItem<VGMFAScopeInformation>();
                List<SelectListItem> durationList = CommonShared.EnumToSelectListItem<VGMFAPolicySessionDurationType>();

                // An application policy keeps a group of settings overridden only while it holds
                // its own values. No delivery method set clears Preference_Override, a null
                // GraceLogin clears GraceLogin_Override and a null SessionDuration clears
                // Settings_Override, so the page shows the global value for that group.
                if (model.IsApplicationMFAPolicy == true)
                {
                    model.Preference_Override = true;
                    if (model.OTPViaEmail == false && model.OTPViaSMS == false && model.LinkViaEmail == false && model.LinkViaSMS == false && model.TOTPMicrosoftAuthenticator == false)
                    {
                        model.Preference_Override = false;
                    }
                        
                    model.GraceLogin_Override = true;
                    if(model.GraceLogin == null)
                    {
                        model.GraceLogin_Override = false;
                    }
                    model.Settings_Override = true;
                    if (model.SessionDuration == null)
                    {
                        model.Settings_Override = false;
                    }
                    // Guid.Empty loads the global policy. It is sent along as a read-only copy, so
                    // the page can show what applies wherever the application does not override.
                    modelContainer.GlobalMFA = _webconsoleManager.RuntimeV2.MFA.GetMFAPolicy(Guid.Empty);
                    modelContainer.GlobalMFA.ScopeTypes = scopeList;
                    modelContainer.GlobalMFA.SessionDurationTypes = durationList;
                    modelContainer.GlobalMFA.IsGlobalMFACopy = true;
                }
                else
                {
                    model.EnrollmentUrlTypes = CommonShared.EnumToSelectListItem<VGMFAEnrollmentUrlType>();

                    if (string.IsNullOrWhiteSpace(model.EnrollmentUrl) == false)
                    {
                        // The Uri constructor throws on a relative or malformed address, and the
                        // catch below rethrows it through VGTrace.
                        Uri uri = new Uri(model.EnrollmentUrl.Trim());
                        var port = uri.Port;
                        // A URI with no explicit port still reports the scheme default, so for
                        // example https gives ":443" and the rebuilt base address always carries a
                        // port.
                        string portStr = (port > 0) ? $":{port}" : "";

                        if (model.EnrollmentUrlType == VGMFAEnrollmentUrlType.IdentityServerUrl)//Base only
                        {
                            var base_url = uri.Scheme + "://" + uri.Host + portStr;
                            model.EnrollmentUrl = WebUtility.UrlDecode(base_url.Trim());
                        }
                        else
                        {
                            model.EnrollmentUrl = WebUtility.UrlDecode(uri.AbsoluteUri);
                        }
                    }

                }

                // Both branches fill the dropdown sources last, because model is the object the
                // view renders as DefaultMFA.
                model.ScopeTypes = scopeList;
                model.SessionDurationTypes = durationList;

                modelContainer.DefaultMFA = model;

                return View(modelContainer);
            }
            catch (Exception e)
            {
                throw VGTrace.TraceException(e);
            }
        }

        [HttpPost]
        public IActionResult UpdateMFA(MFAPolicyModel model)
        {
            try
            {
                // Clearing has to run before the save, or values left from an earlier override
                // would be stored.
                UpdateModel(model);

                VGWebConsoleManager.Runtime.MFA.UpdateMFAPolicy(model);

                return Successful("MFA updated successfully");
            }
            catch (Exception e)
            {
                return ErrorOccured(e.Message, e);
            }
        }

        /// <summary>
        /// do some model data fixes prior to update
        /// </summary>
        /// <param name="model">model</param>
        private void UpdateModel(MFAPolicyModel model)
        {
            try
            {
                // Only an application policy has override flags. The global policy (ApplicationId
                // empty) is saved as posted.
                if (model.ApplicationId != Guid.Empty)
                {
                    //we handle all the override logic on client side and backend all we do here is clear data.
                    //i.e only if user selected override we should respect the settings user has set. If he set override to false
                    //the value he set on those control must be cleared since it will not be saved.
                    //--we do this to ensure that if the setting was overide at one moment, the next moment user change his mind and
                    //do not overried we have a clean data to save to handle that scenario.
                    if (model.Preference_Override == false)
                    {
                        // An un-overridden group is stored as all false or null, which Index reads
                        // back as "not overridden". TOTPMicrosoftAuthenticator is cleared here and
                        // is one of the flags Index tests.
                        model.LinkViaEmail = model.LinkViaSMS = model.OTPViaEmail = model.OTPViaSMS = model.TOTPMicrosoftAuthenticator = false;
                    }
                    if (model.GraceLogin_Override == false)
                    {
                        model.GraceLogin = null;
                    }
                    if (model.Settings_Override == false)
                    {
                        model.SessionDuration = null;
                    }
                    else
                    {
                        model.SessionDuration = model.SessionDuration;
                    }
                }
                else
                {
                    model.SessionDuration = model.SessionDuration;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
