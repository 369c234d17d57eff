 namespace Talmerex.VisualGuard.Security.Permission.Execution
{
	using System.ComponentModel;
	using System.Runtime.Remoting.Channels;
	using System.Text.RegularExpressions;
	using System.Runtime.Remoting.Messaging;
	using System.Threading;

	/// <summary>
	/// Client-side channel that claims URLs starting with "VGI" and hands every message to one
	/// shared in-process sink instead of a transport.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class InterceptorChannel : IChannelSender
	{
		#region Attributs

		private string name;
		private static  int count = 0;
		private static readonly Regex regex = new Regex("^VGI/?(.*)", RegexOptions.Compiled | RegexOptions.CultureInvariant);
		private static InterceptorSink interceptor = new InterceptorSink();

		#endregion

		#region Constructor

		public InterceptorChannel()
		{
			// Each instance gets a distinct name, for example "VGI1", "VGI2". The value returned
			// by the increment is used, so two constructors running at once get different names.
			int number = Interlocked.Increment(ref count);
			this.name = "VGI" + number.ToString();
		}

		#endregion

		public string ChannelName
		{
			get { return name; }
		}

		public int ChannelPriority
		{
			get
			{
				var priority = 50;

				return priority;
			}
		}

		public IMessageSink CreateMessageSink(string url, object remoteChannelData, out string objectURI)
		{
			IMessageSink result;

			if ((url == null) && (remoteChannelData != null))
			{
				var cds = remoteChannelData as IChannelDataStore;

				if ((cds == null) || (cds.ChannelUris.Length <= 0))
				{
					objectURI = null;
					return null;
				}

				url = cds.ChannelUris[0];
			}

			// The scheme returned by Parse is only checked for null. Any URL the regex accepts is
			// routed to the single shared interceptor.
			if (Parse(url, out objectURI) == null)
			{
				result = null;
			}
			else
			{
				result = interceptor;
			}

			return result;
		}

		public string Parse(string url, out string objectURI)
		{
			// The pattern is anchored, so only URLs starting with "VGI" match. For "VGI/Obj.rem"
			// the object URI is "Obj.rem".
			Match match = regex.Match(url);
			string result;

			if (!match.Success)
			{
				objectURI = null;
				result = null;
			}
			else
			{
				objectURI = match.Groups[1].Value;
			
				// A bare "VGI" or "VGI/" yields a null object URI rather than an empty string.
				if (objectURI.Length == 0)
				{
					objectURI = null;
				}

				result = "VGI";
			}
			
			return result;
		}
 
	}
}
