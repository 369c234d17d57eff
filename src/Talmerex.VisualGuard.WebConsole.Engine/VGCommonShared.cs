using System;
using System.Globalization;

namespace Talmerex.VisualGuard.WebConsole.Engine;

/// <summary>
/// Container class for all the shared methods and variables
/// </summary>
public class VGCommonShared
{
    /// <summary>
    /// Holds the Visualguard console application id
    /// </summary>
    public static readonly Guid _VisualGuardConsoleId = new Guid("a9efce21-c32a-47d5-a49b-b0953f2888b9");
    /// <summary>
    /// Holds the Default Role id
    /// </summary>
    public static readonly Guid _MembershipRoleId = new Guid("3B6DF120-ABF3-4238-BF24-D5D5A423204F");
    /// <summary>
    /// "M" takes a one- or two-digit month and "dd" needs a two-digit day, so strings in
    /// _dateFormatdisplay also parse.
    /// </summary>
    public const String _dateFormat = "M/dd/yyyy";
    public const String _dateFormatdisplay = "MM/dd/yyyy";
    /// <summary>
    /// Master admin role id
    /// </summary>
    public const String _MasterAdminRoleId = "5689cb14-fe04-4a93-a930-23f53e7184fa";


    /// <summary>
    /// GetDateTime
    /// </summary>
    /// <param name="dt">dt</param>
    /// <returns>DateTime</returns>
    public static DateTime GetDateTime(string dt)
    {
        // Throws FormatException on a one-digit day or any other mismatch with _dateFormat.
        DateTime dateResult = DateTime.ParseExact(dt, VGCommonShared._dateFormat, CultureInfo.InvariantCulture);

        return dateResult;
    }

    /// <summary>
    /// Used to date on string format
    /// </summary>
    /// <param name="dt">Date</param>
    /// <returns>string</returns>
    public static string GetDateTimeString(DateTime dt)
    {
        // Uses the invariant culture, so '/' stays a slash.
        return dt.ToString(VGCommonShared._dateFormat, CultureInfo.InvariantCulture);
    }
}
