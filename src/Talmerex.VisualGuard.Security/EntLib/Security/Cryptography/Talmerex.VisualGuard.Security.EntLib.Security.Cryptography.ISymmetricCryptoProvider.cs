namespace Talmerex.VisualGuard.Security.EntLib.Security.Cryptography
{
    using System.ComponentModel;
    using Talmerex.VisualGuard.Security.EntLib.Configuration;

    /// <summary>
    /// Performs encryption and decryption of data.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface ISymmetricCryptoProvider : IConfigurationProvider
    {
        /// <summary>
        /// Encrypts the specified plaintext.
        /// </summary>
        /// <param name="plaintext">The plaintext to encrypt.</param>
        /// <returns>The encrypted ciphertext.</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="plaintext"/> is <see langword="null"/>.</exception>
        byte[] Encrypt(byte[] plaintext);

        /// <summary>
        /// Decrypts the specified ciphertext.
        /// </summary>
        /// <param name="cipherText">The ciphertext to decrypt.</param>
        /// <returns>The decrypted plaintext.</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="cipherText"/> is <see langword="null"/>.</exception>
        byte[] Decrypt(byte[] cipherText);
    }
}
