/*
 * Helpers on HttpContext for the login redirect and for reading a token. GetLoginPage removes any
 * ReturnUrl already in the login URL, adds the current path as a new encoded ReturnUrl plus
 * optional extra query text, and then prefixes the request PathBase. Each of the four TryGetToken
 * methods looks for a non-empty value named VGToken in one place and returns null otherwise.
 */
namespace Talmerex.VisualGuard.Security.WebForm.Core;

using System;
using System.Net;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Primitives;

public static class VGHttpContextExtensions
{
	internal static string GetLoginPage(this HttpContext context, string loginUrl, string extraQueryString)
	{
		if (loginUrl.IndexOf('?') >= 0)
		{
			loginUrl = RemoveQueryStringVariableFromUrl(loginUrl, "ReturnUrl");
		}

		// Picks the separator: with no '?' one is added, a trailing '?' needs nothing, and
		// anything else gets '&'.
		int index = loginUrl.IndexOf('?');
		if (index < 0)
		{
			loginUrl += "?";
		}
		else if (index < loginUrl.Length - 1)
		{
			loginUrl += "&";
		}

		// Example: PathBase /app and path /Home give ReturnUrl=%2Fapp%2FHome, so login URL Login
		// becomes /app/Login?ReturnUrl=%2Fapp%2FHome.
		var returnUrl = GetWithPathBase(context, context.Request.Path);
		returnUrl = WebUtility.UrlEncode(returnUrl);

		loginUrl = loginUrl + "ReturnUrl=" + returnUrl;
		if (!string.IsNullOrEmpty(extraQueryString))
		{
			loginUrl = loginUrl + "&" + extraQueryString;
		}

		//Add the PathBase to Login Url
		loginUrl = GetWithPathBase(context, loginUrl);

		return loginUrl;
	}

	/// <summary>
	/// Prefixes the url with the request PathBase when the request has one.
	/// </summary>
	/// <param name="context"></param>
	/// <returns></returns>
	private static string GetWithPathBase(HttpContext context, string url)
	{
		if (context.Request.PathBase.HasValue)
		{
			url = url.StartsWith('/') ? 
				context.Request.PathBase.Value + url : 
				context.Request.PathBase.Value + "/" + url;
		}

		return url;
	}

	/// <summary>
	/// Runs four passes: first the plain '&amp;' and '?' forms, then the URL-encoded %26 and %3F
	/// forms with ReturnUrl%3D. Example: /Login?ReturnUrl=%2Fa&amp;x=1 becomes /Login?x=1, which
	/// keeps the '?' and drops everything up to the next '&amp;'.
	/// </summary>
	private static string RemoveQueryStringVariableFromUrl(string strUrl, string QSVar)
	{
		int questionMark = strUrl.IndexOf('?');
		if (questionMark < 0)
		{
			return strUrl;
		}

		// Remove either normal or URL encoded versions
		// The first section here removes the variable when it's normal '&' or '?'
		// and the question mark is unencoded '?'
		string sepNormal = "&";
		string questionMarkNormal = "?";
		string indicatorNormal = sepNormal + QSVar + "=";
		RemoveQSVar(ref strUrl, questionMark, indicatorNormal, sepNormal, sepNormal.Length);
		indicatorNormal = questionMarkNormal + QSVar + "=";
		RemoveQSVar(ref strUrl, questionMark, indicatorNormal, sepNormal, questionMarkNormal.Length);

		// Repeat the same thing, but this time the separators are encoded so the actual
		// query string variable may be encoded too
		sepNormal = WebUtility.UrlEncode("&");
		questionMarkNormal = WebUtility.UrlEncode("?");
		indicatorNormal = sepNormal + WebUtility.UrlEncode(QSVar + "=");
		RemoveQSVar(ref strUrl, questionMark, indicatorNormal, sepNormal, sepNormal.Length);
		indicatorNormal = questionMarkNormal + WebUtility.UrlEncode(QSVar + "=");
		RemoveQSVar(ref strUrl, questionMark, indicatorNormal, sepNormal, questionMarkNormal.Length);

		return strUrl;
	}

	private static void RemoveQSVar(ref string strUrl, int posQ, string token, string sep, int lenAtStartToLeave)
	{
		// Works backward from the last match and stops once a match lies before the original '?'
		// position posQ, so text before the query is left alone. lenAtStartToLeave keeps the
		// leading separator when later variables remain.
		for (int posStart = strUrl.LastIndexOf(token, StringComparison.Ordinal); posStart >= posQ; posStart = strUrl.LastIndexOf(token, StringComparison.Ordinal))
		{
			int posEnd = (strUrl.IndexOf(sep, posStart + token.Length, StringComparison.Ordinal) + sep.Length);

			// If no further separator follows, cut the variable off up to the end of the URL.
			if (posEnd >= sep.Length && posEnd < strUrl.Length)
			{
				strUrl = strUrl.Substring(0, posStart + lenAtStartToLeave) + strUrl.Substring(posEnd);
			}
			else
			{
				// When no separator follows the value, IndexOf returns -1 and posEnd becomes 0, so
				// the URL is cut at the token. For example, /Login?ReturnUrl=x becomes /Login.
				strUrl = strUrl.Substring(0, posStart);
			}
		}
	}

	/// <summary>
	/// Reads the request header VGToken. Several header values convert to one comma-joined string.
	/// </summary>
	internal static string TryGetTokenFromHeader(this HttpContext context)
	{
		var headerName = "VGToken";
		if (context.Request.Headers.ContainsKey(headerName))
		{
			StringValues tokenValue = context.Request.Headers[headerName];
			if (!string.IsNullOrEmpty(tokenValue))
			{
				return tokenValue;
			}
		}

		return null;
	}

	internal static string TryGetTokenFromCookie(this HttpContext context)
	{
		var cookieName = VGFormsAuthentication.VGTokenCookieName;
		if (context.Request.Cookies.ContainsKey(cookieName))
		{
			var tokenValue = context.Request.Cookies[cookieName];
			if (!string.IsNullOrEmpty(tokenValue))
			{
				return tokenValue;
			}
		}

		return null;
	}

	internal static string TryGetTokenFromGetMethod(this HttpContext context)
	{
		var queryName = VGFormsAuthentication.VGTokenCookieName;
		if (context.Request.Query.ContainsKey(queryName))
		{
			StringValues tokenValue = context.Request.Query[queryName];
			if (!string.IsNullOrEmpty(tokenValue))
			{
				return tokenValue;
			}
		}

		return null;
	}

	/// <summary>
	/// Reading Request.Form needs a form content type. For other requests ASP.NET Core throws
	/// InvalidOperationException instead of returning null.
	/// </summary>
	internal static string TryGetTokenFromPostMethod(this HttpContext context)
	{
		var queryName = VGFormsAuthentication.VGTokenCookieName;
		if (context.Request.Form.ContainsKey(queryName))
		{
			StringValues tokenValue = context.Request.Form[queryName];
			if (!string.IsNullOrEmpty(tokenValue))
			{
				return tokenValue;
			}
		}

		return null;
	}
}
