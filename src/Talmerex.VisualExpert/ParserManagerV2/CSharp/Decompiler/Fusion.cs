/*
 * Wraps fusion.dll's native GetCachePath to return the global assembly cache folder. GetGacPath
 * picks one of two flag values by isCLRv4, passes a 260-character buffer whose length the call
 * updates by reference, and returns the buffer's text.
 */
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Decompiler
{
    internal static class Fusion
    {
        [DllImport("fusion.dll", EntryPoint = "GetCachePath")]
        internal static extern int GetCachePath(
                   uint flags,
                   [MarshalAs(UnmanagedType.LPWStr)] StringBuilder wzDir,
                   ref uint pdwSize);

        public static string GetGacPath(bool isCLRv4 = false)
        {
            uint nFlag = (isCLRv4) ? 128u : 8u;
            StringBuilder sb = new StringBuilder(260);
            uint iLength = 260;  // use a buffer of 260 length
            GetCachePath(nFlag, sb, ref iLength);
            return sb.ToString();
        }
    }
}
