/*
 * Turns a VGWebFaultException thrown by a REST operation into a JSON reply carrying the fault's
 * HTTP status. As a service behavior it registers itself as an error handler on every channel
 * dispatcher of the host, and WCF then asks it to handle errors and build fault messages.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Runtime.Serialization.Json;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;

namespace Talmerex.VisualGuard.Tools.VGServer.Public
{
	/// <summary>
	/// Answers a VGWebFaultException of the REST service as WCF answers a WebFaultException: the
	/// HTTP status of the fault with its detail (VGSServiceError) as a JSON body. Installed on the
	/// public host by VGServerHost.
	/// </summary>
	internal class VGWebFaultErrorHandler : IErrorHandler, IServiceBehavior
	{
		public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
		{
			// OfType skips dispatchers that are not ChannelDispatcher instances.
			foreach (ChannelDispatcher channelDispatcher in serviceHostBase.ChannelDispatchers.OfType<ChannelDispatcher>())
				channelDispatcher.ErrorHandlers.Add(this);
		}

		public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
		{
		}

		public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
		{
		}

		public bool HandleError(Exception error)
		{
			// Returning true for these faults tells WCF the error is handled, so the session and
			// instance context are not aborted.
			return error is VGWebFaultException;
		}

		public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
		{
			VGWebFaultException webFault = error as VGWebFaultException;
			// Any other exception leaves fault as WCF made it.
			if (webFault == null)
				return;
			fault = Message.CreateMessage(version, null, webFault.Detail, new DataContractJsonSerializer(typeof(VGSServiceError)));
			// Without this property the web encoder would not write the body as JSON.
			fault.Properties.Add(WebBodyFormatMessageProperty.Name, new WebBodyFormatMessageProperty(WebContentFormat.Json));
			HttpResponseMessageProperty response = new HttpResponseMessageProperty { StatusCode = webFault.StatusCode };
			response.Headers[HttpResponseHeader.ContentType] = "application/json";
			fault.Properties.Add(HttpResponseMessageProperty.Name, response);
		}
	}
}
