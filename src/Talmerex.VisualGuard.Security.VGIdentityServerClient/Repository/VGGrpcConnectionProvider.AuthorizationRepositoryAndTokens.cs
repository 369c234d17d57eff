/*
 * Forwards authorization, custom action, repository, schema, token and ADFS server operations to
 * the same-named members of _client, each through the shared CallFunction or CallAction helpers. A
 * method that takes parameters first reads its own parameter names by reflection and passes them
 * along with its method name and its argument values. GetParameters keeps declaration order, so
 * the names list and the values line up position by position. Methods without parameters pass only
 * their name. CallFunction returns the type given by its last generic argument, and void
 * operations go through CallAction.
 */
namespace Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository
{
    using Grpc.Core;
    using Talmerex.VisualGuard.Security.ADFS;
    using Talmerex.VisualGuard.Security.Authentication;
    using Talmerex.VisualGuard.Security.CraftSystem;
    using Talmerex.VisualGuard.Security.CraftSystem.Action;
    using Talmerex.VisualGuard.Security.CraftSystem.Common;
    using Talmerex.VisualGuard.Security.Database;
    using Talmerex.VisualGuard.Security.Repository;
    using Talmerex.VisualGuard.Security.Token;
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    internal partial class VGGrpcConnectionProvider : VGIdentityServerClientProviderBase, IVGIdentityServerClientProvider, VGICraftConnection
    {
        /// <summary>
        /// Makes one forwarded call with a single request object and returns the transfer that
        /// CallFunction hands back.
        /// </summary>
        public VGCraftAuthorizationTransfer GetAuthorization(VGCraftAuthorizationRequest authorizationRequest)
        {
            List<string> paramNames = new List<string>();
            // GetCurrentMethod resolves to this method, so currentMethod.Name is
            // "GetAuthorization". Renaming the method or a parameter changes the strings passed
            // on, not only the code.
            var currentMethod = MethodBase.GetCurrentMethod();
            // Parameters come back in declaration order, so here the list holds exactly one entry,
            // "authorizationRequest", matching the one value passed after it.
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // The first type argument is the argument type and the last is the result.
            // _client.GetAuthorization is passed as a delegate, so the compiler requires its
            // signature to match these type arguments.
            return CallFunction<VGCraftAuthorizationRequest, VGCraftAuthorizationTransfer>(_client.GetAuthorization, currentMethod.Name, paramNames, authorizationRequest);
        }

        public VGICraftCustomAction<VGCraftCustomActionType> MakeCustomAction(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // The argument and the result share one type: the custom action goes out and a custom
            // action of the same action type comes back.
            return CallFunction<VGICraftCustomAction<VGCraftCustomActionType>, VGICraftCustomAction<VGCraftCustomActionType>>(_client.MakeCustomAction, currentMethod.Name, paramNames, action);
        }

        public VGCraftAuthorizationTransfer UpdateAuthorization(VGCraftAuthorizationUpdate update)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // Returns the same transfer type as GetAuthorization, so callers can treat both
            // results alike.
            return CallFunction<VGCraftAuthorizationUpdate, VGCraftAuthorizationTransfer>(_client.UpdateAuthorization, currentMethod.Name, paramNames, update);
        }

