/*
 * Carries the Guid of one application, the only value this model holds for the identity client
 * pages.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Newtonsoft.Json.Linq;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Scripting;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Application;
using Talmerex.VisualGuard.WebConsole.Models.IdentityClient;
using Talmerex.VisualGuard.WebConsole.Resources;
using System;


namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Models
{
    public class IdentityAppClientsModel
    {
        /// <summary>
        /// Nothing checks this value here, so Guid.Empty is what an unbound request leaves in it.
        /// </summary>
        public Guid ApplicationId { get; set; }
    }
}
