/*
 * Handles in-process intercepted calls synchronously and ends the sink chain, since nothing
 * follows it. A call addressed to the remote activation URI carries a construction request as its
 * first argument, which VGInterceptionManager turns into a construction reply. Any other call is
 * looked up by its URI through VGInterceptionManager and run directly on the object found. A
 * failure on either path comes back as an exception reply rather than being thrown.
 */
namespace Talmerex.VisualGuard.Security.Permission.Execution
{
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.IO;
	using System.Runtime.Remoting;
	using System.Runtime.Remoting.Activation;
	using System.Runtime.Remoting.Channels;
	using System.Runtime.Remoting.Messaging;
	using System.Security;
	using Talmerex.VisualGuard.Security.Common;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public class InterceptorSink : IClientChannelSink, IMessageSink
	{
		#region Constantes

		/// <summary>
		/// Calls whose URI equals this value exactly are treated as activation requests; all others
		/// are looked up as objects.
		/// </summary>
		private const  string _remoteActivationUri = "VGI/RemoteActivationService.rem";

		#endregion

		#region Implementation de RemoteActivationService.IClientChannelSink

		/// <summary>
		/// These members all return null, so no sink or property bag follows this one.
		/// </summary>
		public IClientChannelSink NextChannelSink
		{
			get { return null; }
		}

		public IMessageSink NextSink
		{
			get { return null; }
		}

		public IDictionary Properties
		{
			get { return null; }
		}

		public IMessage SyncProcessMessage(IMessage msg)
		{
			// This cast runs before the try, so a message that is not a method call throws instead
			// of becoming an error reply.
			IMethodCallMessage call = (IMethodCallMessage)msg;
			IMessage result;

			try
			{
				if (call.Uri == _remoteActivationUri)
				{
					var reqMsg = (IConstructionCallMessage)(call.Args[0]);
					IConstructionReturnMessage retMsg = VGInterceptionManager.CreateInstance(reqMsg);
					// The construction reply becomes the return value of the activation call.
					result = new ReturnMessage(retMsg, new object[0], 0, null, call);
				}
				else
				{
					var obj = VGInterceptionManager.GetObject(call.Uri);
					// An unknown URI is turned into an error reply by the catch below.
					if (obj == null) throw VGTrace.TraceException(new InvalidOperationException("Object for uri '" + call.Uri + "' not found"));
					result = RemotingServices.ExecuteMessage(obj, call);
				}
			}
			catch (Exception e)
			{
				result = new ReturnMessage(e, call);
			}
			return result;
		}

		/// <summary>
		/// Only the synchronous message path works; every member from here on throws
		/// NotSupportedException.
		/// </summary>
		public IMessageCtrl AsyncProcessMessage(IMessage msg, IMessageSink replySink)
		{
			throw new NotSupportedException();
		}

		public void AsyncProcessRequest(IClientChannelSinkStack sinkStack, IMessage msg, ITransportHeaders headers, Stream stream)
		{
			throw new NotSupportedException();
		}

		public void AsyncProcessResponse(IClientResponseChannelSinkStack sinkStack, object state, ITransportHeaders headers, Stream stream)
		{
			throw new NotSupportedException();
		}

		public Stream GetRequestStream(IMessage msg, ITransportHeaders headers)
		{
			throw new NotSupportedException();
		}

		public void ProcessMessage(IMessage msg, ITransportHeaders requestHeaders, Stream requestStream, out ITransportHeaders responseHeaders, out Stream responseStream)
		{
			throw new NotSupportedException();
		}

		#endregion
		
	}
}
