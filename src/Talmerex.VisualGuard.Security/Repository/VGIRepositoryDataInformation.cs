using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common.Crypto;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// The interface describing a repository definition.
    /// </summary>
    public interface VGIRepositoryDataInformation : VGIInformation, ISerializable
    {
        /// <summary>
        /// Gets the storage.
        /// </summary>
        /// <returns>The cryptolink for the storage</returns>
        VGICryptoProvider GetStorage();
        /// <summary>
        /// Gets the communication.
        /// </summary>
        /// <returns>The cryptolink for the communication</returns>
        VGICryptoProvider GetCommunication();
        /// <summary>
        /// Gets the communication key.
        /// </summary>
        /// <returns>The cryptolink for the communication with the specified key</returns>
        VGICryptoKeyInformation GetCommunicationKey();
        /// <summary>
        /// Gets all crypto providers.
        /// </summary>
        /// <returns>The crypto providers</returns>
        List<VGICryptoProvider> GetAllCryptoProviders();
        /// <summary>
        /// Gets info about crypto
        /// </summary>
        /// <returns>VGCryptoInfo</returns>
        VGCryptoInfo GetInfo();

        /// <summary>
        /// Gets the name.
        /// </summary>
        string Name { get; }
    }
}
