/*
 * Carries a token along with optional group and role selections for it, and round-trips them
 * through custom ISerializable serialization. A null selection list means that part was not
 * changed, which IsGroupsModified and IsRolesModified report. GetObjectData therefore writes a
 * list only when it is non-null, and the deserialization constructor leaves a list null when its
 * key is absent. All values pass through a VGSerializationVersionning container, which is filled
 * first and then copied into the SerializationInfo.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.Role;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    /// <summary>
    /// This class transport all modified properties of a token since the last request
    /// to the web server to the agent. This class transport activation or desactivation
    /// of default groups.
    /// </summary>
    [Serializable]
    internal class VGCraftAuthorizationUpdate : ISerializable
    {
        /// <summary>
        /// The token to update 
        /// </summary>
        internal VGToken Token { get; private set; }

        /// <summary>
        /// Marked NonSerialized because the container is not stored as a field. Its contents reach
        /// the stream only through GetObjectData, and the deserialization constructor rebuilds it
        /// from the SerializationInfo.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// Null, the initial value, means the groups were not modified; any list, even an empty
        /// one, counts as a change.
        /// </summary>
        private List<VGContextualGroup> _selectedGroups = null;
        private List<VGRoleId> _selectedRoles = null;
        /// <summary>
        /// Unlike the two selections, this starts as an empty list, so it stays non-null unless a
        /// caller sets it to null.
        /// </summary>
        private List<VGRoleId> _activeRoles = new List<VGRoleId>();
        
        internal List<VGContextualGroup> SelectedGroups
        {
            get { return this._selectedGroups; }
            set { this._selectedGroups = value; }
        }
        internal List<VGRoleId> SelectedRoles
        {
            get { return this._selectedRoles; }
            set { this._selectedRoles = value; }
        }
        internal List<VGRoleId> ActiveRoles
        {
            get { return _activeRoles; }
            set { _activeRoles = value; }
        }
        
        /// <summary>
        /// True for any non-null list, so assigning an empty list still reports a change, while
        /// null reports none.
        /// </summary>
        internal bool IsRolesModified
        {
            get
            {
                if (this._selectedRoles == null)
                {
                    return false;
                }
                return true;
            }
        }
        internal bool IsGroupsModified
        {
            get
            {
                if (this._selectedGroups == null)
                {
                    return false;
                }
                return true;
            }
        }

        internal VGCraftAuthorizationUpdate(VGToken token)
        {
            this.Token = token;
        }
        [SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Values are staged in the container and copied into info only by the last call. A
            // null selection is skipped, so its key is missing on read.
            this._serializationValues.SetValue<VGToken>("token", this.Token);
            if (this._selectedGroups != null)
            {
                this._serializationValues.SetValue<VGContextualGroup[]>("selectedGroups", this._selectedGroups.ToArray());
            }
            if (this._selectedRoles != null)
            {
                this._serializationValues.SetValue<VGRoleId[]>("selectedRoles", this._selectedRoles.ToArray());
            }
            if (this._activeRoles != null)
            {
                this._serializationValues.SetValue<VGRoleId[]>("activeRoles", this._activeRoles.ToArray());
            }
            this._serializationValues.LoadSerializationInfo(info);
        }

        private VGCraftAuthorizationUpdate(SerializationInfo info, StreamingContext context)
        {
            // Reads every stored key back from info before any field is set.
            this._serializationValues = new VGSerializationVersionning(info);
            this.Token = this._serializationValues.GetValue<VGToken>("token");
            // The key check keeps a missing selection null, so the "not modified" meaning survives
            // a round trip.
            if (this._serializationValues.ContainsKey("selectedGroups"))
            {
                VGContextualGroup[] groups = this._serializationValues.GetValue<VGContextualGroup[]>("selectedGroups");
                if (groups != null)
                {
                    this._selectedGroups = new List<VGContextualGroup>(groups);
                }
            }
            if (this._serializationValues.ContainsKey("selectedRoles"))
            {
                object o = this._serializationValues.GetValue("selectedRoles");
                // Stored data may hold VGGrantedRole objects instead of role ids. Each is reduced
                // to its RoleId, so an array of two granted roles becomes a list of two VGRoleId
                // values.
                if (o is VGGrantedRole[])
                {
                    VGGrantedRole[] secOfRoles = (VGGrantedRole[])o;
                    List<VGRoleId> listOfRoles = new List<VGRoleId>();
                    if (secOfRoles != null)
                    {
                        foreach (VGGrantedRole role in secOfRoles)
                        {
                            listOfRoles.Add(role.RoleId);
                        }
                        this._selectedRoles = listOfRoles;
                    }
                }
                else
                {
                    VGRoleId[] roles = this._serializationValues.GetValue<VGRoleId[]>("selectedRoles");
                    this._selectedRoles = new List<VGRoleId>(roles);
                }
            }
            if (this._serializationValues.ContainsKey("activeRoles"))
            {
                // When the key is absent or its value is null, the empty list from the field
                // initializer stays in place.
                VGRoleId[] roles = this._serializationValues.GetValue<VGRoleId[]>("activeRoles");
                if (roles != null)
                {
                    this._activeRoles = new List<VGRoleId>(roles);
                }
            }
        }
    }
}
