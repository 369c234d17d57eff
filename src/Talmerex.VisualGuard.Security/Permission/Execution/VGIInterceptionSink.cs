/*
 * Interception sinks form a chain, each holding a settable link to the next.
 */
namespace Talmerex.VisualGuard.Security.Permission.Execution
{
	using System.Runtime.Remoting.Activation;
	using System.Runtime.Remoting.Messaging;
	using System.ComponentModel;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public interface VGIInterceptionSink
	{
		VGIInterceptionSink Next { get; set; }
	}
}
