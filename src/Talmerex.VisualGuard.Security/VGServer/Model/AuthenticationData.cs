/*
 * Data shapes exchanged during sign-in: the credentials sent in, and a result holding the
 * authentication and authorization outcomes plus a principal with its permissions, roles and
 * groups. VGPrincipalData, VGPermissionData and VGGroupData carry data-contract names, so their
 * serialized names differ from the class names.
 */
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.VGServer.Model
{
    public class UserCredentialData
    {
        public UserCredentialData()
        {
            
        }

        public String UserName { get; set; }
        public String Password { get; set; }
        public Int32 VGAuthenticationMode { get; set; }
        public String CustomData { get; set; }
    }

    public class AuthenticationData
    {
        /// <summary>
        /// Both outcomes start as Failure, and each state object is built from that initial status.
        /// Assigning a status property later does not update the matching state object in this
        /// class.
        /// </summary>
        public AuthenticationData()
        {
            AuthenticationStatus = VGAuthenticationStatus.Failure;
            AuthenticationState = new VGAuthenticationState(AuthenticationStatus);

            AuthorizationStatus = VGAuthorizationStatus.Failure;
            AuthorizationState = new VGAuthorizationState(AuthorizationStatus);
        }
        
        /// <summary>
        /// Left null by the constructor until a principal is assigned.
        /// </summary>
        public VGPrincipalData Principal { get; set; }

        public VGAuthenticationState AuthenticationState { get; set; }
        public VGAuthenticationStatus AuthenticationStatus { get; set; }

        public VGAuthorizationState AuthorizationState { get; set; }
        public VGAuthorizationStatus AuthorizationStatus { get; set; }
    }

    [DataContract(Name = "VGPrincipal")]
    public class VGPrincipalData
    {
        /// <summary>
        /// The serialized member names are UserId and UserName, so a data-contract payload uses
        /// those names rather than Id and Name.
        /// </summary>
        [DataMember(Name = "UserId")]
        public String Id { get; set; }

        [DataMember(Name = "UserName")]
        public String Name { get; set; }

        [DataMember]
        public String Token { get; set; }

        [DataMember]
        public List<VGPermissionData> Permissions { get; set; }

        [DataMember]
        public List<VGRoleData> Roles { get; set; }

        [DataMember]
        public List<VGGroupData> Groups { get; set; }
    }

    [DataContract(Name = "VGPermission")]
    public class VGPermissionData
    {
        [DataMember]
        public String Id { get; set; }

        [DataMember]
        public String Name { get; set; }
    }

    public class VGRoleData
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }
    }

    [DataContract(Name = "VGGroup")]
    public class VGGroupData
    {
        [DataMember]
        public String Id { get; set; }

        [DataMember]
        public String Name { get; set; }
    }
}
