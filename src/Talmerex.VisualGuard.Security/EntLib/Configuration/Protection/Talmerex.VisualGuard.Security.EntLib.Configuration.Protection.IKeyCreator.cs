/*
 * Contract for producing key bytes, reporting their length, and checking whether given bytes form
 * a valid key.
 */
namespace Talmerex.VisualGuard.Security.EntLib.Configuration.Protection
{
    using System.ComponentModel;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IKeyCreator
    {
        int KeyLength
        {
            get;
        }

        byte[] GenerateKey();

        bool KeyIsValid(byte[] key);
    }
}
