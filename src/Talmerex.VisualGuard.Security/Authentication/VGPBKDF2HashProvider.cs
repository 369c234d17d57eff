/*
 * Builds and checks 64-byte password hash records with PBKDF2 through Rfc2898DeriveBytes.
 * CreateHash picks a random iteration count from VGPBKDF2HashIteration, draws a fresh 16-byte
 * salt, derives a 32-byte key and packs a header, the salt and the key into one array. CompareHash
 * unpacks the same layout, rejects records with the wrong size, version or method byte, then
 * re-derives the key from the stored salt and count and compares the two keys.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Talmerex.VisualGuard.Security.EntLib.Configuration;
using Talmerex.VisualGuard.Security.EntLib.Security.Cryptography;

namespace Talmerex.VisualGuard.Security.Authentication
{
    internal sealed class VGPBKDF2HashProvider : VGIHashProvider, IConfigurationProvider
    {
        /// <summary>
        /// Layout: a 16-byte header, the salt at offset 16 and the hash at offset 32, so 16 + 16 +
        /// 32 = TotalSize 64. CreateHash and CompareHash write these offsets as literals, so
        /// changing a size means changing those calls as well.
        /// </summary>
        private const int HeaderSize = 16;
        private const int SaltSize = 16;
        private const int HashSize = 32;   // 256-bit derived key
        private const int TotalSize = 64;
        private const byte Version = 1;

        /// <summary>
        /// A shared System.Random is not thread safe, so every use of it takes a lock on it.
        /// It picks only the iteration count, while the salt comes from a cryptographic
        /// generator.
        /// </summary>
        private static readonly Random _random = new Random();

        private string _config;

        public object SyncRoot => this;

        public string ConfigurationName
        {
            get => _config;
            set => _config = value;
        }

        public byte[] CreateHash(byte[] plaintext)
        {
            byte iterationIndex = GetIterationIndex();
            int iterations = GetIterations(iterationIndex);

            byte[] salt = GenerateSalt();
            byte[] hash = DeriveKey(plaintext, salt, iterations);

            byte[] result = new byte[TotalSize];
            result[0] = Version;
            // CompareHash accepts a record only when this byte, cast to VGHashAlgorithmMethod,
            // equals PBKDF2.
            result[1] = 1; // PBKDF2 = index 1
            result[2] = iterationIndex;
            result[3] = 0; // reserved

            // BitConverter writes the count in the machine's byte order into bytes 4–7. Bytes 8–15
            // are never written and stay zero.
            byte[] iterBytes = BitConverter.GetBytes(iterations);
            Buffer.BlockCopy(iterBytes, 0, result, 4, 4);

            Buffer.BlockCopy(salt, 0, result, 16, 16);
            Buffer.BlockCopy(hash, 0, result, 32, HashSize);

            return result;
        }

        public bool CompareHash(byte[] plaintext, byte[] hashedtext)
        {
            if (hashedtext == null || hashedtext.Length != TotalSize)
                return false;

            byte version = hashedtext[0];
            VGHashAlgorithmMethod method = (VGHashAlgorithmMethod)hashedtext[1];
            byte iterationIndex = hashedtext[2];
            // The key is derived with the count stored at offset 4, not with the index in byte 2,
            // so GetIterations is not consulted during verification.
            int iterations = BitConverter.ToInt32(hashedtext, 4);

            if (version != 1)
                return false;
            if (method != VGHashAlgorithmMethod.PBKDF2)
                return false;

            byte[] salt = new byte[SaltSize];
            Buffer.BlockCopy(hashedtext, 16, salt, 0, SaltSize);

            byte[] expectedHash = new byte[HashSize];
            Buffer.BlockCopy(hashedtext, 32, expectedHash, 0, HashSize);

            byte[] actualHash = DeriveKey(plaintext, salt, iterations);
            // FixedTimeEquals ORs the XOR of every byte pair, so it always walks the whole array
            // rather than stopping at the first difference. The accumulator stays 0 only when all
            // 32 bytes match.
            return FixedTimeEquals(actualHash, expectedHash);
        }

        /// <summary>
        /// Only the length is checked, and a null array throws NullReferenceException.
        /// </summary>
        public bool Validate(byte[] byteValidate)
        {
            // Just validate total size
            return byteValidate.Length == TotalSize;
        }


        private byte[] GenerateSalt()
        {
            byte[] salt = new byte[SaltSize];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            return salt;
        }

        private byte[] DeriveKey(byte[] plaintext, byte[] salt, int iterations)
        {
            using (var rfc = new Rfc2898DeriveBytes(plaintext, salt, iterations))
            {
                return rfc.GetBytes(HashSize);
            }
        }

        private bool FixedTimeEquals(byte[] a, byte[] b)
        {
            if (a.Length != b.Length)
                return false;

            int accumulator = 0;
            for (int i = 0; i < a.Length; i++)
                accumulator |= a[i] ^ b[i];

            return accumulator == 0;
        }

        /// <summary>
        /// Maps an enum value to its PBKDF2 count, for example Iter1500000 to 1500000. Any other
        /// value throws ArgumentOutOfRangeException.
        /// </summary>
        private static int GetIterations(byte iterationIndex)
        {
            switch ((VGPBKDF2HashIteration)iterationIndex)
            {
                case VGPBKDF2HashIteration.Iter1300000: return 1300000;
                case VGPBKDF2HashIteration.Iter1400000: return 1400000;
                case VGPBKDF2HashIteration.Iter1500000: return 1500000;
                case VGPBKDF2HashIteration.Iter1600000: return 1600000;
                case VGPBKDF2HashIteration.Iter1700000: return 1700000;
                default:
                    throw new ArgumentOutOfRangeException(nameof(iterationIndex), "Invalid iteration index");
            }
        }

        /// <summary>
        /// Each declared enum value has the same chance of being picked, because
        /// Next(values.Length) returns an index from 0 to Length − 1.
        /// </summary>
        private byte GetIterationIndex()
        {
            // Randomly pick one from enum values
            VGPBKDF2HashIteration[] values = (VGPBKDF2HashIteration[])Enum.GetValues(typeof(VGPBKDF2HashIteration));
            int index;
            lock (_random)
            {
                index = _random.Next(values.Length);
            }
            return (byte)values[index];
        }

        public void Initialize(ConfigurationView configurationView)
        {
            // no initialization needed
        }
    }
}
