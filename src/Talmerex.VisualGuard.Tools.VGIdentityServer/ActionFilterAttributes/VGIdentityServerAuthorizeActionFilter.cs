/*
 * Decides for each MVC request whether it may reach its action or is redirected to the Account
 * area's Login, Dashboard or NeedMasterAdminAccess pages. Some requests skip every check: those
 * whose action carries VGRepositoryConfigurationAttribute, those with
 * VGIdentityServerConfigurationAttribute while a server restart is pending, and anonymous
 * endpoints. Otherwise a missing session user id forces cleanup and a Login redirect. The token is
 * then taken from the "vgToken" claim and loaded into the shared VGSecurityManager.Runtime. One of
 * two near-identical branches, chosen by static Windows settings, requires a successful
 * authorization state, a live session, the console application id and the master admin role. Every
 * rejection clears state in the same order: remove the user session, sign out of HttpContext, sign
 * out of the runtime.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ActionConstraints;
using Microsoft.AspNetCore.Mvc.Abstractions;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Configuration;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers.Session;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Claims;
using System.Security.Principal;


namespace Talmerex.VisualGuard.Tools.VGIdentityServer.ActionFilterAttributes
{
    /// <summary>
    /// MVC runs OnAuthorization before the action, and any non-null context.Result set here
    /// replaces the action's result. When Result is left null, the request simply proceeds.
    /// Instances are created by type through VGIdentityServerAuthorizeAttribute.
    /// </summary>
    public class VGIdentityServerAuthorizeActionFilter : ActionFilterAttribute, IAuthorizationFilter
    {
        /// <summary>
        /// Called early in the filter pipeline to confirm request is authorized.
        /// </summary>
        /// <param name="context">The <see cref="T:Microsoft.AspNetCore.Mvc.Filters.AuthorizationFilterContext" />.</param>
        /// <remarks>
        /// Any <see cref="T:Microsoft.AspNetCore.Mvc.Filters.IAuthorizationFilter" /> can short-circuit the pipeline by setting
        /// <see cref="P:Microsoft.AspNetCore.Mvc.Filters.AuthorizationFilterContext.Result" /> to a non-<c>null</c> value. Additional
        /// authorization filters will not run, and the value will be returned from the action.
        /// </remarks>
        public void OnAuthorization(AuthorizationFilterContext context)
        {
            #region Windows Authentication

            // The whole decision sits in one try, so an exception from a service lookup, a route
            // value or a sign-out call ends in the outer catch with a plain Login redirect.
            try
            {
                if (context == null)
                    throw new ArgumentNullException(nameof(context));

                // context.Filters holds the filters of the action and its controller. Both
                // exemptions below return with Result still null, so the request runs without any
                // session or token check.
                if (context.Filters != null)
                {
                    if (context.Filters.Any(x => x is VGRepositoryConfigurationAttribute))
                    {
                        // Do nothing as client repository configuration execution is enough before
                        return;
                    }
                }
                // Resolving the VGIdentityServer Configuration helper
                IVGIdentityServerConfigurationHelper vgIdentityServerConfigurationHelper = (IVGIdentityServerConfigurationHelper)context.HttpContext.RequestServices.GetService(typeof(IVGIdentityServerConfigurationHelper));
                if (context.Filters != null)
                {
                    // Configuration pages bypass authorization only while the helper reports that
                    // a restart is required. Once that flag is false, the same pages go through
                    // the normal checks below.
                    if (context.Filters.Any(x => x is VGIdentityServerConfigurationAttribute) && vgIdentityServerConfigurationHelper.IsIdentityServerRestartRequired)
                    {
                        VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter>.OnAuthorization -> IdentityServer Restart is required"));
                        return;
                    }
                }
                // Endpoint metadata carries an [AllowAnonymous] marker from the action or
                // controller. When it is present, the request needs neither a session nor a token.
                if (context.HttpContext.GetEndpoint()?.Metadata?.GetMetadata<IAllowAnonymous>() != null)
                {
                    VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter>.OnAuthorization-> IAllowAnonymous Endpoint"));
                    return;
                }

                // TryGetValue leaves these null when the route has no such value. They are only
                // used later to recognise a signed-in master admin who lands on Account/Login.
                object controller;
                object action;
                context.RouteData.Values.TryGetValue("controller", out controller);
                context.RouteData.Values.TryGetValue("action", out action);

                // The session helper is resolved by its concrete type. The same instance serves
                // every session read and removal in the rest of the method.
                VGUserSessionHelper vgUserSessionHelper = (VGUserSessionHelper)context.HttpContext.RequestServices.GetService(typeof(VGUserSessionHelper));
                // This inner try is separate from the outer one: if reading the user id throws,
                // the exception is only traced and checking carries on into the token branches
                // instead of redirecting.
                try
                {
                    // A null or empty session user id means there is no server-side session. The
                    // full cleanup runs and the user goes to Login without a returnUrl, before
                    // either authentication branch is reached.
                    if (String.IsNullOrEmpty(vgUserSessionHelper.GetUserId()))
                    {
                        // The runtime is process-wide rather than per request. Signing it out here
                        // keeps security loaded for an earlier token from surviving a missing
                        // session.
                        VGSecurityRuntime runtime = VGSecurityManager.Runtime;
                        if (vgUserSessionHelper != null)
                        {
                            vgUserSessionHelper.RemoveUserSession();
                        }
                        if (context.HttpContext.User != null && context.HttpContext.User.Identity != null && context.HttpContext.User.Identity.IsAuthenticated)
                        {
                            VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> Cleanup - SigningOut from HttpContext"));
                            // OnAuthorization is synchronous, so the asynchronous sign-out is
                            // blocked on with Wait. Cookie sign-out is only attempted when the
                            // current principal is authenticated.
                            context.HttpContext.SignOutAsync().Wait();
                        }
                        VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> Runtime.Signout"));
                        if (runtime != null)
                        {
                            runtime.SignOut();
                        }
                        VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> Redirect to login"));
                        context.Result = new RedirectToRouteResult(new { area = "Account", controller = "Login" });

                        return;
                    }
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }
                // Both static settings must be true for the automatic Windows branch. If either is
                // false, the request takes the branch below, which first demands an authenticated
                // HttpContext.User.
                if (VGIdentityServerSettings.IsAutomaticWindowsAuthenticationEnabled && VGIdentityServerSettings.IsWindowsAuthenticationEnabled)
                {
                    VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter>.OnAuthorization -> Automatic Windows Authentication"));
                    // Unlike the other branch, this one reads the token without first requiring an
                    // authenticated principal. An empty token is treated as "not logged in".
                    string vgToken = GetVGToken(context);
                    VGSecurityRuntime runtime = VGSecurityManager.Runtime;
                    if (string.IsNullOrEmpty(vgToken))
                    {
                        VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> Automatic Windows Authentication->No Vgtoken found for user"));
                        try
                        {
                            vgUserSessionHelper.GetUserSession(false);
                            if (vgUserSessionHelper != null)
                            {
                                VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> Automatic Windows Authentication-> No Vgtoken found for user-> removing usersession"));
                                vgUserSessionHelper.RemoveUserSession(string.Empty);
                            }
                            VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> Automatic Windows Authentication-> Cleanup - SigningOut from HttpContext"));
                            if (context.HttpContext.User != null && context.HttpContext.User.Identity != null && context.HttpContext.User.Identity.IsAuthenticated)
                            {
                                context.HttpContext.SignOutAsync().Wait();
                            }
                            // The incoming returnUrl query value is forwarded as a route value so
                            // the login page receives it. When the query lacks it, an empty string
                            // is passed; forceIdentityProviderLogin is always sent as false.
                            string returnUrl = string.Empty;
                            if (context.HttpContext.Request.Query.ContainsKey("returnUrl"))
                            {
                                returnUrl = (string)context.HttpContext.Request.Query["returnUrl"];
                            }

                            VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter ->Automatic Windows Authentication->No Vgtoken found for user- Redirect to login"));
                            context.Result = new RedirectToRouteResult(new { area = "Account", controller = "Login", returnUrl = returnUrl, forceIdentityProviderLogin = false });
                            return;
                        }
                        catch (Exception ex)
                        {
                            VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> Automatic Windows Authentication -> No Vgtoken found for user-> CaughtException"));
                            VGTrace.TraceException(ex);
                            // When cleanup itself throws, only a bare Login redirect without
                            // returnUrl is set. No return is needed because nothing else runs in
                            // this branch.
                            context.Result = new RedirectToRouteResult(new { area = "Account", controller = "Login" });
                        }
                    }
                    else
                    {
                        VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter>.OnAuthorization -> Automatic Windows Authentication-> Already token available, load security from token"));
                        // The session is read before the token is loaded, and both checks must
                        // pass. For example, a token that still authorizes but whose session was
                        // already removed still leads to full cleanup and a Login redirect.
                        VGUserSessionDataInformation userSession = vgUserSessionHelper.GetUserSession(false);
                        // LoadSecurity replaces the shared runtime's security with the security
                        // carried by this token. Its AuthorizationState then drives every decision
                        // below.
                        runtime.LoadSecurity(new VGToken(vgToken));

                        if (runtime.AuthorizationState.IsFailed || userSession == null)
                        {
                            try
                            {
                                if (vgUserSessionHelper != null)
                                {
                                    VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter ->Automatic Windows Authentication -> vgToken expired-> removing usersession"));
                                    vgUserSessionHelper.RemoveUserSession(vgToken);
                                }
                                if (context.HttpContext.User != null && context.HttpContext.User.Identity != null && context.HttpContext.User.Identity.IsAuthenticated)
                                {
                                    VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> Automatic Windows Authentication -> Cleanup - SigningOut from HttpContext"));
                                    context.HttpContext.SignOutAsync().Wait();
                                }
                                string returnUrl = string.Empty;
                                if (context.HttpContext.Request.Query.ContainsKey("returnUrl"))
                                {
                                    returnUrl = (string)context.HttpContext.Request.Query["returnUrl"];
                                }

                                VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> Automatic Windows Authentication -> vgToken expired or usersession is null- authorization is failed"));
                                runtime.SignOut();
                                VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter ->Automatic Windows Authentication->vgToken expired- Redirect to login"));
                                context.Result = new RedirectToRouteResult(new { area = "Account", controller = "Login", returnUrl = returnUrl, forceIdentityProviderLogin = false });
                                return;
                            }
                            catch (Exception ex)
                            {
                                VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> Automatic Windows Authentication>vgToken expired-> CaughtException"));
                                VGTrace.TraceException(ex);
                                context.Result = new RedirectToRouteResult(new { area = "Account", controller = "Login" });
                            }
                        }
                        else
                        {
                            // IsFailed being false does not imply Success. Any other status goes
                            // to Login without cleanup, so the session and the sign-ins are left
                            // as they are.
                            if (runtime.AuthorizationState.Status == VGAuthorizationStatus.Success)
                            {
                                VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> Automatic Windows Authentication -> Success "));
                                // A token for an application other than the console is not
                                // admitted to the console.
                                if (runtime.ApplicationId != VGIdentityServerCommonHelper.VisualGuardConsoleAppId)
                                {
                                    // For the wrong application only the redirect is set. The
                                    // session, the cookie and the runtime are not cleared, unlike
                                    // the non-master-admin case below.
                                    context.Result = new RedirectToRouteResult(new { area = "Account", controller = "NeedMasterAdminAccess" });
                                    return;
                                }
                                // A master admin normally continues with Result null. The one
                                // exception is a request for Account/Login, which is sent on to
                                // the Dashboard because the user is already signed in.
                                if (runtime.Principal.IsInRole(VGIdentityServerCommonHelper.MasterAdminRoleId))
                                {
                                    // Both sides are lowercased, so "Account"/"LOGIN" also
                                    // matches. This relies on the route carrying both values: a
                                    // null controller or action throws, and the outer catch
                                    // redirects to Login.
                                    if (controller.ToString().ToLower() == "account".ToLower() && action.ToString().ToLower() == "login")
                                    {
                                        VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> Automatic Windows Authentication -> Redirect to Dashboard "));
                                        context.Result = new RedirectToRouteResult(new { area = "Account", controller = "Dashboard" });
                                    }

                                }
                                else
                                {
                                    // The token is valid for the console but the user lacks the
                                    // master admin role. The session and both sign-ins are cleared
                                    // before the NeedMasterAdminAccess redirect, so the user
                                    // cannot keep using the token.
                                    if (vgUserSessionHelper != null)
                                    {
                                        VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter ->SuccessfulLogin But Not MasterAdmin -> removing usersession"));
                                        vgUserSessionHelper.RemoveUserSession(vgToken);
                                    }
                                    if (context.HttpContext.User != null && context.HttpContext.User.Identity != null && context.HttpContext.User.Identity.IsAuthenticated)
                                    {
                                        VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter ->SuccessfulLogin But Not MasterAdmin-> Cleanup - SigningOut from HttpContext"));
                                        context.HttpContext.SignOutAsync().Wait();
                                    }
                                    VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> SuccessfulLogin But Not MasterAdmin-Runtime.Signout "));
                                    runtime.SignOut();
                                    VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter ->SuccessfulLogin But Not MasterAdmin-> Redirect to NeedMasterAdminAccess (user is not masteradmin)"));


                                    VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> Automatic Windows Authentication -> Redirect to NeedMasterAdminAccess (user is not masteradmin) "));
                                    context.Result = new RedirectToRouteResult(new { area = "Account", controller = "NeedMasterAdminAccess" });
                                }


                            }
                            else
                            {
                                VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> runtime.AuthorizationState.Status!=Success -> Redirect to login"));
                                context.Result = new RedirectToRouteResult(new { area = "Account", controller = "Login" });
                            }
                        }
                    }
                }
                else //Authentication other than Windows
                {
                    // For non-Windows login the cookie principal itself must be authenticated.
                    // Without it the request goes straight to Login with no cleanup, since nothing
                    // is signed in.
                    VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter>.OnAuthorization -> Authentication other than Automatic Windows"));
                    if (context.HttpContext.User == null || context.HttpContext.User.Identity == null || !context.HttpContext.User.Identity.IsAuthenticated)
                    {
                        VGTrace.WriteVerbose(string.Format("<AccountController>.Login ->context.HttpContext.User is null"));
                        context.Result = new RedirectToRouteResult(new { area = "Account", controller = "Login" });
                        return;
                    }
                    else
                    {
                        // The principal is authenticated at this point, so GetVGToken reads only
                        // its "vgToken" claim. A cookie without that claim yields an empty string
                        // and takes the cleanup path.
                        string vgToken = GetVGToken(context);
                        if (string.IsNullOrEmpty(vgToken))
                        {
                            VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> No Vgtoken found for user"));
                            try
                            {
                                vgUserSessionHelper.GetUserSession(false);
                                if (vgUserSessionHelper != null)
                                {
                                    VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> No Vgtoken found for user-> removing usersession"));
                                    vgUserSessionHelper.RemoveUserSession(string.Empty);
                                }
                                if (context.HttpContext.User != null && context.HttpContext.User.Identity != null && context.HttpContext.User.Identity.IsAuthenticated)
                                {
                                    VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> Cleanup - SigningOut from HttpContext"));
                                    context.HttpContext.SignOutAsync().Wait();
                                }
                                VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> No Vgtoken found for user, redirect to Login after cleanup"));
                                // Unlike the Windows branch, this redirect forwards no returnUrl
                                // and no forceIdentityProviderLogin value.
                                context.Result = new RedirectToRouteResult(new { area = "Account", controller = "Login" });
                                return;
                            }
                            catch (Exception ex)
                            {
                                VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> No Vgtoken found for user-> CaughtException"));
                                VGTrace.TraceException(ex);
                                context.Result = new RedirectToRouteResult(new { area = "Account", controller = "Login" });
                                return;
                            }
                        }
                        else
                        {
                            VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> vgToken found for user"));
                            // The order matches the Windows branch: read the session, load the
                            // token into the shared runtime, then reject if authorization failed
                            // or the session is missing.
                            VGUserSessionDataInformation userSession = vgUserSessionHelper.GetUserSession(false);
                            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
                            runtime.LoadSecurity(new VGToken(vgToken));
                            if (runtime.AuthorizationState.IsFailed || userSession == null)
                            {
                                try
                                {
                                    if (vgUserSessionHelper != null)
                                    {
                                        VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> vgToken expired-> removing usersession"));
                                        vgUserSessionHelper.RemoveUserSession(vgToken);
                                    }
                                    if (context.HttpContext.User != null && context.HttpContext.User.Identity != null && context.HttpContext.User.Identity.IsAuthenticated)
                                    {
                                        VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> Cleanup - SigningOut from HttpContext"));
                                        context.HttpContext.SignOutAsync().Wait();
                                    }
                                    VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> vgToken expired or usersession is null- authorization is failed"));
                                    runtime.SignOut();
                                    VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> vgToken expired-> Redirect to login"));
                                    // After a failed token or a missing session, this branch also
                                    // redirects to Login without a returnUrl.
                                    context.Result = new RedirectToRouteResult(new { area = "Account", controller = "Login" });
                                    return;
                                }
                                catch (Exception ex)
                                {
                                    VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> Vgtoken found for user-> CaughtException"));
                                    VGTrace.TraceException(ex);
                                    context.Result = new RedirectToRouteResult(new { area = "Account", controller = "Login" });
                                    return;
                                }
                            }
                            else
                            {
                                // The outcomes mirror the Windows branch. A wrong application id
                                // goes to NeedMasterAdminAccess without cleanup, a master admin
                                // continues (or moves from Account/Login to Dashboard), another
                                // role gets cleanup then NeedMasterAdminAccess, and a status other
                                // than Success goes to Login.
                                if (runtime.AuthorizationState.Status == VGAuthorizationStatus.Success)
                                {
                                    VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> Authentication other than Automatic Windows -> Success"));
                                    // Tokens for other applications are not admitted, just as in
                                    // the Windows branch.
                                    if (runtime.ApplicationId != VGIdentityServerCommonHelper.VisualGuardConsoleAppId)
                                    {
                                        context.Result = new RedirectToRouteResult(new { area = "Account", controller = "NeedMasterAdminAccess" });
                                        return;

                                    }
                                    if (runtime.Principal.IsInRole(VGIdentityServerCommonHelper.MasterAdminRoleId))
                                    {
                                        if (controller.ToString().ToLower() == "account".ToLower() && action.ToString().ToLower() == "login")
                                        {
                                            VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> Authentication other than Automatic Windows -> Redirect to Dashboard"));
                                            context.Result = new RedirectToRouteResult(new { area = "Account", controller = "Dashboard" });
                                        }

                                    }
                                    else
                                    {
                                        if (vgUserSessionHelper != null)
                                        {
                                            VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter ->SuccessfulLogin But Not MasterAdmin -> removing usersession"));
                                            vgUserSessionHelper.RemoveUserSession(vgToken);
                                        }
                                        if (context.HttpContext.User != null && context.HttpContext.User.Identity != null && context.HttpContext.User.Identity.IsAuthenticated)
                                        {
                                            VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter ->SuccessfulLogin But Not MasterAdmin-> Cleanup - SigningOut from HttpContext"));
                                            context.HttpContext.SignOutAsync().Wait();
                                        }
                                        VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> SuccessfulLogin But Not MasterAdmin-Runtime.Signout "));
                                        runtime.SignOut();
                                        VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter ->SuccessfulLogin But Not MasterAdmin-> Redirect to NeedMasterAdminAccess (user is not masteradmin)"));
                                        context.Result = new RedirectToRouteResult(new { area = "Account", controller = "NeedMasterAdminAccess" });
                                    }
                                }
                                else
                                {
                                    VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> runtime.AuthorizationState.Status!=Success"));
                                    VGTrace.WriteVerbose(String.Format("<VGIdentityServerAuthorizeActionFilter -> Authentication other than Automatic Windows -> Redirect to Login"));
                                    context.Result = new RedirectToRouteResult(new { area = "Account", controller = "Login" });
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This is the last resort for any exception not caught in an inner block, and it
                // always sends the request to Login. The exception is traced before the redirect.
                VGTrace.TraceException(ex);
                context.Result = new RedirectToRouteResult(new { area = "Account", controller = "Login" });
                return;
            }
        }
            #endregion



        /// <summary>
        /// The result is never null; it is an empty string when no token is found, and callers
        /// treat empty as "no login". The session is consulted only when HttpContext.User is null,
        /// so a principal without the claim yields empty even if the session holds a token.
        /// </summary>
        private static string GetVGToken(AuthorizationFilterContext context)
        {
            string vgToken = string.Empty;

            if (context.HttpContext.User != null)
            {
                // Only the first claim of type "vgToken" is used; any later ones are ignored.
                Claim vgTokenClaim = context.HttpContext.User.Claims.FirstOrDefault(x => x.Type == "vgToken");
                if (vgTokenClaim != null)
                {
                    vgToken = vgTokenClaim.Value;
                }
            }
            else
            {
                // Resolving the VGUserSession helper
                VGUserSessionHelper vgUserSessionHelper = (VGUserSessionHelper)context.HttpContext.RequestServices.GetService(typeof(VGUserSessionHelper));
                // If the helper cannot be resolved or has no session, the token stays empty.
                if (vgUserSessionHelper != null)
                {
                    VGUserSessionDataInformation userSession = vgUserSessionHelper.GetUserSession(false);

                    if (userSession != null)
                    {
                        vgToken = userSession.Token;
                    }
                }
            }

            return vgToken;

        }

        /// <summary>
        /// This method only acts when the principal's identity is a WindowsIdentity and returns
        /// null for any other identity. On success it authenticates the shared runtime with the
        /// built credential as a side effect, then returns that credential.
        /// </summary>
        private static VGWindowsInternalCredential CheckWindowsAuthentication(AuthorizationFilterContext context)
        {

            if (context.HttpContext.User != null
            && context.HttpContext.User.Identity is System.Security.Principal.WindowsIdentity)
            {
                ClaimsPrincipal claimsUser = context.HttpContext.User;
                // The primary SID claim is mandatory; without it an InvalidOperationException is
                // thrown before any credential is built.
                if (!claimsUser.HasClaim(x => x.Type == "http://schemas.microsoft.com/ws/2008/06/identity/claims/primarysid"))
                {
                    throw new System.InvalidOperationException("HttpContext.User does not contain primarysid");
                }
                Claim sidClaim = claimsUser.Claims.FirstOrDefault(x => x.Type == "http://schemas.microsoft.com/ws/2008/06/identity/claims/primarysid");
                Claim loginClaim = claimsUser.Claims.FirstOrDefault(x => x.Type == "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/name");
                // The group list keeps the primary group first, then the other group SIDs in claim
                // order, skipping empty values and duplicates. For example, primary group G1 with
                // group claims G1, "", G2 gives [G1, G2].
                List<string> securityGroupIds = new List<string>();
                string testString;
                if (claimsUser.HasClaim(x => x.Type == "http://schemas.microsoft.com/ws/2008/06/identity/claims/primarygroupsid"))
                {
                    Claim primaryGroupSid = claimsUser.Claims.FirstOrDefault(x => x.Type == "http://schemas.microsoft.com/ws/2008/06/identity/claims/primarygroupsid");
                    if (primaryGroupSid != null && !String.IsNullOrEmpty(primaryGroupSid.Value))
                    {
                        if (securityGroupIds.Contains(primaryGroupSid.Value) == false)
                        {
                            securityGroupIds.Add(primaryGroupSid.Value);
                        }
                    }

                }
                if (claimsUser.HasClaim(x => x.Type == "http://schemas.microsoft.com/ws/2008/06/identity/claims/groupsid"))
                {
                    List<Claim> groupIdClaims = claimsUser.Claims.ToList().FindAll(x => x.Type == "http://schemas.microsoft.com/ws/2008/06/identity/claims/groupsid").ToList();
                    if (groupIdClaims != null && groupIdClaims.Count > 0)
                    {
                        foreach (Claim groupClaim in groupIdClaims)
                        {
                            if (!String.IsNullOrEmpty(groupClaim.Value) && securityGroupIds.Contains(groupClaim.Value) == false)
                            {
                                securityGroupIds.Add(groupClaim.Value);
                            }
                        }
                    }

                }

                testString = sidClaim.Value;
                // The credential combines the name claim's value as login, the primary SID and the
                // collected group SIDs.
                VGWindowsInternalCredential cred = new VGWindowsInternalCredential(loginClaim.Value, testString, securityGroupIds);
                // Authenticate changes the shared runtime before the credential is returned, so
                // callers see its effect whether or not they use the return value.
                VGSecurityManager.Runtime.Authenticate(cred);
                return cred;
            }
            return null;
        }

        /// <summary>
        /// A new list is built on every call. Its four entries are lowercased, so they only match
        /// names that are also lowercased, as the route checks above do.
        /// </summary>
        private List<string> GetIdentityServerInternalPages()
        {
            List<string> identityServerInternalPages = new List<string>()
            {
                "ConfigureServer".ToLower(),
                "ConfigureRepository".ToLower(),
                "ConfigureClient".ToLower(),
                "Settings".ToLower()
            };
            return identityServerInternalPages;
        }
    }
}
