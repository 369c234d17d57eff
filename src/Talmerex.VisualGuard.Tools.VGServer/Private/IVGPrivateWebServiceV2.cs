/*
 * Extends the version 1 contract with create, delete, get, update and token members for ADFS
 * servers, domains, permissions, permission sets and web portals, plus two profile-attribute
 * members. Only the inherited members carry OperationContract, and WCF exposes only marked members
 * as operations, so the members added here are not callable through the service. An implementing
 * class must still define every one of them.
 */
using System;
using System.ServiceModel;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;

using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Token;


namespace Talmerex.VisualGuard.Tools.VGServer.Private
{
    [ServiceContract]
    public interface IVGPrivateWebServiceV2 : IVGPrivateWebServiceV1
    {
        /// <summary>
        /// Create members take plain values and return bytes. Delete members take typed information
        /// objects, while update members take bytes.
        /// </summary>
        byte[] AuthenticationByData(byte[] data);
        byte[] CreateAdfsServer(string url, string name);
        byte[] CreateDomain(string domainId, string domainName, string domainUserName, string domainPassword);
        byte[] CreatePermission(Guid appid, string name, string description, Guid folder);
        byte[] CreatePermissionSet(Guid appId, string Name);
        byte[] CreateWebPortal(string name, string url);

        void DeleteAdfsServer(VGAdfsServerInformation adfsServer);
        void DeleteAllTokenByUserId(string userId);
        void DeleteDomain(VGDomainInformation domain);
        void DeletePermission(VGIPermissionInformation perm);
        void DeletePermissionSet(VGIPermissionSetInformation permSet);
        void DeleteToken(VGToken token);
        void DeleteWebPortal(VGWebPortalInformation webPortal);

        byte[] GetAdfsServer(Guid id);
        byte[] GetAllAdfsServer();
        byte[] GetAllDomains();
        byte[] GetAllPermission();
        byte[] GetAllPermissionSet();
        byte[] GetAllPermissionSetByAppId(Guid appId);
        byte[] GetAllWebPortal();
        byte[] GetDomains(byte[] domain);
        byte[] GetPermissionByAppId(Guid appId);
        byte[] GetPermissionById(Guid id);
        /// <summary>
        /// Overloads the version 1 GetPermissionSetById(string) with a Guid parameter; only the
        /// string form is a service operation.
        /// </summary>
        byte[] GetPermissionSetById(Guid permId);
        byte[] GetRecentDomains(byte[] request);
        byte[] GetToken(string userId);
        byte[] GetUserIdByToken(byte[] token);
        byte[] GetWebPortal(Guid Id);

        void UpdateAdfsServer(byte[] adfsServer);
        void UpdateDomain(byte[] domain);
        void UpdatePermission(byte[] domain);
        void UpdatePermissionSet(byte[] permSet);
        void UpdateWebPortal(byte[] webPortal);
        /// <summary>
        /// Returns bool, unlike GetToken and GetUserIdByToken, which return bytes.
        /// </summary>
        bool ValidateToken(byte[] token);



        byte[] UpdateProfileAttribute(byte[] data);

        byte[] MakeCustomActionProfileAttribute(byte[] data);
    }
}
