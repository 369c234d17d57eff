/*
 * Adds a SID string to VGWorkflowIdentity, kept beside Username in the inherited
 * serializationValues store.
 */
using System;
using System.Security;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Common;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.WorkflowIdentity
{
	[Serializable]
	internal class VGWorkflowWindowsIdentity : VGWorkflowIdentity, ISerializable
	{
		// PROPERTIES ==========================================================
		internal string SID
		{
			get;
			set;
		}

		// CONSTRUCTORS ========================================================

		internal VGWorkflowWindowsIdentity(IIdentity identity, string sid, string username) : base(identity, username)
		{
			VGArgumentValidation.CheckForNullReference(identity, "identity");
			// The SID is stored exactly as given and may be null.
			SID = sid;
		}

		internal VGWorkflowWindowsIdentity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A missing key leaves SID null, so data without it still loads.
			if (serializationValues.ContainsKey("SID"))
			{
				SID = serializationValues.GetValue<string>("SID");
			}
		}
		
		// METHODS =============================================================
		#region SECURITY
		[SecurityCritical]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			// SID is added first, then the base call adds Username and hands off to VGIdentity, so
			// one store collects the values from all three levels.
			serializationValues.SetValue<string>("SID", SID);
			base.GetObjectData(info, context);
		}
		#endregion
	}
}
