/*
 * Saves a principal's changed attributes inside a database transaction after permission checks,
 * and counts a module's principals. The count is narrowed to the caller's visible users when full
 * read access is lacking.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem
{
    internal sealed partial class VGCraftController : VGICraftConnection, Options.VGICraftGetController
    {
        #region VGCraftPrincipal

        /// <summary>
        /// Updates the principal identity with specified attributes. 
        /// </summary>
        /// <param name="craftPrincipal">The user identity to update.</param>
        /// <returns>The updated identity.</returns>
        public VGCraftPrincipal UpdatePrincipal(VGCraftPrincipal craftPrincipal)
        {
            // Custom principal information needs an extra module-identity permission check before
            // the general update check.
            if (craftPrincipal.Principal is Role.VGCustomPrincipalInformation)
            {
                Administration.CheckAllowVGModuleIdentity();
            }

            Administration.CheckUpdateUser(craftPrincipal.Principal, false);
            using (var connection = Connection.GetConnection())
            {
                connection.Open();
                using (var transaction = Connection.GetTransaction(connection))
                {
                    var result = PrincipalHelper.UpdatePrincipal(craftPrincipal);
                    // The two additional-information values are taken from the input, replacing
                    // whatever the helper's result held.
                    result.AdditionInformationToRuntime = craftPrincipal.AdditionInformationToRuntime;
                    result.AdditionInformationToController = craftPrincipal.AdditionInformationToController;
                    // Commit is reached only if the update returns without throwing; otherwise the
                    // transaction is disposed uncommitted.
                    transaction.Commit();
                    return result;
                }
            }
        }
        #endregion

        #region VGPrincipal

        public int GetPrincipalCount(string moduleName)
        {
            if (Administration.CanReadAllUsers())
            {
                return _connection.GetPrincipalCount(moduleName);
            }

            // Without full read access, only the user ids yielded by the current runtime principal
            // are counted.
            return _connection.GetPrincipalRestrictedCount(Runtime.Principal.GetAllUsersId(), moduleName);
        }
        #endregion
    }
}
