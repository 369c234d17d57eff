/*
 * Exposes the runtime's instances for web hosts. Each property builds a new instance around this
 * runtime on every read, so nothing is cached and two reads return two distinct objects. The
 * administration instances in the main runtime file work differently: they are created once and
 * reused.
 */
using System;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.MelviBex.Security.Membership;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// The runtime's instances the web hosts use.
    /// </summary>
    public partial class VGSecurityRuntime
    {
        public VGPowerBuilderInstance PowerBuilder { get { return new VGPowerBuilderInstance(this); } }

        public VGIdentityAppClientInstance IdentityAppClients { get { return new VGIdentityAppClientInstance(this); } }

        public VGWebUserInterfaceInstance WebUserInterfaces { get { return new VGWebUserInterfaceInstance(this); } }

        /// <summary>
        /// Internal, so this instance is not part of the surface that web hosts see outside the
        /// assembly.
        /// </summary>
        internal VGDistributedTransientDataInstance DistributedTransientData { get { return new VGDistributedTransientDataInstance(this); } }

        public VGMonitoringInstance Monitoring { get { return new VGMonitoringInstance(this); } }
    }
}
