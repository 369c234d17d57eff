using System;
using System.Collections.Generic;
using Talmerex.MelviBex.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.MelviBex.Security.Membership
{
    /// <summary>
    /// Represents the definition of a profile attribute.
    /// </summary>
    [Serializable]
    public sealed class VGProfileAttribute : VGIDocumentationMembershipObject
    {
        /// <summary>
        /// Holds the information object exactly as passed in; Profile exposes it unchanged.
        /// </summary>
        private VGProfileAttributeInformation profileOriginal;
        /// <summary>
        /// Working copy that every public getter and setter reads and writes; BeforeUpdate exposes
        /// it so the pending values can be saved.
        /// </summary>
        private VGProfileAttributeInformation profileBeforeUpdate;
        private VGProfileInstance profileInstance;

        #region Internal
        internal VGProfileAttributeInformation Profile
        {
            get
            {
                return profileOriginal;
            }
        }

        internal VGProfileAttributeInformation BeforeUpdate
        {
            get
            {
                return profileBeforeUpdate;
            }
        }

        #endregion


        /// <summary>
        ///  Creates a new instance of a <see cref="VGProfileAttribute"/>.
        /// </summary>
        /// <param name="profile">A <see cref="VGProfileAttributeInformation"/>.</param>
        /// <param name="profileInstance">The current profile Instance.</param>
        internal VGProfileAttribute(VGProfileAttributeInformation profile, VGProfileInstance profileInstance)
        {
            this.profileInstance = profileInstance;
            // Both fields must be set before any property is read, since every getter dereferences
            // the working copy.
            RefeshInternalData(profile);
        }

        /// <summary>
        /// Replaces both copies and discards any pending edits; profile must not be null because
        /// Clone is called on it.
        /// </summary>
        internal void RefeshInternalData(VGProfileAttributeInformation profile)
        {
            profileOriginal = profile;
            // Cloning keeps edits made through the setters off the object held as Profile.
            profileBeforeUpdate = (VGProfileAttributeInformation)profile.Clone();
        }

        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        /// <value>The id.</value>
        public Guid Id
        {
            get { return profileBeforeUpdate.Id; }
            // Internal only, so callers cannot retarget an attribute to another id.
            internal set { profileBeforeUpdate.Id = value; }
        }

        /// <summary>
        /// Gets the name of the property. You cannot modify it.
        /// </summary>
        /// <value>The name of the property.</value>
        public string PropertyName
        {
            get { return profileBeforeUpdate.PropertyName; }
        }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        /// <value>The display name.</value>
        public string DisplayName
        {
            get { return profileBeforeUpdate.DisplayName; }
            set { profileBeforeUpdate.DisplayName = value; }
        }

        /// <summary>
        /// Gets the type of the data.
        /// </summary>
        /// <value>The type of the data.</value>
        public short DataTypeValue
        {
            get { return profileBeforeUpdate.DataTypeValue; }
        }

        /// <summary>
        /// Gets or sets the length of the max.
        /// </summary>
        /// <value>The length of the max.</value>
        public int MaxLength
        {
            get { return profileBeforeUpdate.MaxLength; }
            set { profileBeforeUpdate.MaxLength = value; }
        }

        /// <summary>
        /// Gets or sets the default binary data.
        /// </summary>
        /// <value>The default binary data.</value>
        public byte[] DefaultBinaryData
        {
            get
            {
                // Returns null for every data type except BinaryData, even if bytes are stored.
                if (this.DataType == VGProfileDataType.BinaryData)
                {
                    return profileBeforeUpdate.DefaultImageValueBytes;
                }

                return null;

            }
            set
            {
                // Assignments for any other data type are ignored without an error.
                if (this.DataType == VGProfileDataType.BinaryData)
                {
                    profileBeforeUpdate.DefaultImageValueBytes = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the default image value.
        /// </summary>
        /// <value>The default image value.</value>
        public object DefaultImageValue
        {
            get
            {
                // Returns null for every data type except Image.
                if (this.DataType == VGProfileDataType.Image)
                {
                    return profileBeforeUpdate.DefaultImageValue;
                }

                return null;

            }
            set
            {
                // Assignments for any other data type are ignored without an error.
                if (this.DataType == VGProfileDataType.Image)
                {
                    profileBeforeUpdate.DefaultImageValue = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the drop down items.
        /// </summary>
        /// <value>The drop down items.</value>
        public List<string> DropDownItems
        {
            get
            {
                // For other data types a new empty list is returned, so adding to it changes
                // nothing.
                if (this.DataType == VGProfileDataType.DropDownList)
                {
                    return profileBeforeUpdate.GetDropDownItems();
                }
                return new List<string>();
            }
            set
            {
                // Assignments for any other data type are ignored without an error.
                if (this.DataType == VGProfileDataType.DropDownList)
                {
                    profileBeforeUpdate.SetDropDownItems(value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the default value. This value will be stored into a string type.
        /// For DataType 'DateTime' the value will be stored with the 'INVARIANT CULTURE'
        /// For DataType 'Double' the value will be stored with NumberFormatInfo.InvariantInfo 
        /// </summary>
        /// <value>The default value.</value>
        public string DefaultValue
        {
            get
            {
                return profileBeforeUpdate.DefaultValue;
            }
            set
            {
                String actualValue = string.Empty;
                // Null and empty both store an empty string. A whitespace-only value is trimmed to
                // empty and then handled by data type below.
                if (string.IsNullOrEmpty(value))
                {
                    profileBeforeUpdate.DefaultValue = string.Empty;
                }
                else
                {
                    String newValue = value.Trim();
                    switch (this.DataType)
                    {
                        case VGProfileDataType.String:
                        case VGProfileDataType.Integer:
                        case VGProfileDataType.Boolean:
                        case VGProfileDataType.DropDownList:
                            actualValue = newValue;
                            break;
                        case VGProfileDataType.DateTime:
                            // DateTime and Double defaults are normalized to invariant-culture
                            // text, so stored values do not depend on the current culture.
                            actualValue = VGCommonHelper.Get_InvariantStringValueForDatetime(newValue);
                            break;
                        case VGProfileDataType.Double:
                            actualValue = VGCommonHelper.Get_InvariantStringValueForDouble(newValue);
                            break;
                        case VGProfileDataType.BinaryData:
                            // Throws before assignment, so the previous default is kept; binary
                            // defaults go through DefaultBinaryData.
                            throw VGTrace.TraceException(new VGInvalidOperationException("For DataType BinaryData, please use DefaultBinaryData property"));
                        default:
                            // Types not listed, such as Image, store the trimmed text as given.
                            actualValue = newValue;
                            break;
                    }
                    profileBeforeUpdate.DefaultValue = actualValue;
                }
            }
        }

        /// <summary>
        /// Determine if the attribute is readable.
        /// </summary>
        /// <value><c>true</c> if it can be readable; otherwise, <c>false</c>.</value>
        public bool IsVisible
        {
            get { return profileBeforeUpdate.IsVisible; }
            set { profileBeforeUpdate.IsVisible = value; }
        }

        /// <summary>
        /// Determine if the attribute is Read/Writable.
        /// </summary>
        /// <value><c>true</c> if this instance is read only; otherwise, <c>false</c>.</value>
        public bool IsReadOnly
        {
            get { return profileBeforeUpdate.IsReadOnly; }
            set { profileBeforeUpdate.IsReadOnly = value; }
        }

        /// <summary>
        /// Determine if the attribute can be read/write by means of updating/inserting the custom data.
        /// </summary>
        /// <value><c>true</c> if this instance is read only; otherwise, <c>false</c>.</value>
        public bool IsReadOnlyForUI
        {
            get { return profileBeforeUpdate.IsReadOnlyForUI; }
            set { profileBeforeUpdate.IsReadOnlyForUI = value; }
        }

        /// <summary>
        /// Determine if the attribute is required.
        /// </summary>
        /// <value><c>true</c> if this instance is required; otherwise, <c>false</c>.</value>
        public bool IsRequired
        {
            get { return profileBeforeUpdate.IsRequired; }
            set { profileBeforeUpdate.IsRequired = value; }
        }

        /// <summary>
        /// Determine if the attribute is available into research features.
        /// </summary>
        /// <value><c>true</c> if this instance is allow search; otherwise, <c>false</c>.</value>
        /// <remarks>
        /// Due to performance issue it is better to set <see cref="VGProfileAttribute.AllowSearch"/> property value to true only on attributes that needs it.
        /// </remarks>
        public bool AllowSearch
        {
            get { return profileBeforeUpdate.AllowSearch; }
            set
            {
                // Only turning search on is rejected for Image attributes; setting false is always
                // accepted. The check runs before assignment, so a rejected set leaves the value
                // unchanged.
                if (value && this.DataType == VGProfileDataType.Image)
                    throw new VGInvalidOperationException("You can't set AllowSearch=True for attribute with datatype 'Image'");

                profileBeforeUpdate.AllowSearch = value;
            }
        }

        /// <summary>
        /// Gets or sets the index of the profile in the collection profile order.
        /// </summary>
        /// <value>The order.</value>
        public int ViewOrder
        {
            get { return profileBeforeUpdate.ViewOrder; }
            set { profileBeforeUpdate.ViewOrder = value; }
        }

        /// <summary>
        /// Gets or sets the name of the group. If group name doesn't exists, it will be created.
        /// </summary>
        /// <value>The name of the group.</value>
        public string GroupName
        {
            get { return profileBeforeUpdate.GroupName; }
            set { profileBeforeUpdate.GroupName = value; }
        }

        /// <summary>
        /// Gets or sets the validation expression.
        /// </summary>
        /// <value>The validation expression.</value>
        public string ValidationExpression
        {
            get { return profileBeforeUpdate.ValidationExpression; }
            set { profileBeforeUpdate.ValidationExpression = value; }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description
        {
            get { return profileBeforeUpdate.Description; }
            set { profileBeforeUpdate.Description = value; }
        }

        /// <summary>
        /// Gets the type of the attribute information.
        /// </summary>
        /// <value>The type of the attribute information.</value>
        public VGAttribute_InformationType VGAttributeInformationType
        {
            get { return profileBeforeUpdate.VGInternalInformationType; }
        }

        /// <summary>
        /// Gets the type of the attribute.
        /// </summary>
        /// <value>The type of the attribute.</value>
        public ProfileAttributeType AttributeType
        {
            get { return profileBeforeUpdate.AttributeType; }
        }

        /// <summary>
        /// True if the property is associated to an instance of a profile.
        /// </summary>
        public bool IsMultiProfileSupported
        {
            get { return profileBeforeUpdate.IsMultiProfileSupported; }
            set { profileBeforeUpdate.IsMultiProfileSupported = value; }
        }


        /// <summary>
        /// Gets the last modification of attribute
        /// </summary>
        public DateTime LastModification
        {
            get { return profileBeforeUpdate.LastModification; }
            set { profileBeforeUpdate.LastModification = value; }
        }

        /// <summary>
        /// True if the change on the value should be saved in the log, false otherwise.
        /// </summary>
        public bool SaveInLog
        {
            get { return profileBeforeUpdate.SaveInLog; }
            set { profileBeforeUpdate.SaveInLog = value; }
        }

        /// <summary>
        /// Indicate whether the property is available to be used as claim
        /// </summary>
        public bool IsAvailableAsClaim
        {
            get { return profileBeforeUpdate.IsAvailableAsClaim; }
            set { profileBeforeUpdate.IsAvailableAsClaim = value; }
        }

        /// <summary>
        /// Gets the data Type of the Attribute.
        /// </summary>
        public VGProfileDataType DataType
        {
            get
            {
                // DataTypeValue is parsed as its numeric text, e.g. 3 becomes "3" and then the
                // enum member with value 3. A number with no defined member still parses, and the
                // setters and DefaultValue then treat it as an unlisted type. It is recomputed on
                // every access.
                return (VGProfileDataType)Enum.Parse(typeof(VGProfileDataType), this.DataTypeValue.ToString());
            }
        }


        /// <summary>
        /// returns the dateTime of modification by converting it into the localtime
        /// </summary>
        public System.DateTime LastModificationLT
        {
            get
            {
                // The stored value is converted to local time through the runtime cache of the
                // profile instance given at construction.
                return profileInstance.Runtime.Cache.GetLocalTime(this.LastModification);
            }
        }
    }
}
