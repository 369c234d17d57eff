/*
 * Base class for the typed profile value models. It copies the attribute's id, property name and
 * data type, then picks the editor control from that data type. Each subclass adds a typed
 * ProfileValue, plus any limits it reads from the attribute definition.
 */
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;

namespace Talmerex.VisualGuard.WebConsole.Models.Common.Profile
{
    public class CommonProfileValueModel
    {
        public CommonProfileValueModel(VGCommonProfileAttribute attribute)
        {
            Id = attribute.Id;
            Name = attribute.PropertyName;
            DataType = attribute.DataTypeEnum;
            // Must run after DataType is assigned, because SetProfileValueControlType switches on
            // it. Calling it earlier would pick the control from the enum's default value.
            ControlType = this.SetProfileValueControlType();
        }

        public Guid Id { get; set; }

        public Guid EntityId { get; set; }

        public string Name { get; set; }
        public string DisplayName { get; set; }

        public string GroupName { get; set; }

        public bool IsVisible { get; set; }

        public bool IsRequired { get; set; }
        public bool IsReadOnly { get; set; }

        /// <summary>
        /// Computed once in the constructor. Setting DataType later does not recompute it.
        /// </summary>
        public ProfileValueControlType ControlType { get; protected set; }

        public VGCommonProfileDataType DataType { get; set; }

        private ProfileValueControlType SetProfileValueControlType()
        {
            switch (DataType)
            {
                case VGCommonProfileDataType.String:
                    return ProfileValueControlType.TextBoxString;
                case VGCommonProfileDataType.Integer:
                    return ProfileValueControlType.TextBoxInteger;
                case VGCommonProfileDataType.Double:
                    return ProfileValueControlType.TextBoxDouble;
                case VGCommonProfileDataType.DateTime:
                    return ProfileValueControlType.TextBoxDateTime;
                case VGCommonProfileDataType.Boolean:
                    return ProfileValueControlType.CheckBoxBoolean;
                case VGCommonProfileDataType.DropDownList:
                    return ProfileValueControlType.DropdownList;
                case VGCommonProfileDataType.Image:
                    return ProfileValueControlType.Image;
                // Any data type value without its own case falls back to a string text box.
                default:
                    return ProfileValueControlType.TextBoxString;
            }
        }
    }
}
