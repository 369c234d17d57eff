// Stand-in for the Azure DevOps / TFS .NET client (the served 14.x package lacks the API the
// engine is written against): only the members the VisualExpert engine calls. VssConnection
// checks the credentials against the server's connectionData endpoint; the HTTP clients ask the
// server's REST API (api-version 6.0) for items, content, repositories, branches and projects.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.VisualStudio.Services.Common;
using Microsoft.VisualStudio.Services.WebApi;

namespace Microsoft.VisualStudio.Services.Common
{
    /// <summary>
    /// Holds credentials and a base client for REST calls. Every request makes a new HttpClient:
    /// with a WindowsCredential the credentials go to the handler, otherwise any credential found
    /// for Basic is sent as a Basic header holding user:password in Base64. The URL joins the base
    /// address without its trailing slash, the relative path, the non-null query values and
    /// api-version=6.0, so path "/a b" with download true gives
    /// ?path=%2Fa%20b&amp;download=true&amp;api-version=6.0. The body is copied to a memory stream
    /// before JSON parsing, and a list answer without value yields an empty list. ConnectAsync sets
    /// HasAuthenticated only after connectionData succeeds.
    /// </summary>
    public class VssCredentials
    {
        public VssCredentials(ICredentials credentials)
        {
            Credentials = credentials;
        }

        public VssCredentials(WindowsCredential windowsCredential) : this(windowsCredential?.Credentials)
        {
            Windows = windowsCredential;
        }

        public ICredentials Credentials { get; private set; }

        /// <summary>
        /// Set for Windows (NTLM/Negotiate) sign-in; the credentials then go to the handler, not into a Basic header.
        /// </summary>
        public WindowsCredential Windows { get; private set; }
    }

    public class WindowsCredential
    {
        public WindowsCredential(ICredentials credentials)
        {
            Credentials = credentials;
        }

        public ICredentials Credentials { get; private set; }
    }

    public class VssBasicCredential : VssCredentials
    {
        public VssBasicCredential(ICredentials credentials) : base(credentials)
        {
        }

        public VssBasicCredential(string userName, string password) : base(new NetworkCredential(userName, password))
        {
        }
    }


    public static class CollectionsExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> collection, Action<T> action)
        {
            foreach (T item in collection)
            {
                action(item);
            }
        }

        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (T item in items.ToList())
            {
                collection.Add(item);
            }
        }
    }
}

namespace Microsoft.VisualStudio.Services.WebApi
{
    public static class TaskExtensions
    {
        /// <summary>
        /// Waits for the task; its own exception (not an AggregateException) is thrown.
        /// </summary>
        public static void SyncResult(this Task task)
        {
            task.GetAwaiter().GetResult();
        }

        public static T SyncResult<T>(this Task<T> task)
        {
            return task.GetAwaiter().GetResult();
        }
    }

    public abstract class VssHttpClientBase
    {
        private static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };

        protected VssHttpClientBase(Uri baseUrl, VssCredentials credentials)
        {
            BaseAddress = baseUrl;
            Credentials = credentials;
        }

        public Uri BaseAddress { get; private set; }

        protected VssCredentials Credentials { get; private set; }

        internal static HttpClient CreateHttpClient(VssCredentials credentials, Uri baseUrl)
        {
            if (credentials?.Windows != null)
            {
                return new HttpClient(new HttpClientHandler { Credentials = credentials.Windows.Credentials });
            }
            HttpClient client = new HttpClient();
            NetworkCredential credential = credentials?.Credentials?.GetCredential(baseUrl, "Basic");
            if (credential != null)
            {
                string token = Convert.ToBase64String(Encoding.UTF8.GetBytes(credential.UserName + ":" + credential.Password));
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", token);
            }
            return client;
        }

        private Uri BuildUri(string relativePath, IDictionary<string, object> query)
        {
            string parameters = string.Join("&", query.Where(x => x.Value != null)
                .Select(x => Uri.EscapeDataString(x.Key) + "=" + Uri.EscapeDataString(x.Value is bool b ? (b ? "true" : "false") : x.Value.ToString())));
            string baseText = BaseAddress.ToString().TrimEnd('/');
            return new Uri(baseText + "/" + relativePath + "?" + (parameters.Length > 0 ? parameters + "&" : string.Empty) + "api-version=6.0");
        }

        protected async Task<Stream> GetStreamAsync(string relativePath, IDictionary<string, object> query, CancellationToken cancellationToken)
        {
            HttpClient client = CreateHttpClient(Credentials, BaseAddress);
            HttpResponseMessage response = await client.GetAsync(BuildUri(relativePath, query), cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            MemoryStream content = new MemoryStream();
            await response.Content.CopyToAsync(content, cancellationToken).ConfigureAwait(false);
            content.Position = 0;
            return content;
        }

        protected async Task<T> GetAsync<T>(string relativePath, IDictionary<string, object> query, CancellationToken cancellationToken)
        {
            using (Stream stream = await GetStreamAsync(relativePath, query, cancellationToken).ConfigureAwait(false))
            {
                return await JsonSerializer.DeserializeAsync<T>(stream, JsonOptions, cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// A list answer of the REST API: { "count": n, "value": [ … ] }.
        /// </summary>
        protected class ValueList<T>
        {
            public List<T> Value { get; set; }
        }

        protected async Task<List<T>> GetListAsync<T>(string relativePath, IDictionary<string, object> query, CancellationToken cancellationToken)
        {
            ValueList<T> list = await GetAsync<ValueList<T>>(relativePath, query, cancellationToken).ConfigureAwait(false);
            return list?.Value ?? new List<T>();
        }
    }

    public class VssConnection : IDisposable
    {
        public VssConnection(Uri baseUrl, VssCredentials credentials)
        {
            Uri = baseUrl;
            Credentials = credentials;
        }

        public Uri Uri { get; private set; }

        public VssCredentials Credentials { get; private set; }

        public bool HasAuthenticated { get; private set; }

        /// <summary>
        /// Asks the server who the credentials belong to; HasAuthenticated tells whether it accepted them.
        /// </summary>
        public async Task ConnectAsync(CancellationToken cancellationToken = default)
        {
            HttpClient client = VssHttpClientBase.CreateHttpClient(Credentials, Uri);
            HttpResponseMessage response = await client.GetAsync(new Uri(Uri.ToString().TrimEnd('/') + "/_apis/connectionData"), cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            HasAuthenticated = true;
        }

        /// <summary>
        /// Each call builds a new client here, whereas the real VssConnection caches one client per
        /// type.
        /// </summary>
        public T GetClient<T>() where T : VssHttpClientBase
        {
            return (T)Activator.CreateInstance(typeof(T), Uri, Credentials);
        }

        public void Dispose()
        {
        }
    }
}
