/*
 * Collects named string constants, such as claim type names in a nested class, key names and
 * bracketed placeholder tokens, plus a default identity server Guid and an application id claim
 * name. The const values are compiled into every assembly that uses them, so changing one requires
 * rebuilding those assemblies. The two static fields are read at run time instead.
 */
using System;

namespace Talmerex.VisualGuard.Security.IdentityServer
{
    public static class VGIdentityServerConstants
    {
        #region VGIdentityServer
        /// <summary>
        /// A static field that is neither const nor readonly, so it can be reassigned at run time,
        /// and all later readers see the new value.
        /// </summary>
        public static Guid Default_VGIdentityServerId = new Guid("2660184F-BE85-4279-A42D-DCD7325A9585");
        #endregion

        #region Claims

        public const string RETURNURL = "ReturnUrl";

        /// <summary>
        /// The claim names that GetMappedClaimsForVGScope returns come from this class.
        /// </summary>
        public static class VGClaims
        {
            public const string VGTokenClaim = "vgToken";
            public const string VGPermissionsClaim = "vgPermissions";
            public const string VGRolesClaim = "vgRoles";
            public const string VGApplicationsClaim = "vgApplications";
            public const string VGIsApprovedClaim = "vgIsApproved";
            public const string VGIsLockedClaim = "vgIsLocked";
            public const string VGFirstnameClaim = "vgFirstname";
            public const string VGLastnameClaim = "vgLastname";
            public const string VGEmailClaim = "vgEmail";
            public const string VGUserAttributeClaim = "vgUserAttribute";
            public const string VGStartDateClaim = "vgStartDate";
            public const string VGEndDateClaim = "vgEndDate";
            public const string VGDevPermissionsClaim = "vgDevPermissions";
            public const string VGDevRolesClaim = "vgDevRoles";
            public const string VGDevAppsClaim = "vgDevApps";
            public const string VGIdentityProviderNameClaim = "vgIdentityProviderName";
            public const string VGUserApiClaim = "vgUserApi";
            public const string VGRoleApiClaim = "vgRoleApi";
            public const string VGUserIdClaim = "vgUserId";
            /// <summary>
            /// ExternalProviderUserIdClaim, client_id and app_Id do not use the vg prefix shared by
            /// the other names here.
            /// </summary>
            public const string ExternalProviderUserIdClaim = "ExternalProviderUserIdClaim";
            public const string VGClientIdClaim = "client_id";
            /// <summary>
            /// GetMappedClaimsForVGScope returns this name alongside vgToken for the VGToken scope.
            /// </summary>
            public const string VGPrivateConnAppIdClaim = "app_Id";
        }

        /// <summary>
        /// The user attribute base claim uri
        /// </summary>
        public const string VGUserAttributeDynamicClaimPrefix = "vgUA_";

        #endregion

        public const string VGIdentityServerOIDCAuthentication = "visualguard.identityserver";
        public const string VGAuthenticationMethodName = "AuthenticationMethod";

        /// <summary>
        /// From here to LinkExpirationTime, each value equals its constant's name, except VGTOKEN.
        /// </summary>
        public const string UserId = "UserId";
        public const string Username = "Username";
        public const string Password = "Password";
        public const string ClientId = "ClientId";

        public const string VGAuthorizationState = "VGAuthorizationState";
        public const string VGAuthenticationStatus = "VGAuthenticationStatus";
        public const string AvailableContextualGroups = "AvailableContextualGroups";
        public const string AvailableContextualRoles = "AvailableContextualRoles";
        public const string SelectedContextualGroups = "SelectedContextualGroups";
        public const string SelectedContextualRoles = "SelectedContextualRoles";
        public const string VGResponse = "VGResponse";

        public const string RoleSelectionMode = "RoleSelectionMode";
        public const string GroupSelectionMode = "GroupSelectionMode";

        /// <summary>
        /// Differs from its constant name in case, and from VGClaims.VGTokenClaim, whose text is
        /// "vgToken".
        /// </summary>
        public const string VGTOKEN = "VGToken";

        public const string MFATransportMode = "MFATransportMode";
        public const string MFAAuthenticationMode = "MFAAuthenticationMode";
        public const string MFAAvailableId = "MFAAvailableId";
        
        public const string AuthenticationRequestId = "AuthenticationRequestId";
        
        public const string MFAAction = "MFAAction";
        public const string MFASecureCode = "MFASecureCode";
        public const string OTPExpirationTime = "OTPExpirationTime";
        public const string LinkExpirationTime = "LinkExpirationTime";

        //page variables
        public const string UI_VAR_APPID = "[ApplicationId]";
        /// <summary>
        /// The square brackets belong to each value, so any search for one of these tokens must
        /// include them.
        /// </summary>
        public const string UI_VAR_APPNAME = "[ApplicationName]";
        public const string UI_VAR_APPDESCRIPTION = "[ApplicationDescription]";

        //claim needed for api scope to get users of a specific application
        public static string VGApplicationId = "VGApplicationId";
    }
}
