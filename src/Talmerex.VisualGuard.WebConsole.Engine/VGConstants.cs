using System;

namespace Talmerex.VisualGuard.WebConsole.Engine;

/// <summary>
/// Container class for all the constants related to Visual Guard web components
/// </summary>
public class VGConstants
{
    /// <summary>
    /// VG Language/Culture cookie.
    /// Holds the ISO culture value that an user selected individually
    /// </summary>
    public const String VG_LANGUAGE_COOKIE = "VGLangCookie";
    /// <summary>
    /// Web configuration UIID
    /// </summary>
    public const String VG_WCUIID = "VGWebConfiguration:UserInterfaceId";
    /// <summary>
    /// Login text
    /// </summary>
    public const String VG_WCUIID_LOGINTEXT = "VGWCUIICLoginText";
    /// <summary>
    /// CRUD using PowerServer Datawindow
    /// </summary>
    public const String VG_VGPSDWCRUD = "VGPSDWCRUD";
    /// <summary>
    /// CRUD using PowerServer Datawindow
    /// </summary>
    public const String VG_VGPSDWCRUD_TABLE = "_TABLE";
    /// <summary>
    /// CRUD using PowerServer Datawindow
    /// </summary>
    public const String VG_VGPSDWCRUD_DATAWINDOW = "DATAWINDOW";

    /// <summary>
    /// PowerServer Security
    /// </summary>
    public const String VG_PowerServerSecurity = "PowerServer Security";

}
