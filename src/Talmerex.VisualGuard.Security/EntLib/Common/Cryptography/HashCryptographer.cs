namespace Talmerex.VisualGuard.Security.EntLib.Common.Cryptography
{
    using System;
    using System.Security.Cryptography;
    using System.ComponentModel;

    /// <summary>
    /// Represents the basic hashing algorithm used to compute hashed values.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class HashCryptographer
    {
        /// <summary>
        /// A new algorithm instance is built and disposed on every ComputeHash call, so no hash
        /// state or key is shared between calls.
        /// </summary>
        private string algorithmType;
        private byte[] key;

        /// <summary>
        /// Initializes a new instance of the <see cref="HashCryptographer" /> class.
        /// </summary>
        /// <param name="algorithmType">A string which indicates the name of the cryptographic provider used to provide the hashing necessary for this algorithm.</param>
        public HashCryptographer(string algorithmType)
        {
            this.algorithmType = algorithmType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HashCryptographer" /> class.
        /// </summary>
        /// <remarks>
        /// This constructor is used to create a keyed hash algorithm instance.
        /// </remarks>
        /// <param name="algorithmType">A <see cref="string" /> which indicates the name of the cryptographic 
        /// provider used to provide the hashing necessary for this algorithm.</param>
        /// <param name="key">The key for the symmetric algorithm.</param>
        public HashCryptographer(string algorithmType, byte[] key) : this(algorithmType)
        {
            this.key = key;
        }

        /// <summary>
        /// Computes the hash for a given plaintext.
        /// </summary>
        /// <param name="plaintext">The plaintext.</param>
        /// <returns>The byte array result.</returns>       
        public byte[] ComputeHash(byte[] plaintext)
        {
            byte[] result = null;

            using (HashAlgorithm hash = GetHashAlgorithm())
            {
                result = hash.ComputeHash(plaintext);
            }

            return result;
        }

        private HashAlgorithm GetHashAlgorithm()
        {
            HashAlgorithm hashAlgorithm = null;

            try
            {
                // Type.GetType returns null when the name cannot be resolved. CreateInstance then
                // throws, and the catch below handles it. Passing true allows a non-public
                // parameterless constructor to be used.
                Type hashCryptographicType = Type.GetType(algorithmType);
                hashAlgorithm = Activator.CreateInstance(hashCryptographicType, true) as HashAlgorithm;

                // A key is applied only when the algorithm is keyed and a key was given. A key
                // passed with a non-keyed algorithm is ignored.
                KeyedHashAlgorithm keyedHash = hashAlgorithm as KeyedHashAlgorithm;
                if (keyedHash != null && key != null)
                {
                    keyedHash.Key = key;
                }
            }
            catch (Exception ex)
            {
                // The original exception is only logged here. It is not carried as the inner
                // exception of the one thrown.
                CryptographyUtility.LogCryptographyException(ex);

                throw new CryptographicException(SR.ExceptionCreatingHashAlgorithmInstance);
            }

            // This is reached when the type was created but is not a HashAlgorithm. It is thrown
            // outside the try, so this case is not logged.
            if (hashAlgorithm == null)
            {
                throw new CryptographicException(SR.ExceptionCastingHashAlgorithmInstance);
            }

            return hashAlgorithm;
        }
    }
}
