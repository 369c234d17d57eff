/*
 * Models user profile values for editing, one object per profile attribute, each typed by the
 * attribute's data type. The base class maps that data type to a control kind once, in its
 * constructor. Each subclass is built from a profile attribute and adds a ProfileValue of the
 * matching type. ProfileValueModel groups a list of these values with the contextual group
 * choices. The image subclass renders its value as a data URI for display.
 */
using Talmerex.MelviBex.Security.Membership;
using Microsoft.AspNetCore.Mvc.Rendering;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.WebConsole.Models.Common.Profile;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Talmerex.VisualGuard.WebConsole.Models.User
{
    public class ProfileValueModel 
    {
        private List<SelectListItem> _contextualGroups = new List<SelectListItem>();
        public List<SelectListItem> ContextualGroups { get { return _contextualGroups; } set { _contextualGroups = value; } }

        private List<UserProfileValueModel> userProfileValue = new  List<UserProfileValueModel>();
        
        public List<UserProfileValueModel> UserProfileValue 
        { 
            get
            {
                return userProfileValue;
            }
            set
            {
                userProfileValue = value;
            } 
        }

        /// <summary>
        /// Unlike the two lists, this property has no initializer and stays null until assigned.
        /// </summary>
        public List<Guid> SelectedContextualGroups { get; set;}
    }

    public class UserProfileValueModel
    {
        /// <summary>
        /// DataType must be assigned before the control type is computed, because the switch reads
        /// the property. If that step ran earlier, the switch would read the property's default
        /// value instead of dataType.
        /// </summary>
        public UserProfileValueModel(Guid id,
                                    string name,
                                    VGProfileDataType dataType
                                    ) 
        {
            Id = id;
            Name = name;
            DataType = dataType;
            ControlType = SetProfileValueControlType();
        }

        /// <summary>
        /// Maps each data type to a control. String and any value not listed fall back to a string
        /// text box; Boolean, for example, gives CheckBoxBoolean.
        /// </summary>
        private ProfileValueControlType SetProfileValueControlType()
        {
            switch (DataType)
            {
                case VGProfileDataType.Integer: return ProfileValueControlType.TextBoxInteger;
                case VGProfileDataType.Double: return ProfileValueControlType.TextBoxDouble;
                case VGProfileDataType.DateTime: return ProfileValueControlType.TextBoxDateTime;
                case VGProfileDataType.Boolean: return ProfileValueControlType.CheckBoxBoolean;
                case VGProfileDataType.Image: return ProfileValueControlType.Image;
                case VGProfileDataType.DropDownList: return ProfileValueControlType.DropdownList;
                case VGProfileDataType.String:
                default: return ProfileValueControlType.TextBoxString;
            }
        }

        public Guid Id	
        {
                get; set;
        }

        public string Name	
        {
                get; set;
        }

        /// <summary>
        /// The constructor does not set DisplayName, GroupName, UserId, the flags, the validation
        /// expression or MaxLength; callers fill them.
        /// </summary>
        public string DisplayName	
        {
                get; set;
        }

        public string GroupName	
        {
                get; set;
        }

        public string UserId	
        {
                get; set;
        }
				
        public bool IsVisible {
                get; set;
        }

        public bool IsRequired {
                get; set;
        }

        public bool IsReadOnly {
                get; set;
        }

        public string ValidationExpression {
                get; set;
        }

        /// <summary>
        /// Only the constructor or a subclass sets this. It follows the data type given at
        /// construction and does not change if DataType is reassigned later.
        /// </summary>
        public ProfileValueControlType ControlType
        {
                get; protected set;
        }

        public bool IsMultiValueSupported
        {
                get; set;
        }

        public int MaxLength {
                get; set;
        }

        public VGProfileDataType DataType {
                get; set;
        }
    }

	
    /// <summary>
    /// Each subclass passes the attribute's Id, PropertyName and DataType to the base. The control
    /// type therefore follows the attribute's data type, not which subclass was chosen.
    /// </summary>
    public class ProfileValueStringModel : UserProfileValueModel
    {
        public ProfileValueStringModel(VGProfileAttribute attribute) : base(attribute.Id, attribute.PropertyName, attribute.DataType) { }

        public string ProfileValue	
        {
                get; set;
        }
    }

	
    public class ProfileValueIntegerModel : UserProfileValueModel
    {
        public ProfileValueIntegerModel(VGProfileAttribute attribute) : base(attribute.Id, attribute.PropertyName, attribute.DataType) { }

        public int ProfileValue	
        {
                get; set;
        }
    }

	
    public class ProfileValueDoubleModel : UserProfileValueModel
    {
        public ProfileValueDoubleModel(VGProfileAttribute attribute) : base(attribute.Id, attribute.PropertyName, attribute.DataType) { }

        public double ProfileValue	
        {
                get; set;
        }
    }

	
    public class ProfileValueDateTimeModel : UserProfileValueModel
    {
        public ProfileValueDateTimeModel(VGProfileAttribute attribute) : base(attribute.Id, attribute.PropertyName, attribute.DataType) { }

        public DateTime ProfileValue	
        {
                get; set;
        }
    }

	
    public class ProfileValueBooleanModel : UserProfileValueModel
    {
        public ProfileValueBooleanModel(VGProfileAttribute attribute) : base(attribute.Id, attribute.PropertyName, attribute.DataType) { }

        public bool ProfileValue	
        {
                get; set;
        }
    }

	
    public class ProfileValueImageModel : UserProfileValueModel
    {
        public ProfileValueImageModel(VGProfileAttribute attribute) : base(attribute.Id, attribute.PropertyName, attribute.DataType) { }

        public Image ProfileValue	
        {
            get; set;
        }

        /// <summary>
        /// Re-encodes the image as PNG and returns it as a data URI that can serve directly as an
        /// image source. Without an image, it returns a fixed GIF data URI instead.
        /// </summary>
        public string GetBase64String()
        {
            if (ProfileValue != null)
            {
                byte[] byteArray;
                using (MemoryStream ms = new MemoryStream())
                {
                    // Saving as PNG, whatever the source format, makes the image/png prefix below
                    // always match the bytes.
                    ProfileValue.Save(ms, ImageFormat.Png);
                    byteArray = ms.ToArray();
                }
                string imageBase64 = Convert.ToBase64String(byteArray, 0, byteArray.Length);
                return "data:image/png;base64," + imageBase64;
            }

            return "data:image/gif;base64,R0lGODlhAQABAIAAAAAAAP///ywAAAAAAQABAAACAUwAOw==";
        }
    }

    /// <summary>
    /// ProfileValue holds the selected value as text. Items, empty by default, holds the options it
    /// is chosen from.
    /// </summary>
    public class ProfileValueDropDownListModel : UserProfileValueModel
    {
        private List<SelectListItem> _items = new List<SelectListItem>();

        public ProfileValueDropDownListModel(VGProfileAttribute attribute) : base(attribute.Id, attribute.PropertyName, attribute.DataType) { }

        public string ProfileValue
        {
            get; set;
        }

        public List<SelectListItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }
    }

}
