/*
 * Seeds a cookie container and, after each send, passes the container's cookies for the request
 * address to a callback whenever the response added or changed one.
 */
using System.Net;

namespace Talmerex.VisualExpert.AI.Runtime
{
	public class CookiesHttpClientHandler : HttpClientHandler
	{
		private Action<List<Cookie>> _onCookiesChanged;

		public CookiesHttpClientHandler(List<Cookie>? cookies, Action<List<Cookie>> onCookiesChanged)
		{
			_onCookiesChanged = onCookiesChanged;

			var cookieContainer = new CookieContainer();
			if (cookies == null)
			{
				cookies = new List<Cookie>();
			}

			cookies.ForEach(c => cookieContainer.Add(c));
			CookieContainer = cookieContainer;
			UseCookies = true;
		}

		protected override async Task<HttpResponseMessage> SendAsync(
			HttpRequestMessage request,
			CancellationToken cancellationToken)
		{
			var before = CookieContainer.GetCookies(request.RequestUri!)
			.Cast<Cookie>()
			.ToList();

			var response = await base.SendAsync(request, cancellationToken);

			var after = CookieContainer.GetCookies(request.RequestUri!)
			.Cast<Cookie>()
			.ToList();

			// All three fields must match an earlier cookie, so a changed value counts as new. A
			// removal on its own never triggers the callback.
			var added = after
			.Where(a => !before.Any(b =>
				b.Name == a.Name &&
				b.Value == a.Value &&
				b.Path == a.Path))
			.ToList();

			if (added.Any())
			{
				// The callback gets the whole post-send set for that URI, not only the new
				// cookies.
				_onCookiesChanged?.Invoke(after);
			}

			return response;
		}
	}
}
