using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Talmerex.VisualGuard.Security.Common
{
    /// <summary>
    /// Reads a SecureString as the UTF-16 (Encoding.Unicode) bytes of its text, the form the
    /// credentials keep their password in; the unmanaged copy is zeroed and freed at once.
    /// </summary>
    internal static class VGSecureStringExtensions
    {
        internal static byte[] ToBytes(this SecureString secureString)
        {
            if (secureString == null)
                throw new ArgumentNullException("secureString");
            IntPtr unmanaged = IntPtr.Zero;
            try
            {
                unmanaged = Marshal.SecureStringToGlobalAllocUnicode(secureString);
                byte[] bytes = new byte[secureString.Length * 2];
                Marshal.Copy(unmanaged, bytes, 0, bytes.Length);
                return bytes;
            }
            finally
            {
                if (unmanaged != IntPtr.Zero)
                    Marshal.ZeroFreeGlobalAllocUnicode(unmanaged);
            }
        }
    }
}
