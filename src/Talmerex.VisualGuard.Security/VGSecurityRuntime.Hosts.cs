using System;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Members of the runtime used by the hosts that keep one runtime for the application and one
    /// per request (the System.Web module of part 028, the WinForms login, the VGServer services).
    /// </summary>
    public partial class VGSecurityRuntime
    {
        private VGAdfsServerIntance _adfsServers;
        private VGWebPortalInstance _webPortals;

        /// <summary>Raised when the security of a principal has been loaded by this runtime.</summary>
        public event VGSecurityLoadedEventHandler SecurityLoaded;

        /// <summary>Raised while the contextual groups of the principal are chosen.</summary>
        public event VGGroupsLoadingEventHandler GroupsLoading;

        /// <summary>
        /// Runtime whose repository configuration is read from its configuration file
        /// (set ConfigurationFile before use).
        /// </summary>
        public VGSecurityRuntime()
        {
        }

        /// <summary>Runtime of the same application as its parent, sharing its repository data.</summary>
        public VGSecurityRuntime(VGSecurityRuntime parent)
            : this(parent, parent == null ? Guid.Empty : parent.ApplicationId)
        {
        }

        /// <summary>Object the hosts lock while they load the security of a request.</summary>
        public object SyncRoot
        {
            get { return _syncRoot; }
        }

        public VGAdfsServerIntance AdfsServers { get { return _adfsServers ?? (_adfsServers = new VGAdfsServerIntance(this)); } }

        public VGWebPortalInstance WebPortals { get { return _webPortals ?? (_webPortals = new VGWebPortalInstance(this)); } }

        internal void OnGroupsLoading(object sender, VGGroupsLoadingEventArgs e)
        {
            VGGroupsLoadingEventHandler handler = GroupsLoading;
            if (handler != null)
                handler(sender, e);
            VGSecurityManager.OnGroupsSelectionLoading(sender, e);
        }
    }
}
