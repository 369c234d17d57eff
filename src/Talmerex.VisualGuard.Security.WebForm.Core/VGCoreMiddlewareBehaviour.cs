using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Extensions;
using Talmerex.VisualGuard.Security.Runtime;

namespace Talmerex.VisualGuard.Security.WebForm.Core
{
    /// <summary>
    /// VGCoreMiddleware Behaviour
    /// </summary>
    public abstract class VGCoreMiddlewareBehaviour
    {
        /// <summary>
        /// Init the behaviour
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vgConfig"></param>
        public virtual void Init(HttpContext context, VGWebConfiguration vgConfig)
        {
             
        }
        /// <summary>
        /// Set behaivour
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vgConfig"></param>
        public virtual void SetVGCoreMiddlewareBehaviour(HttpContext context, VGWebConfiguration vgConfig)
        {
           
        }

      
        /// <summary>
        /// Can exclude path from security scope.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vgConfig"></param>
        /// <returns></returns>
        public virtual bool CanExcludePath(HttpContext context, VGWebConfiguration vgConfig)
        {
           return false;
        }

        /// <summary>
        /// Process redirect to login
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vgConfig"></param>
        /// <returns></returns>
        public virtual bool ProcessRedirection(HttpContext context, VGWebConfiguration vgConfig)
        {
           
            VGCoreMiddleware.WriteCustomResponse(context, "VGDefaltBehavior", "VGDefaltBehavior Process Redirectoin Failed", 401);
            return false;
        }
        /// <summary>
        /// To test API
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public virtual bool IsTestAPI(PathString path)
        {
            return false;
        }
    }
    /// <summary>
    /// VGCoreMiddleware default behaviour.
    /// </summary>
    /// <seealso cref="Talmerex.VisualGuard.Security.WebForm.Core.VGCoreMiddlewareBehaviour" />
    public class VGDefaultBehaviour : VGCoreMiddlewareBehaviour
    {

    }
}
