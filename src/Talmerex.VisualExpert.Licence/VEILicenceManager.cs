using System;

namespace Talmerex.VisualExpert.Licence
{
    /// <summary>
    /// Contract shared by the wrapper and the loaded implementation, which is why it sits in this
    /// assembly.
    /// </summary>
    public interface VEILicenceManager
    {
        /// <summary>
        /// Decrypt and retrieve the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="localID">The local ID.</param>
        /// <returns>Return the decrypted key.</returns>
        ILicence Decrypt(String key, String localID, String repositoryId);
        /// <summary>
        /// Version of the running product, for comparison against a licence's Version.
        /// </summary>
        Version GetCurrentVersion();
    }
}
