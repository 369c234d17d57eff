/*
 * Client for a remote AI service in which each public method builds a fresh HttpClient, calls one
 * endpoint and maps the result back. GetHttpClient is the shared step: it picks a cookie-tracking
 * or plain handler and attaches an encrypted Basic authorization header, a new request id and the
 * base address. Message and project calls encrypt the body with that request id and decrypt the
 * reply with the same id. They return either the reply or a server error object. Cookie changes
 * reported by a handler are stored so the next client starts from them. Failures are logged and
 * rethrown, except in CheckConnection, which returns false.
 */
using System.Net;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Talmerex.VisualExpert.AI.Common.Helper;
using Talmerex.VisualExpert.AI.Common.Manager;
using Talmerex.VisualExpert.AI.Common.Models;

namespace Talmerex.VisualExpert.AI.Runtime
{
	public class VisualExpertAIRuntime
	{
		/// <summary>
		/// Holds the latest cookie set. It starts as the constructor's list and is replaced by
		/// OnCookiesChanged, so each new handler is seeded from the most recent copy.
		/// </summary>
		private List<Cookie>? cookies;
		/// <summary>
		/// The caller's callback, which OnCookiesChanged forwards to. When it is null, updates are
		/// only stored in cookies.
		/// </summary>
		private readonly Action<List<Cookie>>? onCookiesChanged;
		/// <summary>
		/// True only when a cookie-taking constructor ran. Every client then uses
		/// CookiesHttpClientHandler, even if cookies is null.
		/// </summary>
		private readonly bool requiredCookiesHttpClientHandler = false;

		/// <summary>
		/// Sent as the SecretKeyApi token whenever either license Guid is empty.
		/// </summary>
		private string token = "YOUR_API_TOKEN";

		/// <summary>
		/// Every other constructor chains here, so log output is rooted at the folder of the
		/// executing assembly.
		/// </summary>
		public VisualExpertAIRuntime()
		{
            LogHelper.ContentRootPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location)!;
        }

		/// <summary>
		/// Without license Guids both properties stay Guid.Empty, so GetHttpClient falls back to
		/// the token field.
		/// </summary>
		public VisualExpertAIRuntime(List<Cookie>? cookies, Action<List<Cookie>>? onCookiesChanged) : this()
		{
			this.cookies = cookies;
			this.onCookiesChanged = onCookiesChanged;
			this.requiredCookiesHttpClientHandler = true;
		}

		public VisualExpertAIRuntime(
			Guid aiLicenseId,
			Guid secretKeyApi) : this()
		{
			this.AILicenseId = aiLicenseId;
			this.SecretKeyApi = secretKeyApi;
		}

        /// <summary>
        /// Combines license credentials with cookie tracking. Chaining through the license
        /// constructor also reaches the parameterless one.
        /// </summary>
        public VisualExpertAIRuntime(
			Guid aiLicenseId,
			Guid secretKeyApi,
			List<Cookie>? cookies, Action<List<Cookie>>? onCookiesChanged) : this(aiLicenseId, secretKeyApi)
        {
			this.cookies = cookies;
			this.onCookiesChanged = onCookiesChanged;
			this.requiredCookiesHttpClientHandler = true;
		}

		/// <summary>
		/// Built anew on each access. Every relative endpoint path below resolves against it.
		/// </summary>
		private Uri BaseAddress { get { return new Uri("https://ai.service.example/"); } }

		public Guid AILicenseId { get; }

		public Guid SecretKeyApi { get; }

		/// <summary>
		/// Each CookiesHttpClientHandler gets this as its callback. The list is stored before the
		/// caller's callback runs, so the next client sees it even if that callback throws.
		/// </summary>
		public void OnCookiesChanged(List<Cookie> cookies)
		{
			this.cookies = cookies;
			onCookiesChanged?.Invoke(cookies);
		}

		/// <summary>
		/// For calls that ignore the request id; the id is still generated and sent in the header.
		/// </summary>
		private HttpClient GetHttpClient(TimeSpan? timeout = null)
		{
			return this.GetHttpClient(out Guid requestId, timeout);
		}

