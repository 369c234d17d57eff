/*
 * Reads the application id that a client sends in the VGApplicationId message header.
 */
using System;
using System.ServiceModel;
using System.Security.Principal;


namespace Talmerex.VisualGuard.Tools.VGServer.Private.Security
{
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.Security.App;

    class VGOperationContextHelper
    {
        internal static Guid GetAppId(OperationContext operationContext)
        {
            int index = operationContext.IncomingMessageHeaders.FindHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id");
            // A missing header gives Guid.Empty. A header whose text is not a GUID makes the Guid
            // constructor throw FormatException.
            if (index < 0)
                return Guid.Empty;
            return new Guid(operationContext.IncomingMessageHeaders.GetReaderAtHeader(index).ReadString());
        }
    }
}
