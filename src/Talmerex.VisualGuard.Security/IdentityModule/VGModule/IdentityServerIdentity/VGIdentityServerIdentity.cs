/*
 * Identity wrappers that add an IdentityServer user name, and a SID for Windows accounts, on top
 * of an IIdentity wrapped by VGIdentity. Each level stores its own extra value in the inherited
 * serializationValues and then hands off to its base. One GetObjectData call therefore collects
 * the fields of every level, and each deserialization constructor reads back only its own key
 * after the base constructor has run.
 */
using System;
using System.Security;
using System.Security.Principal;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.IdentityServerIdentity
{
    [Serializable]
    internal class VGIdentityServerIdentity : VGIdentity, System.Runtime.Serialization.ISerializable
    {
        internal string Username { get; set; }

        internal VGIdentityServerIdentity(IIdentity identity, string username)
            : base(identity)
        {
            VGArgumentValidation.CheckForNullReference(identity, "identity");
            
            Username = username;
        }

        internal  VGIdentityServerIdentity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
            : base(info, context)
        {
            // Username is read only when the key is present, so data written without it
            // deserializes with Username left null instead of failing.
            if (serializationValues.ContainsKey("Username"))
            {
                Username = serializationValues.GetValue<string>("Username");
            }
        }

        [SecurityCritical]
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {            
            // Set before calling the base so the value is already in serializationValues when
            // base.GetObjectData runs.
            serializationValues.SetValue<string>("Username", Username);
            base.GetObjectData(info, context);
        }
    }

    /// <summary>
    /// Listing ISerializable again makes interface calls map to this class's GetObjectData, which
    /// writes SID and then chains to the Username level.
    /// </summary>
    [Serializable]
    internal class VGIdentityServerWindowsIdentity : VGIdentityServerIdentity, System.Runtime.Serialization.ISerializable
    {
        internal string SID { get; set; }        

        internal VGIdentityServerWindowsIdentity(IIdentity identity, string sid, string username)
            : base(identity, username)
        {
            VGArgumentValidation.CheckForNullReference(identity, "identity");
               
            SID = sid;                     
        }

        internal  VGIdentityServerWindowsIdentity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
            : base(info, context)
        {
            // Like Username, SID is optional in the stream and stays null when the key is absent.
            if (serializationValues.ContainsKey("SID"))
            {
                SID = serializationValues.GetValue<string>("SID");
            }
        }

        [SecurityCritical]
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {          
            serializationValues.SetValue<string>("SID", SID);
            base.GetObjectData(info, context);
        }
    }
}
