using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text;
using Talmerex.PACS.Runtime.Model;

namespace Talmerex.PACS.Runtime
{
	/// <summary>
	/// Image Complete Security
	/// Registration Key Manager
	/// </summary>
	[ComVisible(true)]
	public sealed class PACSRuntime
	{
		/// <summary>
		/// This is only created by the bool constructor; the other constructors leave it null, so
		/// UseHttpClient must not be set to true afterwards on those instances.
		/// </summary>
		private readonly HttpClient _client;

		public bool UseHttpClient { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="PACSRuntime"/> class.
		/// </summary>
		public PACSRuntime()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PACSRuntime"/> class.
		/// </summary>
		/// <param name="useHttpClient">useHttpClient.</param>
        public PACSRuntime(bool useHttpClient)
        {
            UseHttpClient = useHttpClient;
            _client = new HttpClient();
        }

        /// <summary>
		/// Initializes a new instance of the <see cref="PACSRuntime"/> class.
		/// </summary>
		/// <param name="proxy">WebProxy.</param>
		public PACSRuntime(WebProxy proxy)
		{
			// A proxy must carry an address, otherwise construction fails.
			if (null == proxy)
			{
				throw new Exception("Couldn't find proxy object.");
			}
			if (null == proxy.Address)
			{
				throw new Exception("Couldn't find proxy Address.");
			}
			// Proxy is stored but not read by the request paths here.
			Proxy = proxy;
		}
		
		/// <summary>
		/// Gets or sets WebProxy
		/// </summary>
		private WebProxy Proxy { get; set; }

		/// <summary>
		/// Get the complete URI based on the action name
		/// </summary>
		/// <param name="actionName">Controller action name</param>
		/// <param name="parameters">Parameters</param>
		/// <param name="controllerName">Controller Name</param>
		/// <returns>Complete URI</returns>
		private Uri GetRuntimeServiceUri(string actionName, string parameters, string controllerName = "PACSRuntimeInternal")
		{
			if (string.IsNullOrEmpty(actionName))
			{
				throw new ArgumentNullException("Action Name is required.");
			}
			// With parameters null the URI ends in a trailing slash, for example
			// "{base}/api/PACSRuntimeInternal/SetInstalled/".
			return new Uri(string.Format("{0}/api/{1}/{2}/{3}", PACSRuntimeShared.PACSBASEURL, controllerName, actionName, parameters));
		}

		/// <summary>
		/// Validate the KeyRequest object
		/// </summary>
		/// <param name="request">KeyRequest object</param>
		private void ValidateRequest(KeyRequest request)
		{
			// Fields are checked in this order, so only the first empty field is reported.
			if (string.IsNullOrEmpty(request.EmailAddress))
			{
				throw new ArgumentException("Email Address should not be empty.");
			}
			if (string.IsNullOrEmpty(request.LastName))
			{
				throw new ArgumentException("Last Name should not be empty.");
			}
			if (string.IsNullOrEmpty(request.FirstName))
			{
				throw new ArgumentException("First Name should not be empty.");
			}
			if (string.IsNullOrEmpty(request.CompanyName))
			{
				throw new ArgumentException("Company Name should not be empty.");
			}
			if (string.IsNullOrEmpty(request.PhoneNumber))
			{
				throw new ArgumentException("Phone Number should not be empty.");
			}
		}

		/// <summary>
		/// Collects Device Information like OS Information, Computer Id, Repository Id (if it is not provided) and GeoIP Address (if it is not provided)
		/// </summary>
		/// <param name="request">KeyRequest object</param>
		private void GetDeviceInformation(ref KeyRequest request)
		{
			try
			{
				var osInformation = request.OS;
				if (!string.IsNullOrWhiteSpace(osInformation))
				{
					// A caller-supplied OS string is kept but always gets the bit width appended.
					osInformation = string.Format("{0} x{1}", osInformation, OSInfo.Bits);
				}
				else
				{
					osInformation = DeviceManagement.GetOsInformation();
				}
				request.OS = osInformation;
			}
			catch (Exception ex)
			{
				throw new InvalidOperationException("Exception in GetOsInformation. Exception: " + ex.Message, ex);
			}

			try
			{
				request.IsVirtualMachine = DeviceManagement.IsVirtualMachine();
			}
			catch (System.UnauthorizedAccessException)
			{
				// Without the rights to query, the machine is reported as virtual rather than
				// failing the request.
				request.IsVirtualMachine = true;
			}
			catch (Exception ex)
			{
				throw new InvalidOperationException("Exception in IsVirtualMachine. Exception: " + ex.Message, ex);
			}

			// This relies on ComputerId having been filled first, which CreateRequest does before
			// calling this method.
			if (string.IsNullOrEmpty(request.RepositoryId))
			{
				request.RepositoryId = request.ComputerId;
			}

			try
			{
				if (string.IsNullOrEmpty(request.GeoIPAddress))
				{
					// The public address is fetched from the service itself, costing an extra
					// round trip when the caller does not supply one.
					request.GeoIPAddress = GetExternalIPAddress();
				}
			}
			catch (Exception ex)
			{
				throw new InvalidOperationException("Exception in GetExternalIPAddress. Exception: " + ex.Message, ex);
			}
		}

		/// <summary>
		/// Passes downloaded string to PACSResponseMessage and validates StatusCode and returns value if it is OK or throws exception if not.
		/// </summary>
		/// <param name="downloadedData">Downloaded data in the string format</param>
		/// <returns>String</returns>
		private string GetPACSResponseMessage(string downloadedData)
		{
			try
			{
				if (string.IsNullOrEmpty(downloadedData))
				{
					throw new InvalidOperationException("Could not get response. Try again later.");
				}
				// The string is converted by an explicit cast operator on PACSResponseMessage; a
				// null result is treated as unparseable.
				var pacsResponse = (PACSResponseMessage)downloadedData;
				var exceptionMessage = "Could not parse response. Internal Server Error.";
				if (pacsResponse == null)
				{
					throw new ArgumentNullException(exceptionMessage);
				}
				var responseStatus = pacsResponse.StatusCode;
				// Only 200 and 201 count as success; any other status throws, with the server
				// content as the message.
				if (responseStatus == HttpStatusCode.OK || responseStatus == HttpStatusCode.Created)
				{
					return pacsResponse.Content;
				}
				exceptionMessage = Convert.ToString(pacsResponse.Content);
				throw new InvalidOperationException(exceptionMessage);
			}
			catch (Exception ex)
			{
				// Rethrowing with "throw ex" resets the stack trace to this frame.
				throw ex;
			}
		}

		/// <summary>
		/// Gets external IP (internet) IP address on the system.
		/// </summary>
		/// <returns>External IP (internet) IP Address on the system.</returns>
		private string GetExternalIPAddress()
		{
			try
			{
				var downloadedData = this.GetData("GetClientIPAddress", null, "PACSInfrastructure");
				if (string.IsNullOrEmpty(downloadedData))
				{
					throw new InvalidOperationException("Could not get IP Address. Try again later.");
				}
				var pacsResponse = (PACSResponseMessage)downloadedData;
				var exceptionMessage = "Couldn't get IP Address. Internal Server Error.";
				if (pacsResponse == null)
				{
					throw new InvalidOperationException(exceptionMessage);
				}
				// Unlike GetPACSResponseMessage, 201 Created is treated as a failure here.
				if (pacsResponse.StatusCode != HttpStatusCode.OK)
				{
					exceptionMessage = Convert.ToString(pacsResponse.Content);
					throw new InvalidOperationException(exceptionMessage);
				}
				return pacsResponse.Content;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        private string PostData(string actionName, string requestBody)
        {
            if (string.IsNullOrEmpty(requestBody))
            {
                throw new ArgumentNullException("Request Body is required while posting the data.");
            }

            // Get complete URL
            var serviceUri = GetRuntimeServiceUri(actionName, null, "PACSRuntimeInternal");


            // Prepare request and get byte array of it.
            byte[] byteData = Encoding.UTF8.GetBytes(requestBody);

            // Create headers. Because of using the browser, we can not add content type as part of html header. For simple test, it is not mandatory. 
            // For production application it is better to configure the content type on the IIS server side.
            string additionalHeaders = "Content-type: application/xml";

            if (this.UseHttpClient)
            {
                var httpContent = new StringContent(requestBody, Encoding.UTF8, "application/xml");
                // Blocking on .Result can deadlock if called from a thread with a synchronisation
                // context such as the UI thread.
                var result = _client.PostAsync(serviceUri.AbsoluteUri, httpContent).Result;
                // On a non-success status, null is returned, which later surfaces as "Could not
                // get response".
                if (result.IsSuccessStatusCode)
                {
                    return result.Content.ReadAsStringAsync().Result;
                }

                return null;
            }
            else
            {
				using (var browser = new PACSWebBrowser())
                {
                    return browser.Postdata(serviceUri, byteData, additionalHeaders);
                } 
            }
        }

        /// <summary>
        /// Gets the response of a controller action as string, either by HttpClient or by the browser.
        /// </summary>
        /// <param name="actionName">Controller's action name</param>
        /// <param name="parameter">Parameter</param>
        /// <returns>Response string</returns>
        private string GetData(string actionName, string parameter, string controllerName = null)
		{
			Uri serviceUri = null;
			// A null or empty controller name falls back to PACSRuntimeInternal.
			if (string.IsNullOrEmpty(controllerName))
			{
                serviceUri = GetRuntimeServiceUri(actionName, parameter, "PACSRuntimeInternal");
            }
			else
			{
				serviceUri = GetRuntimeServiceUri(actionName, parameter, controllerName);
			}

            if (this.UseHttpClient)
            {
                var result = _client.GetAsync(serviceUri.AbsoluteUri).Result;
                if (result.IsSuccessStatusCode)
                {
                    return result.Content.ReadAsStringAsync().Result;
                }

                return null;
            }
            else
            {
                using (var browser = new PACSWebBrowser())
                {
					return browser.GetData(serviceUri);
                }

            }
		}

        #region Save Key Request

        /// <summary>
        /// Creates request and returns the content of the server response.
        /// </summary>
        /// <param name="request">KeyRequest object. It should not be null.</param>
        /// <returns>Response content</returns>
        public string CreateRequest(KeyRequest request)
		{
			if (request == null)
			{
				throw new ArgumentNullException("Argument KeyRequest should not be null.");
			}
			try
			{
				// Default RequestMode is 0 if it is not provided
				if (string.IsNullOrWhiteSpace(request.RequestMode))
				{
					request.RequestMode = "0";
				}

				// RequestIdentifier should be empty
				request.RequestIdentifier = string.Empty;
				// validate the user provided request
				this.ValidateRequest(request);

				Console.WriteLine("Getting Device Information");
				// get the device information
				if (string.IsNullOrEmpty(request.ComputerId))
				{
					request.ComputerId = GetComputerId();
				}
				// ComputerId must be set before this call, since it becomes the default
				// RepositoryId.
				GetDeviceInformation(ref request);				

				// Convert the KeyRequest object to string
				var requestDataToSend = (string)request;

				// Download the response data
				var downloaded = PostData("PostCreateRequest", requestDataToSend);
				var responseMessage = GetPACSResponseMessage(downloaded);
				// Validate RequestIdentifier
				if (string.IsNullOrEmpty(((KeyRequest)responseMessage).RequestIdentifier))
				{
					throw new InvalidOperationException("Couldn't fetch Request Identifier from server. Internal Error has occured.");
				}

				return responseMessage;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#region Download License Key
		public string DownloadLicenseKey(string requestIdentifier)
		{
			try
			{
				var downloaded = this.GetData("DownloadLicenseKey", requestIdentifier);
				var licenseKey = GetPACSResponseMessage(downloaded);
				// The content must cast to a KeyLicense with a non-empty key, or no key is
				// returned.
				if (string.IsNullOrEmpty(((KeyLicense)licenseKey).LicenseKey))
                {
                    throw new System.Collections.Generic.KeyNotFoundException("Could not find license key. Internal Server Error.");
				}
				return licenseKey;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region Set Installed

		/// <summary>
		/// Set License key is installed on client system.
		/// </summary>
		/// <param name="requestIdentifier">Request Identifier</param>
		public void SetInstalled(string requestIdentifier)
		{
			try
			{
				if (string.IsNullOrEmpty(requestIdentifier))
				{
					throw new ArgumentNullException("Argument Request Identifier is required.");
				}
				var downloaded = this.GetData("SetInstalled", requestIdentifier);
				GetPACSResponseMessage(downloaded);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#region Get Key Status by Request Identifier
		
		/// <summary>
		/// The request identifier must be non-empty; the content is read as a KeyLicense for its
		/// status.
		/// </summary>
		public KeyStatus GetStatusByRequestIdentifier(string requestIdentifier)
		{
			try
			{
				if (string.IsNullOrEmpty(requestIdentifier))
				{
					throw new ArgumentNullException("Argument Request Identifier is required.");
				}
				var downloaded = this.GetData("GetStatusByRequestIdentifier", requestIdentifier);
				var keyRequest = (KeyLicense)GetPACSResponseMessage(downloaded);
				return keyRequest.KeyStatus;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region Cancel Key Request

		/// <summary>
		/// Cancel request
		/// </summary>
		/// <param name="requestIdentifier">Request Identifier</param>
		public void CancelRequest(string requestIdentifier)
		{
			try
			{
				if (string.IsNullOrEmpty(requestIdentifier))
				{
					throw new ArgumentNullException("Request Identifier is required.");
				}
                var downloaded = this.GetData("CancelRequest", requestIdentifier);
				GetPACSResponseMessage(downloaded);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region Delete Key Request
		public void DeleteRequest(string requestIdentifier)
		{
			try
			{
				if (string.IsNullOrEmpty(requestIdentifier))
				{
					throw new ArgumentNullException("Request Identifier is required.");
				}
				var downloaded = this.GetData("DeleteRequest", requestIdentifier);
				GetPACSResponseMessage(downloaded);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion



        /// <summary>
        /// Get Computer Id based on the hardware and other environmental factors
        /// </summary>
        /// <returns>Computer Id</returns>
        public string GetComputerId()
		{
			try
			{
				return DeviceManagement.GetComputerId();
			}
			catch (Exception ex)
			{
				throw new InvalidOperationException("Exception in GetComputerId. Exception: " + ex.Message, ex);
			}
		}

		/// <summary>
		/// Gets the country list.
		/// </summary>
		/// <returns></returns>
		public List<Country> GetCountryList()
		{
			return RuntimeInfrastructure.GetCountryList();
		}

		/// <summary>
		/// Determines whether this pc has a internet connection.
		/// </summary>
		/// <returns>
		/// Whether pc has internet connectivity
		/// </returns>
		public bool HasInternetConnection()
		{
			try
			{
				var downloaded = this.GetData("CheckInternet", null, "PACSInfrastructure");
				// A null response, such as a browser timeout, throws here and is logged, then
				// reported as no connection.
				return downloaded.Contains("TEST=OK");
			}
			catch (Exception ex)
			{
				RuntimeInfrastructure.Log(ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Tries the get default proxy.
		/// </summary>
		/// <param name="proxyUri"></param>
		/// <returns></returns>
		public bool TryGetDefaultProxy(out Uri proxyUri)
		{
			proxyUri = null;
			try
			{
				// returns Address i.e. http://127.0.0.1:8080
				// returns null if not in use
				var proxy = WebProxy.GetDefaultProxy();
				if (proxy == null)
				{
					return false;
				}
				if (null == proxy.Address)
				{
					return false;
				}
				proxyUri = proxy.Address;
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
