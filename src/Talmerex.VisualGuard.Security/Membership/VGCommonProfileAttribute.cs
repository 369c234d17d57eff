using System;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    #region VGCommonProfileAttribute Class
    /// <summary>
    /// Represents a VGCommonProfileAttribute.
    /// </summary>
    /// <remarks>
    /// This object is usefull for storing values of properties of VGCommonUserProfileAttributeValue objects.
    /// </remarks>
    [Serializable]
    public class VGCommonProfileAttribute
    {
        #region Fields
        /// <summary>
        /// commonProfileOriginal is the data as received, and commonProfileBeforeUpdate is the
        /// editable clone behind every public property.
        /// </summary>
        private Talmerex.VisualGuard.Security.CommonProfileAttribute.VGCommonProfileAttributeInformation commonProfileOriginal;
        private Talmerex.VisualGuard.Security.CommonProfileAttribute.VGCommonProfileAttributeInformation commonProfileBeforeUpdate;
        #endregion

        #region Properties
        /// <summary>
        /// Profile returns the original, not the edited clone, so reading it never shows unsaved
        /// changes.
        /// </summary>
        internal Talmerex.VisualGuard.Security.CommonProfileAttribute.VGCommonProfileAttributeInformation Profile
        {
            get
            {
                return this.commonProfileOriginal;
            }
        }
        internal VGCommonProfileAttributeInformation BeforeUpdate
        {
            get
            {
                return commonProfileBeforeUpdate;
            }
        }
        #endregion

        #region Constructors
        internal VGCommonProfileAttribute(VGCommonProfileAttributeInformation profile)
        {
            RefeshInternalData(profile);
        }
        #endregion

        #region Public Members
        /// <summary>
        /// RefeshInternalData replaces both copies, so any unsaved edits on the clone are dropped.
        /// The profile argument must be non-null, because Clone is called on it without a check.
        /// </summary>
        internal void RefeshInternalData(VGCommonProfileAttributeInformation profile)
        {
            commonProfileOriginal = profile;
            commonProfileBeforeUpdate = (VGCommonProfileAttributeInformation)profile.Clone();
        }

        /// <summary>
        /// Gets or sets the field id.
        /// </summary>
        /// <value>
        /// Gets or sets the field id.
        /// </value>
        public Guid Id
        {
            get
            {
                return commonProfileBeforeUpdate.Id;
            }
            // Id can be changed only inside the assembly, and only the clone is changed; the
            // original keeps its Id.
            internal set
            {
                commonProfileBeforeUpdate.Id = value;
            }
        }

        /// <summary>
        /// Gets the property name.
        /// </summary>
        /// <value>
        /// Gets the property name.
        /// </value>
        public string PropertyName
        {
            // PropertyName and DataTypeEnum have no setter, so they can be changed only by
            // refreshing with new data.
            get
            {
                return commonProfileBeforeUpdate.PropertyName;
            }
        }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        /// <value>
        /// Gets or sets the display name.
        /// </value>
        public string DisplayName
        {
            get
            {
                return commonProfileBeforeUpdate.DisplayName;
            }
            set
            {
                commonProfileBeforeUpdate.DisplayName = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is visible].
        /// </summary>
        /// <value>
        /// Boolean indicating whether the Field is visible or not.
        /// </value>
        public Boolean IsVisible
        {
            get
            {
                return commonProfileBeforeUpdate.IsVisible;
            }
            set
            {
                commonProfileBeforeUpdate.IsVisible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is read-only.
        /// </summary>
        /// <value>
        /// Boolean indicating whether this Field is read-only or not.
        /// </value>
        public Boolean IsReadOnly
        {
            get
            {
                return commonProfileBeforeUpdate.IsReadOnly;
            }
            set
            {
                commonProfileBeforeUpdate.IsReadOnly = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is read-only for UI.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is read-only for UI; otherwise, <c>false</c>.
        /// </value>
        public Boolean IsReadOnlyForUI
        {
            get
            {
                return commonProfileBeforeUpdate.IsReadOnlyForUI;
            }
            set
            {
                commonProfileBeforeUpdate.IsReadOnlyForUI = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is required.
        /// </summary>
        /// <value>
        /// Boolean indicating whether the Field is required or not.
        /// </value>
        public Boolean IsRequired
        {
            get
            {
                return commonProfileBeforeUpdate.IsRequired;
            }
            set
            {
                commonProfileBeforeUpdate.IsRequired = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance allow search.
        /// </summary>
        /// <value>
        /// Boolean indicating whether the Field allow search or not.
        /// </value>
        public Boolean AllowSearch
        {
            get
            {
                return commonProfileBeforeUpdate.AllowSearch;
            }
            set
            {
                commonProfileBeforeUpdate.AllowSearch = value;
            }
        }

        /// <summary>
        /// Gets or sets the view order.
        /// </summary>
        /// <value>
        /// Gets or sets the View order.
        /// </value>
        public Int32 ViewOrder
        {
            get
            {
                return commonProfileBeforeUpdate.ViewOrder;
            }
            set
            {
                commonProfileBeforeUpdate.ViewOrder = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the group.
        /// </summary>
        /// <value>
        /// Gets or sets the GroupName.
        /// </value>
        public string GroupName
        {
            get
            {
                return commonProfileBeforeUpdate.GroupName;
            }
            set
            {
                commonProfileBeforeUpdate.GroupName = value;
            }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// Gets or sets the Description.
        /// </value>
        public string Description
        {
            get
            {
                return commonProfileBeforeUpdate.Description;
            }
            set
            {
                commonProfileBeforeUpdate.Description = value;
            }
        }

        /// <summary>
        /// Gets or sets the last modification.
        /// </summary>
        /// <value>
        /// Gets or sets the LastModification.
        /// </value>
        public DateTime LastModification
        {
            get
            {
                return commonProfileBeforeUpdate.LastModification;
            }
            set
            {
                commonProfileBeforeUpdate.LastModification = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="VGCommonProfileAttribute"/> is log.
        /// </summary>
        /// <value>
        ///   <c>true</c> if log; otherwise, <c>false</c>.
        /// </value>
        public Boolean SaveInLog
        {
            get
            {
                return commonProfileBeforeUpdate.SaveInLog;
            }
            set
            {
                commonProfileBeforeUpdate.SaveInLog = value;
            }
        }

        /// <summary>
        /// Gets the data type of the attribute.
        /// </summary>
        public VGCommonProfileDataType DataTypeEnum
        {
            get
            {
                return commonProfileBeforeUpdate.DataTypeEnum;
            }
        }
        /// <summary>
        /// Gets the last modification LT.
        /// </summary>
        /// <value>
        /// The last modification LT.
        /// </value>
        public DateTime LastModificationLT
        {
            get
            {
                // The conversion depends on the global VGSecurityManager runtime and not on an
                // injected one. When the cache is null, the stored value is returned without any
                // time correction.
                if (VGSecurityManager.Runtime.Cache != null) return VGSecurityManager.Runtime.Cache.GetLocalTime(this.LastModification);
                else return LastModification;
            }
        }

        /// <summary>
        /// AttributeDefinition
        /// </summary>
        /// <value>
        /// The definition of the profile attribute.
        /// </value>
        public VGIProfileAttributeDefinition ProfileAttributeDefinition
        {
            get
            {
                return commonProfileBeforeUpdate.ProfileAttributeDefinition;
            }
            set
            {
                commonProfileBeforeUpdate.ProfileAttributeDefinition = value;
            }
        }

        /// <summary>
        /// Attribute description
        /// </summary>
        public String AttributeDefinitionDescription
        {
            get
            {
                // This throws a NullReferenceException when ProfileAttributeDefinition is null;
                // nothing checks it.
                return ProfileAttributeDefinition.AttributeDefinitionDescription;
            }
        }
        #endregion
    }
    #endregion
}
