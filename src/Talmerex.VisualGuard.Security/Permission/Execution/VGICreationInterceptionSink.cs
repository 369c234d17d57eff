/*
 * Adds to an interception sink a hook that receives a construction call and returns an object.
 */
namespace Talmerex.VisualGuard.Security.Permission.Execution
{
	using System.Runtime.Remoting.Activation;
	using System.Runtime.Remoting.Messaging;
	using System.ComponentModel;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public interface VGICreationInterceptionSink: VGIInterceptionSink
	{
		object CreateInstance(IConstructionCallMessage ctorCall);
	}
}
