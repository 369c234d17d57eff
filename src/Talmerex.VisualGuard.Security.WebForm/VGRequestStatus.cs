using System;

namespace Talmerex.VisualGuard.Security.WebForm
{
    /// <summary>
    /// Flags kept in the VGStatus cookie (VGFormsAuthentication.AddVGStatus/HasCookieStatus):
    /// what has already been tried for the browser of this request.
    /// </summary>
    [Flags]
    public enum VGRequestStatus : short
    {
        None = 0,
        /// <summary>Windows (Negotiate) authentication has been asked of the browser once.</summary>
        HasWindowsNegotiate = 1
    }
}