        public VGCraftDeployAction DeployAction(VGCraftDeployAction deployParams)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // The deploy parameters object is both the argument and the result type.
            return CallFunction<VGCraftDeployAction, VGCraftDeployAction>(_client.DeployAction, currentMethod.Name, paramNames, deployParams);
        }

        public VGICraftCustomAction<VGCraftCustomInitialize> Initialize(VGICraftCustomAction<VGCraftCustomInitialize> action)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // This is the only call in this file that passes a trailing false to CallFunction. Its
            // effect is decided inside CallFunction, so keep it in place when editing this line.
            return CallFunction<VGICraftCustomAction<VGCraftCustomInitialize>, VGICraftCustomAction<VGCraftCustomInitialize>>(_client.Initialize, currentMethod.Name, paramNames, action, false);
        }

        public VGIRepositoryInformation GetRepository()
        {
            // No names list is built because there are no parameters. The overload taking only the
            // delegate and the method name is used.
            var currentMethod = MethodBase.GetCurrentMethod();
            return CallFunction<VGIRepositoryInformation>(_client.GetRepository, currentMethod.Name);
        }

        public VGIRepositoryInformation UpdateRepository(VGIRepositoryInformation repository)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // The repository information goes out and updated repository information of the same
            // type comes back.
            return CallFunction<VGIRepositoryInformation, VGIRepositoryInformation>(_client.UpdateRepository, currentMethod.Name, paramNames, repository);
        }

        public VGIRepositoryInformation UpdatePasswordPolicy(VGPasswordPolicyData passwordPolicy)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // The argument is password policy data, but the result is the repository information,
            // not the policy.
            return CallFunction<VGPasswordPolicyData, VGIRepositoryInformation>(_client.UpdatePasswordPolicy, currentMethod.Name, paramNames, passwordPolicy);
        }

        public VGRepositoryStoreInformation GetRepositoryStoreInformation()
        {
            var currentMethod = MethodBase.GetCurrentMethod();
            // This is a parameterless call like GetRepository, returning store information instead
            // of repository information.
            return CallFunction<VGRepositoryStoreInformation>(_client.GetRepositoryStoreInformation, currentMethod.Name);
        }

        public void DeleteRepository(VGIRepositoryInformation repository, VGConnectionType type)
        {
            // For this method the list ends up as "repository" then "type", in that order.
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // CallAction takes two type arguments here, one for each value, in the same order as
            // the names list.
            CallAction<VGIRepositoryInformation, VGConnectionType>(_client.DeleteRepository, currentMethod.Name, paramNames, repository, type);
        }

        /// <summary>
        /// All four values are forwarded as given, with no comparison of versions made in this
        /// method.
        /// </summary>
        public VGRepositoryUpgradeAction CheckRepositoryVersion(
            bool checkForConsole,
            Version minimumSchemaVersion,
            Version minimumSchemaVersionForConsole,
            Version minimumRepositoryVersion)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                // The list becomes "checkForConsole", "minimumSchemaVersion",
                // "minimumSchemaVersionForConsole", "minimumRepositoryVersion". Reordering the
                // parameters reorders both the names and the values together.
                paramNames.Add(item.Name);
            }

            // The four leading type arguments are the parameter types in declaration order, and
            // VGRepositoryUpgradeAction is the result.
            return CallFunction<bool, Version, Version, Version, VGRepositoryUpgradeAction>(_client.CheckRepositoryVersion, currentMethod.Name, paramNames, checkForConsole, minimumSchemaVersion, minimumSchemaVersionForConsole, minimumRepositoryVersion);
        }

        public void MigrateRepository()
        {
            var currentMethod = MethodBase.GetCurrentMethod();
            // A void call with no parameters, so only the method name goes to CallAction.
            CallAction(_client.MigrateRepository, currentMethod.Name);
        }

        public Version GetSchemaVersion()
        {
            var currentMethod = MethodBase.GetCurrentMethod();
            // The result comes back typed as Version by the single type argument.
            return CallFunction<Version>(_client.GetSchemaVersion, currentMethod.Name);
        }

        public void ResetSecurity()
        {
        }

        public bool IsOnline()
        {
            var currentMethod = MethodBase.GetCurrentMethod();
            // The boolean result is whatever CallFunction returns for _client.IsOnline; no other
            // check is made here.
            return CallFunction<bool>(_client.IsOnline, currentMethod.Name);
        }

        public DateTime GetNow()
        {
            var currentMethod = MethodBase.GetCurrentMethod();
            // Returns the DateTime from _client.GetNow rather than reading the local clock.
            return CallFunction<DateTime>(_client.GetNow, currentMethod.Name);
        }

        public VGCraftList<VGDBUser> GetAllDBUser(int pageIndex, int pageSize)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // pageIndex and pageSize are passed unchanged, with no range check in this method, so
            // zero or negative values reach _client.GetAllDBUser as they are. For example, page 2
            // of size 50 is sent as the pair 2, 50 under the names "pageIndex" and "pageSize".
            return CallFunction<int, int, VGCraftList<VGDBUser>>(_client.GetAllDBUser, currentMethod.Name, paramNames, pageIndex, pageSize);
        }

        public VGTableStatistic GetStatistic(VGEntityStorage entity)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // The entity storage descriptor goes out and table statistics come back.
            return CallFunction<VGEntityStorage, VGTableStatistic>(_client.GetStatistic, currentMethod.Name, paramNames, entity);
        }

        #region Do Not Use

        public bool ValidateToken(VGToken token)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // The token goes out and a bool comes back from _client.ValidateToken.
            return CallFunction<VGToken, bool>(_client.ValidateToken, currentMethod.Name, paramNames, token);
        }

        public VGICraftCustomAction<VGCraftCustomTokenType> MakeCustomActionToken(
            VGICraftCustomAction<VGCraftCustomTokenType> customAction)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // The argument and the result are both custom actions of the token action type.
            return CallFunction<VGICraftCustomAction<VGCraftCustomTokenType>, VGICraftCustomAction<VGCraftCustomTokenType>>(_client.MakeCustomActionToken, currentMethod.Name, paramNames, customAction);
        }

        public string GetUserIdByToken(VGToken token)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // The returned user id string comes straight from CallFunction, and this method does
            // not check it for null.
            return CallFunction<VGToken, string>(_client.GetUserIdByToken, currentMethod.Name, paramNames, token);
        }

        public void DeleteToken(VGToken token)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // The type arguments of CallAction are inferred from token here, not written out as in
            // DeleteRepository.
            CallAction(_client.DeleteToken, currentMethod.Name, paramNames, token);
        }

        public void DeleteAllTokenByUserId(string userId)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // userId is forwarded as given, so a null or empty id reaches
            // _client.DeleteAllTokenByUserId unchanged.
            CallAction(_client.DeleteAllTokenByUserId, currentMethod.Name, paramNames, userId);
        }

        public VGCraftList<VGTokenData> GetAllVGTokens(VGICraftCustomAction<VGCraftCustomTokenGet> customAction)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // The custom action acts as the query, and the result is a list of token data.
            return CallFunction<VGICraftCustomAction<VGCraftCustomTokenGet>, VGCraftList<VGTokenData>>(_client.GetAllVGTokens, currentMethod.Name, paramNames, customAction);
        }

        public VGICraftCustomAction<VGCraftCustomTokenCount> GetVGTokenCount(VGICraftCustomAction<VGCraftCustomTokenCount> customAction)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // The count is returned inside a custom action of the same type as the one sent, not
            // as a bare number.
            return CallFunction<VGICraftCustomAction<VGCraftCustomTokenCount>, VGICraftCustomAction<VGCraftCustomTokenCount>>(_client.GetVGTokenCount, currentMethod.Name, paramNames, customAction);
        }

        public VGTokenDataDetails GetVGTokenDetails(VGTokenData tokenData)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // The summary token data goes out and a details object comes back.
            return CallFunction<VGTokenData, VGTokenDataDetails>(_client.GetVGTokenDetails, currentMethod.Name, paramNames, tokenData);
        }

        public void DeleteVGToken(VGTokenData tokenData)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // This deletes by the token data object, while DeleteToken deletes by the token
            // itself.
            CallAction(_client.DeleteVGToken, currentMethod.Name, paramNames, tokenData);
        }

        #endregion

        public VGAdfsServerInformation CreateAdfsServer(VGAdfsServerInformation adfsServer)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // The server information goes out and the created server information comes back as the
            // same type.
            return CallFunction<VGAdfsServerInformation, VGAdfsServerInformation>(_client.CreateAdfsServer, currentMethod.Name, paramNames, adfsServer);
        }

        public VGAdfsServerInformation UpdateAdfsServer(VGAdfsServerInformation adfsServer)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // This uses the same type pattern as CreateAdfsServer, differing only in the _client
            // member called and the method name sent.
            return CallFunction<VGAdfsServerInformation, VGAdfsServerInformation>(_client.UpdateAdfsServer, currentMethod.Name, paramNames, adfsServer);
        }

        public void DeleteAdfsServer(VGAdfsServerInformation adfsServer)
        {
            List<string> paramNames = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();
            foreach (var item in currentMethod.GetParameters())
            {
                paramNames.Add(item.Name);
            }

            // A void call with one value, so CallAction infers its type argument from adfsServer.
            CallAction(_client.DeleteAdfsServer, currentMethod.Name, paramNames, adfsServer);
        }
    }
}
