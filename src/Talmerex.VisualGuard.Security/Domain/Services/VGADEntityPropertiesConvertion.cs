/*
 * Maps VGADEntityProperties values to the LDAP attribute names used in directory queries and
 * updates; for example, LOGINNAME becomes sAMAccountName and FOLDERDATA becomes distinguishedName.
 */
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using System;

namespace Talmerex.VisualGuard.Security.Domain.Services
{
    /// <summary>
    /// Represent the VGADEntityPropertiesConvertion class.
    /// </summary>
    internal class VGADEntityPropertiesConvertion
    {
        internal string Convertion(VGADEntityProperties proper)
        {
            switch (proper)
            {
                case VGADEntityProperties.LOGINNAME:
                    return "sAMAccountName";

                case VGADEntityProperties.DISPLAYNAME:
                    return "displayName";

                case VGADEntityProperties.USERNAME:
                    return "name";

                case VGADEntityProperties.FIRSTNAME:
                    return "givenName";

                case VGADEntityProperties.EMAILADDRESS:
                    return "mail";

                case VGADEntityProperties.INFOLDER:
                    return "memberOf";

                //Active directory
                case VGADEntityProperties.CONTAINERNAME:
                    return "cn";

                case VGADEntityProperties.DESCRIPTION:
                    return "description";

                case VGADEntityProperties.OBJECTSID:
                    return "objectSid";

                case VGADEntityProperties.FOLDERDATA:
                    return "distinguishedName";

                case VGADEntityProperties.DNSHostName:
                    return "dNSHostName";

                // Any enum value without a case here throws a plain Exception instead of returning
                // a default attribute name.
                default:
                    throw new Exception("The convertion is not supported.");
            }
        }
    }
}
