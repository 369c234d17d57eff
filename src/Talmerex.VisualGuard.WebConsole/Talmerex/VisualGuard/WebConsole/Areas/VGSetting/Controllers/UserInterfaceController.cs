/*
 * Manages the web console's appearance for one user interface record: the company logo, the login
 * page text, and the theme with its layout flags. Index loads the record whose id is in the WCUIID
 * app setting, and LoadUserInterfaceTabPartial renders one editing tab for a given record. The
 * three POST actions persist changes through VGWebConsoleManager.Runtime.UserInterface and then
 * also write the value outside that store: the logo as a file on disk, login text and layout flags
 * in application state, and the theme in web.config. Every action except Index catches exceptions
 * and returns them through ErrorOccured.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.WebConsole.App_Helpers;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models.UserInterface;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGSetting.Controllers
{
    public class UserInterfaceController : VGWebConsoleControllerBase
    {
        /// <summary>
        /// Displays the User Interface view.
        /// </summary>
        public ActionResult Index()
        {
            // A missing or empty WCUIID setting throws; malformed text makes the Guid constructor
            // throw instead.
            string userInterfaceString = ConfigurationManager.AppSettings["WCUIID"];

            if (string.IsNullOrEmpty(userInterfaceString))
            {
                throw new VGInvalidOperationException(VGWebConsoleResource.WebConsoleUserInterfaceIdNotFound);
            }

            Guid userInterfaceId = new Guid(userInterfaceString);
            UserInterface oUserInterface = VGWebConsoleManager.Runtime.UserInterface.GetUserInterface(userInterfaceId);

            return View(oUserInterface);
        }

        /// <summary>
        /// Updates the company logo.
        /// </summary>
        /// <param name="userInterfaceId">The user interface identifier.</param>
        [HttpPost]
        public JsonResult UpdateCompanyLogo(Guid userInterfaceId)
        {
            Image logo = null;
            try
            {

                // Only the first uploaded file is used; with no file the default web console image
                // replaces the logo.
                if (0 < Request.Files.Count)
                {
                    HttpPostedFileBase file = Request.Files[0];
                    if (file == null) throw new VGInvalidOperationException(VGWebConsoleResource.CompanyLogoFileNotFound);

                    var extension = Path.GetExtension(file.FileName).ToLower();
                    // The size cap is 25600 bytes, checked before the image is decoded.
                    if (file.ContentLength > 25600) throw new Exception(VGWebConsoleResource.LogoFileSize);
                    // Substring matching lets both ".jpg" and ".jpeg" pass through ".jp"; a file
                    // without an extension fails the check.
                    if (!extension.Contains(".jp") && !extension.Contains(".gif") && !extension.Contains(".png") && !extension.Contains(".bmp"))
                        throw new Exception(VGWebConsoleResource.InvalidLogoExtension);

                    logo = Image.FromStream(file.InputStream);
                    // The logo may be at most 112 by 23 pixels, e.g. 120 by 20 is refused.
                    if (logo != null && (logo.Width > 112 || logo.Height > 23)) throw new VGInvalidOperationException(VGWebConsoleResource.CompanyLogoSpecification);
                }

                if (logo == null)
                    logo = VGWebConsoleManager.Runtime.UserInterface.GetDefaultWebConsoleImage();

                VGWebConsoleManager.Runtime.UserInterface.UpdateCompanyLogo(userInterfaceId, logo);

                // After the store is updated, the same image is also written to
                // content/img/webconsole/webconsolelogo.png under the application base directory.
                string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"content", @"img", @"webconsole", @"webconsolelogo.png");
                CommonShared.SaveCompanyLogo(logo, filePath);

                return Successful(VGWebConsoleResource.CompanyLogoUpdateSuccess);
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
            finally
            {
                // Runs on every path, so the image is disposed only after both the store update
                // and the file save, including the default image.
                if (logo != null) logo.Dispose();
            }
        }

        /// <summary>
        /// Updates the login page text.
        /// </summary>
        /// <param name="userInterfaceId">The user interface identifier.</param>
        /// <param name="loginText">The login text.</param>
        [HttpPost]
        public JsonResult UpdateLoginText(Guid userInterfaceId, string loginText)
        {
            try
            {
                VGArgumentValidation.CheckForNullReference(userInterfaceId, "userInterfaceId");

                // Empty text is stored as null.
                if (string.IsNullOrEmpty(loginText))
                {
                    loginText = null;
                }

                VGWebConsoleManager.Runtime.UserInterface.UpdateLoginText(userInterfaceId, loginText);
                // Application state receives the same value as the store, so the null case is
                // mirrored too.
                System.Web.HttpContext.Current.Application["LoginText"] = loginText;

                return Successful(VGWebConsoleResource.LoginTextUpdatedSuccess);
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        /// <summary>
        /// To update the theme of the webconsole
        /// </summary>
        [HttpPost]
        public JsonResult UpdateTheme(Guid userInterfaceId, string selectedTheme, bool menuOnTop, bool fixedRibbon, bool fixedNavigation, bool fixedHeader)
        {
            try
            {
                VGArgumentValidation.CheckForNullReference(userInterfaceId, "userInterfaceId");
                VGArgumentValidation.CheckForEmptyString(selectedTheme, "selectedTheme");

                // Layout rules: a fixed ribbon needs both fixed navigation and a fixed header, and
                // fixed navigation needs a fixed header; they are checked before anything is
                // saved.
                if (fixedRibbon)
                {
                    if (!fixedNavigation || !fixedHeader)
                    {
                        throw new VGInvalidOperationException(VGWebConsoleResource.FixedRibbonRequirement);
                    }
                }

                if (fixedNavigation)
                {
                    if (!fixedHeader)
                    {
                        throw new VGInvalidOperationException(VGWebConsoleResource.FixedNavigationRequirement);
                    }
                }

                string themeKey = "config:CurrentTheme";

                VGWebConsoleManager.Runtime.UserInterface.UpdateTheme(userInterfaceId, selectedTheme, menuOnTop, fixedRibbon, fixedNavigation, fixedHeader,
                    out bool insertTheme);

                // Only when UpdateTheme reports insertTheme is the theme name also written to
                // web.config.
                if (insertTheme == true)
                {
                    System.Configuration.Configuration configuration = WebConfigurationManager.OpenWebConfiguration("~");
                    // The appSettings key must already exist, because the indexer returns null for
                    // an absent key and the store update has already happened by then.
                    configuration.AppSettings.Settings[themeKey].Value = selectedTheme;
                    configuration.Save();
                }

                // The four layout flags are written to application state on every successful
                // update, whatever insertTheme was.
                System.Web.HttpContext.Current.Application["MenuOnTop"] = menuOnTop;
                System.Web.HttpContext.Current.Application["FixedRibbon"] = fixedRibbon;
                System.Web.HttpContext.Current.Application["FixedNavigation"] = fixedNavigation;
                System.Web.HttpContext.Current.Application["FixedHeader"] = fixedHeader;

                return Successful(VGWebConsoleResource.ThemeUpdatedSuccess);
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        /// <summary>
        /// Loads the user interface tab partial.
        /// </summary>
        /// <param name="tabName">Name of the tab.</param>
        /// <param name="userInterfaceId">The user interface identifier.</param>
        public ActionResult LoadUserInterfaceTabPartial(string tabName, Guid userInterfaceId)
        {
            try
            {
                VGArgumentValidation.CheckForEmptyString(tabName, "tabName");
                VGArgumentValidation.CheckForNullReference(userInterfaceId, "userInterfaceId");

                UserInterface oUserInterface = VGWebConsoleManager.Runtime.UserInterface
                    .Get<UserInterface>(userInterfaceId);

                VGArgumentValidation.CheckForNullReference(oUserInterface, "userInterface");

                switch (tabName)
                {
                    case "tabViewCompanyLogo":
                        return PartialView("_EditCompanyLogo", oUserInterface);

                    case "tabViewTheme":
                        return PartialView("_EditTheme", oUserInterface);

                    case "tabViewLoginPageText":
                        // An empty login text is replaced by the resource default on the loaded
                        // object before it is rendered.
                        if (string.IsNullOrEmpty(oUserInterface.VGWebUserInterface.UserInterface.LoginText))
                            oUserInterface.VGWebUserInterface.UserInterface.LoginText = VGWebConsoleResource.LoginText;
                        return PartialView("_EditLoginPageText", oUserInterface);
                    default:
                        // Any other tab name throws; the catch turns it into an ErrorOccured
                        // result.
                        throw new InvalidOperationException("Error in loading LoadUserInterfaceTabPartial");
                }
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }
    }
}
