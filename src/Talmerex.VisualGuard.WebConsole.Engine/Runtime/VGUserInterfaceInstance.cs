/*
 * Reads and updates the web console's user interface settings (logo, login text, theme and layout
 * flags) held in the security runtime's web user interface store. Reads go through
 * GetVGWebUserInterface, which throws for an unknown id, and are wrapped in a UserInterface model
 * that carries the logo as a base64 string. Each update method loads the record through
 * Get<UserInterface> and changes fields on the wrapped VGWebUserInterface. It then calls
 * UpdateUserInterface, which saves the record and passes a freshly read model to Set.
 */
using System;
using Talmerex.VisualGuard.Security.Membership;
using System.Drawing.Imaging;
using System.IO;
using System.Drawing;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.WebConsole.Models.UserInterface;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    /// <summary>
    /// Proxy class for accessing control userinterface instance data.
    /// </summary>
    public class VGUserInterfaceInstance : VGWebConsoleRuntimeBase
    {
        /// <summary>
        /// The bytes are written in the image's RawFormat, and format only picks the data URI
        /// prefix; any format other than GIF, PNG or JPEG gets plain base64 with no prefix.
        /// </summary>
        private string GetImageBase64(Image image, ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, image.RawFormat);
                var imageBase64 = Convert.ToBase64String(ms.ToArray());
                if (format == ImageFormat.Gif)
                {
                    imageBase64 = string.Format("data:image/gif;base64,{0}", imageBase64);
                }
                if (format == ImageFormat.Png)
                {
                    imageBase64 = string.Format("data:image/png;base64,{0}", imageBase64);
                }
                if (format == ImageFormat.Jpeg)
                {
                    imageBase64 = string.Format("data:image/jpeg;base64,{0}", imageBase64);
                }
                return imageBase64;
            }
        }

        private Image GetImage(string base64Image)
        {
            // Null or empty input yields null rather than throwing.
            if (string.IsNullOrEmpty(base64Image))
            {
                return null;
            }
            // For "data:image/png;base64,AAAA", IndexOf("64,") is 19, so removing 22 characters
            // leaves "AAAA", the bare base64 that FromBase64String expects.
            if (base64Image.StartsWith("data:image"))
            {
                base64Image = base64Image.Remove(0, base64Image.IndexOf("64,") + 3);
            }
            Image image;
            using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(base64Image)))
            {
                image = Image.FromStream(ms);
            }
            return image;
        }

        /// <summary>
        /// Gets default web console image.
        /// </summary>
        /// <returns></returns>
        public Image GetDefaultWebConsoleImage()
        {
            return VGSecurityManager.Runtime.WebUserInterfaces.DefaultLogoWebConsole;
        }

        private void UpdateUserInterface(VGWebUserInterface userInterface)
        {
            VGSecurityManager.Runtime.WebUserInterfaces.Update(userInterface);
            // The record is read back after Update, so the value handed to Set reflects what was
            // stored; it is keyed by the id as a string.
            Set(userInterface.Id.ToString(), GetUserInterface(userInterface.Id));
        }

        /// <summary>
        /// Updates company logo.
        /// </summary>
        /// <param name="image">The image.</param>
        public void UpdateCompanyLogo(Guid id, Image image)
        {
            var userInterface = Get<UserInterface>(id).VGWebUserInterface;
            // A null image throws before anything is saved, so the stored logo stays as it was.
            userInterface.Image = image ?? throw new VGInvalidOperationException("Could not find company logo.");
            UpdateUserInterface(userInterface);
        }

        /// <summary>
        /// Updates the login text.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="loginText"></param>
        public void UpdateLoginText(Guid id, string loginText)
        {
            // The text is set on the nested UserInterface object of the record and is stored
            // exactly as given, with no trimming or null check.
            var userInterface = Get<UserInterface>(id).VGWebUserInterface;
            userInterface.UserInterface.LoginText = loginText;
            UpdateUserInterface(userInterface);
        }

        /// <summary>
        /// Updates the theme.
        /// </summary>
        /// <param name="theme">The theme.</param>
        /// <param name="menuOnTop">Is menu on top.</param>
        /// <param name="fixedRibbon">Is ribbon fixed.</param>
        /// <param name="fixedNavigation">Is navigation fixed.</param>
        /// <param name="fixedHeader">Is header fixed.</param>
        public void UpdateTheme(Guid id, VGUserIntefaceTheme theme, bool menuOnTop, bool fixedRibbon, bool fixedNavigation, bool fixedHeader, out bool changeInTheme)
        {
            var userInterface = Get<UserInterface>(id).VGWebUserInterface;
            // changeInTheme becomes true only when the theme value actually differs, while the
            // four layout flags are written and saved on every call.
            changeInTheme = false;

            if (userInterface.UserInterface.VGUserIntefaceTheme != theme)
            {
                userInterface.UserInterface.VGUserIntefaceTheme = theme;
                changeInTheme = true;
            }
            userInterface.UserInterface.MenuOnTop = menuOnTop;
            userInterface.UserInterface.FixedRibbon = fixedRibbon;
            userInterface.UserInterface.FixedNavigation = fixedNavigation;
            userInterface.UserInterface.FixedHeader = fixedHeader;
            UpdateUserInterface(userInterface);
        }

        private VGWebUserInterface GetVGWebUserInterface(Guid userInterfaceId)
        {
            VGWebUserInterface userInterface = VGSecurityManager.Runtime.WebUserInterfaces.Get(userInterfaceId);
            // Throws rather than returning null, so GetUserInterface and every update method fail
            // on an unknown id.
            if (userInterface == null)
            {
                throw new VGInvalidOperationException($"Could not find user interface by id: {userInterfaceId}");
            }
            return userInterface;
        }

        /// <summary>
        /// Gets the user interface.
        /// </summary>
        /// <param name="id">The user interface id.</param>
        /// <returns>The user interface or null.</returns>
        public UserInterface GetUserInterface(Guid id)
        {
            VGWebUserInterface userInterface = GetVGWebUserInterface(id);
            return new UserInterface(userInterface) { Id = userInterface.Id, ImageBase64 = GetImageBase64(userInterface.Image, userInterface.ImageType) };
        }

        /// <summary>
        /// Get Userinterface by Id
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="id"></param>
        /// <returns></returns>
        public override T Get<T>(Guid id)
        {
            var webUserInterface = GetUserInterface(id);
            // ChangeType returns the object unchanged when T is exactly its type; for any other T
            // the object must implement IConvertible, or InvalidCastException is thrown.
            return (T)Convert.ChangeType(webUserInterface, typeof(T));
        }
    }
}
