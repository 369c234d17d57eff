using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Controllers.Grpc.Services;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Controllers
{
    /// <summary>
    /// The private repository service over HTTP, as the identity-server client repository calls it: the body is a
    /// JSON string holding the Base64 of the serialized parameter dictionary (or the parameters are in the query
    /// string), the answer the JSON string of the serialized result. Authentication is anonymous (application id
    /// header only); every other operation needs the VGToken header.
    /// </summary>
    [ApiExplorerSettings(IgnoreApi = true)]
    [Route("vgapi/PrivateService")]
    public class PrivateServiceController : BasePrivateApiControllerVGToken
    {
        [AllowAnonymous]
        [HttpPost("Authentication")]
        public async Task<byte[]> Authentication()
        {
            // The user signs in on a runtime of the caller's application, not on the process runtime.
            RequestPipe.Runtime = new VGSecurityRuntime(RequestPipe.Runtime, RequestPipe.ApplicationId);
            return VGPrivateServiceDispatcher.Authentication(RequestPipe.Runtime, await ReadParametersAsync());
        }

        /// <summary>
        /// Operations the client repository calls before its user signs in (no VGToken yet): they run on a runtime
        /// of the caller's application (VGApplicationId header).
        /// </summary>
        [AllowAnonymous]
        [AcceptVerbs("GET", "POST", "PUT", "DELETE")]
        [Route("{method:regex(^(Initialize|GetAllModuleInfos|FindModules)$)}")]
        public Task<byte[]> CallBeforeSignIn(string method)
        {
            RequestPipe.Runtime = new VGSecurityRuntime(RequestPipe.Runtime, RequestPipe.ApplicationId);
            return Call(method);
        }

        [AcceptVerbs("GET", "POST", "PUT", "DELETE")]
        [Route("{method}")]
        public async Task<byte[]> Call(string method)
        {
            byte[] parameters = await ReadParametersAsync();
            if (parameters != null)
            {
                return VGPrivateServiceDispatcher.Call(RequestPipe.Runtime, method, parameters);
            }
            return VGPrivateServiceDispatcher.Call(RequestPipe.Runtime, method, Request.Query.Select(q => (object)q.Value.ToString()).ToList());
        }

        private async Task<byte[]> ReadParametersAsync()
        {
            using (StreamReader reader = new StreamReader(Request.Body))
            {
                string body = await reader.ReadToEndAsync();
                string base64 = string.IsNullOrWhiteSpace(body) ? null : JsonConvert.DeserializeObject<string>(body);
                return string.IsNullOrEmpty(base64) ? null : System.Convert.FromBase64String(base64);
            }
        }
    }
}
