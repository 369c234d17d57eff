/*
 * Exposes VisualGuard sign-in, sign-out and the current principal's identity, token, permissions
 * and roles as WCF operations, returning the principal as a serializable data contract. Login
 * authenticates and issues the forms sign-in only on success, while the other operations read the
 * principal exposed by VGSecurityManager. Operations with a catch block trace the exception and
 * rethrow it unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using System.ServiceModel;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.WebForm;
using System.ServiceModel.Activation;

namespace Talmerex.VisualGuard.Security.WebExtension
{
    [ServiceContract(Namespace = "")]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class VGService
    {
        [OperationContract]
        public bool Login(string userName, string password)
        {
            if (string.IsNullOrEmpty(userName))
            {
                throw new System.ArgumentNullException("Username is Empty.");
            }

            // A null password becomes an empty string rather than being rejected, so
            // authentication still runs and decides the outcome.
            if (password == null)
            {
                password = string.Empty;
            }

            VGAuthenticationState state;
            try
            {
                // state is assigned only inside the try; if Authenticate throws, the catch
                // rethrows, so the return below never reads an unassigned state.
                state = VGSecurityManager.Authenticate(userName, password, VGAuthenticationMode.VisualGuard);
                if (!state.IsFailed)
                {
                    // Sign-in is skipped for a failed attempt, so a wrong password yields false
                    // without issuing a forms sign-in.
                    VGFormsAuthentication.SignIn();
                }
            }
            catch (System.Exception e)
            {
                VGTrace.TraceException(e);
                // A bare throw keeps the original stack trace for the caller after tracing.
                throw;
            }

            return !state.IsFailed;
        }

        [OperationContract]
        public void Logout()
        {
            try
            {
                VGFormsAuthentication.SignOut();
            }
            catch (System.Exception e)
            {
                VGTrace.TraceException(e);
                throw;
            }
        }

        private List<VGPermissionData> GetPrincipalPermissions()
        {
            List<VGPermission> vgPermissions = VGSecurityManager.Principal.GetAllCurrentPermissions();
            // Each permission becomes a data item whose Id is the string form of the permission's
            // Id.
            return vgPermissions.ConvertAll(X => new VGPermissionData { Name = X.Name, Id = X.Id.ToString() });
        }

        private List<VGRoleData> GetPrincipalRoles()
        {
            // Roles are materialized with ToList so ConvertAll can build the data list.
            List<VGGrantedRole> vgRoles = VGSecurityManager.Principal.Roles.ToList();
            return vgRoles.ConvertAll(X => new VGRoleData { Id = X.Id.ToString(), Name = X.Name });
        }

        private List<VGGroupData> GetPrincipalGroups()
        {
            return null;
        }

        [OperationContract]
        public bool IsAuthenticated()
        {
            // The null check comes first so Identity is never read from a missing principal; no
            // principal yields false.
            return VGSecurityManager.Runtime.Principal != null
                    && VGSecurityManager.Runtime.Principal.Identity.IsAuthenticated;
        }

        [OperationContract]
        public VGPrincipalData GetAuthorizationData()
        {
            // Stays null when there is no principal, so callers receive null rather than an empty
            // object.
            VGPrincipalData principalData = null;
            try
            {
                if (VGSecurityManager.Runtime.Principal != null)
                {
                    principalData = new VGPrincipalData();
                    principalData.Id = VGSecurityManager.Principal.RepositoryId;
                    principalData.Name = VGSecurityManager.Principal.Identity.Name;
                    principalData.Token = VGSecurityManager.Principal.Token.Data;
                    // get permissions
                    principalData.Permissions = GetPrincipalPermissions();

                    // get roles
                    principalData.Roles = GetPrincipalRoles();

                    // get groups
                    principalData.Groups = GetPrincipalGroups();
                }
            }
            catch (System.Exception e)
            {
                VGTrace.TraceException(e);
                throw;
            }

            return principalData;
        }
    }

    /// <summary>
    /// Wire names differ from property names: the contract is VGPrincipal, and Id and Name
    /// serialize as UserId and UserName.
    /// </summary>
    [DataContract(Name = "VGPrincipal")]
    public class VGPrincipalData
    {
        [DataMember(Name = "UserId")]
        public string Id { get; set; }

        [DataMember(Name = "UserName")]
        public string Name { get; set; }

        [DataMember]
        public string Token { get; set; }

        [DataMember]
        public List<VGPermissionData> Permissions { get; set; }

        [DataMember]
        public List<VGRoleData> Roles { get; set; }

        [DataMember]
        public List<VGGroupData> Groups { get; set; }
    }
}
