using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.CraftSystem;
using System.Drawing;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Provides a set of mthods for managing Web User Interfaces
    /// </summary>
    public sealed class VGWebUserInterfaceInstance : VGIMembershipInstance
    {
        /// <summary>
        /// Shared with every VGWebUserInterface this instance creates, so all of them talk to the
        /// same security runtime.
        /// </summary>
        private VGSecurityRuntime __runtime = null;

        /// <summary>
        /// CTOR of VGWebUserInterfaceInstance
        /// </summary>
        /// <param name="runtime"></param>
        internal VGWebUserInterfaceInstance(VGSecurityRuntime runtime)
        {
            __runtime = runtime;
        }

        #region VGIMembershipInstance Members

        VGSecurityRuntime VGIMembershipInstance.Runtime
        {
            get { return __runtime; }
        }

        #endregion

        /// <summary>
        /// Create a new Web User Interface on server
        /// </summary>
        /// <param name="userInterfaceType"></param>
        /// <returns></returns>
        public VGWebUserInterface Create(VGUserInterfaceType userInterfaceType)
        {
            // The server builds the new record, so the returned wrapper already carries the
            // server-assigned identity and defaults.
            VGWebUserInterfaceInformation impl = __runtime.CraftSystem.CreateWebUserInterface(userInterfaceType);

            return new VGWebUserInterface(this, impl);
        }

        /// <summary>
        /// Get an instance of the web user interface given its id
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public VGWebUserInterface Get(Guid Id)
        {
            // The result is wrapped without a null check, so an unknown id is left to the server
            // call and the wrapper constructor to handle.
            VGWebUserInterfaceInformation impl = __runtime.CraftSystem.GetWebUserInterfaceById(Id);

            return new VGWebUserInterface(this, impl);
        }

        /// <summary>
        /// Update the Web User Interface on the server
        /// </summary>
        /// <param name="webUserInterface"></param>
        public void Update(VGWebUserInterface webUserInterface)
        {
            VGArgumentValidation.CheckForNullReference(webUserInterface, nameof(webUserInterface));

            // Sends the edited copy rather than the original, so changes made through the wrapper
            // are what reach the server.
            VGWebUserInterfaceInformation implTobeSaved = webUserInterface.BeforeSaving;
            __runtime.CraftSystem.UpdateWebUserInterface(implTobeSaved);
            // Resets the wrapper with the copy just saved, so it becomes the new baseline for
            // later edits.
            webUserInterface.Update(implTobeSaved);
        }

        
        /// <summary>
        /// Delete the Web User Interface on the server
        /// </summary>
        /// <param name="webUserInterface"></param>
        public void Delete(VGWebUserInterface webUserInterface)
        {
            VGArgumentValidation.CheckForNullReference(webUserInterface, nameof(webUserInterface));

            // Deletes by the originally retrieved data, not the edited copy, so unsaved changes to
            // the wrapper do not affect which record is removed.
            __runtime.CraftSystem.DeleteWebUserInterface(webUserInterface.Origin);
        }

        /// <summary>
        /// Get all the available a Web User Interfaces 
        /// </summary>
        /// <returns></returns>
        public List<VGWebUserInterface> GetAllWebUserInterface()
        {
            // Start index 0 and a count of Int32.MaxValue ask for every record in one call;
            // nothing here limits how many come back.
            VGCraftList<VGWebUserInterfaceInformation> webUserInterfaceInfos = __runtime.CraftSystem.GetAllWebUserInterface(0, Int32.MaxValue);

            List<VGWebUserInterface> webUserInterfaces = new List<VGWebUserInterface>();

            foreach (VGWebUserInterfaceInformation webUserInterfaceInfo in webUserInterfaceInfos)
            {
                VGWebUserInterface mbrWebUserInterface = new VGWebUserInterface(this, webUserInterfaceInfo);
                webUserInterfaces.Add(mbrWebUserInterface);
            }
            return webUserInterfaces;
        }

        public Image DefaultLogoWebPortal
        {
            get
            {
                return VGCommonHelper.DefaultLogoWebPortal;
            }
        }

        public Image DefaultLogoWebConsole
        {
            get
            {
                return VGCommonHelper.DefaultLogoWebConsole;
            }
        }

        public Image DefaultLogoIdentityServer
        {
            get
            {
                return VGCommonHelper.DefaultLogoIdentityServer;
            }
        }
    }
}
