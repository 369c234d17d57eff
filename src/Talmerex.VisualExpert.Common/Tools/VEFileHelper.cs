/*
 * Tells a media type from the leading bytes of file content, and maps a media type back to a file
 * extension. GetMediaType tries the Signatures table in order, then a WebP header, then SVG text,
 * and gives application/octet-stream for null or unmatched content. GetFileExtensionFromMediaType
 * reads the same table the other way, with its own branches for WebP and SVG, so a format added to
 * Signatures is known in both directions.
 */
using System;
using System.Linq;

namespace Talmerex.VisualExpert.Common.Tools
{
    /// <summary>
    /// Media type (MIME) of file content, told from the first bytes of the content.
    /// </summary>
    public static class VEFileHelper
    {
        private const string DefaultMediaType = "application/octet-stream";

        // Leading bytes of each known format, with its media type and file extension.
        private static readonly (byte[] Signature, string MediaType, string Extension)[] Signatures =
        {
            (new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, "image/png", ".png"),
            (new byte[] { 0xFF, 0xD8, 0xFF }, "image/jpeg", ".jpg"),
            (new byte[] { 0x47, 0x49, 0x46, 0x38 }, "image/gif", ".gif"),
            (new byte[] { 0x42, 0x4D }, "image/bmp", ".bmp"),
            (new byte[] { 0x00, 0x00, 0x01, 0x00 }, "image/x-icon", ".ico"),
            (new byte[] { 0x49, 0x49, 0x2A, 0x00 }, "image/tiff", ".tif"),
            (new byte[] { 0x4D, 0x4D, 0x00, 0x2A }, "image/tiff", ".tif"),
            (new byte[] { 0x25, 0x50, 0x44, 0x46 }, "application/pdf", ".pdf"),
            (new byte[] { 0x50, 0x4B, 0x03, 0x04 }, "application/zip", ".zip"),
        };

        /// <summary>
        /// Convert.FromBase64String throws on null or non-base64 text, so bad input fails here
        /// before GetMediaType sees it.
        /// </summary>
        public static string GetMediaTypeFromBase64(string base64String)
        {
            return GetMediaType(Convert.FromBase64String(base64String));
        }

        public static string GetMediaType(byte[] content)
        {
            if (content != null)
            {
                foreach (var known in Signatures)
                {
                    // Content shorter than a signature never matches it. The first matching entry
                    // wins, so order matters only where one signature begins another.
                    if (content.Length >= known.Signature.Length && content.Take(known.Signature.Length).SequenceEqual(known.Signature))
                    {
                        return known.MediaType;
                    }
                }
                // WebP: "RIFF" ... "WEBP"; SVG: XML text holding an svg element.
                if (content.Length >= 12 && content[0] == 0x52 && content[1] == 0x49 && content[2] == 0x46 && content[3] == 0x46
                    && content[8] == 0x57 && content[9] == 0x45 && content[10] == 0x42 && content[11] == 0x50)
                {
                    return "image/webp";
                }
                // At most the first 512 bytes are decoded as UTF-8, and a leading byte-order mark
                // or whitespace is dropped. An svg tag after blank lines still matches, but an svg
                // element past those 512 bytes is not found.
                string start = System.Text.Encoding.UTF8.GetString(content, 0, Math.Min(content.Length, 512)).TrimStart('\uFEFF', ' ', '\r', '\n', '\t');
                if (start.StartsWith("<svg", StringComparison.OrdinalIgnoreCase)
                    || (start.StartsWith("<?xml", StringComparison.OrdinalIgnoreCase) && start.IndexOf("<svg", StringComparison.OrdinalIgnoreCase) >= 0))
                {
                    return "image/svg+xml";
                }
            }
            return DefaultMediaType;
        }

        /// <summary>
        /// Compared without regard to case. Both tiff entries give .tif because the first entry
        /// with a media type supplies the extension. An unknown or null type gives .bin.
        /// </summary>
        public static string GetFileExtensionFromMediaType(string mediaType)
        {
            if (string.Equals(mediaType, "image/webp", StringComparison.OrdinalIgnoreCase))
            {
                return ".webp";
            }
            if (string.Equals(mediaType, "image/svg+xml", StringComparison.OrdinalIgnoreCase))
            {
                return ".svg";
            }
            foreach (var known in Signatures)
            {
                if (string.Equals(known.MediaType, mediaType, StringComparison.OrdinalIgnoreCase))
                {
                    return known.Extension;
                }
            }
            return ".bin";
        }
    }
}
