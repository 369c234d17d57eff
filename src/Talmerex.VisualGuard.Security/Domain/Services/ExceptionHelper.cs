namespace Talmerex.VisualGuard.Security.Domain.Services
{
    /// <summary>Error codes of the directory services that the connection tests for.</summary>
    internal static class ExceptionHelper
    {
        /// <summary>LDAP result 49 (0x31), invalidCredentials: the bind was refused.</summary>
        internal const int ERROR_LOGON_FAILURE = 0x31;
    }
}
