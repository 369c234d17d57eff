using System;
using System.Collections.Generic;
using System.Configuration.Provider;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Drawing.Drawing2D;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.MelviBex.Security.Membership;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// VGProfileInstance
    /// </summary>
    [Serializable]
    public sealed class VGProfileInstance : VGIMembershipInstance
    {
        #region // Fields.

        private VGSecurityRuntime _runtime;
        #endregion // Fields.

        #region // Constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        public VGProfileInstance(VGSecurityRuntime runtime)
        {
            _runtime = runtime;
        }
        #endregion // Constructors.

        #region "Properties"

        /// <summary>
        /// Security runtime used by this instance
        /// </summary>
        public VGSecurityRuntime Runtime
        {
            get { return _runtime; }
        }

        #endregion "Properties"
        #region // Methods.

        #region // Methods to Create an Attribute.

        /// <summary>
        /// Adds a new Profile Attribute to the application
        /// </summary>
        /// <param name="propertyName">Name for the Profile Attribute to be added</param>
        /// <param name="dataType">VGProfileDataType for the Attribute</param>
        /// <returns>Newly created Profile Attribute</returns>
        public VGProfileAttribute CreateProfileAttribute(string propertyName, VGProfileDataType dataType)
        {
            // The property name doubles as the display name.
            return CreateProfileAttribute(propertyName, dataType, propertyName, null);
        }

        /// <summary>
        /// Adds a new Profile Attribute to the application
        /// </summary>
        /// <param name="propertyName">Name for the Profile Attribute to be added</param>
        /// <param name="dataType">VGProfileDataType for the Attribute</param>
        /// <param name="displayName"> Display Name of the Attribute</param>
        /// <param name="description">Description for the Profile Attribute</param>
        /// <returns>Newly created Profile Attribute</returns>
        public VGProfileAttribute CreateProfileAttribute(string propertyName, VGProfileDataType dataType, string displayName, string description)
        {
            // Defaults: max length 0 (50 for strings), visible, editable, optional, searchable,
            // view order 0, no group or validation expression.
            return CreateProfileAttribute(propertyName,
                                            dataType,
                                            displayName,
                                            description,
                                            0,
                                            null,
                                            true,
                                            false,
                                            false,
                                            true,
                                            0,
                                            null,
                                            null,
                                            VGAttribute_InformationType.None);
        }

        /// <summary>
        /// Adds a new Profile Attribute to the application
        /// </summary>
        /// <param name="propertyName">Name for the Profile Attribute to be added</param>
        /// <param name="dataType">VGProfileDataType for the Atteribute</param>
        /// <param name="displayName"> Display Name of the Attribute</param>
        /// <param name="description">Description for the Profile Attribute</param>
        /// <param name="maxLength">The max length of the attribute value (string attribtute)</param>
        /// <param name="defaultValue">Default value for the Profile Attribute</param>
        /// <param name="isVisible">Visible property flag of the Profile Attribute</param>
        /// <param name="isReadOnly">Is ReadOnly property flag of the Profile Attribute</param>
        /// <param name="isRequired">Is Required property flag of the Profile Attribute</param>
        /// <param name="allowSearch">Search allowed property flag of the Profile Attribute</param>
        /// <param name="viewOrder">View Order of the Profile Attribute</param>
        /// <param name="groupName">Group Name of the Profile Attribute</param>
        /// <param name="validationExpression">Validation Expression of the Profile Attribute</param>
        /// <param name="attributeInformationType">Application Secured Attribute or not</param>
        /// <returns>Newly created Profile Attribute</returns>
        public VGProfileAttribute CreateProfileAttribute(string propertyName,
                                                            VGProfileDataType dataType,
                                                            string displayName,
                                                            string description,
                                                            int maxLength,
                                                            string defaultValue,
                                                            bool isVisible,
                                                            bool isReadOnly,
                                                            bool isRequired,
                                                            bool allowSearch,
                                                            int viewOrder,
                                                            string groupName,
                                                            string validationExpression,
                                                            VGAttribute_InformationType attributeInformationType)
        {
            // Through this chain, there is no default image.
            return CreateProfileAttribute(propertyName,
                                            dataType,
                                            displayName,
                                            description,
                                            maxLength,
                                            defaultValue,
                                            null,
                                            isVisible,
                                            isReadOnly,
                                            isRequired,
                                            allowSearch,
                                            viewOrder,
                                            groupName,
                                            validationExpression,
                                            attributeInformationType);
        }

        /// <summary>
        /// Adds a new Profile Attribute to the application
        /// </summary>
        /// <param name="propertyName">Name for the Profile Attribute to be added</param>
        /// <param name="dataType">VGProfileDataType for the Attribute</param>
        /// <param name="displayName"> Display Name of the Attribute</param>
        /// <param name="description">Description for the Profile Attribute</param>
        /// <param name="maxLength">The max length of the attribute value (string attribtute)</param>
        /// <param name="defaultValue">Default value for the Profile Attribute</param>
        /// <param name="defaultImageValue">Image Default value for the Profile Attribute</param>
        /// <param name="isVisible">Visible property flag of the Profile Attribute</param>
        /// <param name="isReadOnly">Is ReadOnly property flag of the Profile Attribute</param>
        /// <param name="isRequired">Is Required property flag of the Profile Attribute</param>
        /// <param name="allowSearch">Search allowed property flag of the Profile Attribute</param>
        /// <param name="viewOrder">View Order of the Profile Attribute</param>
        /// <param name="groupName">Group Name of the Profile Attribute</param>
        /// <param name="validationExpression">Validation Expression of the Profile Attribute</param>
        /// <param name="attributeInformationType">Application Secured Attribute or not</param>
        /// <returns>Newly created Profile Attribute</returns>
        public VGProfileAttribute CreateProfileAttribute(string propertyName,
                                                            VGProfileDataType dataType,
                                                            string displayName,
                                                            string description,
                                                            int maxLength,
                                                            string defaultValue,
                                                            object defaultImageValue,
                                                            bool isVisible,
                                                            bool isReadOnly,
                                                            bool isRequired,
                                                            bool allowSearch,
                                                            int viewOrder,
                                                            string groupName,
                                                            string validationExpression,
                                                            VGAttribute_InformationType attributeInformationType)
        {
            // Through this chain, multi-profile support is off by default.
            return CreateProfileAttribute(propertyName,
                                            dataType,
                                            displayName,
                                            description,
                                            maxLength,
                                            defaultValue,
                                            defaultImageValue,
                                            isVisible,
                                            isReadOnly,
                                            isRequired,
                                            allowSearch,
                                            false,
                                            viewOrder,
                                            groupName,
                                            validationExpression,
                                            attributeInformationType);
        }

        /// <summary>
        /// Adds a new Profile Attribute to the application
        /// </summary>
        /// <param name="propertyName">Name for the Profile Attribute to be added</param>
        /// <param name="dataType">VGProfileDataType for the Attribute</param>
        /// <param name="displayName"> Display Name of the Attribute</param>
        /// <param name="description">Description for the Profile Attribute</param>
        /// <param name="maxLength">The max length of the attribute value (string attribtute)</param>
        /// <param name="defaultValue">Default value for the Profile Attribute</param>
        /// <param name="defaultImageValue">Image Default value for the Profile Attribute</param>
        /// <param name="isVisible">Visible property flag of the Profile Attribute</param>
        /// <param name="isReadOnly">Is ReadOnly property flag of the Profile Attribute, also used for the User Interface</param>
        /// <param name="isRequired">Is Required property flag of the Profile Attribute</param>
        /// <param name="allowSearch">Search allowed property flag of the Profile Attribute</param>
        /// <param name="allowMultiUserProfile">identify the attribute can support combination of multiple user profiles</param>
        /// <param name="viewOrder">View Order of the Profile Attribute</param>
        /// <param name="groupName">Group Name of the Profile Attribute</param>
        /// <param name="validationExpression">Validation Expression of the Profile Attribute</param>
        /// <param name="attributeInformationType">Application Secured Attribute or not</param>
        /// <returns>Newly created Profile Attribute</returns>
        public VGProfileAttribute CreateProfileAttribute(string propertyName,
                                                            VGProfileDataType dataType,
                                                            string displayName,
                                                            string description,
                                                            int maxLength,
                                                            string defaultValue,
                                                            object defaultImageValue,
                                                            bool isVisible,
                                                            bool isReadOnly,
                                                            bool isRequired,
                                                            bool allowSearch,
                                                            bool allowMultiUserProfile,
                                                            int viewOrder,
                                                            string groupName,
                                                            string validationExpression,
                                                            VGAttribute_InformationType attributeInformationType)
        {
            // isReadOnly is passed twice, so the attribute is read-only for the UI exactly when it
            // is read-only.
            return CreateProfileAttribute(propertyName,
                                            dataType,
                                            displayName,
                                            description,
                                            maxLength,
                                            defaultValue,
                                            defaultImageValue,
                                            isVisible,
                                            isReadOnly,
                                            isReadOnly,
                                            isRequired,
                                            allowSearch,
                                            allowMultiUserProfile,
                                            viewOrder,
                                            groupName,
                                            validationExpression,
                                            attributeInformationType);
        }

        /// <summary>
        /// Adds a new Profile Attribute to the application
        /// </summary>
        /// <param name="propertyName">Name for the Profile Attribute to be added</param>
        /// <param name="dataType">VGProfileDataType for the Attribute</param>
        /// <param name="displayName"> Display Name of the Attribute</param>
        /// <param name="description">Description for the Profile Attribute</param>
        /// <param name="maxLength">The max length of the attribute value (string attribtute)</param>
        /// <param name="defaultValue">Default value for the Profile Attribute</param>
        /// <param name="defaultImageValue">Image Default value for the Profile Attribute</param>
        /// <param name="isVisible">Visible property flag of the Profile Attribute</param>
        /// <param name="isReadOnly">Is ReadOnly property flag of the Profile Attribute</param>
        /// <param name="isReadOnlyForUI">Is ReadOnly for User Interface property flag of the Profile Attribute</param>
        /// <param name="isRequired">Is Required property flag of the Profile Attribute</param>
        /// <param name="allowSearch">Search allowed property flag of the Profile Attribute</param>
        /// <param name="allowMultiUserProfile">identify the attribute can support combination of multiple user profiles</param>
        /// <param name="viewOrder">View Order of the Profile Attribute</param>
        /// <param name="groupName">Group Name of the Profile Attribute</param>
        /// <param name="validationExpression">Validation Expression of the Profile Attribute</param>
        /// <param name="attributeInformationType">Application Secured Attribute or not</param>
        /// <returns>Newly created Profile Attribute</returns>
        public VGProfileAttribute CreateProfileAttribute(string propertyName,
                                                            VGProfileDataType dataType,
                                                            string displayName,
                                                            string description,
                                                            int maxLength,
                                                            string defaultValue,
                                                            object defaultImageValue,
                                                            bool isVisible,
                                                            bool isReadOnly,
                                                            bool isReadOnlyForUI,
                                                            bool isRequired,
                                                            bool allowSearch,
                                                            bool allowMultiUserProfile,
                                                            int viewOrder,
                                                            string groupName,
                                                            string validationExpression,
                                                            VGAttribute_InformationType attributeInformationType)
        {
            // Through this chain, values are not saved in the log by default.
            return CreateProfileAttribute( propertyName,
                                            dataType,
                                            displayName,
                                            description,
                                            maxLength,
                                            defaultValue,
                                            defaultImageValue,
                                            isVisible,
                                            isReadOnly,
                                            isReadOnlyForUI,
                                            isRequired,
                                            allowSearch,
                                            allowMultiUserProfile,
                                            viewOrder,
                                            groupName,
                                            validationExpression,
                                            attributeInformationType,
                                            false);
        }
        /// <summary>
        /// Adds a new Profile Attribute to the application
        /// </summary>
        /// <param name="propertyName">Name for the Profile Attribute to be added</param>
        /// <param name="dataType">VGProfileDataType for the Attribute</param>
        /// <param name="displayName"> Display Name of the Attribute</param>
        /// <param name="description">Description for the Profile Attribute</param>
        /// <param name="maxLength">The max length of the attribute value (string attribtute)</param>
        /// <param name="defaultValue">Default value for the Profile Attribute</param>
        /// <param name="defaultImageValue">Image Default value for the Profile Attribute</param>
        /// <param name="isVisible">Visible property flag of the Profile Attribute</param>
        /// <param name="isReadOnly">Is ReadOnly property flag of the Profile Attribute</param>
        /// <param name="isReadOnlyForUI">Is ReadOnly for User Interface property flag of the Profile Attribute</param>
        /// <param name="isRequired">Is Required property flag of the Profile Attribute</param>
        /// <param name="allowSearch">Search allowed property flag of the Profile Attribute</param>
        /// <param name="allowMultiUserProfile">identify the attribute can support combination of multiple user profiles</param>
        /// <param name="viewOrder">View Order of the Profile Attribute</param>
        /// <param name="groupName">Group Name of the Profile Attribute</param>
        /// <param name="validationExpression">Validation Expression of the Profile Attribute</param>
        /// <param name="attributeInformationType">Application Secured Attribute or not</param>
        /// <param name="isSaveInLog">Attribute can store login value is true</param>
        /// <returns>Newly created Profile Attribute</returns>
        public VGProfileAttribute CreateProfileAttribute(string propertyName,
                                                            VGProfileDataType dataType,
                                                            string displayName,
                                                            string description,
                                                            int maxLength,
                                                            string defaultValue,
                                                            object defaultImageValue,
                                                            bool isVisible,
                                                            bool isReadOnly,
                                                            bool isReadOnlyForUI,
                                                            bool isRequired,
                                                            bool allowSearch,
                                                            bool allowMultiUserProfile,
                                                            int viewOrder,
                                                            string groupName,
                                                            string validationExpression,
                                                            VGAttribute_InformationType attributeInformationType,
                                                            bool isSaveInLog)
        {
            // Through this chain, attributes are available as claims by default.
            return CreateProfileAttribute( propertyName,
                                            dataType,
                                            displayName,
                                            description,
                                            maxLength,
                                            defaultValue,
                                            defaultImageValue,
                                            isVisible,
                                            isReadOnly,
                                            isReadOnlyForUI,
                                            isRequired,
                                            allowSearch,
                                            allowMultiUserProfile,
                                            viewOrder,
                                            groupName,
                                            validationExpression,
                                            attributeInformationType,
                                            isSaveInLog,
                                            true);
        }

        /// <summary>
        /// Adds a new Profile Attribute to the application
        /// </summary>
        /// <param name="propertyName">Name for the Profile Attribute to be added</param>
        /// <param name="dataType">VGProfileDataType for the Attribute</param>
        /// <param name="displayName"> Display Name of the Attribute</param>
        /// <param name="description">Description for the Profile Attribute</param>
        /// <param name="maxLength">The max length of the attribute value (string attribtute)</param>
        /// <param name="defaultValue">Default value for the Profile Attribute</param>
        /// <param name="defaultImageValue">Image Default value for the Profile Attribute</param>
        /// <param name="isVisible">Visible property flag of the Profile Attribute</param>
        /// <param name="isReadOnly">Is ReadOnly property flag of the Profile Attribute</param>
        /// <param name="isReadOnlyForUI">Is ReadOnly for User Interface property flag of the Profile Attribute</param>
        /// <param name="isRequired">Is Required property flag of the Profile Attribute</param>
        /// <param name="allowSearch">Search allowed property flag of the Profile Attribute</param>
        /// <param name="allowMultiUserProfile">identify the attribute can support combination of multiple user profiles</param>
        /// <param name="viewOrder">View Order of the Profile Attribute</param>
        /// <param name="groupName">Group Name of the Profile Attribute</param>
        /// <param name="validationExpression">Validation Expression of the Profile Attribute</param>
        /// <param name="attributeInformationType">Application Secured Attribute or not</param>
        /// <param name="isSaveInLog">Attribute can store login value is true</param>
        /// <param name="isAvailableAsClaim">make Attribute visible as Claim to IP/RP</param>  
        /// <returns>Newly created Profile Attribute</returns>
        public VGProfileAttribute CreateProfileAttribute(string propertyName,
                                                            VGProfileDataType dataType,
                                                            string displayName,
                                                            string description,
                                                            int maxLength,
                                                            string defaultValue,
                                                            object defaultImageValue,
                                                            bool isVisible,
                                                            bool isReadOnly,
                                                            bool isReadOnlyForUI,
                                                            bool isRequired,
                                                            bool allowSearch,
                                                            bool allowMultiUserProfile,
                                                            int viewOrder,
                                                            string groupName,
                                                            string validationExpression,
                                                            VGAttribute_InformationType attributeInformationType,
                                                            bool isSaveInLog,
                                                            bool isAvailableAsClaim)
        {
            // Overloads that are not drop-down pass an empty item list, an empty default drop-down
            // item and no binary default.
            return _CreateProfileAttribute( propertyName,
                                            dataType,
                                            displayName,
                                            new List<string>(),
                                            description,
                                            maxLength,
                                            defaultValue,
                                            defaultImageValue,
                                            string.Empty,
                                            null,
                                            isVisible,
                                            isReadOnly,
                                            isReadOnlyForUI,
                                            isRequired,
                                            allowSearch,
                                            allowMultiUserProfile,
                                            viewOrder,
                                            groupName,
                                            validationExpression,
                                            attributeInformationType,
                                            isSaveInLog,
                                            isAvailableAsClaim);
        }

        /// <summary>
        /// This is the single point every create overload ends in. It builds the attribute
        /// information, applies the rules for each data type, and persists it through CraftSystem.
        /// </summary>
        private VGProfileAttribute _CreateProfileAttribute(string propertyName,
                                                            VGProfileDataType dataType,
                                                            string displayName,
                                                            List<string> dropDownItems,
                                                            string description,
                                                            int maxLength,
                                                            string defaultValue,
                                                            object defaultImageValue,
                                                            string defaultDropDownItem,
                                                            byte[] defaultBinaryDataItem,
                                                            bool isVisible,
                                                            bool isReadOnly,
                                                            bool isReadOnlyForUI,
                                                            bool isRequired,
                                                            bool allowSearch,
                                                            bool allowMultiUserProfile,
                                                            int viewOrder,
                                                            string groupName,
                                                            string validationExpression,
                                                            VGAttribute_InformationType attributeInformationType,
                                                            bool isSaveInLog,
                                                            bool isAvailableAsClaim)
        {
            // Both the property name and the display name are required. The public overloads
            // default the display name to the property name.
            VGArgumentValidation.CheckForEmptyString(propertyName, "propertyName");
            VGArgumentValidation.CheckForEmptyString(displayName, "DisplayName");


            VGProfileAttributeInformation info = new VGProfileAttributeInformation();
            // Names, group and description are trimmed before storage. Null or empty values pass
            // through unchanged, so Trim is never called on null.
            info.PropertyName = string.IsNullOrEmpty(propertyName) ? propertyName : propertyName.Trim();
            info.DataTypeValue = Convert.ToInt16(dataType);
            info.DisplayName = string.IsNullOrEmpty(displayName) ? displayName : displayName.Trim();
            info.MaxLength = maxLength;
            info.IsVisible = isVisible;
            info.IsMultiProfileSupported = allowMultiUserProfile;
            info.IsReadOnly = isReadOnly;
            info.IsReadOnlyForUI = isReadOnlyForUI;
            info.IsRequired = isRequired;
            info.AllowSearch = allowSearch;
            info.ViewOrder = viewOrder;
            info.GroupName = string.IsNullOrEmpty(groupName) ? groupName : groupName.Trim();
            info.ValidationExpression = validationExpression;
            info.Description = string.IsNullOrEmpty(description) ? description : description.Trim();
            info.VGInternalInformationType = attributeInformationType;
            info.SaveInLog = isSaveInLog;
            info.IsAvailableAsClaim = isAvailableAsClaim;

            // Only one data-type branch runs, so each type sets just its own defaults. Image and
            // binary types store their default in DefaultImageValue and always have search turned
            // off, whatever allowSearch was passed.
            if (dataType == VGProfileDataType.Image)
            {
                info.DefaultImageValue = defaultImageValue;
                info.AllowSearch = false;
            }
            else if (dataType == VGProfileDataType.BinaryData)
            {
                // Binary attributes put their byte array in the same DefaultImageValue slot that
                // image attributes use.
                info.DefaultImageValue = defaultBinaryDataItem;
                info.AllowSearch = false;
            }
            else if (dataType == VGProfileDataType.DropDownList)
            {
                // With a null item list, the drop-down gets neither items nor a default value.
                if (dropDownItems != null)
                {
                    info.SetDropDownItems(dropDownItems);
                    // A non-empty default must be one of the items, checked with an exact,
                    // case-sensitive List.Contains. An empty or null default is accepted and
                    // stored as given.
                    if (!string.IsNullOrEmpty(defaultDropDownItem))
                    {
                        if (!dropDownItems.Contains(defaultDropDownItem))
                        {
                            throw new VGInvalidOperationException(
                                string.Format("defaultDropDownItem '{0}' is not valid item, it is not contained in list of items", defaultDropDownItem));
                        }
                    }

                    info.DefaultValue = defaultDropDownItem;
                }
            }
            else if (dataType == VGProfileDataType.String)
            {
                // String attributes with a max length of 0 get 50. The default value is stored as
                // given.
                if (info.MaxLength == 0)
                {
                    info.MaxLength = 50;
                }
                info.DefaultValue = defaultValue;
            }
            else
            {
                // Every other type stores its default in invariant-culture string form, so it
                // reads back the same whatever the culture of the current thread.
                info.DefaultValue = VGCommonHelper.Get_InvariantStringValue(dataType, defaultValue);
            }

            // CraftSystem
            var structResult = _runtime.CraftSystem.CreateProfileAttribute(info);

            return new VGProfileAttribute(structResult, this);
        }

        /// <summary>
        /// Add a new Profile Attribute for BinaryData type to the application
        /// </summary>
        /// <param name="propertyName">Name for the Profile Attribute to be added</param>
        /// <param name="displayName">Display Name of the Attribute</param>
        /// <param name="description">Description for the Profile Attribute</param>
        /// <param name="defaultBinaryData">Binary Default value for the Profile Attribute</param>
        /// <param name="isVisible">Visible property flag of the Profile Attribute</param>
        /// <param name="isReadOnly">Is Read Only property flag of the Profile Attribute</param>
        /// <param name="isReadOnlyForUI">Is Read Only for User Interface property flag of the Profile Attribute</param>
        /// <param name="isRequired">Is Required property flag of the Profile Attribute</param>
        /// <param name="allowSearch">Search allowed property flag of the Profile Attribute</param>
        /// <param name="allowMultiUserProfile">identify the attribute can support combination of multiple user profiles</param>
        /// <param name="viewOrder">View Order of the Profile Attribute</param>
        /// <param name="groupName">Group Name of the Profile Attribute</param>
        /// <param name="attributeInformationType">Application Secured Attribute or not</param>
        /// <param name="isSaveInLog">Attribute can store login value is true</param>
        /// <param name="isAvailableAsClaim">make Attribute visible as Claim to IP/RP</param>  
        /// <returns>Newly added Profile Attribute for BinaryData type</returns>
        public VGProfileAttribute CreateBinaryDataProfileAttribute(
            string propertyName,
            string displayName,
            string description,
            byte[] defaultBinaryData,
            bool isVisible,
            bool isReadOnly,
            bool isReadOnlyForUI,
            bool isRequired,
            bool allowSearch,
            bool allowMultiUserProfile,
            int viewOrder,
            string groupName,
            VGAttribute_InformationType attributeInformationType,
            bool isSaveInLog,
            bool isAvailableAsClaim)
        {
            return _CreateProfileAttribute( propertyName,
                                            VGProfileDataType.BinaryData,
                                            displayName,
                                            null,
                                            description,
                                            0,
                                            string.Empty,
                                            null,
                                            string.Empty,
                                            defaultBinaryData,
                                            isVisible,
                                            isReadOnly,
                                            isReadOnlyForUI,
                                            isRequired,
                                            allowSearch,
                                            allowMultiUserProfile,
                                            viewOrder,
                                            groupName,
                                            string.Empty,
                                            attributeInformationType,
                                            isSaveInLog,
                                            isAvailableAsClaim);
        }

        /// <summary>
        /// Adds a new Profile Attribute to the application
        /// </summary>
        /// <param name="propertyName">Name for the Profile Attribute to be added</param>
        /// <param name="displayName">Display Name of the Attribute</param>
        /// <param name="description">Description for the Profile Attribute</param>
        /// <param name="defaultBinaryData">binary data to be populated at attribute creation time</param>
        /// <returns>returns the newly created VGProfileAttribute</returns>
        /// <seealso cref="VGProfileAttribute"/>
        public VGProfileAttribute CreateBinaryDataProfileAttribute(
            string propertyName,
            string displayName,
            string description,
            byte[] defaultBinaryData)
        {
            // Defaults: visible, editable, optional, not searchable, single profile, view order 5,
            // no group, not saved in log, available as a claim.
            return CreateBinaryDataProfileAttribute(propertyName,
                                                    displayName,
                                                    description,
                                                    defaultBinaryData,
                                                    true,
                                                    false,
                                                    false,
                                                    false,
                                                    false,
                                                    false,
                                                    5,
                                                    string.Empty,
                                                    VGAttribute_InformationType.None,
                                                    false,
                                                    true);
        }

        /// <summary>
        /// Adds a new Profile Attribute of data type VGProfileDataType.DropDownList to the application
        /// </summary>
        /// <param name="propertyName">Name for the Profile Attribute to be added</param>
        /// <param name="displayName">Display Name of the Attribute</param>
        /// <param name="description">Description for the Profile Attribute</param>
        /// <param name="dropDownItems">List of generic strings containing the items for the DropDown</param>
        /// <param name="defaultDropDownItem">Default DropDown items value for the Profile Attribute</param>
        /// <param name="isVisible">Visible property flag of the Profile Attribute</param>
        /// <param name="isReadOnly">Is ReadOnly property flag of the Profile Attribute</param>
        /// <param name="isReadOnlyForUI">Is ReadOnly For User Interface property flag of the Profile Attribute</param>
        /// <param name="isRequired">Is Required property flag of the Profile Attribute</param>
        /// <param name="allowMultiUserProfile">identify the attribute can support combination of multiple user profiles</param>
        /// <param name="viewOrder">View Order of the Profile Attribute</param>
        /// <param name="groupName">Group Name of the Profile Attribute</param>
        /// <param name="attributeInformationType">Application Secured Attribute or not</param>
        /// <param name="isSaveInLog">Attribute can store login value is true</param>
        /// <param name="isAvailableAsClaim">make Attribute visible as Claim to IP/RP</param>  
        /// <returns>returns the newly created VGProfileAttribute</returns>
        /// <seealso cref="VGProfileAttribute"/>
        public VGProfileAttribute CreateDropDownProfileAttribute(
            string propertyName,
            string displayName,
            string description,
            List<string> dropDownItems,
            string defaultDropDownItem,
            bool isVisible,
            bool isReadOnly,
            bool isReadOnlyForUI,
            bool isRequired,
            bool allowMultiUserProfile,
            int viewOrder,
            string groupName,
            VGAttribute_InformationType attributeInformationType,
            bool isSaveInLog,
            bool isAvailableAsClaim)
        {
            return _CreateProfileAttribute(propertyName,
                                            VGProfileDataType.DropDownList,
                                            displayName,
                                            dropDownItems,
                                            description,
                                            0,
                                            string.Empty,
                                            null,
                                            defaultDropDownItem,
                                            null,
                                            isVisible,
                                            isReadOnly,
                                            isReadOnlyForUI,
                                            isRequired,
                                            false,
                                            allowMultiUserProfile,
                                            viewOrder,
                                            groupName,
                                            string.Empty,
                                            attributeInformationType,
                                            isSaveInLog,
                                            isAvailableAsClaim);
        }

        /// <summary>
        /// Adds a new Profile Attribute to the application
        /// </summary>
        /// <param name="propertyName">Name for the Profile Attribute to be added</param>
        /// <param name="displayName">Display Name of the Attribute</param>
        /// <param name="description">Description for the Profile Attribute</param>
        /// <param name="dropDownItems">List of strings containing the items for the DropDownList</param>
        /// <param name="defaultDropDownItem">Default DropDown items value for the Profile Attribute</param>
        /// <returns>Newly added VGProfileAttribute for Dropddown type</returns>
        public VGProfileAttribute CreateDropDownProfileAttribute(
            string propertyName,
            string displayName,
            string description,
            List<string> dropDownItems,
            string defaultDropDownItem)
        {
            // Defaults match the binary overload: visible, editable, optional, single profile,
            // view order 5, not logged, available as a claim.
            return CreateDropDownProfileAttribute(propertyName,
                                                    displayName,
                                                    description,
                                                    dropDownItems,
                                                    defaultDropDownItem,
                                                    true,
                                                    false,
                                                    false,
                                                    false,
                                                    false,
                                                    5,
                                                    string.Empty,
                                                    VGAttribute_InformationType.None,
                                                    false,
                                                    true);
        }


        /// <summary>
        /// Gets all the Profile attribute data type supported by VGCraftSecurity
        /// </summary>        
        /// <returns></returns>
        public Dictionary<int, string> GetSupportedVGProfileAttributeDataTypes()
        {
            Dictionary<int, string> supportAttributeDataTypes = new Dictionary<int, string>();
            Array _dataTypes = Enum.GetValues(typeof(VGProfileDataType));

            foreach (object _dataType in _dataTypes)
            {
                string _dataTypeName = Enum.GetName(typeof(VGProfileDataType), _dataType);
                // Keys are enum values converted to Int16, so each enum member must have a
                // distinct value that fits in a short, or Add throws.
                supportAttributeDataTypes.Add(Convert.ToInt16(_dataType), _dataTypeName);
            }

            return supportAttributeDataTypes;
        }


        /// <summary>
        /// Returns whether validation expression is supported by data type
        /// </summary>
        /// <param name="dataType"></param>
        /// <returns></returns>
        public bool IsValidationExpressionSupported(VGProfileDataType dataType)
        {
            return VGProfileAttributeManager.IsValidationExpressionSupported(dataType);
        }
        #endregion // Methods to Create an Attribute.

        #region // Methods to Update an Attribute.

        /// <summary>
        /// Gets the Profile attribute by passing the Application object containing information of updated profile and Profile attribute (is modifed by
        /// passing the information of updated Profile)
        /// </summary>
        /// <param name="profile">VGProfileAttribute containing the updated information</param>
        /// <returns>Updated profile Attribute object</returns>
        public VGProfileAttribute UpdateProfileAttribute(VGProfileAttribute profile)
        {
            VGArgumentValidation.CheckForNullReference(profile, "profile");

            // CraftSystem
            var structResult = _runtime.CraftSystem.UpdateProfileAttribute(profile.BeforeUpdate);

            return new VGProfileAttribute(structResult, this);
        }

        /// <summary>
        /// Changes the order of the profile attributes
        /// </summary>
        /// <param name="profileAttributeId">the profile attribute ID to be updated</param>
        /// <param name="newViewOrderNumber">the view order/index number to be updated</param>
        /// <returns></returns>
        public VGProfileAttribute UpdateProfileAttributeViewOrder(Guid profileAttributeId, int newViewOrderNumber)
        {
            // A Guid is a value type and is never null, so this check does not reject Guid.Empty.
            VGArgumentValidation.CheckForNullReference(profileAttributeId, "profileAttributeId");

            // With params
            var structCallAction = new VGCraftCustomAction<VGCraftCustomProfileAttribute>(VGCraftCustomProfileAttribute.UpdateViewOrder);

            structCallAction.ParamsEntry.Set(VGCraftFinderSubParams.GetEntityId(profileAttributeId));
            structCallAction.ParamsEntry.Set(VGCraftFinderSubParams.GetNumber(newViewOrderNumber));

            // CraftSystem
            var structResult = _runtime.CraftSystem.MakeCustomActionProfileAttribute(structCallAction);
            // The updated attribute is read from the action's return parameters and not refetched.
            var _attribute = structResult.ParamsReturn.Get<VGProfileAttributeInformation>(VGCraftFinderParamType.VGProfileAttributeInformation);

            return new VGProfileAttribute(_attribute, this);
        }
        #endregion // Methods to Update an Attribute.

        #region // Methods to Remove an Attribute.

        /// <summary>
        /// Deletes the Profile Attribute
        /// </summary>
        /// <param name="profile">Profile Attribute that needs to be deleted</param>
        public void DeleteProfileAttribute(VGProfileAttribute profile)
        {
            VGArgumentValidation.CheckForNullReference(profile, "profile");
            _runtime.CraftSystem.DeleteProfileAttribute(profile.Profile);
        }
        #endregion // Methods to Remove an Attribute.

        #region // Methods to Get an Attribute.

        /// <summary>
        /// Gets the Profile Attribute based on the unique Identifier
        /// </summary>
        /// <param name="profileAttributeId">Profile attribute ID as a Guid</param>
        /// <returns>returns VGProfileAttribute object corresponding to the Id or null</returns>
        public VGProfileAttribute GetProfileAttributeById(Guid profileAttributeId)
        {
            var structResult = GetProfileAttributeInfoById(profileAttributeId);

            return new VGProfileAttribute(structResult, this);
        }

        /// <summary>
        /// Gets the Profile property based on profile Atribute Name
        /// </summary>
        /// <param name="profileAttributeName">Profile Attribute Name as a string</param>
        /// <returns>VGProfileAttribute object corresponding to the Name or null</returns>
        public VGProfileAttribute GetProfileAttributeByName(string profileAttributeName)
        {
            VGArgumentValidation.CheckForEmptyString(profileAttributeName, "profileAttributeName");

            // CraftSystem
            var structResult = _runtime.CraftSystem.GetProfileAttributeByName(profileAttributeName);

            return new VGProfileAttribute(structResult, this);
        }

        internal VGProfileAttributeInformation GetProfileAttributeInfoById(Guid profileAttributeId)
        {
            return  _runtime.CraftSystem.GetProfileAttributeById(profileAttributeId);
        }

        /// <summary>
        /// Despite its name, this method takes a Guid and looks the attribute up by id.
        /// </summary>
        internal VGProfileAttributeInformation GetProfileAttributeInfoByName(Guid profileAttributeId)
        {
            return _runtime.CraftSystem.GetProfileAttributeById(profileAttributeId);
        }
        #endregion // Methods to Get an Attribute.

        #region // Methods to List Attributes.

        /// <summary>
        /// Gets all Profile Attribute associated with the Application
        /// </summary>
        public List<VGProfileAttribute> GetAllProfileAttributes()
        {
            List<VGProfileAttribute> supportedAttributes = new List<VGProfileAttribute>();

            // CraftSystem
            VGCraftList<VGProfileAttributeInformation> _listOfProfileAttribute = _runtime.CraftSystem.GetAllProfileAttributes(0, int.MaxValue);
            foreach (VGProfileAttributeInformation _profile in _listOfProfileAttribute)
            {
                supportedAttributes.Add(new VGProfileAttribute(_profile, this));
            }

            return supportedAttributes;
        }

        /// <summary>
        /// Gets all Profile Attribute with IsSearchable property associated with the Application
        /// </summary>
        public List<VGProfileAttribute> GetAllSearchableProfileAttributes()
        {
            var _listProfileAtr = GetAllProfileAttributes();

            // An empty list is returned as the same instance. Otherwise a new filtered list is
            // returned.
            if (0 < _listProfileAtr.Count)
            {
                return _listProfileAtr.FindAll(x => x.AllowSearch == true);
            }

            return _listProfileAtr;
        }
        #endregion // Methods to List Attributes.      

           
        /// <summary>
        /// Returns all module profile attributes
        /// </summary>
        /// <param name="moduleName"></param>
        /// <returns></returns>
        public List<VGIdentityModuleProfileAttribute> GetAllModuleProfileAttributes(string moduleName)
        {
            return _runtime.CraftSystem.GetAllModuleProfileAttributes(moduleName);
        }

        /// <summary>
        /// Gets all module Mapped Profile Attribute associated with the Module ID
        /// </summary>
        public List<VGModuleMappedProfile> GetAllModuleProfileMappedAttributes(string moduleName)
        {
            List<VGModuleMappedProfile> supportedAttributes = new List<VGModuleMappedProfile>();

            // CraftSystem
            var _listMappedprofile = _runtime.CraftSystem.GetAllModuleProfileMappedAttributes(moduleName);
            foreach (VGModuleMappedProfileInformation _mappedProflie in _listMappedprofile)
            {
                supportedAttributes.Add(new VGModuleMappedProfile(_mappedProflie, this));
            }

            return supportedAttributes;
        }

        /// <summary>
        /// Gets module Mapped Profile Attribute associated with the Profile Attribute Id and return Null if not found
        /// </summary>
        /// <param name="profileAttributeID"></param>
        /// <returns></returns>
        public List<VGModuleMappedProfile> GetAllModuleProfileMappedAttributesByProfileAttributeID(Guid profileAttributeID)
        {
            List<VGModuleMappedProfile> supportedAttributes = new List<VGModuleMappedProfile>();

            // CraftSystem
            var _listMappedprofile = _runtime.CraftSystem.GetAllModuleProfileMappedAttributesByProfileAttributeID(profileAttributeID);
            foreach (VGModuleMappedProfileInformation _mappedProflie in _listMappedprofile)
            {
                supportedAttributes.Add(new VGModuleMappedProfile(_mappedProflie, this));
            }

            return supportedAttributes;
        }

        /// <summary>
        /// Create a new mapped profile attribute between module and global profile attributes
        /// </summary>
        /// <param name="vgProfileAttribute"></param>
        /// <param name="moduleProfileAttribute"></param>
        /// <returns></returns>
        public VGModuleMappedProfile CreateModuleProfileMappedAttribute(VGProfileAttribute vgProfileAttribute, VGIdentityModuleProfileAttribute moduleProfileAttribute)
        {
            VGArgumentValidation.CheckForNullReference(vgProfileAttribute, "vgProfileAttribute");

            // The module attribute must carry a ModuleId, which GetAllModuleProfileAttributes
            // supplies. It is dereferenced without a null check.
            if (Guid.Empty == moduleProfileAttribute.ModuleId)
            {
                throw new InvalidOperationException("Could not find Module Id. Please call GetAllModuleProfileAttributes method to get module id.");
            }

            var structCallAction = new VGCraftFinderParams<ProfileMappedAttributeCreator>(ProfileMappedAttributeCreator.Default);

            structCallAction.Set(VGCraftFinderSubParams.GetVGProfileAttributeInformation(vgProfileAttribute.Profile));
            structCallAction.Set(VGCraftFinderSubParams.GetVGIdentityModuleProfileAttribute(moduleProfileAttribute));

            // CraftSystem
            var structResult = _runtime.CraftSystem.CreateModuleProfileMappedAttribute(structCallAction);

            return new VGModuleMappedProfile(structResult, this);
        }

        /// <summary>
        /// Deletes the module mapped profile attribute based on the VGModuleMappedProfile
        /// </summary>
        /// <param name="vgModuleMappedProfile"></param>
        public void DeleteModuleProfileMappedAttribute(VGModuleMappedProfile vgModuleMappedProfile)
        {
            VGArgumentValidation.CheckForNullReference(vgModuleMappedProfile, "vgModuleMappedProfile");

            // CraftSystem
            _runtime.CraftSystem.DeleteModuleProfileMappedAttribute(vgModuleMappedProfile.MappedProfile);
        }

        /// <summary>
        /// Validates whether the data meets the requirement of the image profile attribute
        /// </summary>
        /// <param name="value">value of the profile attribute of type image</param>
        /// <param name="ex">exception message if validation fails</param>
        /// <returns>true if the data is valid</returns>
        public bool ValidateImageForProfileValue(object value, out Exception ex)
        {
            return VGCommonHelper.ValidateImageForProfileValue(value, out ex);
        }

        #region "Image Attribute Thumbnail"

        /// <summary>
        /// The thumbnail canvas size is fixed for every image, at 110 wide and 95 high.
        /// </summary>
        static int CanvasWidth = 110;
        static int CanvasHeight = 95;

        /// <summary>
        /// This gives the thumbnail image  
        /// </summary>
        /// <param name="imgOriginal"></param>
        /// <returns></returns>
        public static Image GetThumbnailImageForImageType(Image imgOriginal)
        {
            System.Exception ex = null;

            // Validation runs on a Bitmap copy of the source image, and that copy is disposed
            // once validation ends.
            Image _bitmap = new Bitmap(imgOriginal);
            bool _isValid;
            try
            {
                _isValid = VGCommonHelper.ValidateImageForProfileValue(_bitmap, out ex);
            }
            finally
            {
                _bitmap.Dispose();
            }

            // A failed validation rethrows the exception produced by the helper, so no thumbnail
            // is built for an image the profile rules reject.
            if (!_isValid)
            {
                throw ex;
            }
            else
            {
                using (Image bitmap = new Bitmap(CanvasWidth, CanvasHeight))
                {

                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        g.SmoothingMode = SmoothingMode.HighQuality;
                        g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                        g.CompositingQuality = CompositingQuality.HighQuality;


                        var originalW = imgOriginal.Width;
                        var originalH = imgOriginal.Height;
                        // The size comes from imgOriginal, not from the validated copy. The casts
                        // to double keep the ratio fractional, because integer division would give
                        // 0 for any side larger than the canvas.
                        var scaleW = (double)CanvasWidth / originalW;
                        var scaleH = (double)CanvasHeight / originalH;
                        // The smaller of the two ratios is taken so the whole image fits inside
                        // the 110x95 canvas and keeps its aspect ratio. For a 220x95 source,
                        // scaleW is 0.5 and scaleH is 1.0, so 0.5 is used.
                        var scale = scaleW < scaleH ? scaleW : scaleH;
                        var newHeight = Convert.ToInt32(originalH * scale);
                        var newWidth = Convert.ToInt32(originalW * scale);
                        // Offsets centre the scaled image on the canvas. For a 220x95 source,
                        // scale is 0.5, the image is drawn 110x48 and y is (95 - 47.5) / 2, which
                        // Convert.ToInt32 rounds to even, giving 24. The margin left around it
                        // keeps the white from the Clear call.
                        var x = Convert.ToInt32((CanvasWidth - (originalW * scale)) / 2);
                        var y = Convert.ToInt32((CanvasHeight - (originalH * scale)) / 2);
                        // The canvas is cleared to white before drawing. Bands not covered by the
                        // scaled image come out white rather than transparent.
                        g.Clear(Color.White);
                        g.DrawImage(imgOriginal, x, y, newWidth, newHeight);
                        g.Dispose();

                        // The result is copied into a new Bitmap because the canvas is disposed
                        // when the using block ends. The caller owns the returned image and must
                        // dispose it.
                        Image _resizeImage = new Bitmap(bitmap);

                        return _resizeImage;
                    }
                }
            }
            #endregion // Image Attribute Thumbnail
        }
        #endregion // Methods.
    }
}
