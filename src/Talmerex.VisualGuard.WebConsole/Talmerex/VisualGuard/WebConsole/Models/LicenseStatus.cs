namespace Talmerex.VisualGuard.WebConsole.Models;

/// <summary>
/// Licensing status for this WebConsole within the repository
/// </summary>
public enum LicenseStatus
{
    /// <summary>
    /// For whatever reason the license request was not sent (Early configuration, Open Issue, etc)
    /// </summary>
    NotSent,

    /// <summary>
    /// A request for Open SOurce has been sent
    /// </summary>
    Requested,

    /// <summary>
    /// The license request for Open Source was Refused
    /// </summary>
    Refused,

    /// <summary>
    /// The license request for Open Source was received
    /// </summary>
    Received
}
