/*
 * Answers GET api/Identity, under the "IdentityServerAccessToken" policy, with the caller's claims
 * as a JSON array of Type/Value objects.
 */
using System.Linq;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Controllers
{
    [Route("api/[controller]")]
    [Authorize("IdentityServerAccessToken")]
    public class IdentityController : ControllerBase
    {
        [HttpGet]
        public IActionResult Get()
        {
            return new JsonResult(from c in User.Claims select new { c.Type, c.Value });
        }
    }
}
