/*
 * Times each call made through a VGICraftConnection. Every interface member forwards its arguments
 * unchanged to the inner connection given at construction and passes the inner result back
 * unchanged. Around that call, a Stopwatch measures the time, which is reported to this wrapper's
 * own VGPerformanceTracingManager under a key equal to the member's name. Two private Time helpers
 * hold this measuring logic, one for members that return a value and one for void members, and
 * every member is a one-line lambda handed to one of them. The inner connection and the manager
 * are fixed for the wrapper's lifetime. Exceptions from the inner connection reach the caller
 * untouched, but their duration is still reported first.
 */
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.CraftSystem.Common;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Token;
using System;
using Talmerex.VisualGuard.Security;
using System.Diagnostics;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    /// <summary>
    /// Connection used while performance tracing is on: forwards every call to the connection it
    /// wraps and adds the time each call took to its PerformanceTracingManager (per member name).
    /// </summary>
    internal sealed class VGCraftConnectionTimer : VGICraftConnection
    {
        /// <summary>
        /// Target of every forwarded call. It is set once in the constructor and is never null
        /// after it, so the forwarding lambdas below need no null check of their own.
        /// </summary>
        private readonly VGICraftConnection _inner;
        /// <summary>
        /// Each timer owns a fresh manager, created by this field initializer before the
        /// constructor body runs. Two timers wrapped around the same inner connection therefore
        /// keep separate timings, and neither sees the other's calls.
        /// </summary>
        private readonly VGPerformanceTracingManager _manager = new VGPerformanceTracingManager();

        /// <summary>
        /// Rejects a null inner connection at once, so a wrong setup fails here instead of with a
        /// NullReferenceException on the first forwarded call. Nothing is opened or queried during
        /// construction; the wrapper does no work until a member is called.
        /// </summary>
        internal VGCraftConnectionTimer(VGICraftConnection inner)
        {
            if (inner == null)
                throw new ArgumentNullException("inner");
            _inner = inner;
        }

        /// <summary>The connection whose calls are timed.</summary>
        internal VGICraftConnection InnerConnection
        {
            // A way past the timer: calls made directly on the returned connection do not go
            // through Time and are not reported to this wrapper's manager.
            get { return _inner; }
        }

        /// <summary>
        /// The timings gathered so far. Within this class the wrapper only writes to the manager,
        /// through SetElapsedTimeForOperation with the member-name keys. Readers should inspect it
        /// after the calls they care about have returned.
        /// </summary>
        internal VGPerformanceTracingManager PerformanceTracingManager
        {
            get { return _manager; }
        }

        /// <summary>
        /// Measuring helper for members that return a value. The stopwatch starts before the
        /// delegate runs, and Elapsed is read in the finally block, so a time is reported whether
        /// call returns or throws. There is no catch, so an exception reaches the caller unchanged
        /// after the report. The measured interval also covers invoking the delegate, so it sits
        /// slightly above the inner call's own time.
        /// </summary>
        private T Time<T>(string member, Func<T> call)
        {
            // Created before the try so it is definitely assigned when the finally block reads it.
            Stopwatch watch = Stopwatch.StartNew();
            try
            {
                // The result is fully produced before the finally block runs. For example, a page
                // of 50 principals built by the inner connection is already complete when the
                // elapsed time is read, so the building is included in the reported time.
                return call();
            }
            finally
            {
                // Runs on both the return path and the throw path. If the manager call itself
                // throws, that exception replaces the result or the earlier exception from call,
                // following the usual try/finally rules.
                _manager.SetElapsedTimeForOperation(member, watch.Elapsed);
            }
        }

        /// <summary>
        /// Same measuring logic for void members, needed because a Func&lt;T&gt; cannot wrap a
        /// method that returns nothing. The parameter is spelled System.Action on purpose. Inside
        /// this namespace, the simple name Action would resolve to the child namespace
        /// Talmerex.VisualGuard.Security.CraftSystem.Action before the using directive for System
        /// is consulted.
        /// </summary>
        private void Time(string member, System.Action call)
        {
            // Placed as in the generic helper: started before the try and read only in the finally
            // block.
            Stopwatch watch = Stopwatch.StartNew();
            try
            {
                // Any exception thrown here unwinds through the finally block below, so the time
                // up to the failure is reported before the exception continues to the caller.
                call();
            }
            finally
            {
                _manager.SetElapsedTimeForOperation(member, watch.Elapsed);
            }
        }

        /// <summary>
        /// The clone comes straight from the inner connection and is not wrapped in a new timer, so
        /// calls on the returned connection are not reported to this manager; only the cloning
        /// itself is timed. Every member from here on is an explicit interface implementation,
        /// reachable only through a VGICraftConnection reference, not through a variable typed as
        /// this class.
        /// </summary>
        VGICraftConnection VGICraftConnection.Clone(VGSecurityRuntime runtime)
        {
            return Time("Clone", () => _inner.Clone(runtime));
        }

        /// <summary>
        /// Property reads are timed too, so each access to Cache reports a duration under "Cache".
        /// The cache manager is returned as is, and calls made on it afterwards are not timed.
        /// </summary>
        VGCraftCacheManager VGICraftConnection.Cache
        {
            get { return Time("Cache", () => _inner.Cache); }
        }

        /// <summary>
        /// Only obtaining the link is timed. Work done over the link afterwards runs outside this
        /// wrapper and is not measured, such as Open, BeginTransaction and the Close done by
        /// Dispose on a VGCraftConnectionLinkBase.
        /// </summary>
        VGICraftConnectionLink VGICraftConnection.GetConnectionLink()
        {
            return Time("GetConnectionLink", () => _inner.GetConnectionLink());
        }

        /// <summary>
        /// T is inferred as VGConnectionType from the lambda, so the generic helper returns the
        /// enum value directly.
        /// </summary>
        VGConnectionType VGICraftConnection.ConnectionType
        {
            get { return Time("ConnectionType", () => _inner.ConnectionType); }
        }

        /// <summary>
        /// The response object is returned exactly as the inner connection built it, whatever
        /// outcome it describes. A failure the inner connection reports by throwing is still timed
        /// before it propagates.
        /// </summary>
        VGAuthentificationCraftResponse VGICraftConnection.Authentication(VGAuthenticationRequest credential)
        {
            return Time("Authentication", () => _inner.Authentication(credential));
        }

        /// <summary>
        /// A false result and an exception are both timed the same way. Only the duration is
        /// reported; the outcome is not.
        /// </summary>
        bool VGICraftConnection.ValidateCredential(VGCredentialData credential)
        {
            return Time("ValidateCredential", () => _inner.ValidateCredential(credential));
        }

        /// <summary>
        /// No copy is made: the principal, status and application in the returned transfer are the
        /// same instances the inner connection put there.
        /// </summary>
        VGCraftAuthorizationTransfer VGICraftConnection.GetAuthorization(VGCraftAuthorizationRequest authorizationRequest)
        {
            return Time("GetAuthorization", () => _inner.GetAuthorization(authorizationRequest));
        }

        /// <summary>
        /// A custom action goes in and comes back as the same interface type. Whether the returned
        /// object is the argument itself is decided by the inner connection, not here.
        /// </summary>
        VGICraftCustomAction<VGCraftCustomActionType> VGICraftConnection.MakeCustomAction(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            return Time("MakeCustomAction", () => _inner.MakeCustomAction(action));
        }

        /// <summary>
        /// As with GetAuthorization, the interval spans the whole update round trip, and the
        /// resulting transfer is passed back without being inspected.
        /// </summary>
        VGCraftAuthorizationTransfer VGICraftConnection.UpdateAuthorization(VGCraftAuthorizationUpdate update)
        {
            return Time("UpdateAuthorization", () => _inner.UpdateAuthorization(update));
        }

        /// <summary>
        /// The deploy parameters and the returned action share a type. The wrapper neither merges
        /// nor compares them.
        /// </summary>
        VGCraftDeployAction VGICraftConnection.DeployAction(VGCraftDeployAction deployParams)
        {
            return Time("DeployAction", () => _inner.DeployAction(deployParams));
        }

        /// <summary>
        /// A long initialization is reported as one duration under "Initialize", not split into
        /// whatever steps the inner connection performs.
        /// </summary>
        VGICraftCustomAction<VGCraftCustomInitialize> VGICraftConnection.Initialize(VGICraftCustomAction<VGCraftCustomInitialize> action)
        {
            return Time("Initialize", () => _inner.Initialize(action));
        }

        /// <summary>
        /// Reads and updates of the repository record under separate keys, so their durations can
        /// be told apart in the manager.
        /// </summary>
        VGIRepositoryInformation VGICraftConnection.GetRepository()
        {
            return Time("GetRepository", () => _inner.GetRepository());
        }

        /// <summary>
        /// The argument and the result are both repository information. Callers get the inner
        /// connection's result, not the object they passed in.
        /// </summary>
        VGIRepositoryInformation VGICraftConnection.UpdateRepository(VGIRepositoryInformation repository)
        {
            return Time("UpdateRepository", () => _inner.UpdateRepository(repository));
        }

        /// <summary>
        /// Returns repository information rather than a password-policy object, exactly as the
        /// inner signature does. The policy data is forwarded unchanged.
        /// </summary>
        VGIRepositoryInformation VGICraftConnection.UpdatePasswordPolicy(VGPasswordPolicyData passwordPolicy)
        {
            return Time("UpdatePasswordPolicy", () => _inner.UpdatePasswordPolicy(passwordPolicy));
        }

        /// <summary>
        /// Takes no arguments; the store information is whatever the inner connection reports.
        /// </summary>
        VGRepositoryStoreInformation VGICraftConnection.GetRepositoryStoreInformation()
        {
            return Time("GetRepositoryStoreInformation", () => _inner.GetRepositoryStoreInformation());
        }

        /// <summary>
        /// A void member, so it goes through the System.Action overload. Both arguments are
        /// captured by the lambda and forwarded in their declared order.
        /// </summary>
        void VGICraftConnection.DeleteRepository(VGIRepositoryInformation repository, VGConnectionType type)
        {
            Time("DeleteRepository", () => _inner.DeleteRepository(repository, type));
        }

        /// <summary>
        /// All four arguments are forwarded in declared order. The three Version parameters share a
        /// type, so the compiler would accept them in any order; the order here must match the
        /// inner signature exactly.
        /// </summary>
        VGRepositoryUpgradeAction VGICraftConnection.CheckRepositoryVersion(bool checkForConsole, Version minimumSchemaVersion, Version minimumSchemaVersionForConsole, Version minimumRepositoryVersion)
        {
            return Time("CheckRepositoryVersion", () => _inner.CheckRepositoryVersion(checkForConsole, minimumSchemaVersion, minimumSchemaVersionForConsole, minimumRepositoryVersion));
        }

        /// <summary>
        /// A migration may take long. Its full duration is reported as one value, and if it throws
        /// partway, the time up to the failure is still reported.
        /// </summary>
        void VGICraftConnection.MigrateRepository()
        {
            Time("MigrateRepository", () => _inner.MigrateRepository());
        }

        /// <summary>
        /// The Version returned is the inner connection's own object, passed back without
        /// comparison against anything.
        /// </summary>
        Version VGICraftConnection.GetSchemaVersion()
        {
            return Time("GetSchemaVersion", () => _inner.GetSchemaVersion());
        }

        /// <summary>
        /// Void and argument-free: only the duration of the reset is reported, and any exception
        /// passes through.
        /// </summary>
        void VGICraftConnection.ResetSecurity()
        {
            Time("ResetSecurity", () => _inner.ResetSecurity());
        }

        /// <summary>
        /// If the inner connection signals being offline by throwing rather than returning false,
        /// that exception reaches the caller after the time is reported.
        /// </summary>
        bool VGICraftConnection.IsOnline()
        {
            return Time("IsOnline", () => _inner.IsOnline());
        }

        /// <summary>
        /// The DateTime is produced somewhere inside the timed interval. The wrapper does not
        /// adjust it for the time the measurement adds.
        /// </summary>
        DateTime VGICraftConnection.GetNow()
        {
            return Time("GetNow", () => _inner.GetNow());
        }

        /// <summary>
        /// pageIndex and pageSize are forwarded untouched. Zero, negative or very large values are
        /// not checked here, so range handling is left to the inner connection.
        /// </summary>
        VGCraftList<VGDBUser> VGICraftConnection.GetAllDBUser(int pageIndex, int pageSize)
        {
            return Time("GetAllDBUser", () => _inner.GetAllDBUser(pageIndex, pageSize));
        }

        /// <summary>
        /// The entity descriptor is forwarded by reference, and the statistic object is returned as
        /// built by the inner connection.
        /// </summary>
        VGTableStatistic VGICraftConnection.GetStatistic(VGEntityStorage entity)
        {
            return Time("GetStatistic", () => _inner.GetStatistic(entity));
        }

        /// <summary>
        /// The token is handed to the inner connection as is. The wrapper does not read it; only
        /// the duration of the validation is reported.
        /// </summary>
        bool VGICraftConnection.ValidateToken(VGToken token)
        {
            return Time("ValidateToken", () => _inner.ValidateToken(token));
        }

        /// <summary>
        /// The token custom action is forwarded and returned as an interface, with the same
        /// pass-through as the other MakeCustomAction members.
        /// </summary>
        VGICraftCustomAction<VGCraftCustomTokenType> VGICraftConnection.MakeCustomActionToken(VGICraftCustomAction<VGCraftCustomTokenType> customAction)
        {
            return Time("MakeCustomActionToken", () => _inner.MakeCustomActionToken(customAction));
        }

        /// <summary>
        /// A null or empty result from the inner connection is returned as it is; the wrapper maps
        /// nothing.
        /// </summary>
        string VGICraftConnection.GetUserIdByToken(VGToken token)
        {
            return Time("GetUserIdByToken", () => _inner.GetUserIdByToken(token));
        }

        /// <summary>
        /// Void, so timed through the System.Action overload. The token reference is captured by
        /// the lambda and passed on unchanged.
        /// </summary>
        void VGICraftConnection.DeleteToken(VGToken token)
        {
            Time("DeleteToken", () => _inner.DeleteToken(token));
        }

        /// <summary>
        /// A null or empty userId is forwarded as given. Whatever checking there is happens in the
        /// inner connection.
        /// </summary>
        void VGICraftConnection.DeleteAllTokenByUserId(string userId)
        {
            Time("DeleteAllTokenByUserId", () => _inner.DeleteAllTokenByUserId(userId));
        }

        /// <summary>
        /// The custom action carries the query for the token list. Its content is not inspected
        /// here, and the list comes back unchanged.
        /// </summary>
        VGCraftList<VGTokenData> VGICraftConnection.GetAllVGTokens(VGICraftCustomAction<VGCraftCustomTokenGet> customAction)
        {
            return Time("GetAllVGTokens", () => _inner.GetAllVGTokens(customAction));
        }

        /// <summary>
        /// Counting goes through a custom action object rather than an int result, so the count
        /// travels inside the returned action.
        /// </summary>
        VGICraftCustomAction<VGCraftCustomTokenCount> VGICraftConnection.GetVGTokenCount(VGICraftCustomAction<VGCraftCustomTokenCount> customAction)
        {
            return Time("GetVGTokenCount", () => _inner.GetVGTokenCount(customAction));
        }

        /// <summary>
        /// The token data passed in and the details returned are distinct types. The wrapper only
        /// times the lookup between them.
        /// </summary>
        VGTokenDataDetails VGICraftConnection.GetVGTokenDetails(VGTokenData tokenData)
        {
            return Time("GetVGTokenDetails", () => _inner.GetVGTokenDetails(tokenData));
        }

        /// <summary>
        /// Kept under a key distinct from DeleteToken, so the two deletion paths are reported
        /// separately.
        /// </summary>
        void VGICraftConnection.DeleteVGToken(VGTokenData tokenData)
        {
            Time("DeleteVGToken", () => _inner.DeleteVGToken(tokenData));
        }

        /// <summary>
        /// From here the types are written with full namespace names because those namespaces have
        /// no using directive in this file. The forwarding pattern is the same as above.
        /// </summary>
        Talmerex.VisualGuard.Security.ADFS.VGAdfsServerInformation VGICraftConnection.CreateAdfsServer(Talmerex.VisualGuard.Security.ADFS.VGAdfsServerInformation adfsServer)
        {
            return Time("CreateAdfsServer", () => _inner.CreateAdfsServer(adfsServer));
        }

        /// <summary>
        /// The updated server information returned is the inner connection's object, not
        /// necessarily the argument.
        /// </summary>
        Talmerex.VisualGuard.Security.ADFS.VGAdfsServerInformation VGICraftConnection.UpdateAdfsServer(Talmerex.VisualGuard.Security.ADFS.VGAdfsServerInformation adfsServer)
        {
            return Time("UpdateAdfsServer", () => _inner.UpdateAdfsServer(adfsServer));
        }

        /// <summary>
        /// Void delete, so it goes through the System.Action overload. Any failure from the inner
        /// connection propagates after the duration is reported.
        /// </summary>
        void VGICraftConnection.DeleteAdfsServer(Talmerex.VisualGuard.Security.ADFS.VGAdfsServerInformation adfsServer)
        {
            Time("DeleteAdfsServer", () => _inner.DeleteAdfsServer(adfsServer));
        }

        /// <summary>
        /// The Guid is forwarded as is, and Guid.Empty gets no special treatment here.
        /// </summary>
        Talmerex.VisualGuard.Security.ADFS.VGAdfsServerInformation VGICraftConnection.GetAdfsServer(Guid id)
        {
            return Time("GetAdfsServer", () => _inner.GetAdfsServer(id));
        }

        /// <summary>
        /// Paging is passed straight through, so the reported time covers only the page the inner
        /// connection builds.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.ADFS.VGAdfsServerInformation> VGICraftConnection.GetAllAdfsServer(int pageIndex, int pageSize)
        {
            return Time("GetAllAdfsServer", () => _inner.GetAllAdfsServer(pageIndex, pageSize));
        }

        /// <summary>
        /// Both strings go through unvalidated, so an empty name or url reaches the inner
        /// connection unchanged.
        /// </summary>
        Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation VGICraftConnection.CreateWebPortal(string name, string url)
        {
            return Time("CreateWebPortal", () => _inner.CreateWebPortal(name, url));
        }

        /// <summary>
        /// The argument and the result are the same type. Callers should use the returned object,
        /// since the wrapper returns the inner result rather than the argument.
        /// </summary>
        Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation VGICraftConnection.UpdateWebPortal(Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation webPortal)
        {
            return Time("UpdateWebPortal", () => _inner.UpdateWebPortal(webPortal));
        }

        /// <summary>
        /// No return value is produced, so the stopwatch covers only the inner delete and its
        /// exception, if any.
        /// </summary>
        void VGICraftConnection.DeleteWebPortal(Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation webPortal)
        {
            Time("DeleteWebPortal", () => _inner.DeleteWebPortal(webPortal));
        }

        /// <summary>
        /// Paging arguments are forwarded as given, with no check for negative indexes.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation> VGICraftConnection.GetAllWebPortal(int pageIndex, int pageSize)
        {
            return Time("GetAllWebPortal", () => _inner.GetAllWebPortal(pageIndex, pageSize));
        }

        /// <summary>
        /// A lookup by Guid whose result, including a null one, is returned as the inner connection
        /// gives it.
        /// </summary>
        Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation VGICraftConnection.GetWebPortal(Guid id)
        {
            return Time("GetWebPortal", () => _inner.GetWebPortal(id));
        }

        /// <summary>
        /// The finder-parameters object is forwarded whole. The wrapper neither builds nor reads
        /// the creator inside it.
        /// </summary>
        Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation VGICraftConnection.CreatePermission(VGCraftFinderParams<VGPermissionCreator> permParam)
        {
            return Time("CreatePermission", () => _inner.CreatePermission(permParam));
        }

        /// <summary>
        /// Reported under its own key, separate from GetAllPermission and GetAllPermissionByAppId.
        /// </summary>
        Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation VGICraftConnection.GetPermissionById(Guid id)
        {
            return Time("GetPermissionById", () => _inner.GetPermissionById(id));
        }

        /// <summary>
        /// Hands back the inner connection's result, not the permission passed in.
        /// </summary>
        Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation VGICraftConnection.UpdatePermission(Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation perm)
        {
            return Time("UpdatePermission", () => _inner.UpdatePermission(perm));
        }

        /// <summary>
        /// Void, so it uses the System.Action overload, with the same reporting on success or
        /// failure.
        /// </summary>
        void VGICraftConnection.DeletePermission(Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation perm)
        {
            Time("DeletePermission", () => _inner.DeletePermission(perm));
        }

        /// <summary>
        /// Both paging ints are forwarded in the order pageIndex, pageSize.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation> VGICraftConnection.GetAllPermission(int pageIndex, int pageSize)
        {
            return Time("GetAllPermission", () => _inner.GetAllPermission(pageIndex, pageSize));
        }

        /// <summary>
        /// The order is appId, pageIndex, pageSize, matching the inner signature. The two int page
        /// values could be swapped without a compiler error, so the order must be kept by hand.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation> VGICraftConnection.GetAllPermissionByAppId(Guid appId, int pageIndex, int pageSize)
        {
            return Time("GetAllPermissionByAppId", () => _inner.GetAllPermissionByAppId(appId, pageIndex, pageSize));
        }

        /// <summary>
        /// appId and parent are both Guid, and name and description are both string. Their order
        /// here must match the inner method's exactly, because swapping either pair still compiles.
        /// </summary>
        Talmerex.VisualGuard.Security.Folder.VGFolderInformation VGICraftConnection.CreatePermissionFolder(Guid appId, Guid parent, string name, string description)
        {
            return Time("CreatePermissionFolder", () => _inner.CreatePermissionFolder(appId, parent, name, description));
        }

        /// <summary>
        /// The folder object is forwarded, and the inner result is returned unchanged.
        /// </summary>
        Talmerex.VisualGuard.Security.Folder.VGFolderInformation VGICraftConnection.UpdatePermissionFolder(Talmerex.VisualGuard.Security.Folder.VGFolderInformation folder)
        {
            return Time("UpdatePermissionFolder", () => _inner.UpdatePermissionFolder(folder));
        }

        /// <summary>
        /// Void delete of a folder. The stopwatch covers the whole inner call, including whatever
        /// the inner connection does with the folder's contents.
        /// </summary>
        void VGICraftConnection.DeletePermissionFolder(Talmerex.VisualGuard.Security.Folder.VGFolderInformation folder)
        {
            Time("DeletePermissionFolder", () => _inner.DeletePermissionFolder(folder));
        }

        /// <summary>
        /// A folder lookup by Guid, reported under its own key.
        /// </summary>
        Talmerex.VisualGuard.Security.Folder.VGFolderInformation VGICraftConnection.GetPermissionFolder(Guid folderId)
        {
            return Time("GetPermissionFolder", () => _inner.GetPermissionFolder(folderId));
        }

        /// <summary>
        /// Unfiltered paging over all folders. GetAllFolderByAppId records separately.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Folder.VGFolderInformation> VGICraftConnection.GetAllFolder(int pageIndex, int pageSize)
        {
            return Time("GetAllFolder", () => _inner.GetAllFolder(pageIndex, pageSize));
        }

        /// <summary>
        /// The application Guid comes first, then the page values, in the inner method's order.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Folder.VGFolderInformation> VGICraftConnection.GetAllFolderByAppId(Guid app, int pageIndex, int pageSize)
        {
            return Time("GetAllFolderByAppId", () => _inner.GetAllFolderByAppId(app, pageIndex, pageSize));
        }

        /// <summary>
        /// Finder parameters go through unchanged, and the resulting list is passed back as built.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Permission.VGPermissionSet> VGICraftConnection.FindPermissionSet(VGCraftFinderParams<VGPermissionSetFinder> permSetParam)
        {
            return Time("FindPermissionSet", () => _inner.FindPermissionSet(permSetParam));
        }

        /// <summary>
        /// A creator wrapped in finder parameters, in the same shape as CreatePermission.
        /// </summary>
        Talmerex.VisualGuard.Security.Permission.VGPermissionSet VGICraftConnection.CreatePermissionSet(VGCraftFinderParams<VGPermissionSetCreator> permSetParam)
        {
            return Time("CreatePermissionSet", () => _inner.CreatePermissionSet(permSetParam));
        }

        /// <summary>
        /// Returns the inner connection's permission set rather than the argument.
        /// </summary>
        Talmerex.VisualGuard.Security.Permission.VGPermissionSet VGICraftConnection.UpdatePermissionSet(Talmerex.VisualGuard.Security.Permission.VGPermissionSet permSet)
        {
            return Time("UpdatePermissionSet", () => _inner.UpdatePermissionSet(permSet));
        }

        /// <summary>
        /// Void, so it is timed through the System.Action overload.
        /// </summary>
        void VGICraftConnection.DeletePermissionSet(Talmerex.VisualGuard.Security.Permission.VGPermissionSet permSet)
        {
            Time("DeletePermissionSet", () => _inner.DeletePermissionSet(permSet));
        }

        /// <summary>
        /// A lookup by Guid, with no special case for Guid.Empty here.
        /// </summary>
        Talmerex.VisualGuard.Security.Permission.VGPermissionSet VGICraftConnection.GetPermissionSetById(Guid permId)
        {
            return Time("GetPermissionSetById", () => _inner.GetPermissionSetById(permId));
        }

        /// <summary>
        /// The paging values pass through; page size limits, if any, live in the inner connection.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Permission.VGPermissionSet> VGICraftConnection.GetAllPermissionSet(int pageIndex, int pageSize)
        {
            return Time("GetAllPermissionSet", () => _inner.GetAllPermissionSet(pageIndex, pageSize));
        }

        /// <summary>
        /// A permission-set custom action is forwarded, and the returned action is passed back
        /// without inspection.
        /// </summary>
        VGICraftCustomAction<VGCraftCustomActionPermissionSet> VGICraftConnection.MakeCustomActionPermissionSet(VGICraftCustomAction<VGCraftCustomActionPermissionSet> customAction)
        {
            return Time("MakeCustomActionPermissionSet", () => _inner.MakeCustomActionPermissionSet(customAction));
        }

        /// <summary>
        /// Create and Update members hand back the inner connection's result, never the argument
        /// passed in.
        /// </summary>
        Talmerex.VisualGuard.Security.Role.VGIRoleInformation VGICraftConnection.CreateRole(Talmerex.VisualGuard.Security.Role.VGIRoleInformation role)
        {
            return Time("CreateRole", () => _inner.CreateRole(role));
        }

        /// <summary>
        /// Role updates are timed under "UpdateRole" only. The duration of any related work the
        /// inner connection does is folded into that one value.
        /// </summary>
        Talmerex.VisualGuard.Security.Role.VGIRoleInformation VGICraftConnection.UpdateRole(Talmerex.VisualGuard.Security.Role.VGIRoleInformation role)
        {
            return Time("UpdateRole", () => _inner.UpdateRole(role));
        }

        /// <summary>
        /// Void, with the same try/finally reporting as every other void member.
        /// </summary>
        void VGICraftConnection.DeleteRole(Talmerex.VisualGuard.Security.Role.VGIRoleInformation role)
        {
            Time("DeleteRole", () => _inner.DeleteRole(role));
        }

        /// <summary>
        /// Returns whatever the inner lookup yields for the Guid, including null.
        /// </summary>
        Talmerex.VisualGuard.Security.Role.VGIRoleInformation VGICraftConnection.GetRole(Guid roleId)
        {
            return Time("GetRole", () => _inner.GetRole(roleId));
        }

        /// <summary>
        /// Unlike most list members, this one and GetAllRole take no paging arguments, so each call
        /// times the retrieval of the whole list.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Role.VGIRoleInformation> VGICraftConnection.GetAllRoleByApplication(Guid appId)
        {
            return Time("GetAllRoleByApplication", () => _inner.GetAllRoleByApplication(appId));
        }

        /// <summary>
        /// No paging and no filter: the interval covers the complete role list.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Role.VGIRoleInformation> VGICraftConnection.GetAllRole()
        {
            return Time("GetAllRole", () => _inner.GetAllRole());
        }

        /// <summary>
        /// Role finder parameters are forwarded whole, without reading them.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Role.VGIRoleInformation> VGICraftConnection.FindRoles(VGCraftFinderParams<VGRoleFinder> roleParam)
        {
            return Time("FindRoles", () => _inner.FindRoles(roleParam));
        }

        /// <summary>
        /// The role custom action passes through in both directions.
        /// </summary>
        VGICraftCustomAction<VGCraftCustomActionRole> VGICraftConnection.MakeCustomActionRole(VGICraftCustomAction<VGCraftCustomActionRole> customAction)
        {
            return Time("MakeCustomActionRole", () => _inner.MakeCustomActionRole(customAction));
        }

        /// <summary>
        /// The role profile attribute object is forwarded, and the inner result is returned.
        /// </summary>
        Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation VGICraftConnection.CreateRoleProfileAttribute(Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            return Time("CreateRoleProfileAttribute", () => _inner.CreateRoleProfileAttribute(roleProfileAttributeInformation));
        }

        /// <summary>
        /// An update returns the inner result, in the same way as the create above.
        /// </summary>
        Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation VGICraftConnection.UpdateRoleProfileAttribute(Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            return Time("UpdateRoleProfileAttribute", () => _inner.UpdateRoleProfileAttribute(roleProfileAttributeInformation));
        }

        /// <summary>
        /// A void delete through the System.Action overload.
        /// </summary>
        void VGICraftConnection.DeleteRoleProfileAttribute(Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            Time("DeleteRoleProfileAttribute", () => _inner.DeleteRoleProfileAttribute(roleProfileAttributeInformation));
        }

        /// <summary>
        /// The custom action for role profile attributes is forwarded and returned unchanged.
        /// </summary>
        VGICraftCustomAction<VGCraftCustomRoleProfileAttribute> VGICraftConnection.MakeCustomActionRoleProfileAttribute(VGICraftCustomAction<VGCraftCustomRoleProfileAttribute> customAction)
        {
            return Time("MakeCustomActionRoleProfileAttribute", () => _inner.MakeCustomActionRoleProfileAttribute(customAction));
        }

        /// <summary>
        /// Auditing actions are timed like any other call; nothing is audited by the wrapper
        /// itself.
        /// </summary>
        VGICraftCustomAction<VGCraftCustomActionAuditing> VGICraftConnection.MakeCustomActionAuditing(VGICraftCustomAction<VGCraftCustomActionAuditing> action)
        {
            return Time("MakeCustomActionAuditing", () => _inner.MakeCustomActionAuditing(action));
        }

        /// <summary>
        /// Returns the inner connection's application object, not the argument.
        /// </summary>
        Talmerex.VisualGuard.Security.App.VGIApplicationInformation VGICraftConnection.CreateApplication(Talmerex.VisualGuard.Security.App.VGIApplicationInformation application)
        {
            return Time("CreateApplication", () => _inner.CreateApplication(application));
        }

        /// <summary>
        /// Paging is passed through to the application list.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.App.VGIApplicationInformation> VGICraftConnection.GetAllApplication(int pageIndex, int pageSize)
        {
            return Time("GetAllApplication", () => _inner.GetAllApplication(pageIndex, pageSize));
        }

        /// <summary>
        /// Deletes by Guid only, through the void overload; no application object is needed.
        /// </summary>
        void VGICraftConnection.DeleteApplicationById(Guid appId)
        {
            Time("DeleteApplicationById", () => _inner.DeleteApplicationById(appId));
        }

        /// <summary>
        /// The update result comes from the inner connection.
        /// </summary>
        Talmerex.VisualGuard.Security.App.VGIApplicationInformation VGICraftConnection.UpdateApplication(Talmerex.VisualGuard.Security.App.VGIApplicationInformation app)
        {
            return Time("UpdateApplication", () => _inner.UpdateApplication(app));
        }

        /// <summary>
        /// The useUnsecure flag is forwarded unchanged. The wrapper adds no behavior of its own
        /// based on it.
        /// </summary>
        Talmerex.VisualGuard.Security.App.VGIApplicationInformation VGICraftConnection.GetApplication(Guid appid, bool useUnsecure)
        {
            return Time("GetApplication", () => _inner.GetApplication(appid, useUnsecure));
        }

        /// <summary>
        /// The Version reference is forwarded with the application, and no version comparison is
        /// made here.
        /// </summary>
        Talmerex.VisualGuard.Security.App.VGIApplicationInformation VGICraftConnection.CreateApplicationNewVersion(Talmerex.VisualGuard.Security.App.VGIApplicationInformation application, Version version)
        {
            return Time("CreateApplicationNewVersion", () => _inner.CreateApplicationNewVersion(application, version));
        }

        /// <summary>
        /// The group is forwarded alongside the principal; a null group is not checked at this
        /// level.
        /// </summary>
        VGCraftPrincipal VGICraftConnection.CreatePrincipal(VGCraftPrincipal principal, Talmerex.VisualGuard.Security.Group.VGGroupInformation group)
        {
            return Time("CreatePrincipal", () => _inner.CreatePrincipal(principal, group));
        }

        /// <summary>
        /// The principal returned is the inner connection's object, so callers should use it in
        /// place of their argument.
        /// </summary>
        VGCraftPrincipal VGICraftConnection.UpdatePrincipal(VGCraftPrincipal principal)
        {
            return Time("UpdatePrincipal", () => _inner.UpdatePrincipal(principal));
        }

        /// <summary>
        /// withCredential is forwarded as given, so whether credentials are loaded is decided
        /// entirely by the inner connection.
        /// </summary>
        VGCraftPrincipal VGICraftConnection.GetPrincipal(string userId, bool withCredential)
        {
            return Time("GetPrincipal", () => _inner.GetPrincipal(userId, withCredential));
        }

        /// <summary>
        /// A void delete: the duration is reported even if the inner connection throws.
        /// </summary>
        void VGICraftConnection.DeletePrincipal(VGCraftPrincipal principal)
        {
            Time("DeletePrincipal", () => _inner.DeletePrincipal(principal));
        }

        /// <summary>
        /// User finder parameters pass through whole, and the principal list comes back as built.
        /// </summary>
        VGCraftList<VGCraftPrincipal> VGICraftConnection.FindUsers(VGCraftFinderParams<VGUserFinder> param)
        {
            return Time("FindUsers", () => _inner.FindUsers(param));
        }

        /// <summary>
        /// T is inferred as int; the count is returned exactly as produced.
        /// </summary>
        int VGICraftConnection.GetNumberOfUser()
        {
            return Time("GetNumberOfUser", () => _inner.GetNumberOfUser());
        }

        /// <summary>
        /// moduleName reaches the inner connection unchanged, and the count is not adjusted.
        /// </summary>
        int VGICraftConnection.GetPrincipalCount(string moduleName)
        {
            return Time("GetPrincipalCount", () => _inner.GetPrincipalCount(moduleName));
        }

        /// <summary>
        /// The user custom action is forwarded and its result is returned without inspection.
        /// </summary>
        VGICraftCustomAction<VGCraftCustomActionUser> VGICraftConnection.MakeCustomActionUser(VGICraftCustomAction<VGCraftCustomActionUser> customActionUser)
        {
            return Time("MakeCustomActionUser", () => _inner.MakeCustomActionUser(customActionUser));
        }

        /// <summary>
        /// The created group returned is the inner connection's object.
        /// </summary>
        Talmerex.VisualGuard.Security.Group.VGGroupInformation VGICraftConnection.CreateGroup(Talmerex.VisualGuard.Security.Group.VGGroupInformation group)
        {
            return Time("CreateGroup", () => _inner.CreateGroup(group));
        }

        /// <summary>
        /// Paging goes through to the group list unchanged.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation> VGICraftConnection.GetAllGroup(int pageIndex, int pageSize)
        {
            return Time("GetAllGroup", () => _inner.GetAllGroup(pageIndex, pageSize));
        }

        /// <summary>
        /// Takes no arguments, and the list of root groups is whatever the inner connection
        /// returns.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation> VGICraftConnection.GetRootGroups()
        {
            return Time("GetRootGroups", () => _inner.GetRootGroups());
        }

        /// <summary>
        /// Kept under a key distinct from GetGroupsByUser, so the two user-to-group lookups can be
        /// compared in the manager.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation> VGICraftConnection.GetAllGroupsByUser(Talmerex.VisualGuard.Security.Role.VGIPrincipalInformation user)
        {
            return Time("GetAllGroupsByUser", () => _inner.GetAllGroupsByUser(user));
        }

        /// <summary>
        /// The user is forwarded by reference, and the group list returned is not filtered.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation> VGICraftConnection.GetGroupsByUser(Talmerex.VisualGuard.Security.Role.VGIPrincipalInformation user)
        {
            return Time("GetGroupsByUser", () => _inner.GetGroupsByUser(user));
        }

        /// <summary>
        /// Its key differs from GetAllDescendantGroupsFromGroup only by the prefix. Keys are plain
        /// string literals, so renaming a member here does not rename its entry.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation> VGICraftConnection.GetDescendantGroupsFromGroup(Talmerex.VisualGuard.Security.Group.VGGroupInformation group)
        {
            return Time("GetDescendantGroupsFromGroup", () => _inner.GetDescendantGroupsFromGroup(group));
        }

        /// <summary>
        /// The full descendant lookup is timed as one interval, however deep the inner connection
        /// goes.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation> VGICraftConnection.GetAllDescendantGroupsFromGroup(Talmerex.VisualGuard.Security.Group.VGGroupInformation group)
        {
            return Time("GetAllDescendantGroupsFromGroup", () => _inner.GetAllDescendantGroupsFromGroup(group));
        }

        /// <summary>
        /// A lookup by Guid, with the result returned as is.
        /// </summary>
        Talmerex.VisualGuard.Security.Group.VGGroupInformation VGICraftConnection.GetGroup(Guid groupId)
        {
            return Time("GetGroup", () => _inner.GetGroup(groupId));
        }

        /// <summary>
        /// Returns the inner connection's updated group, not the argument.
        /// </summary>
        Talmerex.VisualGuard.Security.Group.VGGroupInformation VGICraftConnection.UpdateGroup(Talmerex.VisualGuard.Security.Group.VGGroupInformation group)
        {
            return Time("UpdateGroup", () => _inner.UpdateGroup(group));
        }

        /// <summary>
        /// Void, timed through the System.Action overload.
        /// </summary>
        void VGICraftConnection.DeleteGroup(Talmerex.VisualGuard.Security.Group.VGGroupInformation group)
        {
            Time("DeleteGroup", () => _inner.DeleteGroup(group));
        }

        /// <summary>
        /// Group finder parameters are forwarded unread.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation> VGICraftConnection.FindGroups(VGCraftFinderParams<VGGroupFinder> groupParam)
        {
            return Time("FindGroups", () => _inner.FindGroups(groupParam));
        }

        /// <summary>
        /// The refreshed group is the inner connection's result. The argument the caller holds is
        /// not changed by this wrapper.
        /// </summary>
        Talmerex.VisualGuard.Security.Group.VGGroupInformation VGICraftConnection.RefreshGroup(Talmerex.VisualGuard.Security.Group.VGGroupInformation group)
        {
            return Time("RefreshGroup", () => _inner.RefreshGroup(group));
        }

        /// <summary>
        /// The group custom action is forwarded and returned unchanged.
        /// </summary>
        VGICraftCustomAction<VGCraftCustomActionGroup> VGICraftConnection.MakeCustomActionGroup(VGICraftCustomAction<VGCraftCustomActionGroup> customAction)
        {
            return Time("MakeCustomActionGroup", () => _inner.MakeCustomActionGroup(customAction));
        }

        /// <summary>
        /// The created domain comes back from the inner connection.
        /// </summary>
        Talmerex.VisualGuard.Security.Domain.VGDomainInformation VGICraftConnection.CreateDomain(Talmerex.VisualGuard.Security.Domain.VGDomainInformation domain)
        {
            return Time("CreateDomain", () => _inner.CreateDomain(domain));
        }

        /// <summary>
        /// A lookup by Guid, reported under "GetDomain".
        /// </summary>
        Talmerex.VisualGuard.Security.Domain.VGDomainInformation VGICraftConnection.GetDomain(Guid domainId)
        {
            return Time("GetDomain", () => _inner.GetDomain(domainId));
        }

        /// <summary>
        /// The update result is passed straight back.
        /// </summary>
        Talmerex.VisualGuard.Security.Domain.VGDomainInformation VGICraftConnection.UpdateDomain(Talmerex.VisualGuard.Security.Domain.VGDomainInformation domain)
        {
            return Time("UpdateDomain", () => _inner.UpdateDomain(domain));
        }

        /// <summary>
        /// GetAllDomains and GetRecentDomains share the same paging shape but report under separate
        /// keys.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Domain.VGDomainInformation> VGICraftConnection.GetAllDomains(int pageIndex, int pageSize)
        {
            return Time("GetAllDomains", () => _inner.GetAllDomains(pageIndex, pageSize));
        }

        /// <summary>
        /// Paging values are forwarded as given; the selection of recent domains is done by the
        /// inner connection.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Domain.VGDomainInformation> VGICraftConnection.GetRecentDomains(int pageIndex, int pageSize)
        {
            return Time("GetRecentDomains", () => _inner.GetRecentDomains(pageIndex, pageSize));
        }

        /// <summary>
        /// A void delete through the System.Action overload.
        /// </summary>
        void VGICraftConnection.DeleteDomain(Talmerex.VisualGuard.Security.Domain.VGDomainInformation domain)
        {
            Time("DeleteDomain", () => _inner.DeleteDomain(domain));
        }

        /// <summary>
        /// Takes only the interface type. The returned information object is built entirely by the
        /// inner connection.
        /// </summary>
        Talmerex.VisualGuard.Security.UserInterface.VGWebUserInterfaceInformation VGICraftConnection.CreateWebUserInterface(Talmerex.VisualGuard.Security.UserInterface.VGUserInterfaceType userInterfaceType)
        {
            return Time("CreateWebUserInterface", () => _inner.CreateWebUserInterface(userInterfaceType));
        }

        /// <summary>
        /// Returns the inner result rather than the argument.
        /// </summary>
        Talmerex.VisualGuard.Security.UserInterface.VGWebUserInterfaceInformation VGICraftConnection.UpdateWebUserInterface(Talmerex.VisualGuard.Security.UserInterface.VGWebUserInterfaceInformation userInterface)
        {
            return Time("UpdateWebUserInterface", () => _inner.UpdateWebUserInterface(userInterface));
        }

        /// <summary>
        /// Void, with the usual try/finally reporting.
        /// </summary>
        void VGICraftConnection.DeleteWebUserInterface(Talmerex.VisualGuard.Security.UserInterface.VGWebUserInterfaceInformation userInterface)
        {
            Time("DeleteWebUserInterface", () => _inner.DeleteWebUserInterface(userInterface));
        }

        /// <summary>
        /// Lookup by Guid, with Guid.Empty not treated specially.
        /// </summary>
        Talmerex.VisualGuard.Security.UserInterface.VGWebUserInterfaceInformation VGICraftConnection.GetWebUserInterfaceById(Guid id)
        {
            return Time("GetWebUserInterfaceById", () => _inner.GetWebUserInterfaceById(id));
        }

        /// <summary>
        /// Paging passes through to the list of web user interfaces.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.UserInterface.VGWebUserInterfaceInformation> VGICraftConnection.GetAllWebUserInterface(int pageIndex, int pageSize)
        {
            return Time("GetAllWebUserInterface", () => _inner.GetAllWebUserInterface(pageIndex, pageSize));
        }

        /// <summary>
        /// Void, so timed through the System.Action overload. The cleaner parameters pass through
        /// unchanged.
        /// </summary>
        void VGICraftConnection.ClearLog(VGCraftFinderParams<VGEventLogCleaner> param)
        {
            Time("ClearLog", () => _inner.ClearLog(param));
        }

        /// <summary>
        /// Event log queries are timed as one interval, including building the page of entries.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Logging.VGLogEntry> VGICraftConnection.FindEventLog(VGCraftFinderParams<VGEventLogFinder> param)
        {
            return Time("FindEventLog", () => _inner.FindEventLog(param));
        }

        /// <summary>
        /// Log writes are timed like any other call, so with tracing on, each written entry also
        /// reports a duration under "WriteLog".
        /// </summary>
        void VGICraftConnection.WriteLog(Talmerex.VisualGuard.Security.Logging.VGLogEntry log)
        {
            Time("WriteLog", () => _inner.WriteLog(log));
        }

        /// <summary>
        /// The event log custom action is forwarded and returned without inspection.
        /// </summary>
        VGICraftCustomAction<VGCraftCustomEventLog> VGICraftConnection.MakeCustomActionEventLog(VGICraftCustomAction<VGCraftCustomEventLog> customAction)
        {
            return Time("MakeCustomActionEventLog", () => _inner.MakeCustomActionEventLog(customAction));
        }

        /// <summary>
        /// Takes no arguments; the forest object is whatever the inner connection supplies.
        /// </summary>
        Talmerex.VisualGuard.Security.Domain.ActiveDirectory.VGActiveDirectoryForest VGICraftConnection.GetCurrentForest()
        {
            return Time("GetCurrentForest", () => _inner.GetCurrentForest());
        }

        /// <summary>
        /// Active Directory domain finder parameters go through whole.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Domain.ActiveDirectory.VGActiveDirectoryDomain> VGICraftConnection.FindActiveDirectoryDomains(VGCraftFinderParams<VGActiveDirectoryDomainFinder> param)
        {
            return Time("FindActiveDirectoryDomains", () => _inner.FindActiveDirectoryDomains(param));
        }

        /// <summary>
        /// The entry search is timed as a single interval, whatever the inner connection does to
        /// perform it.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Domain.ActiveDirectory.VGActiveDirectoryEntity> VGICraftConnection.FindActiveDirectoryEntries(VGCraftFinderParams<VGActiveDirectoryEntryFinder> param)
        {
            return Time("FindActiveDirectoryEntries", () => _inner.FindActiveDirectoryEntries(param));
        }

        /// <summary>
        /// Returns the full list, with no paging arguments.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Module.VGModuleInfo> VGICraftConnection.GetAllModuleInfos()
        {
            return Time("GetAllModuleInfos", () => _inner.GetAllModuleInfos());
        }

        /// <summary>
        /// isModuleDataNeeded is forwarded as given, so how much module data is loaded is decided
        /// by the inner connection.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Module.VGModuleInformation> VGICraftConnection.GetAllModules(bool isModuleDataNeeded)
        {
            return Time("GetAllModules", () => _inner.GetAllModules(isModuleDataNeeded));
        }

        /// <summary>
        /// Module finder parameters pass through unread.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.Module.VGModuleInformation> VGICraftConnection.FindModules(VGCraftFinderParams<VGModuleFinder> moduleParam)
        {
            return Time("FindModules", () => _inner.FindModules(moduleParam));
        }

        /// <summary>
        /// The byte array is passed by reference, not copied, so any change the inner connection
        /// makes to it is visible to the caller. The time covers whatever processing the inner call
        /// does on the file.
        /// </summary>
        Talmerex.VisualGuard.Security.Module.VGModuleInformation VGICraftConnection.CreateModule(byte[] moduleFile, bool isCreationMode)
        {
            return Time("CreateModule", () => _inner.CreateModule(moduleFile, isCreationMode));
        }

        /// <summary>
        /// The update parameters travel inside a custom action. The returned module information
        /// comes from the inner connection.
        /// </summary>
        Talmerex.VisualGuard.Security.Module.VGModuleInformation VGICraftConnection.UpdateModule(VGICraftCustomAction<VGModuleUpdate> updateModuleParam)
        {
            return Time("UpdateModule", () => _inner.UpdateModule(updateModuleParam));
        }

        /// <summary>
        /// A void delete of a module through the System.Action overload.
        /// </summary>
        void VGICraftConnection.DeleteModule(Talmerex.VisualGuard.Security.Module.VGModuleInformation module)
        {
            Time("DeleteModule", () => _inner.DeleteModule(module));
        }

        /// <summary>
        /// The module action is forwarded, and the inner result is returned.
        /// </summary>
        Talmerex.VisualGuard.Security.Module.VGModuleAction VGICraftConnection.MakeCustomModuleAction(Talmerex.VisualGuard.Security.Module.VGModuleAction action)
        {
            return Time("MakeCustomModuleAction", () => _inner.MakeCustomModuleAction(action));
        }

        /// <summary>
        /// Returns the inner connection's profile attribute, not the argument.
        /// </summary>
        Talmerex.VisualGuard.Security.UserProfile.VGProfileAttributeInformation VGICraftConnection.CreateProfileAttribute(Talmerex.VisualGuard.Security.UserProfile.VGProfileAttributeInformation profileAttribute)
        {
            return Time("CreateProfileAttribute", () => _inner.CreateProfileAttribute(profileAttribute));
        }

        /// <summary>
        /// The update result is passed back unchanged.
        /// </summary>
        Talmerex.VisualGuard.Security.UserProfile.VGProfileAttributeInformation VGICraftConnection.UpdateProfileAttribute(Talmerex.VisualGuard.Security.UserProfile.VGProfileAttributeInformation profileAttribute)
        {
            return Time("UpdateProfileAttribute", () => _inner.UpdateProfileAttribute(profileAttribute));
        }

        /// <summary>
        /// The custom action for profile attributes goes through in both directions.
        /// </summary>
        VGICraftCustomAction<VGCraftCustomProfileAttribute> VGICraftConnection.MakeCustomActionProfileAttribute(VGICraftCustomAction<VGCraftCustomProfileAttribute> customAction)
        {
            return Time("MakeCustomActionProfileAttribute", () => _inner.MakeCustomActionProfileAttribute(customAction));
        }

        /// <summary>
        /// A lookup by Guid, reported under its own key.
        /// </summary>
        Talmerex.VisualGuard.Security.UserProfile.VGProfileAttributeInformation VGICraftConnection.GetProfileAttributeById(Guid profileAttributeId)
        {
            return Time("GetProfileAttributeById", () => _inner.GetProfileAttributeById(profileAttributeId));
        }

        /// <summary>
        /// The name string is forwarded as is; no trimming or case change happens here.
        /// </summary>
        Talmerex.VisualGuard.Security.UserProfile.VGProfileAttributeInformation VGICraftConnection.GetProfileAttributeByName(string profileAttributeName)
        {
            return Time("GetProfileAttributeByName", () => _inner.GetProfileAttributeByName(profileAttributeName));
        }

        /// <summary>
        /// Void, timed through the System.Action overload.
        /// </summary>
        void VGICraftConnection.DeleteProfileAttribute(Talmerex.VisualGuard.Security.UserProfile.VGProfileAttributeInformation profileAttribute)
        {
            Time("DeleteProfileAttribute", () => _inner.DeleteProfileAttribute(profileAttribute));
        }

        /// <summary>
        /// Paging goes through to the list of profile attributes.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.UserProfile.VGProfileAttributeInformation> VGICraftConnection.GetAllProfileAttributes(int pageIndex, int pageSize)
        {
            return Time("GetAllProfileAttributes", () => _inner.GetAllProfileAttributes(pageIndex, pageSize));
        }

        /// <summary>
        /// moduleName is forwarded unchanged to select the module's attributes.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.IdentityModule.VGIdentityModuleProfileAttribute> VGICraftConnection.GetAllModuleProfileAttributes(string moduleName)
        {
            return Time("GetAllModuleProfileAttributes", () => _inner.GetAllModuleProfileAttributes(moduleName));
        }

        /// <summary>
        /// The same moduleName pass-through, reported under a different key.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.IdentityModule.Profile.VGModuleMappedProfileInformation> VGICraftConnection.GetAllModuleProfileMappedAttributes(string moduleName)
        {
            return Time("GetAllModuleProfileMappedAttributes", () => _inner.GetAllModuleProfileMappedAttributes(moduleName));
        }

        /// <summary>
        /// The key is the full member name, however long; the manager receives it exactly as
        /// written in the literal.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.IdentityModule.Profile.VGModuleMappedProfileInformation> VGICraftConnection.GetAllModuleProfileMappedAttributesByProfileAttributeID(Guid profileAttributeID)
        {
            return Time("GetAllModuleProfileMappedAttributesByProfileAttributeID", () => _inner.GetAllModuleProfileMappedAttributesByProfileAttributeID(profileAttributeID));
        }

        /// <summary>
        /// A void delete of a mapped attribute, with the same exception pass-through.
        /// </summary>
        void VGICraftConnection.DeleteModuleProfileMappedAttribute(Talmerex.VisualGuard.Security.IdentityModule.Profile.VGModuleMappedProfileInformation vgMappedProfileAttribute)
        {
            Time("DeleteModuleProfileMappedAttribute", () => _inner.DeleteModuleProfileMappedAttribute(vgMappedProfileAttribute));
        }

        /// <summary>
        /// The creator is wrapped in finder parameters, and the created mapping comes back from the
        /// inner connection.
        /// </summary>
        Talmerex.VisualGuard.Security.IdentityModule.Profile.VGModuleMappedProfileInformation VGICraftConnection.CreateModuleProfileMappedAttribute(VGCraftFinderParams<ProfileMappedAttributeCreator> permParam)
        {
            return Time("CreateModuleProfileMappedAttribute", () => _inner.CreateModuleProfileMappedAttribute(permParam));
        }

        /// <summary>
        /// The parameters are forwarded unread, and the value collection is returned as built.
        /// </summary>
        Talmerex.VisualGuard.Security.UserProfile.VGProfileValueCollection VGICraftConnection.GetProfileValues(VGCraftParams param)
        {
            return Time("GetProfileValues", () => _inner.GetProfileValues(param));
        }

        /// <summary>
        /// The caching-system status travels inside the custom action. The wrapper does not touch
        /// any cache itself.
        /// </summary>
        VGICraftCustomAction<VGCraftCustomCachingSystemStatus> VGICraftConnection.MakeCachingSystemAction(VGICraftCustomAction<VGCraftCustomCachingSystemStatus> customAction)
        {
            return Time("MakeCachingSystemAction", () => _inner.MakeCachingSystemAction(customAction));
        }

        /// <summary>
        /// The group profile attribute custom action is forwarded and returned unchanged.
        /// </summary>
        VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> VGICraftConnection.MakeCustomActionGroupProfileAttribute(VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> customAction)
        {
            return Time("MakeCustomActionGroupProfileAttribute", () => _inner.MakeCustomActionGroupProfileAttribute(customAction));
        }

        /// <summary>
        /// Returns the inner connection's created object.
        /// </summary>
        Talmerex.VisualGuard.Security.Group.VGGroupProfileAttributeInformation VGICraftConnection.CreateGroupProfileAttribute(Talmerex.VisualGuard.Security.Group.VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            return Time("CreateGroupProfileAttribute", () => _inner.CreateGroupProfileAttribute(groupProfileAttributeInformation));
        }

        /// <summary>
        /// The update result is passed back directly.
        /// </summary>
        Talmerex.VisualGuard.Security.Group.VGGroupProfileAttributeInformation VGICraftConnection.UpdateGroupProfileAttribute(Talmerex.VisualGuard.Security.Group.VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            return Time("UpdateGroupProfileAttribute", () => _inner.UpdateGroupProfileAttribute(groupProfileAttributeInformation));
        }

        /// <summary>
        /// A void delete through the System.Action overload.
        /// </summary>
        void VGICraftConnection.DeleteGroupProfileAttribute(Talmerex.VisualGuard.Security.Group.VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            Time("DeleteGroupProfileAttribute", () => _inner.DeleteGroupProfileAttribute(groupProfileAttributeInformation));
        }

        /// <summary>
        /// The data type value is forwarded, and the definition returned comes entirely from the
        /// inner connection.
        /// </summary>
        Talmerex.VisualGuard.Security.CommonProfileAttribute.VGIProfileAttributeDefinition VGICraftConnection.GetProfileAttributeDefinition( Talmerex.VisualGuard.Security.CommonProfileAttribute.VGCommonProfileDataType datatypeEnum)
        {
            return Time("GetProfileAttributeDefinition", () => _inner.GetProfileAttributeDefinition(datatypeEnum));
        }

        /// <summary>
        /// Graph data travels inside the returned custom action; the timing covers gathering it.
        /// </summary>
        VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> VGICraftConnection.GetMonitoringGraphData(VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> customAction)
        {
            return Time("GetMonitoringGraphData", () => _inner.GetMonitoringGraphData(customAction));
        }

        /// <summary>
        /// A void member: the whole sequence run by the inner connection is timed as one interval.
        /// </summary>
        void VGICraftConnection.RunWorkFlowProcessSequence(VGCraftFinderParams<VGWorkFlowProcessFinder> workFlowProcessParam)
        {
            Time("RunWorkFlowProcessSequence", () => _inner.RunWorkFlowProcessSequence(workFlowProcessParam));
        }

        /// <summary>
        /// The created process information is the inner connection's result.
        /// </summary>
        Talmerex.VisualGuard.Security.WorkFlow.VGWorkFlowProcessInformation VGICraftConnection.CreateWorkFlowProcess(Talmerex.VisualGuard.Security.WorkFlow.VGWorkFlowProcessInformation processInfo)
        {
            return Time("CreateWorkFlowProcess", () => _inner.CreateWorkFlowProcess(processInfo));
        }

        /// <summary>
        /// Returns the inner result rather than the argument.
        /// </summary>
        Talmerex.VisualGuard.Security.WorkFlow.VGWorkFlowProcessInformation VGICraftConnection.UpdateWorkFlowProcess(Talmerex.VisualGuard.Security.WorkFlow.VGWorkFlowProcessInformation processInfo)
        {
            return Time("UpdateWorkFlowProcess", () => _inner.UpdateWorkFlowProcess(processInfo));
        }

        /// <summary>
        /// Workflow process finder parameters pass through unread.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.WorkFlow.VGWorkFlowProcessInformation> VGICraftConnection.FindWorkFlowProcesses(VGCraftFinderParams<VGWorkFlowProcessFinder> workFlowProcessParam)
        {
            return Time("FindWorkFlowProcesses", () => _inner.FindWorkFlowProcesses(workFlowProcessParam));
        }

        /// <summary>
        /// Instance queries are reported separately from process queries, under their own key.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.WorkFlow.VGWorkFlowProcessInstanceInformation> VGICraftConnection.FindWorkFlowProcessInstances(VGCraftFinderParams<VGWorkFlowProcessInstanceFinder> workFlowProcessInstanceParam)
        {
            return Time("FindWorkFlowProcessInstances", () => _inner.FindWorkFlowProcessInstances(workFlowProcessInstanceParam));
        }

        /// <summary>
        /// A void delete, with the duration reported even when the inner connection throws.
        /// </summary>
        void VGICraftConnection.DeleteWorkFlowProcess(Talmerex.VisualGuard.Security.WorkFlow.VGWorkFlowProcessInformation processInfo)
        {
            Time("DeleteWorkFlowProcess", () => _inner.DeleteWorkFlowProcess(processInfo));
        }

        /// <summary>
        /// The workflow custom action is forwarded and returned without inspection.
        /// </summary>
        VGICraftCustomAction<VGCraftCustomActionWorkFlow> VGICraftConnection.MakeCustomActionWorkFlow(VGICraftCustomAction<VGCraftCustomActionWorkFlow> action)
        {
            return Time("MakeCustomActionWorkFlow", () => _inner.MakeCustomActionWorkFlow(action));
        }

        /// <summary>
        /// The MFA custom action is timed like any other. The wrapper performs no part of the check
        /// itself.
        /// </summary>
        VGICraftCustomAction<VGCraftCustomActionMFA> VGICraftConnection.MakeCustomActionMFA(VGICraftCustomAction<VGCraftCustomActionMFA> action)
        {
            return Time("MakeCustomActionMFA", () => _inner.MakeCustomActionMFA(action));
        }

        /// <summary>
        /// The statistics action is forwarded unchanged; the wrapper's own timings are kept apart
        /// in its manager.
        /// </summary>
        VGICraftCustomAction<VGCraftCustomActionStatistics> VGICraftConnection.MakeCustomStatisticsAction(VGICraftCustomAction<VGCraftCustomActionStatistics> action)
        {
            return Time("MakeCustomStatisticsAction", () => _inner.MakeCustomStatisticsAction(action));
        }

        /// <summary>
        /// The key is the member name exactly as the interface spells it. Keep the literal in step
        /// if the member is renamed, or the timings will appear under the old name.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.IdentityServer.VGIdentityServerInformation> VGICraftConnection.FindAllIdentitySevers(VGCraftFinderParams<VGIdentityServerFinder> identityServerParams)
        {
            return Time("FindAllIdentitySevers", () => _inner.FindAllIdentitySevers(identityServerParams));
        }

        /// <summary>
        /// The created server information comes from the inner connection.
        /// </summary>
        Talmerex.VisualGuard.Security.IdentityServer.VGIdentityServerInformation VGICraftConnection.CreateIdentityServer(Talmerex.VisualGuard.Security.IdentityServer.VGIdentityServerInformation serverInformation)
        {
            return Time("CreateIdentityServer", () => _inner.CreateIdentityServer(serverInformation));
        }

        /// <summary>
        /// The update result is returned directly.
        /// </summary>
        Talmerex.VisualGuard.Security.IdentityServer.VGIdentityServerInformation VGICraftConnection.UpdateIdentityServer(Talmerex.VisualGuard.Security.IdentityServer.VGIdentityServerInformation serverInformation)
        {
            return Time("UpdateIdentityServer", () => _inner.UpdateIdentityServer(serverInformation));
        }

        /// <summary>
        /// Void, through the System.Action overload.
        /// </summary>
        void VGICraftConnection.DeleteIdentityServer(Talmerex.VisualGuard.Security.IdentityServer.VGIdentityServerInformation serverInformation)
        {
            Time("DeleteIdentityServer", () => _inner.DeleteIdentityServer(serverInformation));
        }

        /// <summary>
        /// The created app client is the inner connection's object.
        /// </summary>
        Talmerex.VisualGuard.Security.IdentityServer.VGIdentityAppClientInformation VGICraftConnection.CreateIdentityAppClient(Talmerex.VisualGuard.Security.IdentityServer.VGIdentityAppClientInformation identityAppClientInformation)
        {
            return Time("CreateIdentityAppClient", () => _inner.CreateIdentityAppClient(identityAppClientInformation));
        }

        /// <summary>
        /// A void delete of an app client.
        /// </summary>
        void VGICraftConnection.DeleteIdentityAppClient(Talmerex.VisualGuard.Security.IdentityServer.VGIdentityAppClientInformation identityAppClientInformation)
        {
            Time("DeleteIdentityAppClient", () => _inner.DeleteIdentityAppClient(identityAppClientInformation));
        }

        /// <summary>
        /// Returns the inner update result, not the argument.
        /// </summary>
        Talmerex.VisualGuard.Security.IdentityServer.VGIdentityAppClientInformation VGICraftConnection.UpdateIdentityAppClient(Talmerex.VisualGuard.Security.IdentityServer.VGIdentityAppClientInformation identityAppClientInformation)
        {
            return Time("UpdateIdentityAppClient", () => _inner.UpdateIdentityAppClient(identityAppClientInformation));
        }

        /// <summary>
        /// The finder parameters are forwarded whole.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.IdentityServer.VGIdentityAppClientInformation> VGICraftConnection.FindAllIdentityAppClients(VGCraftFinderParams<VGIdentityAppClientFinder> identityAppClientParams)
        {
            return Time("FindAllIdentityAppClients", () => _inner.FindAllIdentityAppClients(identityAppClientParams));
        }

        /// <summary>
        /// A lookup by Guid, returned as is, including null.
        /// </summary>
        Talmerex.VisualGuard.Security.IdentityServer.VGIdentityAppClientInformation VGICraftConnection.GetIdentityAppClient(Guid id)
        {
            return Time("GetIdentityAppClient", () => _inner.GetIdentityAppClient(id));
        }

        /// <summary>
        /// Authentication option finder parameters pass through unread.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.IdentityServer.VGAuthenticationOptionInformation> VGICraftConnection.FindAllAuthenticationOptions(VGCraftFinderParams<VGAuthenticationOptionFinder> authenticationOptionInformationParams)
        {
            return Time("FindAllAuthenticationOptions", () => _inner.FindAllAuthenticationOptions(authenticationOptionInformationParams));
        }

        /// <summary>
        /// The created option comes back from the inner connection.
        /// </summary>
        Talmerex.VisualGuard.Security.IdentityServer.VGAuthenticationOptionInformation VGICraftConnection.CreateAuthenticationOption(Talmerex.VisualGuard.Security.IdentityServer.VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            return Time("CreateAuthenticationOption", () => _inner.CreateAuthenticationOption(authenticationOptionInformation));
        }

        /// <summary>
        /// The update result is passed back unchanged.
        /// </summary>
        Talmerex.VisualGuard.Security.IdentityServer.VGAuthenticationOptionInformation VGICraftConnection.UpdateAuthenticationOption(Talmerex.VisualGuard.Security.IdentityServer.VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            return Time("UpdateAuthenticationOption", () => _inner.UpdateAuthenticationOption(authenticationOptionInformation));
        }

        /// <summary>
        /// A void delete, with the usual reporting on success or failure.
        /// </summary>
        void VGICraftConnection.DeleteAuthenticationOption(Talmerex.VisualGuard.Security.IdentityServer.VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            Time("DeleteAuthenticationOption", () => _inner.DeleteAuthenticationOption(authenticationOptionInformation));
        }

        /// <summary>
        /// This custom action is forwarded and returned like the other MakeCustomAction members.
        /// </summary>
        VGICraftCustomAction<VGCraftCustomActionPowerBuilder> VGICraftConnection.MakeCustomActionPowerBuilder(VGICraftCustomAction<VGCraftCustomActionPowerBuilder> action)
        {
            return Time("MakeCustomActionPowerBuilder", () => _inner.MakeCustomActionPowerBuilder(action));
        }

        /// <summary>
        /// Returns the inner list as is, with no filtering of entries.
        /// </summary>
        VGCraftList<Talmerex.VisualGuard.Security.VGDistributedTransientData.VGBaseDistributedTransientDataInformation> VGICraftConnection.GetAllDistributedTransientData()
        {
            return Time("GetAllDistributedTransientData", () => _inner.GetAllDistributedTransientData());
        }

        /// <summary>
        /// type and key are forwarded in this order. Both are strings, so swapping them would still
        /// compile and would ask the inner connection for a different entry.
        /// </summary>
        Talmerex.VisualGuard.Security.VGDistributedTransientData.VGBaseDistributedTransientDataInformation VGICraftConnection.GetDistributedTransientData(string type, string key)
        {
            return Time("GetDistributedTransientData", () => _inner.GetDistributedTransientData(type, key));
        }

        /// <summary>
        /// Void, so timed through the System.Action overload. The information object is passed by
        /// reference.
        /// </summary>
        void VGICraftConnection.SetDistributedTransientData(Talmerex.VisualGuard.Security.VGDistributedTransientData.VGBaseDistributedTransientDataInformation distributedTransientDataInformation)
        {
            Time("SetDistributedTransientData", () => _inner.SetDistributedTransientData(distributedTransientDataInformation));
        }

        /// <summary>
        /// Last of the forwarders. Because every interface member must be implemented here, a new
        /// member on VGICraftConnection needs its own forwarder written the same way, with its own
        /// key literal.
        /// </summary>
        void VGICraftConnection.DeleteDistributedTransientData(Talmerex.VisualGuard.Security.VGDistributedTransientData.VGBaseDistributedTransientDataInformation distributedTransientDataInformation)
        {
            Time("DeleteDistributedTransientData", () => _inner.DeleteDistributedTransientData(distributedTransientDataInformation));
        }
    }
}
