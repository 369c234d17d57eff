/*
 * Declares version 1 of the private WCF contract in XML namespace "VisualGuard". It covers
 * authentication by login, password and mode, the supported modes, the Windows-group switch, and
 * lookups of applications, principals, roles and permission sets by string id. Application and
 * role results come back typed as interfaces, while principals, permission sets, role id
 * collections and permission set lists come back as byte arrays.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;

using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Scripting;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Common;

using Talmerex.VisualGuard.Tools.VGServer.Common;
using Talmerex.VisualGuard.Tools.VGServer.Private.Security;
using Talmerex.VisualGuard.Security.Token;


namespace Talmerex.VisualGuard.Tools.VGServer.Private
{
    [ServiceContract(Namespace = "VisualGuard")]
    public interface IVGPrivateWebServiceV1
    {
        [OperationContract]
        VGAuthenticationStatus Authenticate(string login, string password, VGAuthenticationMode mode);

        [OperationContract]
        VGAuthenticationMode SupportedAuthenticationModes();

        [OperationContract]
        bool AllowsWindowsGroup();

        /// <summary>
        /// The serializer cannot build an interface-typed reply on its own, so each concrete type
        /// that may appear in this reply's object graph is listed here. A type left out makes the
        /// reply fail when it is serialized.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(VGLanguages))]
        [ServiceKnownType(typeof(VGRoleId))]
        [ServiceKnownType(typeof(Talmerex.VisualGuard.Security.VGApplicationType))]
        [ServiceKnownType(typeof(VGMembershipAccessLevel))]
        [ServiceKnownType(typeof(Version))]
        [ServiceKnownType(typeof(Talmerex.VisualGuard.Security.App.VGApplicationInformation))]
        VGIApplicationInformation GetApplicationById(string appId);

        [OperationContract]
        byte[] GetPrincipalById(string priId);

        /// <summary>
        /// The role reply has the same need: VGRoleInformation stands behind the interface, and
        /// VGRoleId and Guid[] values may appear inside it.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(VGRoleId))]
        [ServiceKnownType(typeof(VGRoleInformation))]
        [ServiceKnownType(typeof(Guid[]))]
        VGIRoleInformation GetRoleById(string roleId);

        [OperationContract]
        byte[] GetPermissionSetById(string permSetId);

        [OperationContract]
        byte[] CollectAllUserRolesId(byte[] identityData, string applicationId, bool useWindowsGroup);

        [OperationContract]
        byte[] GetPermissionSetListByRoleId(List<string> roleIdList, string applicationID);
    }
}
