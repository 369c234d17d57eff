/*
 * Handles authentication options, custom-action power builders and distributed transient data for
 * the controller. Each method takes a connection link from this.Connection and opens it. Writes
 * then run inside a repository transaction that is committed as the last step of its block, so an
 * exception thrown earlier leaves it uncommitted. Changes to authentication options need
 * identity-server management rights and write a log entry in the same transaction. Storing
 * transient data also purges expired entries of the same type, at most once every ten minutes per
 * type, using a last-cleanup time kept in the cache.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem
{
    using System;
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.Security.Logging;
    using Talmerex.VisualGuard.Security.Repository;
    using Talmerex.VisualGuard.Security.Repository.Configuration;
    using Talmerex.VisualGuard.Security.CraftSystem.Security;
    using Talmerex.VisualGuard.Security.CraftSystem.Controller;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CraftSystem.Cache;
    using Talmerex.VisualGuard.Security.CraftSystem.Cache.SubCache;
    using Talmerex.VisualGuard.Security.CraftSystem.Action;
    using Talmerex.VisualGuard.Security.CraftSystem.Options;
    using Talmerex.VisualGuard.Security.IdentityServer;
    using Talmerex.VisualGuard.Security.VGDistributedTransientData;

    /// <summary>
    /// The Controller take care of transforming an Entity (client side Object) to a Information (Server side Object)
    /// </summary>
    internal sealed partial class VGCraftController : VGICraftConnection, VGICraftGetController
    {
        private static object SyncRoot = new Object();

        private enum AllowLogType
        {
            Undefine = 0,    // Undefine
            Allow = 1,       // Allowed
            Disallow = 2     // Denied
        }

        /// <summary>
        /// Update the Authentication Option
        /// </summary>
        /// <param name="authenticationOptionInformation">The option information</param>
        /// <returns>VGAuthenticationOptionInformation</returns>
        public VGAuthenticationOptionInformation UpdateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
           
        {
            // A null argument is rejected before the permission check, so this error comes first
            // and no connection is ever opened.
            VGArgumentValidation.CheckForNullReference(authenticationOptionInformation, "authenticationOptionInformation");

            // The permission check runs before any connection is opened, so a caller without
            // rights never reaches the repository.
            Administration.CheckManageIdentityServer();

            VGAuthenticationOptionInformation result = null;

            using (VGICraftConnectionLink connectionLink = this.Connection.GetConnection())
            {
                // The link must be open before GetTransaction is called, because the transaction
                // is created on that link.
                connectionLink.Open();
             
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(connectionLink))
                {
                    result = this.Connection.UpdateAuthenticationOption(authenticationOptionInformation);

                    // The log entry is built from the caller's argument, not from the result
                    // returned by the repository.
                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForVGAuthenticationOptionUpdation(authenticationOptionInformation);

                    // Writing the log before Commit puts the log entry in the same transaction as
                    // the update, so both are committed together.
                    this.WriteLogCore(logEntry, false);

                    transaction.Commit();
                }
            }
            return result;
        }

        /// <summary>
        /// Delete the Authentication Option
        /// </summary>
        /// <param name="authenticationOptionInformation">The option information</param>
        public void DeleteAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            VGArgumentValidation.CheckForNullReference(authenticationOptionInformation, "authenticationOptionInformation");
            Administration.CheckManageIdentityServer();
            using (VGICraftConnectionLink connectionLink = this.Connection.GetConnection())
            {
                connectionLink.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(connectionLink))
                {
                    // Follows the same order as the update: validate, check rights, change, log,
                    // commit. Nothing is returned.
                    this.Connection.DeleteAuthenticationOption(authenticationOptionInformation);
                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForVGAuthenticationOptionDeletion(authenticationOptionInformation);
                    this.WriteLogCore(logEntry, false);
                    transaction.Commit();
                }
            }
        }







        /// <summary>
        /// Make a VGCraft PowerBuilder which will create an instance of VGCraft object (VGCraftEntity, VGCraftUser ...)
        /// </summary>
        /// <param name="customAction">The custom action</param>
        /// <returns>VGICraftCustomAction</returns>
        public VGICraftCustomAction<VGCraftCustomActionPowerBuilder> MakeCustomActionPowerBuilder(
            VGICraftCustomAction<VGCraftCustomActionPowerBuilder> customAction)
        {
            // The power builder runs inside a transaction, and the built action is returned from
            // within both using blocks.
            using (VGICraftConnectionLink connectionLink = this.Connection.GetConnection())
            {
                connectionLink.Open();

                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(connectionLink))
                {
                    VGICraftCustomAction<VGCraftCustomActionPowerBuilder> customActionInformation =
                        this.PowerBuilderHelper.MakeCustomActionPowerbuilder(customAction);

                    // The commit comes before the return. Leaving the using blocks by returning
                    // still disposes the transaction first and then the link.
                    transaction.Commit();

                    return customActionInformation;
                }
            }
        }

   
         #region DistributedTransientData

        /// <summary>
        /// Retrun DistributedTransientData
        /// </summary>
        public VGBaseDistributedTransientDataInformation GetDistributedTransientData(string type, string key)
        {
            // Reads use no transaction. The link is disposed after the repository value is taken
            // and before the caller receives it.
            using (VGICraftConnectionLink connectionLink = this.Connection.GetConnection())
            {
                connectionLink.Open();
                VGBaseDistributedTransientDataInformation distributedTransientDateInformation = this.Connection.GetDistributedTransientData( type,  key);
                return distributedTransientDateInformation;
            }
        }


        /// <summary>
        /// Retrun all DistributedTransientData
        /// </summary>
        public VGCraftList<VGBaseDistributedTransientDataInformation> GetAllDistributedTransientData()
        {
            // The empty list is replaced by the repository's result. The result is returned only
            // after the link is disposed.
            VGCraftList<VGBaseDistributedTransientDataInformation> _lstDistributedTransientDateInformationServerObject = new VGCraftList<VGBaseDistributedTransientDataInformation>();


            using (VGICraftConnectionLink connectionLink = this.Connection.GetConnection())
            {
                connectionLink.Open();
                _lstDistributedTransientDateInformationServerObject = this.Connection.GetAllDistributedTransientData();
            }

            return _lstDistributedTransientDateInformationServerObject;

        }


        /// <summary>
        /// Set TransientData
        /// </summary>
        public void SetDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientDataInformation)
        {

            using (VGICraftConnectionLink connectionLink = this.Connection.GetConnection())
            {
                connectionLink.Open();

                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(connectionLink))
                {
                    // The data is stored first. The expired-data cleanup below runs in the same
                    // transaction and is committed with it.
                    this.Connection.SetDistributedTransientData(distributedTransientDataInformation);

                    // The cache is keyed by the data's Type and records when that type was last
                    // cleaned up.
                    VGDistributedTransientDateCache entity = Cache.DistributedTransientDate.GetEntityById(distributedTransientDataInformation.Type);
                    DateTime now = this.GetNow();

                    if (entity == null)
                    {
                        // The first time a type is seen, a cache entry is created from the current
                        // time and the type and stored under that type.
                        entity = new VGDistributedTransientDateCache(now, distributedTransientDataInformation.Type);
                        Cache.DistributedTransientDate.Set(entity, distributedTransientDataInformation.Type);
                    }

                    // Example: if LastCleanUp is 10:00, the next cleanup is due at 10:10. A call
                    // at 10:05 does nothing. A call at exactly 10:10 also does nothing, because
                    // the comparison is strict. A call at 10:11 deletes the expired rows of this
                    // type.
                    DateTime nextDateToCleanup = entity.LastCleanUp.AddMinutes(10);
                    if (nextDateToCleanup < now)
                    {
                        this.Connection.DeleteExpiredDistributedTransientDataByType(distributedTransientDataInformation.Type);
                        entity.LastCleanUp = now;
                        // The entry is stored again so the new LastCleanUp is kept in the cache.
                        // This holds back the next purge of this type for another ten minutes.
                        Cache.DistributedTransientDate.Set(entity, distributedTransientDataInformation.Type);
                    }

                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Delete distributed transient data
        /// </summary>
        /// <param name="distributedTransientDataInformation">Transientdata to erase</param>
        public void DeleteDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientDataInformation)
        {
            // All checks run before any connection is opened. Null or empty values are both
            // rejected, with DataKey checked before Type.
            VGArgumentValidation.CheckForNullReference(distributedTransientDataInformation, "distributedTransientDataInformation");

            if (string.IsNullOrEmpty(distributedTransientDataInformation.DataKey))
            {
                throw new VGInvalidOperationException("DataKey must not be empty, please provide DataKey");
            }

            if (string.IsNullOrEmpty(distributedTransientDataInformation.Type))
            {
                throw new VGInvalidOperationException("Type must not be empty, please provide Type");
            }


            using (VGICraftConnectionLink connectionLink = this.Connection.GetConnection())
            {
                connectionLink.Open();

                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(connectionLink))
                {
                    // Unlike the authentication-option delete, this path writes no log entry and
                    // checks no rights.
                    this.Connection.DeleteDistributedTransientData(distributedTransientDataInformation);
                    transaction.Commit();
                }
            }


        }

        #endregion
    }
}
