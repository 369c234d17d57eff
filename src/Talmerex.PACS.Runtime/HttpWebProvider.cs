using System;
using System.IO;
using System.Net;

namespace Talmerex.PACS.Runtime
{
	/// <summary>
	/// Creates HttpWebRequest based on URI and WebProxy and Method - httpWebRequestMethod like GET, POST, PUT, DELETE, Etc.
	/// </summary>
	internal class HttpWebProvider
	{
		/// <summary>
		/// Gets response in the form of byte array.
		/// </summary>
		/// <param name="httpRequest">HttpWebRequest</param>
		/// <param name="statusCode">Status code after sending request and receiving response</param>
		/// <returns>Byte Array</returns>
		[Obsolete("Now it works by browser", true)]
		internal static object Invoke(HttpWebRequest httpRequest, out HttpStatusCode statusCode)
		{
			object returnValue = null;
			HttpWebResponse httpResponse = null;
			try
			{
				// Both members are marked obsolete with error set to true, so any call to them
				// fails to compile.
				using (httpResponse = httpRequest.GetResponse() as HttpWebResponse)
				{
					// GetResponse throws WebException on non-success statuses, so the status code
					// is only ever set from a response that was returned.
					statusCode = httpResponse.StatusCode;
					using (var sr = new StreamReader(httpResponse.GetResponseStream()))
					{
						// The body is returned as a string inside an object, not as a byte array.
						returnValue = sr.ReadToEnd();
					}
				}
			}
			catch (WebException)
			{
				throw;
			}
			catch (Exception)
			{
				throw;
			}
			return returnValue;
		}

		/// <summary>
		/// Create HttpWebRequest 
		/// </summary>
		/// <param name="uri">Request URI</param>
		/// <param name="proxy">WebProxy object (proxy support)</param>
		/// <param name="httpWebRequestMethod">Method like GET, POST, PUT, DELETE, Etc.</param>
		/// <returns>HttpWebRequest object</returns>
		[Obsolete("Now it works by browser", true)]
		internal static HttpWebRequest CreateHttpWebRequest(Uri uri, WebProxy proxy, string httpWebRequestMethod)
		{
			HttpWebRequest httpRequest = null;
			try
			{
				httpRequest = (HttpWebRequest)WebRequest.Create(uri);
				// The content type is XML because request bodies are serialised KeyRequest
				// strings.
				httpRequest.ContentType = "application/xml;charset=utf-8";
				httpRequest.UserAgent = "Mozilla/5.0 (compatible; MSIE 9.0; Windows NT 6.1; WOW64; Trident/5.0; BOIE9;ENUS)";
				httpRequest.Method = httpWebRequestMethod;
				// A null proxy leaves the default system proxy in place.
				if (proxy != null)
				{
					httpRequest.Proxy = proxy;
				}
			}
			catch (Exception)
			{
				throw;
			}
			return httpRequest;
		}
	}
}
