using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule
{
    /// <summary>
    /// Base contract for every identity record. It must be serializable, and it names the module it
    /// came from.
    /// </summary>
    public interface VGIIdentityInformation : VGIIdentityUserNameInformationRead,
                                                      VGIIdentityIdInformationRead,
                                                      ISerializable
    {
        /// <summary>
        /// Get current VisualGuard identity module name where this instance comes from.
        /// </summary>
        string VGIdentityModuleName
        {
            get;
        }
    }
}
