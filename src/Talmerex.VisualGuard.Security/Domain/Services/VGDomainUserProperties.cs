using System;

namespace Talmerex.VisualGuard.Security.Domain.Services
{
    /// <summary>
    /// Represents the supported "user" properties.
    /// They must be considered as the common properties.
    /// </summary>
    [Serializable]
    public enum VGDomainUserProperties
    {
        /// <summary>
        /// Values are stored, so keep the existing numbers; new properties should be added after
        /// 20.
        /// </summary>
        LOGINNAME = 1,
        DISPLAYNAME = 2,
        EMAILADDRESS = 3,
        DESCRIPTION = 4,
        CONTAINERNAME = 5,

        NAME = 6,
        FIRSTNAME = 7,
        MIDDLENAME = 8,
        LASTNAME = 9,
        TITLE = 10,
        USERNAME = 11,
        COUNTRY = 12,
        CITY = 13,
        MOBILE = 14,
        FAX = 15,
        HOME_PHONE = 16,
        COMPANY = 17,
        DEPARTMENT = 18,
        MANAGER = 19,
        ZIP_POSTALCODE = 20
    }
}