		private HttpClient GetHttpClient(out Guid requestId,
			TimeSpan? timeout = null)
		{
			HttpClientHandler handler;

			// A new handler is created per client, so cookies carry across calls only through
			// this.cookies.
			if(this.requiredCookiesHttpClientHandler)
			{
				handler = new CookiesHttpClientHandler(this.cookies, this.OnCookiesChanged);
			} 
			else
			{
				handler = new HttpClientHandler();
            }

			var httpClient = new HttpClient(handler);
			var authorizationTokens = new VEAuthorizationTokens();

			// The defaults are the token as secret and an empty license id. Both are replaced only
			// when both Guids are non-empty; for example, a set license id with an empty secret
			// still sends the token.
			authorizationTokens.SecretKeyApi = token;
			authorizationTokens.AILicenseId = String.Empty;

			if (this.AILicenseId != Guid.Empty && this.SecretKeyApi != Guid.Empty)
			{
                authorizationTokens.SecretKeyApi = this.SecretKeyApi.ToString();
                authorizationTokens.AILicenseId = this.AILicenseId.ToString();
            }

			// The tokens are serialized to JSON and encrypted as one string, then sent under the
			// Basic scheme instead of a user:password pair.
			string authorization = EncryptionHelper.EncryptFIPSCompliance(JsonConvert.SerializeObject(authorizationTokens));
			httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", authorization);
			// A fresh id is made per client. Message and project calls also pass it to Encrypt and
			// Decrypt, so one client serves both the request and the decryption of its reply.
			requestId = Guid.NewGuid();
			httpClient.DefaultRequestHeaders.Add("X-Request-Id", requestId.ToString());
			httpClient.BaseAddress = this.BaseAddress;
			// The timeout is ten minutes unless the caller passes one; CheckConnection passes five
			// seconds.
			httpClient.Timeout = timeout ?? TimeSpan.FromMinutes(10);
			return httpClient;
		}

		// AI REPOSITORY
		public Guid GetAIRepositoryId(VisualExpertAIRepositoryRequest veAIRepositoryRequest)
		{
			// Guid.Empty is only the starting value. A non-success status throws before the
			// return, so a successful call returns the server's id.
			var veAIRepositoryId = Guid.Empty;
			try
			{
				using var httpClient = this.GetHttpClient();
				HttpContent httpContent = new StringContent(JsonConvert.SerializeObject(
				veAIRepositoryRequest), System.Text.Encoding.UTF8, "application/json");
				var httpResult = httpClient.PostAsync("api/airepository", httpContent).Result;
				// A non-success status throws HttpRequestException, which the catch logs and
				// rethrows.
				httpResult.EnsureSuccessStatusCode();
				var veAIKeyValueResponse = JsonConvert.DeserializeObject<VisualExpertAIRepositoryResponse>(httpResult.Content.ReadAsStringAsync().Result)!;
				veAIRepositoryId = veAIKeyValueResponse.VEAIRepositoryId;
			}
			catch (Exception ex)
			{
				LogHelper.LogMessage(nameof(GetAIRepositoryId), nameof(VisualExpertAIRuntime), "", ex);
				throw;
			}
			return veAIRepositoryId;
		}

		// AI REPOSITORY LICENSE
		public VisualExpertAILicenseInfoWithKeyResponse? GetAILicense(string veAIRepositoryId)
		{
			VisualExpertAILicenseInfoWithKeyResponse? veAILicenseResponse = null;
			try
			{
				using var httpClient = this.GetHttpClient();
				// The id is inserted into the path exactly as given, with no encoding or
				// validation here.
				var httpResult = httpClient.GetAsync($"api/ailicense/{veAIRepositoryId}").Result;
				httpResult.EnsureSuccessStatusCode();
				veAILicenseResponse = JsonConvert.DeserializeObject<VisualExpertAILicenseInfoWithKeyResponse>(httpResult.Content.ReadAsStringAsync().Result)!;
			}
			catch (Exception ex)
			{
				LogHelper.LogMessage(nameof(GetAILicense), nameof(VisualExpertAIRuntime), "", ex);
				throw;
			}
			return veAILicenseResponse;
		}

