/*
 * Declares the contracts for a chain of interception sinks: each sink points to the next one
 * through a settable Next property, and a creation sink also builds an object from a remoting
 * construction call message.
 */
using System;
using System.Runtime.Remoting.Activation;
using System.ComponentModel;
using System.Security.Principal;
using System.Runtime.Remoting.Contexts;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.NetFramework.ExecutionEngine
{
    /// <summary>
    /// Internal interface.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface VGICreationInterceptionSink : VGIInterceptionSink
    {
        /// <summary>
        /// Returns the object built from the construction call; the interface leaves it to each
        /// implementer how it uses Next.
        /// </summary>
        Object CreateInstance(IConstructionCallMessage ctorCall);
    }

    /// <summary>
    /// Internam interface.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface VGIInterceptionSink
    {
        VGIInterceptionSink Next
        {
            get;
            set;
        }
    }
}
