/*
 * Holds the Active Directory attribute names used by the finder, such as sAMAccountName,
 * displayName, mail, memberOf and objectSid, as constants in one place.
 */
namespace Talmerex.VisualGuard.Common.UI.ADFinder;

internal static class ADProperties
{
    internal const string LOGINNAME = "sAMAccountName";
    internal const string DISPLAYNAME = "displayName";
    internal const string USERNAME = "name";
    internal const string FIRSTNAME = "givenName";
    internal const string EMAILADDRESS = "mail";
    internal const string INFOLDER = "memberOf";
    internal const string CONTAINERNAME = "cn";
    internal const string DESCRIPTION = "description";
    internal const string OBJECTSID = "objectSid";
}
