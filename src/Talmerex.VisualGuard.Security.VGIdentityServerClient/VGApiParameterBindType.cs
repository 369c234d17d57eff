using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using Talmerex.VisualGuard.Security.CraftSystem;
using Google.Protobuf.WellKnownTypes;
using Newtonsoft.Json;

namespace Talmerex.VisualGuard.Security.VGIdentityServerClient
{
    public enum VGApiParameterBindType
    {
        /// <summary>
        /// The parameter will be Binded in the RequestBody.
        /// </summary>
        RequestBody,

        /// <summary>
        /// The parameter will be Binded in the Uri.
        /// </summary>
        RequestUri
    }

   
}
