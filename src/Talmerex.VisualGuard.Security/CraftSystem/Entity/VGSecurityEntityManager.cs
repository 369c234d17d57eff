namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    /// <summary>
    /// Represents the entity manager API for security.
    /// </summary>
    public interface VGSecurityEntityManager
    {
        #region Methods

        /// <summary>
        /// Checks the database user.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <param name="password">The password.</param>
        /// <returns><c>true</c> if user exist, otherwise <c>false</c></returns>
        bool CheckDatabaseAuthentication(string username, string password);

        #endregion Methods
    }
}
