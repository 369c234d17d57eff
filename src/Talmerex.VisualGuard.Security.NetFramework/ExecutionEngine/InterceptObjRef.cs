/*
 * Builds a remote reference for an intercepted object. The reference keeps the real object's type
 * and envoy data, but its channel data and URI point at the interceptor. When the reference is
 * finalized, the object's URI is dropped from the interception manager.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Runtime.Remoting;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.NetFramework.ExecutionEngine
{
    internal class InterceptObjRef : ObjRef, IObjectReference
    {
        #region Constructors

        internal InterceptObjRef(MarshalByRefObject target, object[] channelData, string uri)
        {
            // Marshal supplies the type, envoy and channel information; only ChannelData and URI
            // are replaced afterwards.
            ObjRef sor = RemotingServices.Marshal(target);
            this.ChannelInfo = sor.ChannelInfo;
            this.ChannelInfo.ChannelData = channelData;
            this.EnvoyInfo = sor.EnvoyInfo;
            this.TypeInfo = sor.TypeInfo;
            this.URI = uri;
        }
	    #endregion

        #region Finalizer Methods

        /// <summary>
        /// Destructor called by Garbage Collector.
        /// </summary>
        ~InterceptObjRef()
        {
            VGNetFrameworkInterceptionManager.DisposeObject(this.URI);
        }
        #endregion

    }
}
