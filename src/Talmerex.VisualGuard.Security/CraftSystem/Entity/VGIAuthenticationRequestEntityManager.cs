namespace Talmerex.VisualGuard.Security.CraftSystem.Entity;

using Talmerex.VisualGuard.Security.Authentication;
using System;

/// <summary>
/// Represents the entity manager API for authentication requests.
/// </summary>
public interface VGIAuthenticationRequestEntityManager : VGIEntityManager<VGAuthenticationRequestsInformation>
{
    /// <summary>
    /// Clears the authentication requests.
    /// </summary>
    /// <param name="requestCreationDate">The authentication request creation date.</param>
    void ClearAuthenticationRequests(DateTime requestCreationDate);
}
