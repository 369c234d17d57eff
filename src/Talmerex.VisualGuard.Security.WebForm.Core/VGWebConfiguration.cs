/*
 * Holds the web security settings bound from the VGWebConfiguration section, with nested UI and
 * cookie settings. Initializers give the defaults when a key is absent. Unset enums take their
 * zero member, so Authentication is Forms, VGMode is Standard and TraceLevel is Off.
 */
namespace Talmerex.VisualGuard.Security.WebForm.Core;

using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.UserInterface;

public class VGWebConfiguration
{
	public string LoginUrl { get; set; }

	public bool AutoLoginPage { get; set; } = true;

	public bool UserImpersonate { get; set; } = true;

	public bool EnableApiTest { get; set; }

	public bool WriteErrorsInfo { get; set; }

	public bool IsUseIdentityServer { get; set; }

	public int ConnectionTimeOut { get; set; } = 600;

	public VGCookieConfig VGCookieConfig { get; set; } = new VGCookieConfig();

	public UIConfig UIConfig { get; set; } = new UIConfig();

	public TraceLevel TraceLevel { get; set; }

	public string UserInterfaceId { get; set; }

	public VGMode VGMode { get; set; }

	public Authentication Authentication { get; set; }

	/// <summary>
	/// These lists start empty, not null, so they can be iterated when the file leaves them out.
	/// </summary>
	public List<string> ExcludeExtensions { get; set; } = new List<string>();

	public List<string> ExcludePageUrls { get; set; } = new List<string>();

	/// <summary>
	/// Because it is internal, neither the configuration binder nor the default Newtonsoft resolver
	/// fills it, so it starts empty.
	/// </summary>
	internal List<Regex> ExcludePages { get; set; } = new List<Regex>();
}

public class UIConfig
{
	/// <summary>
	/// The User Interface Theme
	/// </summary>
	public VGUserIntefaceTheme Theme { get; set; }

	/// <summary>
	/// Indicates if the Global Navigation should be displayed at the top.
	/// </summary>
	public bool MenuOnTop { get; set; }

	public bool FixedRibbon { get; set; }

	public bool FixedNavigation { get; set; }

	public bool FixedHeader { get; set; }

	public int FormValueLimit { get; set; } = 5000;
}

public class VGCookieConfig
{
	public string Domain { get; set; }

	/// <summary>
	/// Flags value: All combines WebSite (0x01) and WebSSO (0x02).
	/// </summary>
	public VGDomainScope DomainScope { get; set; } = VGDomainScope.WebSite;

	public string AuthenticationUrl { get; set; }

	public bool AutoRedirect { get; set; } = true;
}
