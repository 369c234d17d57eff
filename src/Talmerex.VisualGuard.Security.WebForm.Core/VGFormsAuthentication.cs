namespace Talmerex.VisualGuard.Security.WebForm.Core;

using System;
using Microsoft.AspNetCore.Http;
using Talmerex.VisualGuard.Security.Common;

public class VGFormsAuthentication
{
	public const string VGTokenCookieName = "VGToken";

	/// <summary>
	/// The trace class name is the same as that of the extensions class.
	/// </summary>
	private static string ClassName => "VGCoreMiddlewareExtensions";

	/// <summary>
	/// Logs in the user.
	/// </summary>
	public static void SignIn(HttpContext httpContext)
	{
		var runtime = VGSecurityManager.Runtime;
		if (runtime.Principal == null)
		{
			throw new InvalidOperationException("Your current VGRuntime does not have a Principal");
		}

		// Default to Persistent Cookies
		SignIn(httpContext, runtime.Principal, true);
	}

	/// <summary>
	/// Logs in the user, with the specified principal. This method is useful for when 
	/// the VGRuntime classes is used explicitly.
	/// </summary>
	/// <param name="httpContext"></param>
	/// <param name="principal"></param>
	/// <param name="createPersistentCookie"></param>
	internal static void SignIn(HttpContext httpContext, VGIPrincipal principal, bool createPersistentCookie)
	{
		VGTrace.WriteVerbose(String.Concat(nameof(SignIn), $"(HttpContext, VGIPrincipal, bool)"), ClassName, nameof(SignIn));
		VGArgumentValidation.CheckForNullReference(httpContext, "httpContext");
		VGArgumentValidation.CheckForNullReference(principal, "principal");

		var utcNow = DateTime.UtcNow;
		var runtime = VGSecurityManager.Runtime;
		var canCreateWebsiteCookie = runtime.Cache.WebCache.CanCreateWebsiteCookie;
		var canCreateWebSSOCookie = runtime.Cache.WebCache.CanCreateWebSSOCookie;

		if (canCreateWebsiteCookie)
		{
			// Website Scope Cookies. Accessible by Website Domain.
			var duration = runtime.Cache.VGTokenDuration;
			// The website cookie expires after half the token duration; with a 20-minute duration
			// it expires 10 minutes after sign-in.
			var expirationDate = utcNow.Add(TimeSpan.FromTicks(duration.Ticks / 2L));

			// The URL path scope for the cookie is the root directory.
			CookieOptions vgCookie = new CookieOptions() 
			{ 
				Expires = expirationDate,
				HttpOnly = true,
				Secure = httpContext.Request.IsHttps,
			};
			// HttpOnly keeps the token away from scripts; Secure follows the scheme of the current
			// request.
			httpContext.Response.Cookies.Append(VGTokenCookieName, principal.Token.Data, vgCookie);
		}

		if (canCreateWebSSOCookie)
		{
			// VGToken Cookie is created for custom domain entered in configurations if any.
			// The cookie domain value should be something like ".myserver.com". It is a cross session/domain cookie.
			// The URL path scope for the cookie is the root directory.
			var cookieDomain = runtime.Cache.WebCache.CookieDomain;
			if (!string.IsNullOrEmpty(cookieDomain))
			{
				VGArgumentValidation.CheckForNullReference(principal, "principal");
				// This cookie has no Expires, so it lasts only for the browser session.
				CookieOptions webSSO = new CookieOptions() 
				{
					Domain = cookieDomain,
					HttpOnly = true,
					Secure = httpContext.Request.IsHttps
				};
				httpContext.Response.Cookies.Append(VGTokenCookieName, principal.Token.Data, webSSO);
			}
		}
	}

	/// <summary>
	/// To disconnect from the VG Session
	/// </summary>
	/// <param name="context"></param>
	public static void SignOut(HttpContext context)
	{
		try
		{
			VGSecurityManager.Runtime.SignOut();

			// Cleanup Cookie
			if (context.Request.Cookies.ContainsKey(VGTokenCookieName))
			{
				// Delete uses the default path and no domain, so it targets the website cookie
				// rather than the domain-scoped one.
				context.Response.Cookies.Delete(VGTokenCookieName);

				// The domain-scoped cookie needs its own delete with the configured domain.
				var cookieDomain = VGSecurityManager.Runtime.Cache.WebCache.CookieDomain;
				if (!string.IsNullOrEmpty(cookieDomain))
				{
					context.Response.Cookies.Delete(VGTokenCookieName, new CookieOptions() { Domain = cookieDomain });
				}
			}
		}
		catch (Exception ex)
		{
			// Sign-out errors are traced and swallowed, so the caller never sees them.
			VGTrace.TraceException(ex);
		}
	}
}
