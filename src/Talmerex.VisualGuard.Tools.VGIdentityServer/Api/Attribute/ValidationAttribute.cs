/*
 * Action filter whose OnActionExecuting only calls the base implementation, so applying it adds no
 * validation or other behavior.
 */
using Microsoft.AspNetCore.Mvc.Filters;
using System;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Attribute
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ValidationAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext context)
        {
            base.OnActionExecuting(context);

        }
    }
}
