/*
 * Builds identity server request URLs by joining an authority base URL and an API method,
 * optionally adding escaped query parameters, and wraps shared deflate serialization for byte
 * payloads. The query overload builds on the plain overload, so both follow the same
 * trailing-slash rule.
 */
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;

namespace Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository
{
    internal class VGIdentityServerClientHelper
    {
        internal static byte[] SerializeDeflate(object obj)
        {
            return VGSerializationHelper.Internal.SerializeDeflate(obj, false);
        }

        internal static T DeSerializeDeflate<T>(byte[] bytes)
        {
            return VGSerializationHelper.Internal.DeserializeDeflate<T>(bytes, false);
        }

        internal static string PrepareApiUrl(string authorityUrl, string apiMethod)
        {
            if (!(authorityUrl.EndsWith("/")))
            {
                authorityUrl += "/";
            }

            return string.Format("{0}{1}", authorityUrl, apiMethod);
        }

        internal static string PrepareApiUrl(string authorityUrl, string apiMethod, Dictionary<string, string> properties)
        {
            string url = PrepareApiUrl(authorityUrl, apiMethod);

            // An empty dictionary returns the bare URL without a "?".
            if (properties.Count == 0)
            {
                return url;
            }

            StringBuilder urlBuilder = new StringBuilder();

            urlBuilder.Append(url);
            urlBuilder.Append("?");

            var index = 0;
            foreach (var key in properties.Keys)
            {
                index += 1;
                urlBuilder.Append(key);
                urlBuilder.Append("=");
                // Only values are escaped, not keys, and a null value becomes empty: {a:"x y",
                // b:null} gives "?a=x%20y&b=".
                urlBuilder.Append(Uri.EscapeDataString(properties[key] ?? string.Empty));

                // The running count puts "&" between pairs but not after the last one.
                if (properties.Count != index)
                {
                    urlBuilder.Append("&");
                }
            }

            return urlBuilder.ToString();
        }
    }
}
