namespace Talmerex.VisualExpert.Common.Model.Configuration;

/// <summary>
/// None is 0 and is the default.
/// </summary>
public enum SecureSocketOption
{ 
    /// <summary>
    /// No SSL/TSL
    /// </summary>
    None,

    /// <summary>
    /// Implicit TLS "Classic SSL" (usually port 465)
    /// </summary>
    SslTls,

    /// <summary>
    /// Explicit TLS "STARTTLS" (usually port 587)
    /// </summary>
    StartTls
}
