/*
 * Builds a reference to a marshaled target that reuses its channel, envoy and type details but
 * carries its own channel data and URI.
 */
namespace Talmerex.VisualGuard.Security.Permission.Execution
{
	using System;
	using System.Runtime.Remoting;

	internal class InterceptObjRef : ObjRef, System.Runtime.Serialization.IObjectReference
	{
		internal InterceptObjRef(MarshalByRefObject target, object[] channelData, string uri)
		{
			ObjRef objRef = RemotingServices.Marshal(target);
			this.ChannelInfo = objRef.ChannelInfo;
			ChannelInfo.ChannelData = channelData;
			this.EnvoyInfo = objRef.EnvoyInfo;
			this.TypeInfo = objRef.TypeInfo;
			this.URI = uri;
		}

		/// <summary>
		/// On finalization, hands this reference's URI to VGInterceptionManager.DisposeObject.
		/// </summary>
		~InterceptObjRef()
		{
			VGInterceptionManager.DisposeObject(this.URI);
		}
	}
}
