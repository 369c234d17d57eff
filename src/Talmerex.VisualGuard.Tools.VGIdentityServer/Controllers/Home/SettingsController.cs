/*
 * Lets the user view and change user interface settings, namely the company logo and the login
 * text. Each action hands its input to VGUserInterfaceManager and returns either a view or a JSON
 * reply. Any exception is caught and passed, together with its message, to the base controller's
 * ErrorOccured.
 */
namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Controllers.Home
{
    using ActionFilterAttributes;
    using Engine;
    using Microsoft.AspNetCore.Mvc;
    using VGIdentityServerResources;
    using ViewModels.Settings;

    [VGIdentityServerAuthorizeActionFilter]
    public class SettingsController : BaseController
    {
        #region Data Members

        private readonly VGUserInterfaceManager _userinterfaceService;
        private readonly VGGenerateClientConfigManager _clientConfigManager;

        #endregion Data Members

        #region Constructors

        public SettingsController(VGUserInterfaceManager userinterfaceService, VGGenerateClientConfigManager clientConfigManager)
        {
            _userinterfaceService = userinterfaceService;
            _clientConfigManager = clientConfigManager;
        }

        #endregion Constructors

        #region Public Functions

        [HttpGet]
        [Route("Settings/UserInterface")]
        public IActionResult UserInterface()
        {
            var model = _userinterfaceService.GetCurrentUserInterface();
            return View("UserInterface", model);
        }

        [Route("Settings/UpdateCompanyLogo")]
        [HttpPost]
        public JsonResult UpdateCompanyLogo(UserInterfaceViewModel model)
        {
            try
            {
                // The JSON reply carries only the CompanyLogoUpdated resource text, built by the
                // base controller's Successful.
                model = _userinterfaceService.UpdateUserInterfaceLogo(model);
                return Successful(VGStringResource.CompanyLogoUpdated);
            }
            catch (System.Exception ex)
            {
                return ErrorOccured(ex.Message, ex);
            }
        }

        [Route("Settings/ResetCompanyLogo")]
        [HttpPost]
        public IActionResult ResetCompanyLogo(UserInterfaceViewModel model)
        {
            try
            {
                model = _userinterfaceService.ResetUserInterfaceLogo(model);
                // Unlike the update action, the reset renders the full UserInterface view from the
                // model the manager returns.
                return View("UserInterface", model);
            }
            catch (System.Exception ex)
            {
                // On failure this action returns ErrorOccured's JSON result instead of a view, so
                // success and failure give different response types.
                return ErrorOccured(ex.Message, ex);
            }
        }

        [Route("Settings/UpdateLoginText")]
        [HttpPost]
        public JsonResult UpdateLoginText(System.Guid userInterfaceId, string loginText)
        {
            try
            {
                // The id and the new text arrive as separate form values rather than as a model.
                _userinterfaceService.UpdateUserInterfaceLoginText(userInterfaceId, loginText);
                return Successful(VGStringResource.WebsiteTextUpdated);
            }
            catch (System.Exception ex)
            {
                return ErrorOccured(ex.Message, ex);
            }
        }

        #endregion Public Functions
    }
}
