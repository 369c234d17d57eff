/*
 * Extends VGIdentity with a Username that round-trips through the base class's shared
 * serializationValues store under the key "Username".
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
	internal class VGWorkflowIdentity : Common.VGIdentity, ISerializable

	{
		// PROPERTIES ==========================================================
		internal string Username
		{
			get;
			set;
		}
		
		#region constructor

		internal VGWorkflowIdentity(IIdentity identity, string username) : base (identity)
		{
			// The username is stored exactly as given, and null is not rejected.
			VGArgumentValidation.CheckForNullReference(identity, "identity");
			Username = username;
		}
		#endregion

		
		// CONSTRUCTORS ========================================================

		public VGWorkflowIdentity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Data written without this key leaves Username null instead of failing.
			if (serializationValues.ContainsKey("Username"))
			{
				Username = serializationValues.GetValue<string>("Username");
			}
		}

		// METHODS =============================================================
		#region SECURITY
		[SecurityCritical]
		public void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			// Username goes into the shared store before the base writes its data; the
			// deserializing constructor reads it back under the same key.
			serializationValues.SetValue<string>("Username", Username);
			base.GetObjectData(info, context);
		}
		#endregion
	}
}