		public VisualExpertAILicenseInfoResponse? GetAILicenseInfo(string veAILicenseId)
		{
			VisualExpertAILicenseInfoResponse? aiLicenseResponse = null;
			try
			{
				using var httpClient = this.GetHttpClient();
				var httpResult = httpClient.GetAsync($"api/ailicense/info/{veAILicenseId}").Result;
				httpResult.EnsureSuccessStatusCode();
				aiLicenseResponse = JsonConvert.DeserializeObject<VisualExpertAILicenseInfoResponse>(httpResult.Content.ReadAsStringAsync().Result)!;
			}
			catch (Exception ex)
			{
				LogHelper.LogMessage(nameof(GetAILicenseInfo), nameof(VisualExpertAIRuntime), "", ex);
				throw;
			}
			return aiLicenseResponse;
		}

		/// <summary>
		/// Returns true on success. Every failure throws, so false is never returned.
		/// </summary>
		public bool UpdateAILicenseInfo(VisualExpertAILicenseUpdateRequest aiLicenseUpdate)
		{
			try
			{
				using var httpClient = this.GetHttpClient();
				HttpContent httpContent = new StringContent(JsonConvert.SerializeObject(
				aiLicenseUpdate), System.Text.Encoding.UTF8, "application/json");
				var httpResult = httpClient.PostAsync($"api/ailicense/update/{aiLicenseUpdate.VEAILicenseId}", httpContent).Result;
				httpResult.EnsureSuccessStatusCode();
				return true;
			}
			catch (Exception ex)
			{
				LogHelper.LogMessage(nameof(UpdateAILicenseInfo), nameof(VisualExpertAIRuntime), "", ex);
				throw;
			}
		}

		public VisualExpertAILicenseAskMoreInformationResponse AILicenseAskMoreInformation(VisualExpertAILicenseAskMoreInformationRequest aiLicenseAskMoreInfo)
		{
			VisualExpertAILicenseAskMoreInformationResponse? aiLicenseResponse = null;
			try
			{
				using var httpClient = this.GetHttpClient();
				HttpContent httpContent = new StringContent(JsonConvert.SerializeObject(
				aiLicenseAskMoreInfo), System.Text.Encoding.UTF8, "application/json");
				// The license id is read from the request object for the path, and the same object
				// is also serialized whole as the body.
				var httpResult = httpClient.PostAsync($"api/ailicense/ask-more-information/{aiLicenseAskMoreInfo.VEAILicenseId}", httpContent).Result;
				httpResult.EnsureSuccessStatusCode();
				aiLicenseResponse = JsonConvert.DeserializeObject<VisualExpertAILicenseAskMoreInformationResponse>(httpResult.Content.ReadAsStringAsync().Result)!;
			}
			catch (Exception ex)
			{
				LogHelper.LogMessage(nameof(AILicenseAskMoreInformation), nameof(VisualExpertAIRuntime), "", ex);
				throw;
			}
			return aiLicenseResponse;
		}

