namespace Talmerex.VisualGuard.Security.WebForm.Core;

using System;

/// <summary>
/// Specifies the authentication mode for an ASP.NET application.
/// </summary>
public enum Authentication
{
	/// <summary>
	/// VG Forms authentication is being used. Forms authentication is a value stored at the client-side of the request. 
	/// The stored value is used to re-instantiate the principal object.
	/// </summary>
	Forms = 0,

	/// <summary>
	/// Windows authentication is being used. Windows Authentication is a function delegated to IIS.
	/// </summary>
	Windows = 1,

	/// <summary>
	/// Both Forms AND Windows authentication. Forms authentication moves the login page, which means the user gets a form where he/she 
	/// can enter his/her username and password instead of being forced to use the office authentication. Even if you choose "Forms"
	/// based authentication, you can still login using Windows authentication.
	/// </summary>
	Mixed = 2
}

[Serializable]
[Flags]
public enum VGDomainScope
{
	/// <summary>
	/// Flags values 1 and 2 combine into All, 3, so a scope can hold both.
	/// </summary>
	WebSite = 0x01, WebSSO = 0x01 << 1, All = WebSite | WebSSO
}

public enum VGMode
{
	/// <summary>
	/// Trial is 1 and Standard is 0, so an unset mode defaults to Standard.
	/// </summary>
	Standard = 0, Trial = 1,

	/// <summary>
	/// The web console administers the repository's domain: the first sign-in of an empty
	/// repository is sent to the getting-started tour.
	/// </summary>
	DomainAdministration = 2
}
