/*
 * Copies the name, authentication flag and authentication type of an identity into public fields
 * of a serializable IIdentity. The VGIdentity and WindowsIdentity constructors first chain to the
 * IIdentity one, then add an authentication mode name and a userId, and only the Windows path
 * fills groups. The properties return the copied fields, so later changes to the source identity
 * are not seen.
 */
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
namespace Talmerex.VisualGuard.Security.Communication
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Security.Principal;
    using Talmerex.VisualGuard.Security.Database;

    /// <summary>
    /// Identity for client/server communications.
    /// </summary>
    [Serializable]
    internal class VGServerTransportIdentity : IIdentity
    {
        public string userId;

        public string authenticationType;

        public string name;

        /// <summary>
        /// Stays empty unless the object is built from a WindowsIdentity, which adds the SID string
        /// of each of its groups.
        /// </summary>
        public List<string> groups = new List<string>();

        public bool isAuthenticated = false;

        public string authenticationMode = VGAuthenticationMode.None.ToString();

        public VGServerTransportIdentity(IIdentity identity)
        {
            this.isAuthenticated = identity.IsAuthenticated;
            this.name = identity.Name;
            this.authenticationType = identity.AuthenticationType;
        }

        /// <summary>
        /// The cast selects the IIdentity constructor, so the common fields are set before the mode
        /// and userId.
        /// </summary>
        public VGServerTransportIdentity(VGIdentity identity)
            : this((IIdentity)identity)
        {
            this.authenticationMode = identity.AuthenticationMode.ToString();
            if (identity.AuthenticationMode == VGAuthenticationMode.Database)
            {
                this.userId = VGDatabaseHelper.ConvertNameToId(identity.Name);
            }
            else
            {
                // Outside Database mode the userId is the name lowercased with the invariant
                // culture, so "Alice" becomes "alice" whatever the thread's culture is.
                this.userId = identity.Name.ToLower(CultureInfo.InvariantCulture);
            }
        }

        public VGServerTransportIdentity(WindowsIdentity identity)
            : this((IIdentity)identity)
        {
            this.authenticationMode = VGAuthenticationMode.Windows.ToString();
            this.userId = identity.User.ToString();
            foreach (SecurityIdentifier group in identity.Groups)
            {
                this.groups.Add(group.ToString());
            }
        }

        public string AuthenticationType
        {
            get
            {
                return this.authenticationType;
            }
        }

        public bool IsAuthenticated
        {
            get
            {
                return this.isAuthenticated;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }
    }
}
