/*
 * Persists a key-algorithm pair, where Load reads it back and Save stores it; implementers are
 * also configuration providers, so Initialize and ConfigurationName apply.
 */
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.EntLib.Configuration.Protection
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IKeyAlgorithmPairStorageProvider : IConfigurationProvider
    {
        KeyAlgorithmPair Load();

        void Save(KeyAlgorithmPair keyAlgorithmPair);
    }
}
