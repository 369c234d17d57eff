/*
 * A Windows-authenticated identity that is always reported as authenticated and not anonymous,
 * carrying a name, a SID string and a list of group names. Serialization goes through a
 * VGSerializationVersionning helper. GetObjectData fills a fresh helper with the SID, Groups and
 * Name keys and then loads it into the SerializationInfo. The serialization constructor wraps the
 * incoming info and reads the same three keys back.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Domain.Services;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity
{
    [Serializable]
    internal class VGWindowsInternalIdentity : VGIIdentity, IIdentity
    {
        /// <summary>
        /// Marked NonSerialized because it is only a working buffer. It is rebuilt in both the
        /// serialization constructor and GetObjectData.
        /// </summary>
        [NonSerialized]
        VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
       
        /// <summary>
        /// Stores the caller's list reference as Groups, so later changes to that list are visible
        /// through this identity.
        /// </summary>
        internal VGWindowsInternalIdentity(string name ,string sid, List<string> groups)
        {
           this.Name = name;
           this.SID = sid;
           this.Groups = groups;
        }

        #region Internal constructor

        internal VGWindowsInternalIdentity(SerializationInfo info, StreamingContext context)
        {
           this._serializationValues = new VGSerializationVersionning(info);
           this.SID = this._serializationValues.GetValue<string>("SID");
           this.Groups = this._serializationValues.GetValue<List<string>>("Groups");
           this.Name = this._serializationValues.GetValue<string>("Name");
        }

        #endregion
    
        #region ISerializable Members

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this._serializationValues = new VGSerializationVersionning();
            this._serializationValues.SetValue<string>("SID", this.SID);
            this._serializationValues.SetValue<List<string>>("Groups", this.Groups);
            this._serializationValues.SetValue<string>("Name", this.Name);
            this._serializationValues.LoadSerializationInfo(info);
        }
        #endregion ISerializable Members

        internal string SID { get; set; }

        internal List<string> Groups { get; set; }

        #region IIdentity Members
        public string AuthenticationType
        {
            get { return "VGWindowsInternalIdentity"; }
        }

        public bool IsAuthenticated
        {
            get { return true; }
        }

        /// <summary>
        /// The setter is private, so code in the assembly renames the identity through SetName.
        /// </summary>
        public string Name { get; private set; }

        #endregion

        #region VGIIdentity Members

        public string VGModuleName
        {
            get { return "VGWindows"; }
        }

        public bool IsAnonymous
        {
            get { return false; }
        }

        #endregion

        internal void SetName(string name)
        {
            Name = name;           
        }
    }
}
