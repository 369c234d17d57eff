using System;

namespace Talmerex.VisualGuard.Security.UserProfile
{
    /// <summary>
    /// Specifies the type of a profile attribute.
    /// </summary>
    public enum ProfileAttributeType
    {
        /// <summary>
        /// Zero makes Custom the default attribute type.
        /// </summary>
        Custom = 0,
        VG = 1
    }

    /// <summary>
    /// Specifies the information held by a profile attribute.
    /// </summary>
    public enum VGAttribute_InformationType
    {
        /// <summary>
        /// None, at zero, marks an attribute that does not map to a built-in field.
        /// </summary>
        None = 0,
        Firstname = 1,
        Lastname = 2,
        Middlename = 3,
        Title = 4,
        EmailAddress = 5,
        Country = 6,
        City = 7,
        Company = 8,
        Department = 9,
        Manager = 10,
        MobileNumber = 11,
        Fax = 12,
        HomePhoneNumber = 13,
        PostalZipCode = 14,
        Name = 15,
        DisplayName = 16,
        Description = 17
    }

    /// <summary>
    /// Specifies the data type of a profile attribute.
    /// </summary>
    public enum VGProfileDataType
    {
        /// <summary>
        /// String is zero, so an unset data type behaves as text.
        /// </summary>
        String = 0,
        Integer = 1,
        Double = 2,
        DateTime = 3,
        Boolean = 4,
        Image = 5,
        DropDownList = 6,
        /// <summary>
        /// BinaryData is added after Image, so earlier values stay unchanged.
        /// </summary>
        BinaryData = 7,
        GUID = 8,
        QualifiedId = 9
    }
}
