/*
 * Wraps a construction result as a return message with no out arguments that also counts as a
 * construction reply.
 */
namespace Talmerex.VisualGuard.Security.Permission.Execution
{
	using System.Runtime.Remoting.Activation;
	using System.Runtime.Remoting.Messaging;

	internal class CustomConstructionReturnMessage: ReturnMessage, IConstructionReturnMessage
	{
		public CustomConstructionReturnMessage(
			object result,
			IMethodCallMessage call) : base(result,new object[0],0,null,call)
		{
		}


	}
}
