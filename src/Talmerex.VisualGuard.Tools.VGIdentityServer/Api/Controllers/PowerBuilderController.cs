/*
 * Serves PowerBuilder clients through three GET endpoints under vgapi/PowerBuilder, all hidden
 * from the API explorer. IsOnline answers without touching the runtime. The two principal
 * endpoints hand the request runtime from RequestPipe to VGPBHelper, which exports it in either
 * the v1 or the v2020 format.
 */
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.PowerBuilder;
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Controllers
{
    [Route("vgapi/[controller]")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = true)]
    public class PowerBuilderController : BaseApiController
    {
        [SwaggerOperation(Summary = "Checks if IdentityServer is online", Description = "Requires rights", OperationId = "PowerBuilder.IsOnline", Tags = new[] { "PowerBuilder" })]
        [HttpGet("IsOnline")]
        public IActionResult IsOnline()
        {
            // A fixed 200 response whose body is "ok", whatever the runtime state.
            return Ok("ok");
        }

        [SwaggerOperation(Summary = "Gets current principal for powerbuilder (v1)", Description = "Requires rights", OperationId = "PowerBuilder.GetPowerbuilderPrincipalV1", Tags = new[] { "PowerBuilder" })]
        [HttpGet("GetPowerbuilderPrincipalV1")]
        public string GetPowerbuilderPrincipalV1()
        {
            var principal = RequestPipe.Runtime.Principal;
            // The helper receives the whole request runtime, and its returned string becomes the
            // response body.
            return VGPBHelper.Export(RequestPipe.Runtime);
        }

        [SwaggerOperation(Summary = "Gets current principal for powerbuilder (v2020)", Description = "Requires rights", OperationId = "PowerBuilder.GetPowerbuilderPrincipalV2020", Tags = new[] { "PowerBuilder" })]
        [HttpGet("GetPowerbuilderPrincipalV2020")]
        public string GetPowerbuilderPrincipalV2020()
        {
            var principal = RequestPipe.Runtime.Principal;
            // Same runtime as the v1 endpoint, exported in the v2020 format instead.
            return VGPBHelper.ExportV2020(RequestPipe.Runtime);
        }
    }
}
