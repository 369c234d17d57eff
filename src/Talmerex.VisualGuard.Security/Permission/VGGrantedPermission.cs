using System;
using System.Collections.Generic;

using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.Permission
{
    /// <summary>
    /// Permission granted to a permission set. It wraps a private copy of the
    /// underlying permission information.
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerDisplayAttribute("{FullName} (id={IdOrOriginalId})")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class VGGrantedPermission : VGIGrantedPermission, VGIPermission, ICloneable, ISerializable
    {
        /// <summary>
        /// The underlying library permission using DNA approach.
        /// </summary>
        private VGIPermissionInformation permission = null;

        /// <summary>
        /// The permission set owning this grantedpermission
        /// </summary>
        [NonSerialized]
        private VGIPermissionSet owner;

        /// <summary>
        /// Used to check if actions are already perpared.
        /// </summary>
        [NonSerialized]
        private bool prepared = false;

        /// <summary>
        /// Values that has been read from serialization but not loaded in a property.
        /// These are loaded when the object is serialized again.
        /// This allows opening and saving with an older revision without loosing
        /// attributes. E.g. When opening a document with a old version and saving it.
        /// </summary>
        [NonSerialized]
        private VGUnreadSerializedValuesHolder unreadValues = null;

        /// <summary>
        /// This constructor initializes the granted permission with a copy of the given permission.
        /// </summary>
        /// <param name="permission">The permission to copy.</param>
        /// <param name="isBuiltIn">Indicates if the copy is built-in.</param>
        public VGGrantedPermission(VGIPermissionInformation permission, bool isBuiltIn)
        {
            // The permission is cloned so this granted permission never shares state with the
            // caller's object. Setting IsBuiltIn here changes only the copy.
            this.permission = permission.Clone();
            this.permission.IsBuiltIn = isBuiltIn;
        }

        /// <summary>
        /// Deserialization constructor. Values in the stream that this version does not read are
        /// kept in unreadValues so they can be written back later.
        /// </summary>
        private VGGrantedPermission(SerializationInfo info, StreamingContext context)
        {
            permission = (VGIPermissionInformation)info.GetValue("permission", typeof(VGIPermissionInformation));
            unreadValues = VGSerializationVersionningHelper.GetUnreadSerializedValue(0, info);
        }

        #region ICloneable Members

        /// <summary>
        /// Goes through the public constructor, so the wrapped permission is cloned again. The
        /// owner is not copied, and the copy starts unprepared.
        /// </summary>
        public object Clone()
        {
            VGGrantedPermission clone = new VGGrantedPermission(permission, IsBuiltIn);
            return clone;
        }

        #endregion

        #region ISerializable Members

        [System.Security.SecurityCritical] // auto-generated
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            VGSerializationHelper.ChangeSerializedType(info, context, this);

            info.AddValue("permission", permission);

            // unreadValues is only non-null when this instance came from deserialization. Writing
            // those values back keeps data that a newer version stored.
            if (unreadValues != null)
                unreadValues.AddUnreadValues(info);
        }


        #endregion

        /// <summary>
        /// This collection is shared by all instances. GetStandardAttributes returns this same
        /// object, not a copy.
        /// </summary>
        private static VGPermissionAttributeCollection standardAttributes
            = new VGPermissionAttributeCollection(new VGIPermissionAttribute[] 
                                                     { 
                                                         VGUserNameAttribute.GetInstance(), 
                                                         VGUserIdAttribute.GetInstance(), 
                                                         VGRoleNamesAttribute.GetInstance(), 
                                                         VGCurrentValueAttribute.GetInstance() 
                                                     });

        /// <summary>
        /// Get standard attributes
        /// </summary>
        public VGPermissionAttributeCollection GetStandardAttributes()
        {
            return standardAttributes;
        }

        public VGIGrantedAction[] Actions
        {
            get { return permission.Actions; }
        }

        public VGPermissionAttributeCollection Attributes
        {
            get { return permission.Attributes; }

            set { permission.Attributes = value; }
        }

        public string Name
        {
            get { return permission.Name; }
        }

        public string FullName
        {
            get { return permission.FullName; }
        }

        public string Description
        {
            get { return permission.Description; }
        }

        public Guid Application
        {
            get { return permission.Application; }
        }

        /// <summary>
        /// The duplicate is never built-in, whatever this instance's IsBuiltIn is.
        /// </summary>
        public VGIGrantedPermission Duplicate()
        {
            return new VGGrantedPermission(permission, false);
        }

        public Guid Id
        {
            get { return permission.Id; }
        }

        /// <summary>
        /// Return the original identifier of the referenced permission, 
        /// or the actual identifier if this permission has not been duplicated or copied.
        /// </summary>
        public Guid IdOrOriginalId
        {
            get
            {
                // An empty OriginalId means the permission was neither copied nor versioned, so Id
                // is used instead.
                return permission.OriginalId != Guid.Empty ? permission.OriginalId : permission.Id;
            }
        }

        public bool IsBuiltIn
        {
            get { return permission.IsBuiltIn; }
            set { permission.IsBuiltIn = value; }
        }

        public object this[string name] { get { return permission[name]; } }

        public Guid OriginalId
        {
            // Throws InvalidCastException if the wrapped information does not implement
            // VGISupportVersioning.
            get { return ((VGISupportVersioning)permission).OriginalId; }
        }

        /// <summary>
        /// The owner is neither serialized nor cloned, so it must be set again after
        /// deserialization or Clone.
        /// </summary>
        internal void SetOwner(VGIPermissionSet pset)
        {
            this.owner = pset;
        }

        public VGIPermissionSet Owner
        {
            get { return owner; }
        }

        #region VGIGrantedPermission Members

        /// <summary>
        /// Runs only once per instance. The flag is not serialized, so a deserialized or cloned
        /// instance prepares its actions again.
        /// </summary>
        void VGIGrantedPermission.PrepareActions()
        {
            if (prepared)
                return;

            // Make a copy to avoid "Collection was modified" when guard actions
            // add security actions after it's preparation
            List<VGIGrantedAction> all = new List<VGIGrantedAction>(Actions);
            foreach (VGIGrantedAction action in all)
            {
                try
                {
                    // Only VGGrantedAction instances need preparing; other action types are left
                    // as they are.
                    if (action is VGGrantedAction)
                        ((VGGrantedAction)action).PrepareAction();
                }
                catch { }
            }
            // The flag is set even if some actions threw, so those actions are not prepared again
            // by later calls.
            prepared = true;
        }

        int VGIGrantedPermission.FullNameHashCode
        {
            get { return permission.FullNameHashCode; }
        }

        public VGIPermissionInformation Permission => permission;
        #endregion
    }
}
