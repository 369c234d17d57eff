using System;
using System.Linq;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.WebConsole.Engine;

/// <summary>
/// Defines utility methods on a string
/// </summary>
public static class StringExtensions
{
    /// <summary>
    /// Trims the object if it contains a value (for easier mapping).
    /// </summary>
    /// <param name="value">String target instance</param>
    /// <returns>The string containing trimmed value or same string value if object value is null</returns>
    public static String TrimIfValueExists(this String value)
    {
        if (value == null) return null;

        return value.Trim();
    }

    /// <summary>
    /// Verifies if the string object is null, empty or white space.
    /// </summary>
    /// <param name="value">String target instance</param>
    /// <returns>True if the string object is null, empty or white space otherwise false</returns>
    public static bool IsNullOrWhiteSpace(this String value)
    {
        if (String.IsNullOrWhiteSpace(value)) return true;

        return false;
    }

    /// <summary>
    /// Converts given guid into string tokenized
    /// </summary>
    /// <param name="guid">Guid to convert</param>
    /// <returns>Guid as hex string</returns>
    public static string ToHexToken(this Guid guid)
    {
        try
        {
            // ToByteArray stores the first three Guid fields little-endian, so this 32-character
            // token is not the dashed Guid text with the dashes removed. ToGuidFromHexToken
            // reverses it.
            return BitConverter.ToString(guid.ToByteArray()).Replace("-", "").ToLower();
        }
        catch (Exception ex)
        {
            VGTrace.TraceException(ex);
            return null;
        }

    }

    /// <summary>
    /// Converts hex token to guid
    /// </summary>
    /// <param name="token">string token</param>
    /// <returns>Guid</returns>
    public static Guid ToGuidFromHexToken(this string token)
    {
        try
        {
            // Only 16 bytes (32 hex characters) satisfy the Guid constructor. A null, non-hex or
            // wrong-length token is caught and yields Guid.Empty.
            return new Guid(Enumerable.Range(0, token.Length / 2)
            .Select(i => Convert.ToByte(token.Substring(i * 2, 2), 16))
            .ToArray());

        }
        catch (Exception ex)
        {
            VGTrace.TraceException(ex);
            return Guid.Empty;
        }
    }

    /// <summary>
    /// Converts 2 guids to composite guid (GuidAsString)
    /// </summary>
    /// <param name="g1">First guid</param>
    /// <param name="g2">Second guid</param>
    /// <returns>string as composite guid</returns>
    public static string CompositeGuids(Guid g1, Guid g2)
    {
        // 32 bytes encode to 44 Base64 characters ending in one '='. After the URL-safe swaps and
        // the trim, the token is 43 characters.
        return Convert.ToBase64String(g1.ToByteArray().Concat(g2.ToByteArray()).ToArray())
                  .Replace('+', '-')
                  .Replace('/', '_')
                  .TrimEnd('=');
    }

    /// <summary>
    /// Split the GuidAsString into two Guids
    /// </summary>
    /// <param name="encoded">Composite Guid</param>
    /// <returns>Return guids as tuple</returns>
    public static (Guid, Guid) SplitCompositeGuid(this string encoded)
    {
        string base64 = encoded.Replace('-', '+').Replace('_', '/');
        // Restores the padding trimmed by CompositeGuids, so a 43-character token gets one '='. A
        // length with remainder 1 gets none, and FromBase64String throws.
        switch (base64.Length % 4)
        {
            case 2: base64 += "=="; break;
            case 3: base64 += "="; break;
        }

        var bytes = Convert.FromBase64String(base64);

        byte[] g1Bytes = new byte[16];
        byte[] g2Bytes = new byte[16];
        // BlockCopy throws on fewer than 32 decoded bytes. This method catches nothing.
        Buffer.BlockCopy(bytes, 0, g1Bytes, 0, 16);
        Buffer.BlockCopy(bytes, 16, g2Bytes, 0, 16);

        var g1 = new Guid(g1Bytes);
        var g2 = new Guid(g2Bytes);

        return (g1, g2);
    }

    public static string CompositeGuidWith(this Guid g1, Guid g2) => CompositeGuids(g1, g2);

}
