/*
 * Round-trips text through GZip: CompressString encodes UTF-8 and compresses it into a byte array,
 * and DecompressString reverses both steps.
 */
using System.IO.Compression;
using System.IO;
using System.Text;

#nullable enable

namespace Talmerex.VisualExpert.AI.Common.Helper;
public class ZipHelper
{
    public static byte[] CompressString(string input, CompressionLevel compressionLevel = CompressionLevel.Optimal)
    {
        var bytes = Encoding.UTF8.GetBytes(input);

        using var msi = new MemoryStream();
        // The GZipStream must be disposed before ToArray so that its final block and footer are
        // flushed into msi; the block-scoped using ensures this.
        using (var gs = new GZipStream(msi, compressionLevel))
            gs.Write(bytes, 0, bytes.Length);
        return msi.ToArray();
    }

    public static string DecompressString(byte[] compressedData)
    {
        using var ms = new MemoryStream(compressedData);
        using var gs = new GZipStream(ms, CompressionMode.Decompress);
        using var reader = new StreamReader(gs, Encoding.UTF8);
        return reader.ReadToEnd();
    }
}
