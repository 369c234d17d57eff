using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;

namespace Talmerex.VisualGuard.Security.Role
{
    /// <summary>
    /// Defines the synchronization of the claims of a principal.
    /// </summary>
    internal interface VGIPrincipalClaimsSyncronization
    {
        /// <summary>
        /// Gets a value indicating whether the claims need to be synchronized.
        /// </summary>
        bool NeedClaimSynchronization { get; }

        /// <summary>
        /// Synchronizes the claims of the principal.
        /// </summary>
        void SynchronizePrincipalClaims();
    }

    /// <summary>
    /// Represents the information of a principal.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface VGIPrincipalInformation : ICloneable, VGINamedInformation, VGIInformation, ISerializable, VGIIdentityModuleUserIdentity
    {
        /// <summary>
        /// Gets the claims of the principal.
        /// </summary>
        VGClaimSet Claims { get; }

        /// <summary>
        /// Gets or sets a value indicating whether the principal is locked.
        /// </summary>
        bool IsLocked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the principal is approved.
        /// </summary>
        bool IsApproved { get; set; }

        /// <summary>
        /// Gets the name of the identity module.
        /// </summary>
        string IdentityModuleName { get; }

        /// <summary>
        /// Gets or sets the roles of the principal.
        /// </summary>
        VGRoleId[] Roles { get; set; }

        /// <summary>
        /// Gets the email address of the principal.
        /// </summary>
        string Email { get; }

        /// <summary>
        /// Gets the creation date of the principal.
        /// </summary>
        DateTime CreationDate { get; }

        /// <summary>
        /// Duplicates the principal.
        /// </summary>
        /// <param name="utcNow">The current date and time in universal time.</param>
        /// <returns>The duplicated principal.</returns>
        VGIPrincipalInformation Duplicate(DateTime utcNow);

        /// <summary>
        /// Gets or sets the special roles of the principal.
        /// </summary>
        VGRoleId[] SpecialRoles { get; set; }

        /// <summary>
        /// Clones the principal.
        /// </summary>
        /// <returns>The cloned principal.</returns>
        new VGIPrincipalInformation Clone();

        /// <summary>
        /// Sets the email address of the principal.
        /// </summary>
        /// <param name="emailAddress">The email address.</param>
        /// <param name="utcNow">The current date and time in universal time.</param>
        void SetEmailAddress(string emailAddress, DateTime utcNow);

        /// <summary>
        /// Sets the mobile number of the principal.
        /// </summary>
        /// <param name="mobileNumber">The mobile number.</param>
        /// <param name="utcNow">The current date and time in universal time.</param>
        void SetMobileNumber(string mobileNumber, DateTime utcNow);
    }
}
