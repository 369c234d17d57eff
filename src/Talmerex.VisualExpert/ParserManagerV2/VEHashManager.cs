/*
 * Turns text into a short string hash using 32-bit xxHash with a fixed seed, through one eagerly
 * created shared instance. Compute hashes the UTF-16 bytes of the text, Base64-encodes the result
 * and drops the trailing padding. Any failure yields an empty string.
 */
using System;
using System.Data.HashFunction;
using System.Data.HashFunction.xxHash;
using System.Text;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public sealed class VEHashManager
    {
        private static readonly VEHashManager instance;
        private const ulong INITIAL_VALUE = 123456789;

        /// <summary>
        /// The CLR runs a static constructor once, so exactly one instance exists before Instance
        /// is first read.
        /// </summary>
        static VEHashManager() => instance = new VEHashManager();

        private VEHashManager()
        {
            this.Hash = xxHashFactory.Instance.Create(new xxHashConfig() { HashSizeInBits = 32, Seed = INITIAL_VALUE });
        }

        public static VEHashManager Instance
        {
            get { return instance; }
        }

        public IxxHash Hash { get; private set; }

        public string Compute(string text)
        {
            try
            {
                // Encoding.Unicode is UTF-16 little-endian, so each character contributes two
                // bytes.
                var buffer = Encoding.Unicode.GetBytes(text);
                var hashresult = this.Hash.ComputeHash(buffer).Hash;
                var transformed = Convert.ToBase64String(hashresult);

                // A 4-byte hash encodes to 8 Base64 characters ending in two padding characters,
                // and trimming them leaves 6 characters.
                if (transformed.Length > 2)
                {
                    var result = transformed.Substring(0, transformed.Length - 2);
                    return result;
                }

                return transformed;

            }
            catch {
                // Any exception, such as GetBytes throwing on null text, is returned as an empty
                // string instead of being thrown.
                var result = string.Empty;
                return result;
            }

        }
    }
}
