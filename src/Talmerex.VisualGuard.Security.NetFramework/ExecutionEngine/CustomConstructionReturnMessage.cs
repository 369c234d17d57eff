/*
 * Carries an object created by interception back to remoting as a construction reply: the object
 * becomes the return value, and there are no out arguments.
 */
using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Messaging;

namespace Talmerex.VisualGuard.Security.NetFramework.ExecutionEngine
{
    internal class CustomConstructionReturnMessage : ReturnMessage, IConstructionReturnMessage
    {
        public CustomConstructionReturnMessage(object result, IMethodCallMessage call)
            : base(result, new object[0], 0, null, call)
        {
        }
    }
}
