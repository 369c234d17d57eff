/*
 * Maps the profile fields to the LDAP attribute names used to search, read and write directory
 * entries, and lists the attributes exposed as supported.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity.WindowIdentityAttributes
{
    class WindowIdentityADProperties
    {
        internal const String LOGINNAME = "sAMAccountName";
        internal const String DISPLAYNAME = "displayName";
        internal const String USERNAME = "name";
        internal const String FIRSTNAME = "givenName";
        internal const String EMAILADDRESS = "mail";
        internal const String INFOLDER = "memberOf";
        internal const String CONTAINERNAME = "cn";
        internal const String DESCRIPTION = "description";
        internal const String OBJECTSID = "objectSid";
        /// <summary>
        /// Differs from USERNAME only in case, so both constants refer to the same directory
        /// attribute.
        /// </summary>
        internal const String NAME = "Name";
        internal const String CITY = "l";
        internal const String COMPANY = "company";
        internal const String COUNTRY = "co";
        /// <summary>
        /// Alternative country attributes: c holds the two-letter code and countrycode the numeric
        /// one. The shown reads and writes use only co.
        /// </summary>
        internal const string COUNTRY_Alpha2 = "c";
        internal const string COUNTRY_NumericCode = "countrycode";
        internal const String DEPARTMENT = "department";
        internal const String FAX = "facsimileTelephoneNumber";
        internal const String MOBILE = "mobile";
        internal const String LASTNAME = "sn";
        internal const String MANAGER = "manager";
        internal const String MIDDLENAME = "middleName";
        internal const String HOME_PHONE = "homePhone";
        internal const String TITLE = "title";
        internal const String ZIP_POSTALCODE = "postalCode";
        internal const string FOLDERDATA = "distinguishedName";

        /// <summary>
        /// Builds a new list of 18 names on each call, so a caller may change its copy without
        /// affecting others. The literal initials has no constant, and middleName, cn, memberOf,
        /// objectSid and distinguishedName are left out.
        /// </summary>
        internal static List<String> GetVGSupportedADProperties()
        {
            List<String> listOfSupportedProperties = new List<string>();

            listOfSupportedProperties.Add(LOGINNAME);
            listOfSupportedProperties.Add(USERNAME);
            listOfSupportedProperties.Add(DESCRIPTION);
            listOfSupportedProperties.Add(EMAILADDRESS);
            listOfSupportedProperties.Add(CITY);
            listOfSupportedProperties.Add(COMPANY);
            listOfSupportedProperties.Add(COUNTRY);
            listOfSupportedProperties.Add(DEPARTMENT);
            listOfSupportedProperties.Add(DISPLAYNAME);
            listOfSupportedProperties.Add(FAX);
            listOfSupportedProperties.Add(MOBILE);
            listOfSupportedProperties.Add(FIRSTNAME);
            listOfSupportedProperties.Add(LASTNAME);
            listOfSupportedProperties.Add(MANAGER);
            listOfSupportedProperties.Add("initials");
            listOfSupportedProperties.Add(HOME_PHONE);
            listOfSupportedProperties.Add(TITLE);
            listOfSupportedProperties.Add(ZIP_POSTALCODE);

            return listOfSupportedProperties;
        }

    }
}
