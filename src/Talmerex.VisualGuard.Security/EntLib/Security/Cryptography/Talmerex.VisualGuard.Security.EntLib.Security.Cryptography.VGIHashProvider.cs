using Talmerex.VisualGuard.Security.EntLib.Configuration;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.EntLib.Security.Cryptography
{
    /// <summary>
    /// Hash provider that is configured through settings and exposes a SyncRoot for callers to lock
    /// on while sharing an instance.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface VGIHashProvider : IConfigurationProvider
    {
        /// <summary>
        /// Creates the hash value for the plaintext provided.
        /// </summary>
        /// <param name="plaintext">
        /// The plaintext value to be hashed.
        /// </param>
        /// <returns>
        /// The hash value for the given plaintext.
        /// </returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="plaintext"/> is <see langword="null"/>.</exception>
        byte[] CreateHash(byte[] plaintext);

        /// <summary>
        /// Compare a plaintext against a stored hash by calling this method rather than by calling
        /// CreateHash again, because hashes produced from the same input may differ.
        /// </summary>
        bool CompareHash(byte[] plaintext, byte[] hashedtext);

        /// <summary>
        /// Validate admitted encryption byte to validate the agility of the encryption value based Hash using chosen algorithm (by default SHA512)
        /// </summary>
        /// <param name="byteValidate">Byte to validate the agility of encryption ( example can have '~')</param>
        /// <returns></returns>
        bool Validate(byte[] byteValidate);

        /// <summary>
        /// Lock on this object to serialise access to a shared provider.
        /// </summary>
        object SyncRoot { get; }
    }
}
