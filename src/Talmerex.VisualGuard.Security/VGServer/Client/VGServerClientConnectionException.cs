/*
 * Wraps an Exception object received as a server payload; its constructor is internal and takes a
 * message and the inner exception.
 */
using System;
using System.Security;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.VGServer.Client
{
    public class VGServerClientConnectionException : Exception
    {
        internal VGServerClientConnectionException(String message,Exception innerException)   
            : base(message, innerException)
        {

        }
    }
}
