/*
 * Handles the console's user-interface record. Index shows the record whose id comes from
 * VGWebConfiguration.UserInterfaceId, and three POST actions change the logo, login text or theme
 * of a record whose id is posted. Each update checks its input here, passes the change to
 * VGWebConsoleManager.Runtime.UserInterface, and answers with the base class's JSON envelope, so
 * the client gets HTTP 200 whether it worked or not. The only state is the injected settings,
 * which are read on each request.
 */
using System;
using System.Drawing;
using System.IO;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models.UserInterface;
using Talmerex.VisualGuard.WebConsole.Resources;
using WebConsole.AppHelpers;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGSetting.Controllers
{
    /// <summary>
    /// The console's user interface (company logo, login page text, theme) on ASP.NET Core
    /// (Areas/VGSetting/Controllers/UserInterfaceController.cs is the older System.Web version): the
    /// record is the one the settings file names (VGWebConfiguration:UserInterfaceId, where the older
    /// version read the WCUIID app setting); failures are told through ErrorOccured.
    /// </summary>
    [Area("VGSetting")]
    [VGActionFilter]
    public class UserInterfaceController : VGWebConsoleControllerBase
    {
        /// <summary>
        /// The options wrapper is read again on every Index call; no user-interface id is cached in
        /// the controller.
        /// </summary>
        private readonly IOptions<VGWebConfiguration> _settings;

        public UserInterfaceController(IOptions<VGWebConfiguration> settings)
        {
            _settings = settings;
        }

        public IActionResult Index()
        {
            // Index has no try/catch, so a missing id throws out of the action instead of
            // returning the JSON error envelope.
            if (string.IsNullOrEmpty(_settings.Value.UserInterfaceId))
            {
                throw new VGInvalidOperationException(VGWebConsoleResource.WebConsoleUserInterfaceIdNotFound);
            }
            // An id that is present but is not a valid GUID makes new Guid throw a FormatException
            // here.
            return View(VGWebConsoleManager.Runtime.UserInterface.GetUserInterface(new Guid(_settings.Value.UserInterfaceId)));
        }

        [HttpPost]
        public JsonResult UpdateCompanyLogo(Guid userInterfaceId, IFormFile file)
        {
            // no file posted: the default image
            Image logo = null;
            try
            {
                if (file != null)
                {
                    var extension = Path.GetExtension(file.FileName).ToLower();
                    // The 25600-byte limit is checked before the image is decoded, so a larger
                    // upload is never parsed.
                    if (file.Length > 25600) throw new Exception(VGWebConsoleResource.LogoFileSize);
                    // This uses Contains rather than equality: ".jpg" and ".jpeg" both match
                    // ".jp". Only the name is checked here; Image.FromStream throws if the bytes
                    // are not an image.
                    if (!extension.Contains(".jp") && !extension.Contains(".gif") && !extension.Contains(".png") && !extension.Contains(".bmp"))
                        throw new Exception(VGWebConsoleResource.InvalidLogoExtension);

                    logo = Image.FromStream(file.OpenReadStream());
                    // A 120×20 image fails on width alone. Because logo is already assigned, the
                    // finally block still disposes the rejected image.
                    if (logo.Width > 112 || logo.Height > 23) throw new VGInvalidOperationException(VGWebConsoleResource.CompanyLogoSpecification);
                }

                // When no file was posted, logo is still null here, so the runtime's default image
                // takes its place.
                logo = logo ?? VGWebConsoleManager.Runtime.UserInterface.GetDefaultWebConsoleImage();
                VGWebConsoleManager.Runtime.UserInterface.UpdateCompanyLogo(userInterfaceId, logo);
                return Successful(VGWebConsoleResource.CompanyLogoUpdateSuccess);
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
            finally
            {
                // This disposes whichever image was used, uploaded or default, after
                // UpdateCompanyLogo has returned or failed.
                if (logo != null) logo.Dispose();
            }
        }

        [HttpPost]
        public JsonResult UpdateLoginText(Guid userInterfaceId, string loginText)
        {
            try
            {
                // an empty text is stored as none
                VGWebConsoleManager.Runtime.UserInterface.UpdateLoginText(userInterfaceId, string.IsNullOrEmpty(loginText) ? null : loginText);
                return Successful(VGWebConsoleResource.LoginTextUpdatedSuccess);
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        [HttpPost]
        public JsonResult UpdateTheme(Guid userInterfaceId, VGUserIntefaceTheme selectedTheme, bool menuOnTop, bool fixedRibbon, bool fixedNavigation, bool fixedHeader)
        {
            try
            {
                // a fixed ribbon needs a fixed navigation and header; a fixed navigation needs a fixed header
                if (fixedRibbon && (!fixedNavigation || !fixedHeader))
                {
                    // The ribbon rule is checked first. With fixedRibbon and fixedNavigation true
                    // and fixedHeader false, the ribbon message is the one reported.
                    throw new VGInvalidOperationException(VGWebConsoleResource.FixedRibbonRequirement);
                }
                if (fixedNavigation && !fixedHeader)
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.FixedNavigationRequirement);
                }

                // The out flag from UpdateTheme is discarded, so the same success message is
                // returned whatever it holds.
                VGWebConsoleManager.Runtime.UserInterface.UpdateTheme(userInterfaceId, selectedTheme, menuOnTop, fixedRibbon, fixedNavigation, fixedHeader, out bool _);
                return Successful(VGWebConsoleResource.ThemeUpdatedSuccess);
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }
    }
}
