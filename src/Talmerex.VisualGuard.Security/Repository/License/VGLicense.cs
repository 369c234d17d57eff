using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.Runtime;
using System.ComponentModel;
using Microsoft.Win32.SafeHandles;
using System.Security;
using System.Runtime.CompilerServices;
using Talmerex.VisualGuard.Security.VGMFAService;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;

namespace Talmerex.VisualGuard.Security.Repository.License
{
    /// <summary>
    /// The intention of this enumeration is to avoid the RepositoryMode enum inside the vgLicense
    /// </summary>
    internal enum RepositoryMode
    {
        /// <summary>
        /// The numeric values are fixed because they are persisted; reordering or renumbering
        /// members would misread stored data.
        /// </summary>
        Undefined = 0,
        /// <summary>
        /// Value 1 must remain the professional edition for stored values to keep their meaning.
        /// </summary>
        Professional_Edition = 1,
        Enterprise_Edition = 2,
        /// <summary>
        /// Member names keep their underscores as written, since renaming them changes any text
        /// produced by ToString.
        /// </summary>
        ISV_Flat_free = 3,
        ISV_Royalty_Fee = 4
    }

    /// <summary>
    /// The intention of this enumeration is to avoid the RepositoryType enum inside the vgLicense
    /// </summary>
    internal enum RepositoryType
    {
        /// <summary>
        /// Zero is the default for an uninitialized field, so an unset repository type reads as
        /// Undefined.
        /// </summary>
        Undefined = 0,
        Production = 1,
        Testing = 2,
        Development = 3,
        /// <summary>
        /// The spelling is kept as is because the name is part of the enum's text form.
        /// </summary>
        Orther = 4
    }

    /// <summary>
    /// The intentition of this enumeration is to avoid the VGLicenseType enum inside the vgLicense
    /// 
    /// Visual license type enumeration
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum VGLicenseType
    {
        /// <summary>
        /// A license key is invalid
        /// </summary>
        BadLicenseKey = 0x0000,

        /// <summary>
        /// License that corresponds to an evaluation license
        /// </summary>
        Evaluation = 0x0001,

        /// <summary>
        /// license that corresponds to a full license
        /// </summary>
        Full = 0x0002,

        /// <summary>
        /// license that corresponds to a limited license
        /// </summary>
        Limited = 0x0003
    }

    /// <summary>
    /// Signature de la méthode de callback pour l'évenement d'un changement de license
    /// </summary>
    /// <param name="sender">The origin of the event.</param>
    /// <param name="e">The <see cref="VGLicenseChangedEventArgs " /> instance containing the event data.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void VGLicenseChangedEventHandler(object sender, VGLicenseChangedEventArgs e);

    /// <summary>
    /// Specifies the result of the validation of a serial number.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum VGSerialNumberValidation
    {
        /// <summary>
        /// Indicates that the serial number is valid.
        /// </summary>
        Valid = 0x0000,

        /// <summary>
        /// Indicated that the serial number is not valid because of the serial number format.
        /// </summary>
        InvalidFormat = 0x0001,

        /// <summary>
        /// Indicates that the serial number is not valid because it is expired.
        /// </summary>
        Expired = 0x0002,

        /// <summary>
        /// Indicates that the serial number is not valid because of the version of license.
        /// </summary>
        InvalidVersion = 0x0003
    }
}
