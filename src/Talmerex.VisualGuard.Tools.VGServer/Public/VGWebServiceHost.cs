/*
 * Hosts VGPublicWebService as a web-style WCF service for one named VG server and lets callers
 * write to that server's event log. The log is looked up once in the constructor, and WriteLog
 * forwards to it only if that lookup returned a non-null log.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;

using Talmerex.VisualGuard.Tools.VGServer.Common;
using System.Diagnostics;

namespace Talmerex.VisualGuard.Tools.VGServer.Public
{
	internal class VGWebServiceHost : WebServiceHost
	{
		private string _vgServerName;
		private VGServerEventLog _eventLog;

		public VGWebServiceHost(string vgServerName, Uri[] baseAddresses) : base(typeof(VGPublicWebService), baseAddresses)
		{
			this.UnknownMessageReceived += new EventHandler<UnknownMessageReceivedEventArgs>(VGWebServiceHost_UnknownMessageReceived);
			_vgServerName = vgServerName;
			_eventLog = VGServerEventLog.GetEventLog(_vgServerName);
		}

		void VGWebServiceHost_UnknownMessageReceived(object sender, UnknownMessageReceivedEventArgs e)
		{}

		public string VGServerName
		{
			get
			{
				return _vgServerName;
			}
		}

		public void WriteLog(string message, EventLogEntryType eventType, int eventId)
		{
			if (_eventLog != null)
			{
				_eventLog.WriteLog(message, eventType, eventId);
			}
		}

		protected override void OnOpened()
		{
		    base.OnOpened();
		}

		public override void AddServiceEndpoint(ServiceEndpoint endpoint)
		{
			// First throws InvalidOperationException when the endpoint has no WebHttpBehavior, so
			// the endpoint is never added in that case.
			var webBehavior = (WebHttpBehavior)endpoint.EndpointBehaviors.First(X => X is WebHttpBehavior);

			base.AddServiceEndpoint(endpoint);
		}
	}
}
