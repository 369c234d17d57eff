/*
 * Carries out the controller's token, anonymous-authorization, ADFS server, web portal and
 * permission operations against the repository. Writes follow one pattern: an Administration
 * rights check, then a connection from Connection is opened and a repository transaction started,
 * then the store call and usually a log entry, then a commit, so the log and the change land
 * together. Reads call Connection directly without a transaction. Some reads throw through a Check
 * method when rights are missing, while others return an empty list or drop the items the caller
 * may not see. The state these methods share is the Connection and Administration members and the
 * runtime held in _runtime.
 */
using System.Diagnostics;
using System.Collections.Generic;
using System;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using System.Linq;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.CraftSystem.Options;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    internal sealed partial class VGCraftController : VGICraftConnection, VGICraftGetController
    {
        /// <summary>
        /// Builds a principal for an anonymous caller from the application's anonymous role and
        /// anonymous system role. It loads that principal's security and lets runtime handlers
        /// adjust the roles and status. On success it saves and returns an authorization transfer.
        /// It returns a transfer with a null first argument and Failure when the application is
        /// unknown or has no anonymous role, and UserNotAuthorized when no roles remain or the
        /// status carries the Failure flag.
        /// </summary>
        private VGCraftAuthorizationTransfer AuthorizationForAnonymous(VGCraftAuthorizationRequest authorizationRequest)
        {
            Console.WriteLine("<VGCraftController>AuthorizationForAnonymous");
            IIdentity identity = authorizationRequest.Identity;
            Guid appId = authorizationRequest.AppID;
            VGIApplicationInformation app = Connection.GetApplication(appId);
            // When the application is not found, its Guid text stands in as the name, so the log
            // entries written below still identify what was asked for.
            string appName = app == null ? appId.ToString() : app.Name;
            string principalName = "<AnonymousUser>";
            VGLogEntry logEntry = null;
            VGAuthorizationStatus status = VGAuthorizationStatus.Success;

            // A missing identity is replaced by a GenericIdentity named with the placeholder
            // principal name, so identity.Name can be used below for logs and the principal
            // information.
            if (identity == null)
            {
                identity = new GenericIdentity(principalName);
            }

            // The null test on app must come before reading app.AnonymousRole. Either case is
            // logged as an invalid logon attempt with UserNotAuthorized and ends with a Failure
            // transfer.
            if (app == null || app.AnonymousRole == null)
            {
                string extraInformation = VGLogEntry.GetTokenInformationForLog(authorizationRequest);
                logEntry = VGLogEntry.GetLogEntryForInvalidLogonAttempt(identity.Name, principalName, appName, VGAuthenticationStatus.UserNotAuthorized, extraInformation);
                logEntry.SetApplicationId(appId);
                WriteLogCore(logEntry, false);
                return new VGCraftAuthorizationTransfer(null, VGAuthorizationStatus.Failure, app);
            }

            Dictionary<Guid, VGGrantedRole> roles = new Dictionary<Guid, VGGrantedRole>();
            Dictionary<string, VGGrantedRole> specialRoles = new Dictionary<string, VGGrantedRole>();
            Dictionary<Guid, VGGrantedApplication> grantedApplications = new Dictionary<Guid, VGGrantedApplication>();
            VGRoleId anonymousRoleId = app.AnonymousRole;
            // The system role may be null even when the anonymous role is set; SpecialRoles is
            // only assigned when it is present.
            VGRoleId anonymousSystemRoleId = app.AnonymousSystemRole;

            DateTime now = GetNow();
            // The principal information is stamped with GetNow(), so the loader works from the
            // controller's notion of the current time.
            VGPrincipalInformation principalInformation = new VGPrincipalInformation(identity.Name, now);
            if (null != anonymousRoleId)
            {
                principalInformation.Roles = new VGRoleId[] { anonymousRoleId };
            }
            if (null != anonymousSystemRoleId)
            {
                principalInformation.SpecialRoles = new VGRoleId[] { anonymousSystemRoleId };
            }
            // The loader is disposed when this block ends, so everything needed from
            // SecurityResult is copied into the local dictionaries inside it.
            using (VGCraftPrincipalLoader principalLoader = new VGCraftPrincipalLoader(this, appId))
            {
                principalLoader.LoadSecurity(principalInformation);
                VGSecurityLoaded loaded = principalLoader.SecurityResult;

                // Roles are de-duplicated by Id; when the loader returns the same Id twice, the
                // first entry is kept.
                foreach (VGGrantedRole value in loaded.GetRoles())
                {
                    if (!roles.ContainsKey(value.Id))
                    {
                        roles.Add(value.Id, value);
                    }
                }

                foreach (VGGrantedRole value in loaded.GetSpecialRoles())
                {
                    // The key joins the role Id with the application id of its RoleId, so the same
                    // role Id granted in two applications is kept twice. For example, Id X in
                    // applications A and B gives the keys "X_A" and "X_B".
                    string key = value.Id.ToString() + "_" + value.RoleId.AppId.ToString();
                    if (!specialRoles.ContainsKey(key))
                    {
                        specialRoles.Add(key, value);
                    }
                }
                
                // Each granted application id is resolved through the connection. Ids that resolve
                // to null are skipped, and duplicate ids keep the first entry.
                foreach (Guid appIds in loaded.GetGrantedApplicationIds())
                {
                    VGIApplicationInformation applicationInformation = Connection.GetApplication(appIds);
                    if (applicationInformation == null)
                    {
                        continue;
                    }
                    VGGrantedApplication grantedApplication = new VGGrantedApplication(applicationInformation);
                    if (!grantedApplications.ContainsKey(appIds))
                    {
                        grantedApplications.Add(appIds, grantedApplication);
                    }
                }
            }


            // The handlers receive a snapshot array of the roles and the request's own Identity,
            // which can be null, not the placeholder built above. Roles and Status are then read
            // back, so a handler may replace either.
            VGGrantedRole[] groles = new List<VGGrantedRole>(roles.Values).ToArray();
            VGPermissionsLoadingEventArgs eventArgs = new VGPermissionsLoadingEventArgs(authorizationRequest.Identity, groles, status, principalName);

            this.Runtime.OnPermissionsLoading(this, eventArgs);
            groles = eventArgs.Roles;
            status = eventArgs.Status;
            
            // An empty role set after the handlers forces Failure with UserNotAuthorized, whatever
            // status a handler set.
            if (groles.Length == 0)
            {
                status = VGAuthorizationStatus.Failure | VGAuthorizationStatus.UserNotAuthorized;
            }

            // Only the ordinary roles pass through the handlers; the special roles are taken
            // straight from the loader. The group lists start and stay empty.
            List<VGGrantedRole> grantedRolesFinal = new List<VGGrantedRole>();
            grantedRolesFinal.AddRange(groles);

            List<VGGrantedRole> grantedSpecialRolesFinal = new List<VGGrantedRole>();
            grantedSpecialRolesFinal.AddRange(specialRoles.Values);

            List<VGGrantedGroup> grantedGroupsFinal = new List<VGGrantedGroup>();
            List<VGContextualGroup> groupsFinal = new List<VGContextualGroup>();

            // Failure is tested as a flag with a bitwise AND, so combined values such as Failure |
            // UserNotAuthorized also take this branch. The returned status is UserNotAuthorized.
            if (groles.Length == 0 || (status & VGAuthorizationStatus.Failure) == VGAuthorizationStatus.Failure)
            {
                string extraInformation = VGLogEntry.GetTokenInformationForLog(authorizationRequest);
                logEntry = VGLogEntry.GetLogEntryForSuccessfullLogonAttempt(identity.Name, principalName, appName, VGAuthenticationStatus.UserNotAuthorized, extraInformation);
                logEntry.SetApplicationId(appId);
                WriteLogCore(logEntry, false);
                return new VGCraftAuthorizationTransfer(null, VGAuthorizationStatus.UserNotAuthorized, app);
            }

            // The token is generated from the placeholder principal name, not from the identity's
            // name.
            string xmlToken = TokenTools.CreateToken(principalName);
            VGToken token = new VGToken(xmlToken);
            VGProfileValueCollection profileValueCollection = new VGProfileValueCollection();
            IdentityModule.IdentityInformationOptions.VGClaimSet claimWithoutDescription = new IdentityModule.IdentityInformationOptions.VGClaimSet();

            // The anonymous principal gets no membership access, an empty profile value
            // collection, an empty claim set and a null for the second role-array argument.
            VGPrincipal principal = new VGPrincipal(token, identity, grantedRolesFinal.ToArray(), principalName, new List<string>(), (VGGrantedRole[])null, VGMembershipPermissionAccess.NoAccess, grantedSpecialRolesFinal, grantedGroupsFinal, profileValueCollection, groupsFinal, grantedApplications.Values.ToList(), claimWithoutDescription);

            string extraInfo = VGLogEntry.GetTokenInformationForLog(authorizationRequest);
            logEntry = VGLogEntry.GetLogEntryForSuccessfullLogonAttempt(identity.Name, principalName, appName, VGAuthenticationStatus.Success, extraInfo);
            // The user id on the log entry comes from the newly built principal's RepositoryId.
            logEntry.SetUserId(principal.RepositoryId);
            logEntry.SetApplicationId(appId);
            // The success log entry and the saved authorization transfer share one transaction.
            // The commit runs only after both calls return, so if either throws, nothing is
            // committed.
            using (VGICraftConnectionLink connection = Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                {
                    WriteLogCore(logEntry, false);
                    VGCraftAuthorizationTransfer authorizationTransfer = PrincipalHelper.SaveAuthorizationTransfer(principal, authorizationRequest.TokenDetails, new VGTokenSecureInformation(), app, true);
                    transaction.Commit();
                    return authorizationTransfer;
                }

            }
        }

        /// <summary>
        /// Opens a connection for the duration of the statistics helper call; no transaction is
        /// started and nothing is committed.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomActionStatistics> MakeCustomStatisticsAction(VGICraftCustomAction<VGCraftCustomActionStatistics> action)
        {
            using (VGICraftConnectionLink connection = Connection.GetConnection())
            {
                connection.Open();
                VGICraftCustomAction<VGCraftCustomActionStatistics> customAction = StatisticsHelper.MakeCustomStatisticsAction(action);
                return customAction;
            }
        }
        /// <summary>
        /// The custom action helper runs inside a transaction, which is committed only after the
        /// helper returns, and its result is then returned.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomActionType> MakeCustomAction(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            using (VGICraftConnectionLink connection = Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                {
                    VGCraftCustomActionHelper helper = new VGCraftCustomActionHelper(this);
                    VGICraftCustomAction<VGCraftCustomActionType> researchAction = helper.MakeCustomAction(action);

                    transaction.Commit();
                    return researchAction;
                }
            }
        }

        /// <summary>
        /// Passed straight to TokenHelper, with no connection opened here.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomTokenType> MakeCustomActionToken(VGICraftCustomAction<VGCraftCustomTokenType> customAction)
        {
            return TokenHelper.MakeCustomActionToken(customAction);
        }

        public bool ValidateToken(VGToken token)
        {
            Console.WriteLine("<VGCraftController>ValidateToken");
            bool isTokenStillAlive = true;
            return isTokenStillAlive;
        }

        /// <summary>
        /// Resolves the user id from the token's Data string through the connection.
        /// </summary>
        public string GetUserIdByToken(VGToken token)
        {
            Console.WriteLine("<VGCraftController>GetUserIdByToken");
            return Connection.GetUserIdByToken(token.Data);
        }

        /// <summary>
        /// Deletes one token by its Data string. A caller deleting the token of the current runtime
        /// principal needs no extra right. When there is no current principal or the Data strings
        /// differ, CheckDeleteToken must pass first.
        /// </summary>
        public void DeleteToken(VGToken token)
        {
            Console.WriteLine("<VGCraftController>DeleteToken");

            VGArgumentValidation.CheckForNullReference(token, "token");
            VGIPrincipal currentPrincipal = _runtime.Principal;
            if (currentPrincipal == null || currentPrincipal.Token.Data != token.Data)
            {
                Administration.CheckDeleteToken();
            }
            using (VGICraftConnectionLink connection = Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                {
                    Connection.DeleteTokenById(token.Data);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Always requires the delete-token right. The token id is derived from the token data by
        /// TokenTools, and the deletion and a deletion log entry carrying the token's UserId are
        /// committed together.
        /// </summary>
        public void DeleteVGToken(VGTokenData tokenData)
        {
            Console.WriteLine("<VGCraftController>DeleteVGToken");

            VGArgumentValidation.CheckForNullReference(tokenData, "tokenData");
            Administration.CheckDeleteToken();

            using (VGICraftConnectionLink connection = Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                {
                    string tokenId = TokenTools.GetVGTokenData(tokenData);
                    Connection.DeleteTokenById(tokenId);
                    VGLogEntry log = VGLogEntry.GetLogEntryForTokenDeletion(tokenId, tokenData.UserId);
                    WriteLogCore(log, false);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Requires the delete-token right and removes every token stored for the user in one
        /// transaction; no log entry is written here.
        /// </summary>
        public void DeleteAllTokenByUserId(string userId)
        {
            Console.WriteLine("<VGCraftController>DeleteAllTokenByUserId");

            Administration.CheckDeleteToken();
            using (VGICraftConnectionLink connection = Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                {
                    Connection.DeleteAllTokenByUserId(userId);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Chooses the query by ActionType. All and User both require the read-all-tokens right,
        /// while Application requires only the read right for the application named in the
        /// parameters. An ActionType matching none of the cases returns the empty list created
        /// above.
        /// </summary>
        public VGCraftList<VGTokenData> GetAllVGTokens(VGICraftCustomAction<VGCraftCustomTokenGet> customAction)
        {
            Console.WriteLine("<VGCraftController>GetAllVGTokens");
            List<VGTokenData> result = new List<VGTokenData>();
            VGCraftCustomTokenGet actionType = customAction.ActionType;
            switch (actionType)
            {
                case VGCraftCustomTokenGet.All:
                    {
                        Administration.CheckReadAllTokens();
                        result = Connection.GetAllVGTokens();
                        break;
                    }
                case VGCraftCustomTokenGet.User:
                    {
                        Administration.CheckReadAllTokens();
                        string userId = customAction.ParamsEntry.Get<string>(VGCraftFinderParamType.UserId);
                        result = Connection.GetAllVGTokensByUser(userId);
                        break;
                    }
                case VGCraftCustomTokenGet.Application:
                    {
                        Guid appId = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.ApplicationId);
                        Administration.CheckReadToken(appId);
                        result = Connection.GetAllVGTokensByApplication(appId);
                        break;
                    }
            }

            return new VGCraftList<VGTokenData>(result);
        }

        /// <summary>
        /// Stores the count in ParamsReturn and hands back the same action object that was passed
        /// in. An ActionType matching no case returns the action unchanged.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomTokenCount> GetVGTokenCount(VGICraftCustomAction<VGCraftCustomTokenCount> customAction)
        {
            Console.WriteLine("<VGCraftController>GetVGTokenCount");
            switch (customAction.ActionType)
            {
                case VGCraftCustomTokenCount.Application:
                    {
                        Guid appId = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.ApplicationId);
                        int count = Connection.GetVGTokenCountByApplication(appId);
                        customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetCount(count));
                        break;
                    }
                case VGCraftCustomTokenCount.User:
                    {
                        string userId = customAction.ParamsEntry.Get<string>(VGCraftFinderParamType.UserId);
                        int count = Connection.GetVGTokenCountByUser(userId);
                        customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetCount(count));
                        break;
                    }
            }

            return customAction;
        }

        /// <summary>
        /// The read right is checked against the application the token belongs to, so a caller with
        /// rights on that application can see its token details.
        /// </summary>
        public VGTokenDataDetails GetVGTokenDetails(VGTokenData tokenData)
        {
            Console.WriteLine("<VGCraftController>GetVGTokenDetails");

            VGArgumentValidation.CheckForNullReference(tokenData, "tokenData");
            Administration.CheckReadToken(tokenData.AppId);
            return Connection.GetVGTokenDetails(tokenData);
        }

        /// <summary>
        /// First asks the runtime's ADFS service to create the server from the URLs and certificate
        /// data. It then picks a new Id, and stores the server and a creation log entry in one
        /// transaction. The service call happens before and outside that transaction.
        /// </summary>
        public VGAdfsServerInformation CreateAdfsServer(VGAdfsServerInformation adfsServer)
        {
            Console.WriteLine("<VGCraftController>VGAuthentificationResponse");

            Administration.CheckCreateAdfsServer();
            adfsServer = _runtime.ADFSAuthenticateService.CreateAdfs(adfsServer, adfsServer.Url, adfsServer.RelyingPartyUrl, adfsServer.PrivateCertificate, adfsServer.CertificatePassword);

            // Up to ten candidate Guids are tried. A candidate counts as free when GetAdfsServer
            // throws for it; a lookup that returns leaves ok false and draws another Guid. The
            // Guid drawn on this line is replaced before its first check.
            Guid guid = Guid.NewGuid();
            bool ok = false;
            for (int i = 0; !ok && i < 10; i++)
            {
                guid = Guid.NewGuid();
                try
                {
                    VGAdfsServerInformation find = Connection.GetAdfsServer(guid);
                    ok = false;
                }
                catch
                {
                    ok = true;
                }
            }
            if (!ok)
            {
                throw new Exception("Internal error: too many adfsServer ID");
            }
            // The Id chosen above overwrites whatever Id the service returned on the object.
            adfsServer.Id = guid;
            using (VGICraftConnectionLink connection = Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                {
                    VGAdfsServerInformation result = Connection.CreateAdfsServer(adfsServer);
                    VGLogEntry log = new VGLogEntry(VGPredefinedMessageId.AdfsServerCreated, "Adfs Server Created", string.Format("The adfsServer ({0})", adfsServer.Id), TraceEventType.Information);
                    WriteLogCore(log, false);
                    transaction.Commit();
                    return result;
                }
            }
        }

        /// <summary>
        /// Checks the argument for null, then the update right, and commits the update together
        /// with its log entry.
        /// </summary>
        public VGAdfsServerInformation UpdateAdfsServer(VGAdfsServerInformation adfsServer)
        {
            Console.WriteLine("<VGCraftController>VGAuthentificationResponse");

            VGArgumentValidation.CheckForNullReference(adfsServer, "adfsServer");

            Administration.CheckUpdateAdfsServer();
            using (VGICraftConnectionLink connection = Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                {
                    VGAdfsServerInformation result = Connection.UpdateAdfsServer(adfsServer);
                    VGLogEntry log = new VGLogEntry(VGPredefinedMessageId.AdfsServerModified, "Adfs Server Updated", string.Format("The adfsServer ({0})", adfsServer.Id), TraceEventType.Information);
                    WriteLogCore(log, false);
                    transaction.Commit();
                    return result;
                }
            }
        }

        /// <summary>
        /// Here the delete right is checked after the connection is opened and the transaction is
        /// started. A failed check throws before the delete, so nothing is committed.
        /// </summary>
        public void DeleteAdfsServer(VGAdfsServerInformation adfsServer)
        {
            Console.WriteLine("<VGCraftController>VGAuthentificationResponse");

            VGArgumentValidation.CheckForNullReference(adfsServer, "adfsServer");

            using (VGICraftConnectionLink connection = Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                {
                    Administration.CheckDeleteAdfsServer();
                    Connection.DeleteAdfsServer(adfsServer);
                    VGLogEntry log = new VGLogEntry(VGPredefinedMessageId.AdfsServerDeletion, "Adfs Server deletion", string.Format("The adfsServer ({0})", adfsServer.Id), TraceEventType.Information);
                    WriteLogCore(log, false);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Looks the server up directly through the connection. CreateAdfsServer's Id search relies
        /// on this same lookup throwing when the id is unused.
        /// </summary>
        public VGAdfsServerInformation GetAdfsServer(Guid id)
        {
            Console.WriteLine("<VGCraftController>");
            return Connection.GetAdfsServer(id);
        }

        /// <summary>
        /// A caller without the read right gets an empty list rather than an exception. The paging
        /// values are passed to the connection as given.
        /// </summary>
        public VGCraftList<VGAdfsServerInformation> GetAllAdfsServer(int pageIndex, int pageSize)
        {
            Console.WriteLine("<VGCraftController>");
            if (!Administration.CanReadAdfsServer())
            {
                return new VGCraftList<VGAdfsServerInformation>();
            }
            return Connection.GetAllAdfsServer(pageIndex, pageSize);
        }

        /// <summary>
        /// Uses the same ten-try Id search as CreateAdfsServer. The lookup goes through the
        /// _connection field directly, so the read-right check in GetWebPortal is not involved.
        /// </summary>
        public VGWebPortalInformation CreateWebPortal(string name, string url)
        {
            Administration.WebPortal.CheckCreateWebPortal();

            Guid id = Guid.NewGuid();
            bool ok = false;
            for (int i = 0; !ok && i < 10; i++)
            {
                id = Guid.NewGuid();
                try
                {
                    VGWebPortalInformation find = _connection.GetWebPortal(id);
                    ok = false;
                }
                catch
                {
                    ok = true;
                }
            }
            if (!ok)
            {
                throw new Exception("Internal error: too many webportal ID");
            }
            using (VGICraftConnectionLink connection = Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                {
                    // The new portal is built from the chosen Id and the given name and URL. The
                    // log entry names the Id of the object the store returned.
                    VGWebPortalInformation finderWebPortal = new VGWebPortalInformation(id, name, url);
                    VGWebPortalInformation result = Connection.CreateWebPortal(finderWebPortal);
                    VGLogEntry log = new VGLogEntry(VGPredefinedMessageId.WebPortalCreated, "WebPortal Created", string.Format("The webportal ({0})", result.Id), TraceEventType.Information);
                    WriteLogCore(log, false);
                    transaction.Commit();
                    return result;
                }
            }
        }

        /// <summary>
        /// Checks the update right before opening the connection, then commits the update together
        /// with its log entry.
        /// </summary>
        public VGWebPortalInformation UpdateWebPortal(VGWebPortalInformation webPortal)
        {
            Administration.WebPortal.CheckUpdateWebPortal();
            using (VGICraftConnectionLink connection = Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                {
                    VGWebPortalInformation portalResult = Connection.UpdateWebPortal(webPortal);
                    VGLogEntry log = new VGLogEntry(VGPredefinedMessageId.WebPortalModified, "WebPortal Updated", string.Format("The webportal ({0})", webPortal.Id), TraceEventType.Information);
                    WriteLogCore(log, false);
                    transaction.Commit();
                    return portalResult;
                }
            }
        }

        /// <summary>
        /// Deletes the portal and writes a log entry naming its Id, committed together after the
        /// delete right is checked.
        /// </summary>
        public void DeleteWebPortal(VGWebPortalInformation webPortal)
        {
            Administration.WebPortal.CheckDeleteWebPortal();
            using (VGICraftConnectionLink connection = Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                {
                    Connection.DeleteWebPortal(webPortal);

                    VGLogEntry log = new VGLogEntry(VGPredefinedMessageId.WebPortalDeletion, "WebPortal Deleted", string.Format("The webportal ({0})", webPortal.Id), TraceEventType.Information);
                    WriteLogCore(log, false);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Unlike GetAllAdfsServer, a caller without the read right gets the exception from the
        /// Check method, not an empty list.
        /// </summary>
        public VGCraftList<VGWebPortalInformation> GetAllWebPortal(int pageIndex, int pageSize)
        {
            Administration.WebPortal.CheckReadWebPortal();
            VGCraftList<VGWebPortalInformation> results = Connection.GetAllWebPortal(pageIndex, pageSize);
            return results;
        }

        public VGWebPortalInformation GetWebPortal(Guid id)
        {
            Administration.WebPortal.CheckReadWebPortal();
            return Connection.GetWebPortal(id);
        }

        /// <summary>
        /// Creates a permission from the finder parameters. Every parameter is optional here and
        /// defaults to Guid.Empty or string.Empty when absent. SearchType chooses whether a new
        /// permission is built or an existing one is copied. The create right is then checked for
        /// the resulting application, an optional folder is validated, and the permission and its
        /// log entry are committed together.
        /// </summary>
        public VGIPermissionInformation CreatePermission(VGCraftFinderParams<VGPermissionCreator> permParam)
        {
            VGArgumentValidation.CheckForNullReference(permParam, "permParam Finder Param");
            Guid id = Guid.Empty;
            string name = string.Empty;
            Guid applicationId = Guid.Empty;
            string description = string.Empty;
            Guid folderId = Guid.Empty;
            if (permParam.HasParam(VGCraftFinderParamType.NameEntity))
            {
                name = permParam.Get<string>(VGCraftFinderParamType.NameEntity);
            }
            if (permParam.HasParam(VGCraftFinderParamType.ApplicationId))
            {
                applicationId = permParam.Get<Guid>(VGCraftFinderParamType.ApplicationId);
            }
            if (permParam.HasParam(VGCraftFinderParamType.Description))
            {
                description = permParam.Get<string>(VGCraftFinderParamType.Description);
            }
            if (permParam.HasParam(VGCraftFinderParamType.FolderId))
            {
                folderId = permParam.Get<Guid>(VGCraftFinderParamType.FolderId);
            }
            if (permParam.HasParam(VGCraftFinderParamType.IdEntity))
            {
                id = permParam.Get<Guid>(VGCraftFinderParamType.IdEntity);
            }

            var creationType = permParam.SearchType;
            VGIPermissionInformation entryPermInformation = null;
            switch (creationType)
            {
                case VGPermissionCreator.Default:
                    {
                        // The three-key HasParam check must pass, otherwise the default creation
                        // stops with an exception before anything is built.
                        if (!permParam.HasParam(new VGCraftFinderParamType[] {
                            VGCraftFinderParamType.NameEntity,
                            VGCraftFinderParamType.Description,
                            VGCraftFinderParamType.ApplicationId}))
                        {
                            throw new InvalidOperationException("Needs one params in query");
                        }
                        // The new permission starts with no attributes and no granted actions, an
                        // empty third string and a false flag.
                        entryPermInformation =
                            new VGPermission(
                                name,
                                description,
                                string.Empty,
                                applicationId,
                                new VGPermissionAttribute[] { },
                                new VGGrantedAction[] { },
                                false);
                        break;
                    }
                case VGPermissionCreator.Duplicate:
                    {
                        // Duplication requires IdEntity. The optional Boolean parameter decides
                        // whether the source's actions are cloned one by one onto the copy.
                        // Without it, the copy keeps whatever Duplicate() gives it.
                        bool isDuplicateActions = false;
                        if (!permParam.HasParam(VGCraftFinderParamType.IdEntity))
                        {
                            throw new InvalidOperationException("Needs IdEntity param in query");
                        }
                        if (permParam.HasParam(VGCraftFinderParamType.Boolean))
                        {
                            isDuplicateActions = permParam.Get<bool>(VGCraftFinderParamType.Boolean);
                        }
                        var perm = Connection.GetPermission(id);
                        entryPermInformation = perm.Duplicate();
                        if (isDuplicateActions)
                        {
                            List<VGIGrantedAction> actions = new List<VGIGrantedAction>();
                            foreach (VGIGrantedAction action in perm.Actions)
                            {
                                actions.Add((VGIGrantedAction)action.Clone());
                            }
                            entryPermInformation.Actions = actions.ToArray();
                        }

                        break;
                    }
            }
            // The right is checked against the application of the built permission. For a
            // duplicate this is the source permission's application, and any ApplicationId
            // parameter is not used.
            Administration.CheckCreateAndReadPermission(entryPermInformation.Application);
            // A folder is accepted only when FolderHelper reports that it belongs to the same
            // application as the permission. For example, a folder of application B given for a
            // permission of application A throws before anything is written.
            if (folderId != Guid.Empty)
            {
                VGFolderInformation folder = Connection.GetPermissionFolder(folderId);
                Guid parentFolderAppId = FolderHelper.GetAppIdByFolder(folder);
                if (entryPermInformation.Application != parentFolderAppId)
                {
                    throw new InvalidOperationException("The application does not containt this folder param");
                }
                entryPermInformation.Folder = folderId;
            }
            // FullName is derived by PermissionHelper from the assembled permission, after Folder
            // has been assigned.
            entryPermInformation.FullName = PermissionHelper.GetFullNamePermission(entryPermInformation);

            VGIPermissionInformation transfer = null;

            using (VGICraftConnectionLink connection = Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                {
                    // The log entry takes the name and Id from the permission that was passed in,
                    // and the application id from the object the store returned.
                    transfer = Connection.CreatePermission(entryPermInformation);
                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForPermissionCreation(
                        entryPermInformation.Name,
                        entryPermInformation.Id.ToString());
                    logEntry.SetApplicationId(transfer.Application);
                    WriteLogCore(logEntry, false);
                    transaction.Commit();
                }
            }
            return transfer;
        }

        /// <summary>
        /// The permission is loaded first because the read-right check is made on the loaded
        /// permission itself.
        /// </summary>
        public VGIPermissionInformation GetPermissionById(Guid id)
        {
            VGIPermissionInformation perm = Connection.GetPermission(id);
            Administration.CheckReadPermission(perm);
            return perm;
        }

        /// <summary>
        /// Checks the argument for null and the update right before any connection is opened, then
        /// runs PermissionHelper.Update inside a committed transaction.
        /// </summary>
        public VGIPermissionInformation UpdatePermission(VGIPermissionInformation perm)
        {
            VGArgumentValidation.CheckForNullReference(perm, "Permission");
            Administration.CheckUpdatePermission(perm);
            VGIPermissionInformation result = null;
            using (VGICraftConnectionLink connection = Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                {
                    result = PermissionHelper.Update(perm);
                    transaction.Commit();
                }
            }
            return result;
        }

        /// <summary>
        /// Checks the argument for null and the delete right, then runs PermissionHelper.Delete
        /// inside a committed transaction.
        /// </summary>
        public void DeletePermission(VGIPermissionInformation perm)
        {
            VGArgumentValidation.CheckForNullReference(perm, "Permission");
            Administration.CheckDeletePermission(perm);

            using (VGICraftConnectionLink connection = Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                {
                    PermissionHelper.Delete(perm);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// The page is read first and then filtered, so the result can hold fewer than pageSize
        /// items. Each application's read right is checked once per call and cached in the
        /// dictionary. For example, a page with permissions of applications A, A, B, A and B needs
        /// two checks.
        /// </summary>
        public VGCraftList<VGIPermissionInformation> GetAllPermission(int pageIndex, int pageSize)
        {
            Dictionary<Guid, bool> dictAuthorization = new Dictionary<Guid, bool>();
            List<VGIPermissionInformation> result = new List<VGIPermissionInformation>();
            VGCraftList<VGIPermissionInformation> permissions = Connection.GetAllPermission(pageIndex, pageSize);
            foreach (VGIPermissionInformation perm in permissions)
            {
                bool isAuthorize = false;
                if (!dictAuthorization.ContainsKey(perm.Application))
                {
                    isAuthorize = Administration.CanReadPermissionForApplication(perm.Application);
                    dictAuthorization.Add(perm.Application, isAuthorize);
                }
                else
                {
                    isAuthorize = dictAuthorization[perm.Application];
                }

                if (!isAuthorize)
                {
                    continue;
                }
                result.Add(perm);
            }

            return new VGCraftList<VGIPermissionInformation>(result);

        }

        /// <summary>
        /// A single read-right check on the application decides the whole call; without the right
        /// the caller gets an empty list, not an exception.
        /// </summary>
        public VGCraftList<VGIPermissionInformation> GetAllPermissionByAppId(Guid appId, int pageIndex, int pageSize)
        {
            if (!Administration.CanReadPermissionForApplication(appId))
            {
                return new VGCraftList<VGIPermissionInformation>();
            }
            VGCraftList<VGIPermissionInformation> permissions = Connection.GetAllPermissionByApp(appId, pageIndex, pageSize);
            return permissions;
        }
    }
}
