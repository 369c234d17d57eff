using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Common;
using System.Diagnostics;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.User;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Membership.Audit;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// The VGGroup class represent a VisualGuard group.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{Name} (id={Id})")]
    public sealed class VGGroup : VGIMembershipObject, VGIDocumentationMembershipObject, VGIPermissionAuditSupported, VGIMatrixSupported
    {
        internal VGGroup(VGGroupInformation groupInfo)
        {
            this.UpdateData(groupInfo);
        }

        internal VGGroupInformation VGGroupInformationOriginal
        {
            get { return _groupOriginal; }
        }

        internal VGGroupInformation VGGroupInformationBeforeSaving
        {
            get { return _groupInformationBeforeUpdate; }
        }

        /// <summary>
        /// Defined through == so the two operators can never disagree.
        /// </summary>
        public static bool operator !=(VGGroup a, VGGroup b)
        {
            return (!(a == b));
        }

        /// <summary>
        /// Equality is by Id, so two separate VGGroup instances loaded for the same group compare
        /// equal. ReferenceEquals first covers both being null; the casts to object stop the null
        /// checks from calling this operator again.
        /// </summary>
        public static bool operator ==(VGGroup a, VGGroup b)
        {
            if (object.ReferenceEquals(a, b))
                return (true);

            if (((object)a == null) || ((object)b == null))
                return (false);

            return a.Id.Equals(b.Id);
        }

        /// <summary>
        /// The information object exactly as passed to UpdateData.
        /// </summary>
        VGGroupInformation _groupOriginal;
        /// <summary>
        /// The copy that every property getter and setter reads and writes.
        /// VGGroupInformationBeforeSaving exposes this field, not _groupOriginal.
        /// </summary>
        VGGroupInformation _groupInformationBeforeUpdate;
        private DateTime _lastModificationLocalTime = DateTime.MinValue;

        internal void UpdateData(VGGroupInformation groupInformation)
        {
            _groupOriginal = groupInformation;

            int i = _groupOriginal.GetHashCode();
            int j = _groupOriginal.Users.GetHashCode();

            // Edits go to the object returned by Clone, so the information passed in is not
            // assigned through this class's setters.
            _groupInformationBeforeUpdate = (VGGroupInformation)_groupOriginal.Clone();

            int k = _groupInformationBeforeUpdate.GetHashCode();
            int l = _groupInformationBeforeUpdate.Users.GetHashCode();
        }

        #region VGMembershipOnject Interface Implementation

        /// <summary>
        /// Obtient l'identifiant du groupe.
        /// </summary>
        public Guid Id
        {
            // Read from the edited copy. There is no setter, so the Id stays as loaded until
            // UpdateData is called again.
            get { return (_groupInformationBeforeUpdate.Id); }
        }

        /// <summary>
        /// Obtient ou définit le nom du groupe.
        /// </summary>
        public string Name
        {
            get { return (_groupInformationBeforeUpdate.Name); }
            set
            {
                VGArgumentValidation.CheckForEmptyString(value, "Name");
                _groupInformationBeforeUpdate.Name = value;
            }
        }

        /// <summary>
        /// Obtient ou définit la description du groupe.
        /// </summary>
        public string Description
        {
            get { return (_groupInformationBeforeUpdate.Description); }
            set
            {
                VGArgumentValidation.CheckForNullReference(value, "Description");
                _groupInformationBeforeUpdate.Description = value;
            }
        }

        /// <summary>
        /// Obtient la date de la dernière modification du groupe.
        /// </summary>
        public DateTime LastModification
        {
            get { return (_groupInformationBeforeUpdate.TimeStamp); }
        }

        public DateTime LastModificationLT
        {
            get
            {
                // Without a runtime cache the stored timestamp is returned unconverted, so callers
                // cannot tell which form they received.
                if (VGSecurityManager.Runtime.Cache != null)
                    return (VGSecurityManager.Runtime.Cache.GetLocalTime(LastModification));
                else
                    return LastModification;
            }
        }

        /// <summary>
        /// Gets the id of the parent of the current group
        /// </summary>
        public Guid ParentId
        {
            get
            {
                return _groupInformationBeforeUpdate.VGGroupParent;
            }
        }

        /// <summary>
        /// Gets the parent of the current group
        /// </summary>
        public VGGroup Parent
        {
            get
            {
                Guid parentId = _groupInformationBeforeUpdate.VGGroupParent;
                // Guid.Empty marks a group with no parent.
                if (parentId == Guid.Empty)
                    return null;
                else
                {
                    try
                    {
                        // Each read does a fresh lookup and returns a new VGGroup instance.
                        // Repeated reads are not the same reference, but they compare equal with
                        // ==.
                        VGGroupInformation groupInformation = VGSecurityManager.Runtime.CraftSystem.GetGroup(parentId);
                        return new VGGroup(groupInformation);
                    }
                    catch (Exception ex)
                    {
                        // A failed lookup is traced and reported as null, so null here can mean
                        // either "no parent" or "parent could not be loaded".
                        VGTrace.TraceException(ex);
                        return null;
                    }
                }
            }
            set
            {
                // Assigning null clears the parent by storing Guid.Empty. Only the Id is kept, and
                // the group it points to is not looked up here.
                Guid value2 = Guid.Empty;
                if (value != null)
                    value2 = value.Id;

                _groupInformationBeforeUpdate.VGGroupParent = value2;
            }
        }
        #endregion
        #region VGDocumentationMembershipOnject Interface Implementation

        /// <summary>
        /// Obtient ou définit la propriété de documentation 1 du groupe.
        /// </summary>
        public string Data1
        {
            get { return (_groupInformationBeforeUpdate.Data1); }
            set { _groupInformationBeforeUpdate.Data1 = value; }
        }


        /// <summary>
        /// Obtient ou définit la propriété de documentation 2 du groupe.
        /// </summary>
        public string Data2
        {
            get { return (_groupInformationBeforeUpdate.Data2); }
            set { _groupInformationBeforeUpdate.Data2 = value; }
        }


        /// <summary>
        /// Obtient ou définit la propriété de documentation 3 du groupe.
        /// </summary>
        public string Data3
        {
            get { return (_groupInformationBeforeUpdate.Data3); }
            set { _groupInformationBeforeUpdate.Data3 = value; }
        }


        #endregion

        #region VGIMembershipObject Members

        string VGIMembershipObject.Id
        {
            get
            {
                return this.Id.ToString();
            }
        }

        #endregion

        #region group properties

        public string FriendlyName
        {
            get
            {
                return VGGroupInformationBeforeSaving.FriendlyName;
            }
        }

        public string DisplayName
        {
            get
            {
                return VGGroupInformationBeforeSaving.DisplayName;
            }
        }

        public bool IsContextual
        {
            get
            {
                return VGGroupInformationBeforeSaving.IsContextual;
            }
            set
            {
                VGGroupInformationBeforeSaving.IsContextual = value;
            }
        }

        public bool IsMultiUserProfileSupported
        {
            get
            {
                return VGGroupInformationBeforeSaving.IsMultiUserProfileSupported;
            }
            set
            {
                VGGroupInformationBeforeSaving.IsMultiUserProfileSupported = value;
            }
        }

        /// <summary>
        /// Returns the list held by the edited copy itself, so adding or removing items through it
        /// changes the group's pending data directly.
        /// </summary>
        public List<VGRoleId> VGRoleIds
        {
            get
            {
                return VGGroupInformationBeforeSaving.VGRoleIds;
            }
        }
        #endregion
        #region VGIPermissionAuditSupported Interface
        string VGIPermissionAuditSupported.Id => this.Id.ToString();

        public VGPermissionAuditSupportedType Type => VGPermissionAuditSupportedType.Group;

        string VGIPermissionAuditSupported.Description => this.Description;
        #endregion

        #region VGIMatrixAuditSupported Interface
        string VGIMatrixSupported.Id => this.Id.ToString();

        VGMatrixItemType VGIMatrixSupported.Type => VGMatrixItemType.Group;

        #endregion

        #region GetValue and SetValue
        /// <summary>
        /// Gets or sets the value for the given group profile attribute id.
        /// </summary>
        /// <param name="propertyId">Id of the group profile attribute.</param>
        public object this[Guid propertyId]
        {
            get
            {
                return (this.GetValue(propertyId));
            }
            set
            {
                this.SetValue(propertyId, value);
            }
        }

        /// <summary>
        /// Gets or sets the value for the given group profile attribute name.
        /// </summary>
        /// <param name="propertyName">Name of the group profile attribute.</param>
        public object this[string propertyName]
        {
            get
            {
                return (this.GetValue(propertyName));
            }
            set
            {
                this.SetValue(propertyName, value);
            }
        }


        /// <summary>
        /// Get the value for the specified propertyName as the specified type
        /// </summary>
        /// <typeparam name="T">type of the value to return</typeparam>
        /// <param name="propertyName">property name</param>
        public T GetValue<T>(string propertyName)
        {
            // Matching is ordinal and case-insensitive, and the first match wins. A missing value
            // throws rather than returning default(T), including for an attribute that exists but
            // has no value stored yet.
            VGCommonProfileValue profileAttributeValue = _groupInformationBeforeUpdate.ProfileValueCollection.Find(x => x.Name.Equals(propertyName, StringComparison.OrdinalIgnoreCase));
            if (profileAttributeValue == null)
                throw new VGInvalidOperationException("Could not find group profile attribute with propertyName: " + propertyName);
            return (VGCommonProfileValue.CastValue<T>(profileAttributeValue.Value));
        }

        /// <summary>
        /// Get the value for the specified propertyName as an object.
        /// </summary>
        /// <param name="propertyName">property name</param>
        public object GetValue(string propertyName)
        {
            return (this.GetValue<object>(propertyName));
        }

        /// <summary>
        /// Get the value for the specified attributeId as an object
        /// </summary>
        public object GetValue(Guid attributeId)
        {
            return (this.GetValue<object>(attributeId));
        }

        /// <summary>
        /// Get the value for the specified attribute id as the specified type
        /// </summary>
        /// <typeparam name="T">type of the value to return</typeparam>
        /// <param name="attributeId">Id of the attribute</param>
        public T GetValue<T>(Guid attributeId)
        {
            // Matches on the attribute id, so it finds the value regardless of the attribute's
            // name.
            VGCommonProfileValue profileAttributeValue = _groupInformationBeforeUpdate.ProfileValueCollection.Find(x => x.ProfileAttributeId == attributeId);
            if (profileAttributeValue == null)
                throw new VGInvalidOperationException("Could not find group profile attribute with attributeId: " + attributeId.ToString());
            return VGCommonProfileValue.CastValue<T>(profileAttributeValue.Value);
        }

        /// <summary>
        /// Generic method used by the two overloads SetValue as the code is the same.
        /// </summary>
        /// <param name="vgGroupAttributeInformation">Profile attribute name</param>
        /// <param name="propertyValue">Value to set</param>
        private void SetValue(VGGroupProfileAttributeInformation vgGroupAttributeInformation, object propertyValue)
        {
            // The checks run in a fixed order: read-only, required, validate, check. Then comes
            // conversion. The collection is only touched after all of them pass, so a rejected
            // value leaves the stored value unchanged.
            VGArgumentValidation.CheckForNullReference(vgGroupAttributeInformation, "vgGroupAttributeInformation");

            if (vgGroupAttributeInformation.IsReadOnly)
                throw new VGInvalidOperationException(
                    string.Format(
                    "The group profile attribute '{0}' is read only, you can't set value for it!!",
                    vgGroupAttributeInformation.DisplayName));

            // Only null counts as missing here. An empty string passes this check and is left to
            // the validators below.
            if (vgGroupAttributeInformation.IsRequired && propertyValue == null)
                throw new VGInvalidOperationException(
                    string.Format(
                    "The group profile attribute '{0}' value is required. Please enter value!!",
                    vgGroupAttributeInformation.DisplayName));

            VGCommonProfileValueCollection groupValueProfileCollection = _groupInformationBeforeUpdate.ProfileValueCollection;

            Exception exThrown = null;
            if (!vgGroupAttributeInformation.ValidateAttributeValue(propertyValue, out exThrown))
            {
                throw exThrown;
            }

            if (!vgGroupAttributeInformation.CheckAttributeValue(propertyValue, out exThrown))
            {
                throw exThrown;
            }

            // What gets stored is the result of converting by DataTypeEnum, not the object the
            // caller passed.
            propertyValue = VGCommonHelper.Get_InvariantStringValue(vgGroupAttributeInformation.DataTypeEnum, propertyValue);
            // An existing entry is updated in place, so the collection keeps at most one value per
            // attribute id from this method.
            if (groupValueProfileCollection.Contains(vgGroupAttributeInformation.Id))
            {
                groupValueProfileCollection[vgGroupAttributeInformation.Id].SetValue(propertyValue);
            }
            else
            {
                // The new entry carries PropertyName as its Name, which the string overloads of
                // GetValue match against.
                VGGroupProfileValue groupAttributeValue = new VGGroupProfileValue();
                groupAttributeValue.GroupId = this.Id;
                groupAttributeValue.Value = propertyValue;
                groupAttributeValue.ProfileAttributeId = vgGroupAttributeInformation.Id;
                groupAttributeValue.Name = vgGroupAttributeInformation.PropertyName;
                groupValueProfileCollection.Add(groupAttributeValue);
            }

            VGGroupInformationBeforeSaving.ProfileValueCollection = groupValueProfileCollection;
        }

        /// <summary>
        /// Set the value for the specified profile attribute name.
        /// </summary>
        /// <param name="propertyName">Profile attribute name</param>
        /// <param name="propertyValue">Value to set</param>
        public void SetValue(string propertyName, object propertyValue)
        {
            // The attribute definition comes from the runtime's group profile attributes. The
            // value is checked against that definition, not against anything stored on this group.
            VGGroupProfileAttribute vgGroupAttribute = VGSecurityManager.Runtime.Groups.GetProfileAttributeByName(propertyName);
            this.SetValue(vgGroupAttribute.Profile, propertyValue);
        }

        /// <summary>
        /// Set the value for the specified profile attribute id.
        /// </summary>
        /// <param name="propertyId">Profile attribute id</param>
        /// <param name="propertyValue">Value to set</param>
        public void SetValue(Guid propertyId, object propertyValue)
        {
            VGGroupProfileAttribute vgGroupAttribute = VGSecurityManager.Runtime.Groups.GetProfileAttributeById(propertyId);
            this.SetValue(vgGroupAttribute.Profile, propertyValue);
        }

        /// <summary>
        /// Set the value for the specified profile attribute name.
        /// </summary>
        /// <typeparam name="T">Type of value</typeparam>
        /// <param name="propertyName">Profile attribute name</param>
        /// <param name="value">Value to set</param>
        public void SetValue<T>(string propertyName, T value)
        {
            // The cast to object makes overload resolution pick the non-generic SetValue. Without
            // it, T would be inferred again and this method would call itself. Value types are
            // boxed here.
            this.SetValue(propertyName, value as object);
        }

        /// <summary>
        /// Set the value for the specified profile attribute id.
        /// </summary>
        /// <typeparam name="T">Type of value</typeparam>
        /// <param name="propertyId">Profile attribute id</param>
        /// <param name="value">Value to set</param>
        public void SetValue<T>(Guid propertyId, T value)
        {
            // Same as above: the cast to object selects the Guid, object overload instead of this
            // generic one.
            this.SetValue(propertyId, value as object);
        }

        #endregion

    }
}
