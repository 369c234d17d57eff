using System;
using System.Collections.Generic;
using System.Diagnostics;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;
using Talmerex.VisualGuard.Security.Membership.Audit;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Role;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Wraps a stored role. roleOriginal keeps the stored state (id, timestamp, built-in flag,
    /// granted permissions), and setters write only to the clone in roleBeforeUpdate. The virtual
    /// membership-manager role returns fixed values from most members.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{Name} (id={RepositoryId})")]
    [DataContract(Name= "VGRole")] 
    public sealed class VGRole:VGIMembershipObject, VGIDocumentationMembershipObject, VGIPermissionAuditSupported, VGIAuditInformation,VGIMatrixSupported
    {
        #region Operator
        /// <summary>
        /// Determines whether two <see cref="VGRole"/> instances are equal.
        /// </summary>
        /// <param name="a">The first <see cref="VGRole"/> to compare.</param>
        /// <param name="b">The second <see cref="VGRole"/> to compare.</param>
        /// <returns>        
        /// true if a and b are null references
        /// or 
        /// a and b are both referencing the same instance
        /// or
        /// a and b are both referencing to a <see cref="VGRole"/> with the same logical id.
        /// 
        /// otherwise, false.</returns>
        public static bool operator ==(VGRole a, VGRole b)
        {
            // Casting to object makes this a reference null test, so it does not call this
            // operator again and recurse.
            bool aIsNull = (a as object == null);
            bool bIsNull = (b as object == null);
            if (aIsNull && bIsNull)
            {
                return true;
            }
            if (aIsNull || bIsNull)
            {
                return false;
            }
            // Equality is by RoleId, so two VGRole wrappers around the same stored role compare
            // equal.
            return (a.RoleId == b.RoleId);
        }

        /// <summary>
        /// Determines whether two <see cref="VGRole"/> instances are not equal.
        /// </summary>
        /// <param name="a">The first <see cref="VGRole"/> to compare.</param>
        /// <param name="b">The second <see cref="VGRole"/> to compare.</param>
        /// <returns>
        /// true
        /// if a and b are both null references
        /// or 
        /// a and b are both referencing the same instance
        /// or
        /// a and b are both referencing to a <see cref="VGRole"/> with the same logical id
        /// 
        /// otherwise, false</returns>
        public static bool operator !=(VGRole a, VGRole b)
        {
            return !(a == b);
        }
        #endregion

        #region Access to internal structure

        /// <summary>
        /// Role is the stored snapshot, and BeforeUpdate is the editable clone that holds unsaved
        /// changes.
        /// </summary>
        internal VGIRoleInformation Role
        {
            get
            {
                return roleOriginal;
            }
        }

        internal VGIRoleInformation BeforeUpdate
        {
            get
            {
                return roleBeforeUpdate;
            }
        }
        private VGIRoleInformation roleOriginal;
        private Guid app = Guid.Empty;
        private VGIRoleInformation roleBeforeUpdate;
        private VGApplication roleApplication;
        #endregion

        #region Constructors

        internal VGRole(VGIRoleInformation role)
        {
            RefeshInternalData(role);
        }

        /// <summary>
        /// Both fields are replaced together, so any pending edits in the old clone are discarded.
        /// </summary>
        internal void RefeshInternalData(VGIRoleInformation role)
        {
            this.roleOriginal = role;
            // Setters edit this clone and never roleOriginal. Because of this, readers of
            // roleOriginal do not see unsaved changes.
            this.roleBeforeUpdate = role.Clone();
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Méthode qui sert uniquement pour le Data Context, après il y a une meilleur approche: IsDefault
        /// </summary>
        public bool IsMembershipManagerRole
        {
            get
            {
                // The virtual role is recognised only by the runtime type of its information
                // object.
                return roleOriginal is VGRoleMemberShipVirtualInformation;
            }
        }


        public override string ToString()
        {
            if (IsMembershipManagerRole)
                return SR.MembershipRoleName;
            else
                return Name;
        }

        #endregion

        #region Public properties


        public string Comment
        {
            get
            {
                if (IsMembershipManagerRole)
                    return SR.MembershipRoleDescription;
                // Reads the clone, so an unsaved comment is returned.
                return roleBeforeUpdate.Description;
            }
            set
            {
                if (IsMembershipManagerRole)
                    throw new VGInvalidOperationException(SR.RoleIsBuiltInException);

                if (IsBuiltIn)
                    throw new InvalidOperationException(SR.RoleIsBuiltInException);

                // An unchanged value returns before the length check runs.
                if (roleBeforeUpdate.Description == value)
                    return;

                // The comment may be at most 1024 characters.
                VGArgumentValidation.CheckForLength(value, 1024, "Comment");

                roleBeforeUpdate.Description = value;
            }
        }

        /// <summary>
        /// Gets membership object last modification date.
        /// </summary>
        /// <returns>If generate in VGMembershipContext parameter StoreMode is Database, then modification date and time is the same as Database server (time may be different to local time).
        /// VGMembershipContext parameter StoreMode is File, then modification date and time is local time</returns>
        public DateTime LastModificationDate
        {
            get
            {
                // MaxValue makes the virtual role sort last in an ascending date sort.
                if (IsMembershipManagerRole)
                    return DateTime.MaxValue;

                return roleOriginal.TimeStamp;
            }
        }

        /// <summary>
        /// Gets the name of the <see cref="VGRole"/>. 
        /// </summary>
        /// <returns>Returns the name of the <see cref="VGRole"/></returns>
        /// <exception cref="InvalidOperationException">if this <see cref="VGRole"/> is built in. Names of built in roles can't be modified</exception>
        /// <exception cref="ArgumentException"> if name is null, is empty, contain only spaces character..</exception>
        /// <exception cref="ArgumentOutOfRangeException">If length of value is longer than 64</exception>
        /// <exception cref="ArgumentException">If value contains not allowed character like '%'</exception>  
        [DataMember]
        public string Name
        {
            get
            {
                if (IsMembershipManagerRole)
                    return SR.MembershipRoleName;

                // Shared roles are shown with a "#" prefix, for example stored "Admins" reads as
                // "#Admins".
                if(IsSharedRole)
                    return "#"+BeforeUpdate.Name;

                return BeforeUpdate.Name;
            }
            set
            {
                if (IsBuiltIn)
                    throw new InvalidOperationException(SR.RoleIsBuiltInException);

                // One leading "#" is stripped, so a name read from a shared role can be assigned
                // back: "#Admins" is stored as "Admins".
                if (value != null && value.StartsWith("#"))
                {
                    value = value.Substring(1);
                }

                // Trimming happens before the equality test, so " Admins " against stored "Admins"
                // is a no-op.
                if(value!=null)
                    value = value.Trim();

                if (roleBeforeUpdate.Name == value)
                    return;


                // Names are limited to 64 characters and must avoid the user invalid-name
                // characters.
                VGArgumentValidation.CheckNameValidity(value, 64, VGMembershipUser.DefaultInvalidCharsForName, "Name");
                roleBeforeUpdate.Name = value;
            }
        }

        /// <summary>
        /// Gets the id of the <see cref="VGRole"/>.
        /// </summary>
        /// <returns>Returns the id of the <see cref="VGRole"/></returns>
        public Guid RepositoryId
        {
            get
            {
                // The virtual role always reports the same fixed id.
                if (IsMembershipManagerRole)
                    return VGRoleId.MembershipManagerRoleId;
                return roleOriginal.Id;
            }
        }

        /// <summary>
        /// The true argument makes any use a compile error, not just a warning.
        /// </summary>
        [Obsolete("Use VGSecurityManger.PermissionSets.GetPermissionSetInRole or VGSecurityManger.PermissionSets.GrantPermissionSetToRole ",true)]
        public VGPermissionSet PermissionSet
        {
            get
            {
                //No need for membership role, no permission set needed
               return null;
            }
            set {
                throw new InvalidOperationException("This property is Obsolete");
            }
        }
                
        public Guid[] PermissionSets
        {
            get {

                // The virtual role has no permission sets and returns an empty array.
                if (IsMembershipManagerRole)
                    return new Guid[] { };
                else
                    return this.BeforeUpdate.PermissionSets;
            }
        }

        public bool IsBuiltIn
        {
            get
            {
                if (IsMembershipManagerRole)
                    return true;
                return roleOriginal.IsBuiltIn;
            }
        }

        public bool IsAnonymous
        {
            get
            {
                if (IsMembershipManagerRole)
                    return false;

                if (IsSharedRole) return false;

                // The application is fetched once and cached for the life of this object.
                if (roleApplication == null)
                    roleApplication = VGSecurityManager.Runtime.Application.GetApplication(this.ApplicationId);
                
                if (roleApplication.AnonymousRole == null)
                    return false;

                // Compared by RoleId, so a different instance of the same role still matches.
                return roleApplication.AnonymousRole.RoleId == RepositoryId;
            }
        }

        public bool IsDefault
        {
            get
            {
                if (IsMembershipManagerRole)
                    return false;

                if (IsSharedRole) return false;

                // Uses the same cached application as IsAnonymous.
                if (roleApplication == null)
                    roleApplication = VGSecurityManager.Runtime.Application.GetApplication(this.ApplicationId);

                if (roleApplication.DefaultRole == null)
                    return false;

                return roleApplication.DefaultRole.RoleId == RepositoryId;
            }
        }


        public bool IsSharedRole
        {
            get
            {
                if (IsMembershipManagerRole)
                    return false;
                
                return roleOriginal.IsSharedRole;
            }
        }




        public VGRoleId RoleId
        {
            get
            {
                // The virtual role's id is built from the current application, with the
                // membership-manager id used for both remaining parts.
                if (this.IsMembershipManagerRole)
                    return new VGRoleId(this.ApplicationId, VGRoleId.MembershipManagerRoleId, VGRoleId.MembershipManagerRoleId);

                return roleOriginal.RoleId;
            }
        }

        public Guid ApplicationId
        {
            get
            {
                // Shared roles belong to no single application and report Guid.Empty.
                if (IsSharedRole)
                    return Guid.Empty;


                return roleOriginal.Application;
            }
        }

        #endregion


        #region Access to attributes

        /// <summary>
        /// Serialized as text. The setter exists only so the serializer accepts the member, and
        /// assigning it throws.
        /// </summary>
        [DataMember]
        public string Id
        {
            get
            {
                return RepositoryId.ToString();
            }
            internal set
            {
                throw new Exception("Use only for DataContractSerializer ");
            }
        }

       

        /// <summary>
        /// Return la source serveur de la last modification.
        /// </summary>
        public DateTime LastModification
        {
            get
            {
                return roleOriginal.TimeStamp;
            }
        }

        /// <summary>
        /// This member may be absent in exchanged data, and it is not written when it holds its
        /// default value.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)] //backward compabitility with old VG
        public string LastModificationUniversal
        {
            get
            {
                return VGIMembershipObjectExt.ConvertDateTimeToString(LastModification);
            }
            internal set
            {
                throw new Exception("Use only for DataContractSerializer ");
            }
        }

        /// <summary>
        /// Return la source locale de la last modification.
        /// </summary>
        public DateTime LastModificationLT
        {
            get
            {
                // Converts to local time only when a runtime cache exists. Otherwise the stored
                // timestamp is returned unchanged.
                if (VGSecurityManager.Runtime.Cache != null)
                {
                    return VGSecurityManager.Runtime.Cache.GetLocalTime(this.LastModification);
                }
                return LastModification;
            }
        }


        #endregion


        #region Access to custom attributes


        /// <summary>
        /// Permet de récupérer ou de fixer la valeur d'un attribut dynamique.
        /// </summary>
        /// <param name="propertyName">Name of property.</param>
        /// <returns>Value of property.</returns>
        public object this[string propertyName]
        {
            get
            {
                return GetValue(propertyName);
            }
            set
            {
                SetValue(propertyName, value);
            }
        }

        /// <summary>
        /// Permet de récupérer ou de fixer la valeur d'un attribut dynamique.
        /// </summary>
        /// <param name="attributeId">Name of property.</param>
        /// <returns>Value of property.</returns>
        public object this[Guid attributeId]
        {
            get
            {
                return GetValue(attributeId);
            }
            set
            {
                SetValue(attributeId, value);
            }
        }

        /// <summary>
        /// Returns the value of the specified attribute id.
        /// </summary>
        /// <param name="attributeId">The attribute id.</param>
        /// <returns>Value of the attribute. The type depend to the type of the attribute.</returns>
        /// <exception cref="VGInvalidOperationException">if the <paramref name="attributeId"/>  don't exist</exception>
        public T GetValue<T>(Guid attributeId)
        {
            // Searches the clone, so values set but not yet saved are found. A missing attribute
            // throws rather than returning a default.
            VGCommonProfileValue v = this.BeforeUpdate.ProfileValueCollection.Find(x => x.ProfileAttributeId == attributeId);
            if (v == null)
            {
                throw new VGInvalidOperationException("Could not find profile attribute with propertyId: " + attributeId.ToString());
            }
            return VGCommonProfileValue.CastValue<T>(v.Value);
        }

        public object GetValue(Guid attributeId)
        {
            return GetValue<object>(attributeId);
        }

        /// <summary>
        /// Returns the value of the profile attribute with the specified name.
        /// </summary>
        /// <param name="propertyName">The name of the profile attribute  you wish to retrieve the value of. </param>
        /// <returns>Value of the specified profile attribute.</returns>
        /// <exception cref="VGInvalidOperationException">if the specified name isn't associated with one of this role's profile attributes.</exception>
        public T GetValue<T>(string propertyName)
        {
            // Name matching ignores case and uses ordinal rules.
            VGCommonProfileValue v = this.BeforeUpdate.ProfileValueCollection.Find(x => x.Name.Equals(propertyName, StringComparison.OrdinalIgnoreCase));            
            if (v == null)
            {
                throw new VGInvalidOperationException("Could not find profile attribute with propertyName: " + propertyName);
            }
            return VGCommonProfileValue.CastValue<T>(v.Value);
        }

        public object GetValue(string propertyName)
        {
            return GetValue<object>(propertyName);
        }

        /// <summary>
        /// Fix la valeur d'une propriété dynamique.
        /// </summary>
        /// <param name="propertyName">Name of property.</param>
        /// <param name="value">Value of property.</param>
        /// <exception cref="VGInvalidOperationException">If the specified name isn't associated with one of this role's profile attributes, or it's marked as read-only.</exception>
        /// <exception cref="VGInvalidOperationException">If the profile attribute is marked as mandatory and the value is null.</exception>  
        public void SetValue<T>(string propertyName, T value)
        {
            // The attribute is resolved from the runtime's role attribute definitions, so a role
            // with no value yet for it can still receive one.
            VGRoleProfileAttribute vgRoleAttributeInformation = VGSecurityManager.Runtime.Roles.GetProfileAttributeByName(propertyName);
            if (vgRoleAttributeInformation == null)
                throw new VGInvalidOperationException(string.Format("Could not find attribute with Name: {0} ", propertyName));

            SetProfileAttributeValue<T>(vgRoleAttributeInformation.Profile, value);
        }

        public void SetValue(string propertyName, object value)
        {
            SetValue<object>(propertyName, value);
        }

        public void SetValue(Guid attributeId, object value)
        {
            SetValue<object>(attributeId, value);
        }


        /// <summary>
        /// Fix la valeur d'une propriété dynamique.
        /// </summary>
        /// <param name="attributeId">Name of property.</param>
        /// <param name="value">Value of property.</param>
        /// <exception cref="VGInvalidOperationException">If the specified profile attribute id isn't associated with one profile attribute, or it's marked as read-only.</exception>
        /// <exception cref="VGInvalidOperationException">If the profile attribute is marked as mandatory and the value is null.</exception>  
        public void SetValue<T>(Guid attributeId, T value)
        {
            VGRoleProfileAttribute vgRoleAttributeInformation = VGSecurityManager.Runtime.Roles.GetProfileAttributeById(attributeId);
            if (vgRoleAttributeInformation == null)
                throw new VGInvalidOperationException(string.Format("Could not find attribute with Id: {0} ", attributeId));

            SetProfileAttributeValue<T>(vgRoleAttributeInformation.Profile, value);
        }

        private void SetProfileAttributeValue<T>(VGRoleProfileAttributeInformation vgRoleAttributeInformation, T propertyValue )
        {
            // Checks run in this order: read-only, required-but-null, validation, then the value
            // check. A failure at any step leaves the stored values untouched.
            if (vgRoleAttributeInformation.IsReadOnly)
                throw new VGInvalidOperationException(string.Format("This profile attribute '{0}' is read only, you can't set value for it!!", vgRoleAttributeInformation.DisplayName));

            if (vgRoleAttributeInformation.IsRequired && propertyValue == null)
                throw new VGInvalidOperationException(string.Format("The profile attribute '{0}' value is required. Please enter value!!", vgRoleAttributeInformation.DisplayName));

            VGCommonProfileValueCollection profilesValues = this.BeforeUpdate.ProfileValueCollection;


            Exception propertyException = null;

            if (!vgRoleAttributeInformation.ValidateAttributeValue(propertyValue, out propertyException))
                throw propertyException;

            if (!vgRoleAttributeInformation.CheckAttributeValue(propertyValue, out propertyException))
                throw propertyException;

            // The value is stored in the invariant string form of the attribute's data type, so it
            // does not depend on the current culture.
            object storeValue = VGCommonHelper.Get_InvariantStringValue(vgRoleAttributeInformation.DataTypeEnum, propertyValue);


            // An existing entry is updated in place, so each attribute holds at most one value per
            // role.
            if (profilesValues.Contains(vgRoleAttributeInformation.Id))
            {
                profilesValues[vgRoleAttributeInformation.Id].SetValue(storeValue);
            }
            else //if value doesn't exist, add.
            {
                VGRoleProfileValue vgRoleProfileValue = new VGRoleProfileValue();
                // A new value is tied to this role through its RepositoryId.
                vgRoleProfileValue.RoleId = this.RepositoryId;
                vgRoleProfileValue.Value = storeValue;
                vgRoleProfileValue.ProfileAttributeId = vgRoleAttributeInformation.Id;
                vgRoleProfileValue.Name = vgRoleAttributeInformation.PropertyName;
                profilesValues.Add(vgRoleProfileValue);
            }
        }

        #endregion


        #region Auxiliary methods
        
        /// <summary>
        /// Summary : this method is for loading from config file and web app
        /// </summary>
        [DataMember]
        internal IEnumerable<VGRoleProfileValueProxy> Profiles
        {
            // Exposed only for the data contract. The setter throws on assignment.
            get
            {
                return GetVGCommonProfileValueCollection(BeforeUpdate.ProfileValueCollection);
            }
            set
            {
                throw new Exception("Use only for DataContractSerializer ");
            }
        }

        private IEnumerable<VGRoleProfileValueProxy> GetVGCommonProfileValueCollection(VGCommonProfileValueCollection attributes)
        {
            // Builds a new list of proxies from the clone on every call.
            return BeforeUpdate.ProfileValueCollection.ToList().ConvertAll<VGRoleProfileValueProxy>(X => new VGRoleProfileValueProxy(X));
        }

        #endregion

        /// <summary>
        /// Specify if role can be granted to a user or not
        /// </summary>
        public bool CanBeGrantedToUser
        {
            // Unlike Name and Comment, these setters make no built-in check. The change stays
            // pending in the clone.
            get
            {
                return BeforeUpdate.CanBeGrantedToUser;
            }
            set
            {
                BeforeUpdate.CanBeGrantedToUser = value;
            }
        }
        /// <summary>
        /// Specify if role can be granted to a group or not
        /// </summary>
        public bool CanBeGrantedToGroup
        {
            get
            {
                return BeforeUpdate.CanBeGrantedToGroup;
            }
            set
            {
                BeforeUpdate.CanBeGrantedToGroup = value;
            }
        }


        #region VGIPermissionAuditSupported Members

        public List<VGPermission> GrantedPermissions
        {
            get
            {
                List<VGPermission> lst = new List<VGPermission>();
                // Reads roleOriginal, so the list reflects stored grants, not pending edits. A new
                // list is built on each call.
                foreach (var permission in roleOriginal.GrantedPermissions)
                {
                    lst.Add(new VGPermission(permission.Permission));
                }
                return lst;
            }
        }

        public VGPermissionAuditSupportedType Type => VGPermissionAuditSupportedType.Role;


        /// <summary>
        /// Audit ids combine application and role id. A shared role gives
        /// "00000000-0000-0000-0000-000000000000:&lt;role id&gt;".
        /// </summary>
        string VGIPermissionAuditSupported.Id => $"{ApplicationId.ToString()}:{RepositoryId.ToString()}";

        VGMatrixItemType VGIMatrixSupported.Type => VGMatrixItemType.Role;

        /// <summary>
        /// Matrix ids use the role id alone, with no application part.
        /// </summary>
        string VGIMatrixSupported.Id => RepositoryId.ToString();

        string VGIPermissionAuditSupported.Description => this.Comment;
        #endregion
    }
}
