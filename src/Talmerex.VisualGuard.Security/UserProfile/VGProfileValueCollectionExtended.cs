using System;
using System.Collections;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.MelviBex.Security.Membership;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.UserProfile
{
    /// <summary>
    /// Define an utility class used in VGProfileManager only
    /// </summary>
    [Serializable]
    public sealed class VGProfileValueCollectionExtended : IEnumerable
    {
        /// <summary>
        /// Resolved on every access, so this collection always uses whatever runtime
        /// VGSecurityManager exposes at call time.
        /// </summary>
        private VGSecurityRuntime Runtime
        {
            get { return VGSecurityManager.Runtime; }
        }

        private VGMembershipUser _user;
        private VGIPrincipal _principal;
        private VGProfileValueCollection _profileValues;
        /// <summary>
        /// The live working list: reads, writes and Save all go through this instance, which
        /// Refresh replaces as a whole.
        /// </summary>
        internal VGProfileValueCollection ProfileValuesOriginal
        {
            get { return _profileValues; }            
        }

        /// <summary>
        /// Built around a membership user: Save then persists by updating that user through
        /// Membership.
        /// </summary>
        internal VGProfileValueCollectionExtended(VGMembershipUser user, VGProfileValueCollection collection)
        {
            VGArgumentValidation.CheckForNullReference(user, "VGMembershipUser");
            _user = user;

            Refresh(collection);
        }

        /// <summary>
        /// Built around a principal only: Save then sends the values as a custom user action keyed
        /// by the principal's repository id.
        /// </summary>
        internal VGProfileValueCollectionExtended(VGIPrincipal  principal, VGProfileValueCollection collection)
        {
            VGArgumentValidation.CheckForNullReference(principal, "VGIPrincipal");
            _principal = principal;

            Refresh(collection);
        }

        /// <summary>
        /// Takes a copy of the incoming values, so later edits here do not touch the caller's
        /// collection until Save sends them.
        /// </summary>
        internal void Refresh(VGProfileValueCollection collection)
        {
            // A null collection fails here, so both constructors require a non-null collection.
            _profileValues = new VGProfileValueCollection(collection.ToList());
        }

        /// <summary>
        /// Saves modifications made and commits changes in datastore.
        /// </summary>
        public void Save()
        {
            if(_user == null)
            {
                // No membership user is held, so the values are sent explicitly, together with the
                // principal's repository id, as a SaveProfileValues action.
                VGCraftFinderParams<VGCraftFinderParamType> paramsFinder = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
                paramsFinder.Set(VGCraftFinderSubParams.GetUserId(_principal.RepositoryId));
                paramsFinder.Set(VGCraftFinderSubParams.GetVGProfileValueCollection(this.ProfileValuesOriginal));
                VGCraftCustomAction<VGCraftCustomActionUser> action = new VGCraftCustomAction<VGCraftCustomActionUser>(VGCraftCustomActionUser.SaveProfileValues, paramsFinder);
                // The action's result is not inspected here.
                var ret = this.Runtime.CraftSystem.MakeCustomActionUser(action);                
            }
            else
            {
                // The values are not passed in this branch; only the held user is updated.
                this.Runtime.Membership.UpdateUser(_user);
            }
        }

        /// <summary>
        /// Returns an enumerator to enable iteration.
        /// </summary>
        /// <returns>An IEnumerator.</returns>
        public IEnumerator<VGProfileValue> GetEnumerator()
        {
            return this.ProfileValuesOriginal.GetEnumerator();
        }

        IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.ProfileValuesOriginal.GetEnumerator();
        }

        /// <summary>
        /// Determines if a profile value is present in the collection
        /// </summary>
        /// <param name="groupid">The id of the group</param>
        /// <param name="propertyName">Property name</param>
        /// <returns></returns>
        public bool Contains(Guid groupid, string propertyName)
        {
            return this.ProfileValuesOriginal.Contains(groupid, propertyName);
        }

        /// <summary>
        /// Determines if a profile value is present in the collection
        /// </summary>
        /// <param name="groupid">The id of the group</param>
        /// <param name="propertyId">Property id</param>
        /// <returns></returns>
        public bool Contains(Guid groupid, Guid propertyId)
        {
            return this.ProfileValuesOriginal.Contains(groupid, propertyId);
        }

        /// <summary>
        /// Determines if a profile value is present in the collection
        /// </summary>
        /// <param name="propertyName">Property name</param>
        /// <returns></returns>
        public bool Contains(string propertyName)
        {
            return this.ProfileValuesOriginal.Contains(propertyName);
        }

        /// <summary>
        /// Determines if a profile value is present in the collection
        /// </summary>
        /// <param name="propertyId">Property id</param>
        /// <returns></returns>
        public bool Contains(Guid propertyId)
        {
            return this.ProfileValuesOriginal.Contains(propertyId);
        }

        #region Security CHECK - Group

        /// <summary>
        /// Accepts null, meaning no group constraint; a group must be both contextual and
        /// multi-user-profile enabled, otherwise this throws.
        /// </summary>
        private void CheckIfGroupSupportsMultiUserProfile(VGGroup group)
        {
            if (group != null)
            {
                if (!group.IsContextual || !group.IsMultiUserProfileSupported)
                {
                    throw new VGInvalidOperationException("This group does not support MultiUserProfile, please check - group.IsContextual and group.IsMultiUserProfileSupported property.");
                }
            }
        }
        #endregion |

        #region Default Values

        /// <summary>
        /// Returns a default value for a profile property
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <returns></returns>
        public object GetDefaultValue(string propertyName)
        {
            // The lookup result is used without a null check, so an unknown name fails on the next
            // line.
            var attribute = Runtime.Profile.GetProfileAttributeByName(propertyName);
            // Works on BeforeUpdate, the attribute information before any pending update, rather
            // than on the edited definition.
            return this.GetDefaultValue(attribute.BeforeUpdate);
        }

        /// <summary>
        /// Returns a default value for a profile property
        /// </summary>
        /// <param name="propertyId">Id of the property</param>
        /// <returns></returns>        
        public object GetDefaultValue(Guid propertyId)
        {
            var attribute = Runtime.Profile.GetProfileAttributeById(propertyId);
            return this.GetDefaultValue(attribute.BeforeUpdate);
        }

        /// <summary>
        /// Returns a default value for a profile property
        /// </summary>
        /// <typeparam name="T">Type of the requested value</typeparam>
        /// <param name="propertyName">Name of the property</param>
        /// <returns></returns>
        public T GetDefaultValue<T>(string propertyName)
        {
            var attribute = Runtime.Profile.GetProfileAttributeByName(propertyName);
            return this.GetDefaultValue<T>(attribute);
        }

        /// <summary>
        /// Returns a default value for a profile property
        /// </summary>
        /// <typeparam name="T">Type of the requested value</typeparam>
        /// <param name="propertyId">Id of the property</param>
        /// <returns></returns>
        public T GetDefaultValue<T>(Guid propertyId)
        {
            var attribute = Runtime.Profile.GetProfileAttributeById(propertyId);
            return this.GetDefaultValue<T>(attribute);
        }

        /// <summary>
        /// Returns a default value for a profile property
        /// </summary>
        /// <typeparam name="T">Type of the requested value</typeparam>
        /// <param name="attribute">The profile property</param>
        /// <returns></returns>
        public T GetDefaultValue<T>(VGProfileAttribute attribute)
        {
            var value = this.GetDefaultValue(attribute.BeforeUpdate);
            if (value is T)
                return (T)value;

            if (value == null)
                return default(T);

            throw new InvalidCastException();
        }

        /// <summary>
        /// Returns a default value for a profile attribute
        /// </summary>
        /// <param name="attribute"></param>
        /// <returns></returns>
        private object GetDefaultValue(VGProfileAttributeInformation attribute)
        {
            VGArgumentValidation.CheckForNullReference(attribute, "attribute");

            //Search if the userProfile contains the value associated to the current attribute id
            if (this.ProfileValuesOriginal.Contains(attribute.Id))
            {
                // GetDefaultValue on the collection is taken here as the entry held outside any
                // group.
                var propertyValue = this.ProfileValuesOriginal.GetDefaultValue(attribute.Id).PropertyValue;
                //returns the attribute value
                if (propertyValue == null)
                    propertyValue = attribute.GetDefaultValue();

                return propertyValue;
            }

            //returns the attribute default value instead
            return attribute.GetDefaultValue();
        }
        #endregion |

        #region Value
        /// <summary>
        /// Returns a value for a profile property. If a group is specified, this method returns value under group constraint.
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <returns></returns>
        public object GetValue(string propertyName)
        {
            var attribute = Runtime.Profile.GetProfileAttributeByName(propertyName);
            return this.GetValue(attribute);
        }

        /// <summary>
        /// Returns a value for a profile property. If a group is specified, this method returns value under group constraint.
        /// </summary>
        /// <param name="propertyId">Id of the property</param>
        /// <returns></returns>
        public object GetValue(Guid propertyId)
        {
            var attribute = Runtime.Profile.GetProfileAttributeById(propertyId);
            return this.GetValue(attribute);
        }

        /// <summary>
        /// Returns a value for a profile property. If a group is specified, this method returns value under group constraint.
        /// </summary>
        /// <param name="attribute">The profile property</param>
        /// <returns></returns>
        public object GetValue(VGProfileAttribute attribute)
        {
            VGArgumentValidation.CheckForNullReference(attribute, "attribute");
            return this.GetValue(Guid.Empty, attribute.BeforeUpdate);
        }

        /// <summary>
        /// Returns a value for a profile property. If a group is specified, this method returns value under group constraint.
        /// </summary>
        /// <typeparam name="T">Type of the requested value</typeparam>
        /// <param name="propertyName">Name of the property</param>
        /// <returns></returns>
        public T GetValue<T>(string propertyName)
        {
            var attribute = Runtime.Profile.GetProfileAttributeByName(propertyName);
            return this.GetValue<T>(attribute);
        }

        /// <summary>
        /// Returns a value for a profile property. If a group is specified, this method returns value under group constraint.
        /// </summary>
        /// <typeparam name="T">Type of the requested value</typeparam>
        /// <param name="propertyId">Id of the property</param>
        /// <returns></returns>
        public T GetValue<T>(Guid propertyId)
        {
            var attribute = Runtime.Profile.GetProfileAttributeById(propertyId);
            return this.GetValue<T>(attribute);
        }

        /// <summary>
        /// Returns a value for a profile property. If a group is specified, this method returns value under group constraint.
        /// </summary>
        /// <typeparam name="T">Type of the requested value</typeparam>
        /// <param name="property">The profile property</param>
        /// <returns></returns>
        public T GetValue<T>(VGProfileAttribute property)
        {
            var value = this.GetValue(property);
            if (value is T)
                return (T)value;

            if (value == null)
                return default(T);

            throw new InvalidCastException();
        }
        #endregion


        /// <summary>
        /// role :
        ///         {non contextual}, this[propertyName]     - (technical : GetValue(group=NULL, propertyName) )
        ///         {non contextual}, this[propertyId]       - (technical : GetValue(group=NULL, propertyId) )
        ///         {multi-users}   , this[group, propertyId]  - (technical : GetValue(group, propertyId) )
        ///         {multi-users}   , this[group, propertyName]- (technical : GetValue(group, propertyName) )
        ///         {contextual}    , this[contextualGroup, propertyId]  - (technical : GetValue(contextualGroup, propertyId) )
        ///         {contextual}    , this[contextualGroup, propertyName  - (technical : GetValue(contextualGroup, propertyName) )
        /// </summary>

        #region [properties]

        /// <summary>
        /// Gets or sets a value for a profile property.
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <returns></returns>
        public object this[string propertyName]
        {
            get
            {
                return this.GetValue(propertyName);
            }
            set
            {
                this.SetValue(propertyName, value);
            }
        }

        /// <summary>
        /// Gets or sets a value for a profile property.
        /// </summary>
        /// <param name="propertyId">Id of the property</param>
        /// <returns></returns>
        public object this[Guid propertyId]
        {
            get
            {
                return this.GetValue(propertyId);
            }
            set
            {
                this.SetValue(propertyId, value);
            }
        }

        /// <summary>
        /// Gets or sets a value for a profile property. If a group is specified, this method gets or sets value under group constraint.
        /// </summary>
        /// <param name="group">The group. NULL for the default value</param>
        /// <param name="propertyId">Id of the property</param>
        /// <returns></returns>
        public object this[VGGroup group, Guid propertyId]
        {
            get
            {
                return this.GetValue(group, propertyId);
            }
            set
            {
                this.SetValue(group, propertyId, value);
            }
        }

        /// <summary>
        /// Gets or sets a value for a profile property. If a group is specified, this method gets or sets value under group constraint.
        /// </summary>
        /// <param name="group">The group. NULL for the default value</param>
        /// <param name="propertyName">Name of the property</param>
        /// <returns></returns>
        public object this[VGGroup group, string propertyName]
        {
            get
            {
                return this.GetValue(group, propertyName);
            }
            set
            {
                this.SetValue(group, propertyName, value);
            }
        }

        /// <summary>
        /// Gets or sets a value for a profile property. If a group is specified, this method gets or sets value under group constraint.
        /// </summary>
        /// <param name="contextualGroup">The ContextualGroup. NULL for the default value</param>
        /// <param name="propertyId">Id of the property</param>
        /// <returns></returns>
        public object this[VGContextualGroup contextualGroup, Guid propertyId]
        {
            get
            {
                return this.GetValue(contextualGroup, propertyId);
            }
            set
            {
                this.SetValue(contextualGroup, propertyId, value);
            }
        }

        /// <summary>
        /// Gets or sets a value for a profile property. If a group is specified, this method gets or sets value under group constraint.
        /// </summary>
        /// <param name="contextualGroup">The ContextualGroup. NULL for the default value</param>
        /// <param name="propertyName">Name of the property</param>
        /// <returns></returns>
        public object this[VGContextualGroup contextualGroup, string propertyName]
        {
            get
            {
                return this.GetValue(contextualGroup, propertyName);
            }
            set
            {
                this.SetValue(contextualGroup, propertyName, value);
            }
        }
        #endregion

        #region [GetValue]
        /// <summary>
        /// Returns a value for a profile property. If a group is specified, this method returns value under group constraint.
        /// </summary>
        /// <param name="contextualGroup">The group. NULL for the default value</param>
        /// <param name="propertyName">Name of the property</param>
        /// <returns></returns>
        public object GetValue(VGContextualGroup contextualGroup, string propertyName)
        {
            var attribute = Runtime.Profile.GetProfileAttributeByName(propertyName);
            // A null group maps to Guid.Empty, the same id used for values held outside any group.
            var groupId = contextualGroup == null ? Guid.Empty : contextualGroup.Id; ;
            return this.GetValue(groupId, attribute.BeforeUpdate);
        }

        /// <summary>
        /// Returns a value for a profile property. If a group is specified, this method returns value under group constraint.
        /// </summary>
        /// <param name="contextualGroup">The group. NULL for the default value</param>
        /// <param name="propertyId">Id of the property</param>
        /// <returns></returns>
        public object GetValue(VGContextualGroup contextualGroup, Guid propertyId)
        {
            var attribute = Runtime.Profile.GetProfileAttributeById(propertyId);
            var groupId = contextualGroup == null ? Guid.Empty : contextualGroup.Id; ;
            return this.GetValue(groupId, attribute.BeforeUpdate);
        }

        /// <summary>
        /// Returns a value for a profile property. If a group is specified, this method returns value under group constraint.
        /// </summary>
        /// <param name="group">The group. NULL for the default value</param>
        /// <param name="propertyName">Name of the property</param>
        /// <returns></returns>
        public object GetValue(VGGroup group, string propertyName)
        {
            var attribute = Runtime.Profile.GetProfileAttributeByName(propertyName);
            var groupId = group == null ? Guid.Empty : group.Id;
            return this.GetValue(groupId, attribute.BeforeUpdate);
        }

        /// <summary>
        /// Returns a value for a profile property. If a group is specified, this method returns value under group constraint.
        /// </summary>
        /// <param name="group">The group. NULL for the default value</param>
        /// <param name="propertyId">Id of the property</param>
        /// <returns></returns>
        public object GetValue(VGGroup group, Guid propertyId)
        {
            VGProfileAttribute attribute = Runtime.Profile.GetProfileAttributeById(propertyId);
            Guid groupId = group == null ? Guid.Empty : group.Id;
            return this.GetValue(groupId, attribute.BeforeUpdate);
        }

        /// <summary>
        /// Returns a value for a profile property. If a group is specified, this method returns value under group constraint.
        /// </summary>
        /// <typeparam name="T">Type of the requested value</typeparam>
        /// <param name="group">The group. NULL for the default value</param>
        /// <param name="propertyName">Name of the property</param>
        /// <returns></returns>
        public T GetValue<T>(VGGroup group, string propertyName)
        {
            var value = GetValue(group, propertyName);
            if (value is T)
                return (T)value;

            if (value == null)
                return default(T);

            throw new InvalidCastException();
        }

        /// <summary>
        /// Returns a value for a profile property. If a group is specified, this method returns value under group constraint.
        /// </summary>
        /// <typeparam name="T">Type of the requested value</typeparam>
        /// <param name="group">The group. NULL for the default value</param>
        /// <param name="propertyId">Id of the property</param>
        /// <returns></returns>
        public T GetValue<T>(VGGroup group, Guid propertyId)
        {
            var value = GetValue(group, propertyId);
            if (value is T)
                return (T)value;

            if (value == null)
                return default(T);

            throw new InvalidCastException();
        }

        /// <summary>
        /// Lookup order is: the value for this group, then the ungrouped value, then the attribute
        /// default. A stored null at either level resolves to the attribute default instead of
        /// falling through to the next level.
        /// </summary>
        internal object GetValue(Guid groupId, VGProfileAttributeInformation attribute)
        {
            VGArgumentValidation.CheckForNullReference(attribute, "attribute");

            //Search value by attribute id and group id
            if (this.ProfileValuesOriginal.Contains(groupId, attribute.Id))
            {
                var propertyValue = this.ProfileValuesOriginal.GetValue(groupId, attribute.Id).PropertyValue;
                //returns the attribute value
                if (propertyValue == null)
                    propertyValue = attribute.GetDefaultValue();

                return propertyValue;
            }//Search value by attribute id

            if (this.ProfileValuesOriginal.Contains(attribute.Id))
            {
                //Search if the userProfile contains the value associated to the current attribute id
                var propertyValue = this.ProfileValuesOriginal.GetDefaultValue(attribute.Id).PropertyValue;

                if (propertyValue == null)
                    propertyValue = attribute.GetDefaultValue();

                return propertyValue;
            }//Search value by attribute id

            //returns the retrieved value
            return attribute.GetDefaultValue();
        }
        #endregion


        #region [SetDefaultValue]
        /// <summary>
        /// Set a default value for a profile property.
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="propertyValue">The value to set as default</param>
        /// <returns></returns>
        public void SetDefaultValue(string propertyName, object propertyValue)
        {
            var attribute = Runtime.Profile.GetProfileAttributeByName(propertyName);
            // Writes go through the Profile information of the attribute, while reads use
            // BeforeUpdate.
            this.SetDefaultValue(attribute.Profile, propertyValue);
        }

        /// <summary>
        /// Set a default value for a profile property.
        /// </summary>
        /// <param name="propertyId">Id of the property</param>
        /// <param name="propertyValue">The value to set as default</param>
        /// <returns></returns>
        public void SetDefaultValue(Guid propertyId, object propertyValue)
        {
            var attribute = Runtime.Profile.GetProfileAttributeById(propertyId);
            this.SetDefaultValue(attribute.Profile, propertyValue);
        }

        /// <summary>
        /// Set a default value for a profile property.
        /// </summary>
        /// <param name="attribute"></param>
        /// <param name="propertyValue"></param>
        public void SetDefaultValue<T>(VGProfileAttribute attribute, T propertyValue)
        {
            this.SetDefaultValue(attribute.Profile, (object)propertyValue);
        }

        /// <summary>
        /// Set a default value for a profile property.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="propertyValue"></param>
        public void SetDefaultValue<T>(string propertyName, T propertyValue)
        {
            var attribute = Runtime.Profile.GetProfileAttributeByName(propertyName);
            this.SetDefaultValue(attribute.Profile, (object)propertyValue);
        }

        /// <summary>
        /// Set a default value for a profile property.
        /// </summary>
        /// <param name="propertyId"></param>
        /// <param name="propertyValue"></param>
        public void SetDefaultValue<T>(Guid propertyId, T propertyValue)
        {
            var attribute = Runtime.Profile.GetProfileAttributeById(propertyId);
            this.SetDefaultValue(attribute.Profile, (object)propertyValue);
        }
        #endregion |

         #region [SetValue]

        /// <summary>
        /// Sets the value of a profile property. 
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="propertyValue">The value to assign to the property.</param>
        /// <returns></returns>
        public void SetValue(string propertyName, object propertyValue)
        {
            var attribute = Runtime.Profile.GetProfileAttributeByName(propertyName);
            // A null group always stores the value in the ungrouped entry.
            this.SetValue(attribute.Profile, propertyValue, null);
        }

        /// <summary>
        /// Sets the value of a profile property. 
        /// </summary>
        /// <param name="propertyId">Id of the property</param>
        /// <param name="propertyValue">The value to assign to the property.</param>
        /// <returns></returns>
        public void SetValue(Guid propertyId, object propertyValue)
        {
            var attribute = Runtime.Profile.GetProfileAttributeById(propertyId);
            this.SetValue(attribute.Profile, propertyValue, null);
        }

        /// <summary>
        /// Sets the value of a profile property. 
        /// </summary>
        /// <param name="group">The group. NULL to set the value as Default</param>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="propertyValue">The value to assign to the property.</param>
        public void SetValue<T>(VGGroup group, String propertyName, T propertyValue)
        {
           this.SetValue(group, propertyName, (object)propertyValue);
        }

        /// <summary>
        /// Sets the value of a profile property. 
        /// </summary>
        /// <param name="group">The group. NULL to set the value as Default</param>
        /// <param name="propertyId">Id of the property</param>
        /// <param name="propertyValue">The value to assign to the property.</param>
        public void SetValue<T>(VGGroup group, Guid propertyId, T propertyValue)
        {
            this.SetValue(group, propertyId, (object)propertyValue);
        }

        /// <summary>
        /// Sets the value of a profile property. 
        /// </summary>
        /// <param name="group">The group. NULL to set the value as Default</param>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="propertyValue">The value to assign to the property.</param>
        public void SetValue(VGGroup group, String propertyName, Object propertyValue)
        {
            var attribute = Runtime.Profile.GetProfileAttributeByName(propertyName);
            this.SetValue(attribute.Profile, propertyValue, group);
        }

        /// <summary>
        /// Sets the value of a profile property. 
        /// </summary>
        /// <param name="group">The group. NULL to set the value as Default</param>
        /// <param name="propertyId">Id of the property</param>
        /// <param name="propertyValue">The value to assign to the property.</param>
        public void SetValue(VGGroup group, Guid propertyId, Object propertyValue)
        {
            var attribute = Runtime.Profile.GetProfileAttributeById(propertyId);
            this.SetValue(attribute.Profile, propertyValue, group);
        }

        /// <summary>
        /// Sets the value of a profile property. 
        /// </summary>
        /// <param name="contextualGroup">The group. NULL to set the value as Default</param>
        /// <param name="propertyId">Id of the property</param>
        /// <param name="propertyValue">The value to assign to the property.</param>
        public void SetValue(VGContextualGroup contextualGroup, Guid propertyId, Object propertyValue)
        {
            var attribute = Runtime.Profile.GetProfileAttributeById(propertyId);

            // A null contextual group stays null, which makes the value a default one. A non-null
            // group is reloaded as a full VGGroup because the multi-user flags live on it.
            VGGroup group = null;
          
            if (contextualGroup != null)
            {
                group = Runtime.Groups.GetGroup(contextualGroup.Id);
            }

            this.SetValue(attribute.Profile, propertyValue, group);
        }

        /// <summary>
        /// Sets the value of a profile property. 
        /// </summary>
        /// <param name="contextualGroup">The group. NULL to set the value as Default</param>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="propertyValue">The value to assign to the property.</param>
        public void SetValue(VGContextualGroup contextualGroup, String propertyName, Object propertyValue)
        {
            var attribute = Runtime.Profile.GetProfileAttributeByName(propertyName);
            VGGroup group = null;
            if (contextualGroup != null)
            {
                group = Runtime.Groups.GetGroup(contextualGroup.Id);
            }
            this.SetValue(attribute.Profile, propertyValue, group);
        }

        /// <summary>
        /// A default value is simply a value set without a group, so it goes through the same
        /// read-only, required and format checks.
        /// </summary>
        internal void SetDefaultValue(VGProfileAttributeInformation vgProfileAttributeInformation, Object propertyValue)
        {
            this.SetValue(vgProfileAttributeInformation, propertyValue, null);
        }
        
        /// <summary>
        /// Order matters. First the target group id is resolved, then read-only and required are
        /// enforced, then the value is validated and normalized, and only then is it stored. A
        /// value that fails a check leaves the collection unchanged.
        /// </summary>
        internal void SetValue(VGProfileAttributeInformation vgProfileAttributeInformation, Object propertyValue, VGGroup group)
        {
            VGArgumentValidation.CheckForNullReference(vgProfileAttributeInformation, "vgProfileAttributeInformation");

            Guid groupId = Guid.Empty;
            string userId = string.Empty;

            // The owner id stamped on new entries comes from the principal when there is one,
            // otherwise from the user.
            if(_principal != null)
                userId = _principal.RepositoryId;
            else
                userId = _user.RepositoryId;

            //Validate group and get ID
            if (group != null)
            {
                groupId = group.Id;
                if(!vgProfileAttributeInformation.IsMultiProfileSupported) //avoid use of default group in multi-user
                {
                    groupId = Guid.Empty;
                }
                //If groupid is not Guid.Empty then check that multi profile is supported for this group and Attribute
                if (!group.IsContextual || !group.IsMultiUserProfileSupported) //avoid use of default group in multi-user
                {
                    groupId = Guid.Empty;
                }
            }

            //Check security
            if (vgProfileAttributeInformation.IsReadOnly)
                throw new InvalidOperationException(String.Format("This profile attribute '{0}' is read only. Only value from mapped module profile attribute can be set."
                    , vgProfileAttributeInformation.DisplayName));

            // Null is rejected only for required attributes; for other attributes null is accepted
            // and later reads resolve it to the attribute default.
            if (vgProfileAttributeInformation.IsRequired && propertyValue == null)
                throw new InvalidOperationException(String.Format("The profile attribute '{0}' value is required. Please pass valid value."
                   , vgProfileAttributeInformation.DisplayName));

            if (ProfileValuesOriginal.Contains(vgProfileAttributeInformation.Id))
            {
                if (ProfileValuesOriginal[vgProfileAttributeInformation.Id].IsReadOnly)
                {
                    throw new InvalidOperationException(String.Format("This profile attribute '{0}' is read only. Only value from mapped module profile attribute can be set."
                        , vgProfileAttributeInformation.DisplayName));
                }
            }

            //Check Validation
            vgProfileAttributeInformation.CheckValue(propertyValue);
            // Runs after CheckValue, so the expression is evaluated on a value of the right kind,
            // before any normalization.
            vgProfileAttributeInformation.ValidateExpression(propertyValue);
            // Image and binary values are stored as given. Every other type is converted to its
            // culture-invariant form before the type check and storage, so what gets stored is the
            // normalized value.
            if (vgProfileAttributeInformation.DataType != VGProfileDataType.Image && vgProfileAttributeInformation.DataType != VGProfileDataType.BinaryData)
            {
                propertyValue = VGCommonHelper.Get_Invariant_Value(vgProfileAttributeInformation.DataType, propertyValue);
                vgProfileAttributeInformation.CheckAttributeInformationTypeValue(propertyValue);
            }
            //FIN Check Validation


            //Slot 1 : Set value on group's ProfileCollection
            if (group != null &&  group.IsMultiUserProfileSupported && vgProfileAttributeInformation.IsMultiProfileSupported)//Set into values collection
            {
                // An existing entry for the same group and attribute is updated in place, so each
                // pair keeps a single entry and no duplicate is added.
                if (ProfileValuesOriginal.Contains(groupId, vgProfileAttributeInformation.Id))
                {
                    ProfileValuesOriginal.GetValue(groupId, vgProfileAttributeInformation.Id).SetValue(propertyValue);
                }
                else
                {
                    VGProfileValue value = new VGProfileValue();
                    value.UserId = userId;
                    value.PropertyDataType = vgProfileAttributeInformation.DataType;
                    value.PropertyValue = propertyValue;
                    value.PropertyAttributeId = vgProfileAttributeInformation.Id;
                    value.PropertyName = vgProfileAttributeInformation.PropertyName;
                    value.GroupId = groupId;
                    
                    ProfileValuesOriginal.Add(value);
                }

                return;
            }

            //Slot 3 : Set value on ProfileCollection
            if (ProfileValuesOriginal.Contains(vgProfileAttributeInformation.Id))
            {
                ProfileValuesOriginal[vgProfileAttributeInformation.Id].SetValue(propertyValue);

                return;
            }


            //Slot 4 : Set value on ProfileCollection
            VGProfileValue newProfileValue = new VGProfileValue();
            newProfileValue.UserId = userId;
            newProfileValue.PropertyDataType = vgProfileAttributeInformation.DataType;
            newProfileValue.PropertyValue = propertyValue;
            newProfileValue.PropertyAttributeId = vgProfileAttributeInformation.Id;
            newProfileValue.PropertyName = vgProfileAttributeInformation.PropertyName;
            newProfileValue.GroupId = groupId;
            
            ProfileValuesOriginal.Add(newProfileValue);
        }

        #endregion
    }
}