		// AI MESSAGE
		public (VisualExpertAIMessageResponse?, VisualExpertAIErrorResponse?) ProcessVEAIRequest(VisualExpertAIMessageRequest inputRequest, CancellationToken cancellationToken = default)
		{
			try
			{
				using var httpClient = this.GetHttpClient(out var requestId);
				// The body is the serialized output of AICapsulesMessageManager.Encrypt for this
				// call's request id, not the raw request.
				HttpContent httpContent = new StringContent(JsonConvert.SerializeObject(
				AICapsulesMessageManager.Encrypt(
					requestId, 
					inputRequest)), 
					System.Text.Encoding.UTF8, 
					"application/json");
				// The token cancels only the POST; reading the body and decrypting do not observe
				// it.
				var httpResult = httpClient.PostAsync("api/aimessage/processveairequest", httpContent, cancellationToken).Result;
				// The body is read before the status check because both branches parse it.
				var content = httpResult.Content.ReadAsStringAsync().Result;
				if (httpResult.IsSuccessStatusCode)
				{
                    var response = JsonConvert.DeserializeObject<VisualExpertAIResponse<AICapsulesMessage>>(content)!;
                    // Decryption uses the same requestId that encrypted the body above.
                    var ret = AICapsulesMessageManager.Decrypt<VisualExpertAIMessageResponse>(
						requestId,
                        response.Data);
                    return (ret, null);
				}
				else
				{
					// An error status is not thrown. The body is parsed as an error envelope and
					// returned as the second item, so callers check which item is non-null.
					var veAIErrorResponse = JsonConvert.DeserializeObject<VisualExpertAIResponse<VisualExpertAIErrorResponse>>(content)!.Data!;
					return (null, veAIErrorResponse);
				}
			}
			catch (Exception ex)
			{
				LogHelper.LogMessage(nameof(ProcessVEAIRequest), nameof(VisualExpertAIRuntime), "", ex);
				throw;
			}
		}

		public bool CheckConnection()
		{
			try
			{
				using var httpClient = this.GetHttpClient(TimeSpan.FromSeconds(5));
				var httpResult = httpClient.GetAsync("api/health").Result;
				// Only a 2xx status gives true; any other status gives false without throwing.
				return httpResult.IsSuccessStatusCode;
			}
			catch (Exception ex)
			{
				LogHelper.LogMessage(nameof(CheckConnection), nameof(VisualExpertAIRuntime), "", ex);
				// Unlike the other methods, exceptions such as a five-second timeout are logged
				// and turned into false.
				return false;
			}
		}

        // AI PROJECT
        public (List<VisualExpertAIContentResponse>?, VisualExpertAIErrorResponse?) SendContent(List<VisualExpertAIContentRequest> inputRequests)
        {
            try
            {
				var inputRequest = inputRequests.FirstOrDefault();
                using var httpClient = this.GetHttpClient(out var requestId);
                // The whole list is encrypted as one payload, and the reply is decrypted as a
                // list.
                HttpContent httpContent = new StringContent(JsonConvert.SerializeObject(
                AICapsulesMessageManager.Encrypt(
                    requestId,
                    inputRequests)), System.Text.Encoding.UTF8, "application/json");
                var httpResult = httpClient.PostAsync("api/aiproject/sendcontent", httpContent).Result;
				var content = httpResult.Content.ReadAsStringAsync().Result;
                if (httpResult.IsSuccessStatusCode)
                {
                    var response = JsonConvert.DeserializeObject<VisualExpertAIResponse<AICapsulesMessage>>(content)!;
                    var ret = AICapsulesMessageManager.Decrypt<List<VisualExpertAIContentResponse>>(
                        requestId,
						response.Data);
                    return (ret, null);
                }
                else
                {
                    var veAIErrorResponse = JsonConvert.DeserializeObject<VisualExpertAIResponse<VisualExpertAIErrorResponse>>(content)!.Data!;
                    return (null, veAIErrorResponse);
                }
			}
			catch (Exception ex)
			{
				LogHelper.LogMessage(nameof(SendContent), nameof(VisualExpertAIRuntime), "", ex);
				throw;
			}
		}


