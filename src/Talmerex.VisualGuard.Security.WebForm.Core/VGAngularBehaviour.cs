using Microsoft.AspNetCore.Http;
using Talmerex.VisualGuard.Security.Runtime;

namespace Talmerex.VisualGuard.Security.WebForm.Core
{
    /// <summary>
    /// VGCoreMiddleware Angular behaviours
    /// </summary>
    /// <seealso cref="Talmerex.VisualGuard.Security.WebForm.Core.VGCoreMiddlewareBehaviour" />
    public class VGAngularBehaviour : VGCoreMiddlewareBehaviour
    {
        public const string VGServiceUrl = "/api/VGAngularSecurity/";

        /// <summary>
        /// Behaviour for angular app
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vgConfig"></param>
        public override void SetVGCoreMiddlewareBehaviour(HttpContext context, VGWebConfiguration vgConfig)
        {
            vgConfig.AutoLoginPage = false;
            vgConfig.ExcludePageUrls.Add(VGServiceUrl + ".*");
        }
        /// <summary>
        /// Process redirection
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vgConfig"></param>
        /// <returns></returns>
        public override bool ProcessRedirection(HttpContext context, VGWebConfiguration vgConfig)
        {
            if (null == context.User || null == context.User.Identity || !context.User.Identity.IsAuthenticated)
            {
                VGCoreMiddleware.WriteCustomResponse(context, "VGAngularBehavior", "VGAngularBehavior Process Redirectoin Failed", 401);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Test to Angular Api
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public override bool IsTestAPI(PathString path)
        {
            if (!path.HasValue)
                return false;

            return path.Value.Contains($"{VGServiceUrl}GetData");

        }
    }
}