        // AI PROJECT : ADD CONTENT TO CONTAINER
        public (VisualExpertAIContainerResponse?, VisualExpertAIErrorResponse?) AddContentToContainer(VisualExpertAIContainerRequest inputRequest)
        {
            try
            {
                using var httpClient = this.GetHttpClient(out var requestId);
                HttpContent httpContent = new StringContent(JsonConvert.SerializeObject(
                AICapsulesMessageManager.Encrypt(
                    requestId,
                    inputRequest)), System.Text.Encoding.UTF8, "application/json");
                // Same encrypt, post, then decrypt-or-error flow as SendContent, against a
                // different endpoint.
                var httpResult = httpClient.PostAsync("api/aiproject/addcontenttocontainer", httpContent).Result;
                var content = httpResult.Content.ReadAsStringAsync().Result;
                if (httpResult.IsSuccessStatusCode)
                {
                    var response = JsonConvert.DeserializeObject<VisualExpertAIResponse<AICapsulesMessage>>(content)!;
                    var ret = AICapsulesMessageManager.Decrypt<VisualExpertAIContainerResponse>(
                        requestId,
                        response.Data);
                    return (ret, null);
                }
                else
                {
                    var veAIErrorResponse = JsonConvert.DeserializeObject<VisualExpertAIResponse<VisualExpertAIErrorResponse>>(content)!.Data!;
                    return (null, veAIErrorResponse);
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogMessage(nameof(AddContentToContainer), nameof(VisualExpertAIRuntime), "", ex);
                throw;
            }
        }

        // AI PROJECT
        public (VisualExpertAIContainerResponse?, VisualExpertAIErrorResponse?) GetContainer(VisualExpertAIContainerRequest inputRequest)
        {
            try
            {
                using var httpClient = this.GetHttpClient(out var requestId);
                HttpContent httpContent = new StringContent(JsonConvert.SerializeObject(
                AICapsulesMessageManager.Encrypt(
                    requestId,
                    inputRequest)), System.Text.Encoding.UTF8, "application/json");
                // Takes the same request type and returns the same response type as
                // AddContentToContainer; only the endpoint differs.
                var httpResult = httpClient.PostAsync("api/aiproject/getcontainer", httpContent).Result;
                var content = httpResult.Content.ReadAsStringAsync().Result;
                if (httpResult.IsSuccessStatusCode)
                {
                    var response = JsonConvert.DeserializeObject<VisualExpertAIResponse<AICapsulesMessage>>(content)!;
                    var ret = AICapsulesMessageManager.Decrypt<VisualExpertAIContainerResponse>(
                        requestId,
                        response.Data);
                    return (ret, null);
                }
                else
                {
                    var veAIErrorResponse = JsonConvert.DeserializeObject<VisualExpertAIResponse<VisualExpertAIErrorResponse>>(content)!.Data!;
                    return (null, veAIErrorResponse);
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogMessage(nameof(GetContainer), nameof(VisualExpertAIRuntime), "", ex);
                throw;
            }
        }

        // AI PROJECT
        public (VisualExpertAIMessageResponse?, VisualExpertAIErrorResponse?) CreateApplicationOverview(VisualExpertAIMessageRequest inputRequest)
        {
            try
            {
                using var httpClient = this.GetHttpClient(out var requestId);
                HttpContent httpContent = new StringContent(JsonConvert.SerializeObject(
                AICapsulesMessageManager.Encrypt(
                    requestId,
                    inputRequest)), System.Text.Encoding.UTF8, "application/json");
                // Uses the request and response types of ProcessVEAIRequest, but takes no
                // cancellation token.
                var httpResult = httpClient.PostAsync("api/aiproject/createapplicationoverview", httpContent).Result;
                var content = httpResult.Content.ReadAsStringAsync().Result;
                if (httpResult.IsSuccessStatusCode)
                {
                    var response = JsonConvert.DeserializeObject<VisualExpertAIResponse<AICapsulesMessage>>(content)!;
                    var ret = AICapsulesMessageManager.Decrypt<VisualExpertAIMessageResponse>(
                        requestId,
                        response.Data);
                    return (ret, null);
                }
                else
                {
                    var veAIErrorResponse = JsonConvert.DeserializeObject<VisualExpertAIResponse<VisualExpertAIErrorResponse>>(content)!.Data!;
                    return (null, veAIErrorResponse);
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogMessage(nameof(CreateApplicationOverview), nameof(VisualExpertAIRuntime), "", ex);
                throw;
            }
        }
    }
}
