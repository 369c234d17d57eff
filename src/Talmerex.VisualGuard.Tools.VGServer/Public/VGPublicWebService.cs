/*
 * Exposes the security runtime over HTTP as a WCF web service. Each public method with
 * OperationContract plus WebGet or WebInvoke becomes an endpoint bound to its URI template. Most
 * endpoints read a form-encoded POST body through ConvertStreamToList and then call the
 * VGSecurityRuntime held in _runtime, reading its Principal for the caller's identity, roles and
 * permissions. GetToken and WriteLog are the calls that establish that principal from credentials
 * or a token. The nested DataContract classes shape the JSON or XML sent back. GetDocumentation
 * reflects over the same attributes to build the HTML help page, and the PB methods emit security
 * data for PowerBuilder clients as XML or as text from VGPBHelper.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.IO;
using System.Net;
using System.Security.Permissions;
using System.Security.Principal;
using Talmerex.VisualGuard.Security;
using System.ServiceModel.Activation;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.Logging;
using System.Diagnostics;
using Talmerex.VisualGuard.Security.Common;
using System.Runtime.Serialization;
using System.Collections.Specialized;
using System.Web;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Membership;
using System.Reflection;
using System.ServiceModel.Channels;
using Talmerex.VisualGuard.Security.Repository;
using System.Xml;
using System.ServiceModel.Dispatcher;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.PowerBuilder;
using Talmerex.VisualGuard.Tools.VGServer;
using Talmerex.VisualGuard.Tools.VGServer.Public.Ressources;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Serialization.Json;
using VGPermission = Talmerex.VisualGuard.Security.Membership.VGPermission;

namespace Talmerex.VisualGuard.Tools.VGServer.Public
{
    /// <summary>
    /// Take web https request and execute some method like a webservice
    /// </summary>
    [ServiceContract]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class VGPublicWebService
    {
        /// <summary>
        /// Response body for the cache endpoints, serialized under the contract name "Status" with
        /// a single Status string; with the JSON response format ClearAllCache sends
        /// {"Status":"OK"}.
        /// </summary>
        [DataContract(Name = "Status")]
        public class StatusReponse 
        {
            /// <summary>
            /// Stores the given text unchanged; a null value is accepted and serializes as a null
            /// Status.
            /// </summary>
            public StatusReponse(string value)
            {
                this.Status = value;
            }
            [DataMember]
            public string Status
            { get; set; }
            /// <summary>
            /// One shared instance returned by ClearAllCache and CleanUpAllCache; because Status
            /// has a public setter, assigning to it anywhere would change the text of every later
            /// response that returns OK.
            /// </summary>
            public static StatusReponse OK = new StatusReponse("OK");
        }

        /// <summary>
        /// Serializable snapshot of the caller's identity. The base constructor copies the three
        /// IIdentity members, and the typed overloads chain to it and then fill Id and VGModuleName
        /// from the concrete identity; GetIdentity picks the overload by testing the runtime type.
        /// </summary>
        [DataContract(Name = "Identity")]
        public class Identity
        {
            /// <summary>
            /// Leaves every member at its default: null strings and IsAuthenticated false.
            /// </summary>
            public Identity()
            {

            }
            /// <summary>
            /// Copies only what IIdentity exposes, so Id and VGModuleName stay null on this path; a
            /// null identity throws NullReferenceException on the first member access.
            /// </summary>
            public Identity(IIdentity identity)
            {
                this.AuthenticationType = identity.AuthenticationType;
                this.IsAuthenticated = identity.IsAuthenticated;
                this.Name = identity.Name;
            }
            /// <summary>
            /// The cast to IIdentity selects the base overload first; the module name is then the
            /// ToString text of AuthenticationMode, and Id stays null.
            /// </summary>
            public Identity(VGIdentity identity) : this((IIdentity)identity)
            {
                this.VGModuleName = identity.AuthenticationMode.ToString();                 
            }
            /// <summary>
            /// Used for identities built from a posted Windows user and group list (see
            /// GetVGPBSecurityCore); the SID string becomes Id and the module name is taken from
            /// the identity itself.
            /// </summary>
            internal Identity(VGWindowsInternalIdentity window) : this((IIdentity)window)
            {
                this.Id = window.SID;
                this.VGModuleName = window.VGModuleName;
            }
            /// <summary>
            /// SecurityIdentifier.ToString yields the SDDL form beginning with "S-1-"; the module
            /// name is the fixed text "VGWindows" rather than a value read from the identity.
            /// </summary>
            internal Identity(VGWindowsIdentity window): this((IIdentity)window)
            {
                this.Id = window.SecurityIdentifier.ToString();
                this.VGModuleName = "VGWindows";
            }
            /// <summary>
            /// Null unless one of the typed constructors set it.
            /// </summary>
            [DataMember]
            public string Id
            { get; set; }
            /// <summary>
            /// Null for identities handled by the plain IIdentity constructor.
            /// </summary>
            [DataMember]
            public string VGModuleName
            { get; set; }
            [DataMember]
            public string Name
            { get; set; }
            [DataMember]
            public string AuthenticationType
            { get; set; }
            [DataMember]
            public bool IsAuthenticated
            { get; set; }
        }

        /// <summary>
        /// Flat permission entry filled by GetPrincipal and GetPermissions; Id holds the permission
        /// Guid rendered with ToString.
        /// </summary>
        [DataContract(Name = "Permission")]
        public class Permission
        {        
            [DataMember]
            public string Id
            { get; set; }
            [DataMember]
            public string Name
            { get; set; }
        }
        /// <summary>
        /// Flat role entry filled by GetPrincipal and GetRoles from VGGrantedRole, with the Guid id
        /// rendered as a string.
        /// </summary>
        [DataContract(Name = "Role")]
        public class Role
        {
            [DataMember]
            public string Id
            { get; set; }
            [DataMember]
            public string Name
            { get; set; }
        }
        /// <summary>
        /// Aggregate returned by GetPrincipal: repository id, identity name, granted roles and
        /// effective permissions in one object.
        /// </summary>
        [DataContract(Name = "Principal")]
        public class Principal
        {
            /// <summary>
            /// Both lists start empty, which lets GetPrincipal call Add without null checks and
            /// makes a principal with no roles serialize as empty arrays instead of null.
            /// </summary>
            public Principal()
            {
                this.Roles = new List<Role>();
                this.Permissions = new List<Permission>();
            }
            [DataMember]
            public string Id
            { get; set; }
            [DataMember]
            public string Name
            { get; set; }
            [DataMember]
            public List<Role> Roles
            { get; set; }
            [DataMember]
            public List<Permission> Permissions
            { get; set; }
        }

        /// <summary>
        /// Minimal user entry with repository id and principal name, filled by
        /// Membership_ADFS_FindUsersInAdfsServer through the parameterless constructor and an
        /// object initializer.
        /// </summary>
        [DataContract(Name = "User")]
        public class User
        {
            public User()
            {

            }
            public User(VGMembershipUser user)
            {
                
            }
            [DataMember]
            public string Id
            { get; set; }
            [DataMember]
            public string Name
            { get; set; }
        }

        [DataContract(Name = "Users")]
        public class Users : List<User>
        {
            public long Total
            { get; set; }

            public Users()
            {

            }
        }
        /// <summary>
        /// Structure internal for documention
        /// </summary>
        private class DocMethod
        {
            /// <summary>
            /// The reflected public method; GetDocumentation uses its Name in the error raised when
            /// attributes are missing.
            /// </summary>
            public MethodInfo Method
            { get; set; }
            /// <summary>
            /// First OperationContract attribute found; only its presence decides whether the
            /// method is documented.
            /// </summary>
            public OperationContractAttribute Operation
            { get; set; }
            /// <summary>
            /// Set for GET routes; when both WebGet and WebInvoke are present the Url row uses this
            /// one.
            /// </summary>
            public WebGetAttribute WebGet
            { get; set; }
            /// <summary>
            /// Used for the Url row only when WebGet is null; if both are null, page generation
            /// throws a 500.
            /// </summary>
            public WebInvokeAttribute WebInvoke
            { get; set; }
            /// <summary>
            /// Drives the Security row: null means the page states that no token is needed,
            /// otherwise it shows the route followed by a vgtoken query parameter.
            /// </summary>
            public VGServerPrincipalPermissionAttribute VGPermission
            { get; set; }
            /// <summary>
            /// Required for every listed method; Display false removes the method from the page,
            /// and a missing attribute makes page generation fail with a 500.
            /// </summary>
            public VGHelpAttribute Help
            { get; set; }
            /// <summary>
            /// Null when the method declares no VGHelpParameter, which produces the "does not have
            /// any parameter" row.
            /// </summary>
            public List<VGHelpParameterAttribute> Parameters
            { get; set; }
            /// <summary>
            /// Listed in the Errors row as enum name plus numeric status, for example "BadRequest
            /// (400)".
            /// </summary>
            public List<VGHelpErrorAttribute> Errors
            { get; set; }
        }

        /// <summary>
        /// Flattened view of an ADFS server returned by Membership_ADFS_GetAllAdfsServer; it has no
        /// DataContract attribute, so the serializer falls back to all public read/write
        /// properties.
        /// </summary>
        public class AdfsServer
        {
            public Guid Id
            { get; set; }
            public string Name
            { get; set; }
            public string Url
            { get; set; }
            public string Description
            { get; set; }
            public string RelyingPartyUrl
            { get; set; }
        }

        private static bool IsDebug = false;
        /// <summary>
        /// Runtime used by every endpoint: its Principal supplies the caller's roles, permissions
        /// and profile, and its Cache, Administration, Membership, Roles and AdfsServers members
        /// serve the administrative calls.
        /// </summary>
        private VGSecurityRuntime _runtime;
        private VGIInformationManager _principalManager;
        static VGPublicWebService()
        {
        }

        /// <summary>
        /// Runs whenever WCF creates a service instance; it writes a line to the console and takes
        /// the runtime exposed by VGSecurityManager.Runtime, which all endpoints then use through
        /// _runtime.
        /// </summary>
        public VGPublicWebService()
        {
            System.Console.WriteLine("Contructor VGPublicWebService");
            this._runtime = VGSecurityManager.Runtime;
        }

        #region INTERFACE OF REQUEST

        #region GET SECURITY

        /// <summary>
        /// Take the VG security token
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        [OperationContract]
        [VGHelp(Title = "Get token security",
                Description = "You need such a token when you want to call some methods.",
                Sample = @"
        <form name='input' action='/VG/Token/GetToken' method='POST' id='GetToken'>
            <p>Username: <input type='text' name='username' v-model='username' /></p>
            <p>Password: <input type='password' name='password' v-model='password' /></p>
            <input type='submit' value='Take VG Security Token by Html' />
        </form>
        <button v-on:click='GetToken'>Take VG Security Token by Ajax</button>
        <p>VGToken: <input type='text' name='vgToken' v-model='VGToken' /></p>

        ")]
        [VGHelpParameter(DataPost = DataType.POST, Name = "username", Description = "if the username for Windows Account-> MyDomain\\Jane.Doe", Type = ParameterType.String)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "password", Description = "Put password for this username", Type = ParameterType.String)]
        [VGHelpError(Code = HttpStatusCode.BadRequest, Description = "If the username or password are null.")]
        [VGHelpError(Code = HttpStatusCode.NotAcceptable, Description = "If the username or password is not correct.")]
        [WebInvoke(Method = "POST", UriTemplate = "VG/Token/GetToken", BodyStyle = WebMessageBodyStyle.Bare)]
        public string GetToken(Stream stream)
        {
            try
            {
                // The body is read as form-urlencoded text, e.g. "username=jane&password=pw" gives
                // two keys; Get returns null only for an absent key, so "username=" passes the
                // check with an empty string and reaches Authenticate.
                NameValueCollection formsData = ConvertStreamToList(stream);
                string username = formsData.Get("username");
                if (username == null)
                    throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found username parameter in data Post");
                string password = formsData.Get("password");
                if (password == null)
                    throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found password parameter in data Post");

                // Authentication runs on the shared runtime, so a success here replaces the
                // principal that later calls on the same runtime read.
                VGSecurityRuntime runtime = this._runtime;
                // On success runtime.Principal is the newly authenticated principal and its
                // token's Data string is returned; the documentation page tells clients to pass
                // that value as vgtoken. A failed state becomes 406.
                if (!runtime.Authenticate(username, password).IsFailed)
                {
                    return runtime.Principal.Token.Data;
                }
                else
                    throw new VGWebFaultException(HttpStatusCode.NotAcceptable, "Authentification failed");
            }
            catch (Exception exc)
            {
                // Every exception, including the 400 and 406 faults raised above, is traced and
                // then rethrown, so callers still receive the status code chosen in the try block.
                VGTrace.TraceException(exc);
                throw exc;
            }
        }
        #endregion

        #region TOKEN
        /// <summary>
        /// Refresh the VG security token
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        [OperationContract]
        [VGHelp(Title = "Refresh a token")]
        [VGHelpParameter(DataPost = DataType.GET, Name = "token", Description = "", Type = ParameterType.String)]
        [WebInvoke(UriTemplate = "Token/RefreshToken/{token}", Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        public string RefreshToken(string token)
        {
            try
            {
                // The token comes from the last path segment, unescaped by the UriTemplate match,
                // and is wrapped in a VGToken before use.
                VGToken vgToken = new VGToken(token);

                // Refreshing is expressed as a custom craft action of kind Refresh whose entry
                // parameters carry the token; MakeCustomActionToken executes it through the craft
                // system.
                VGCraftCustomAction<VGCraftCustomTokenType> action = new VGCraftCustomAction<VGCraftCustomTokenType>(VGCraftCustomTokenType.Refresh);
                action.ParamsEntry.Set(VGCraftFinderSubParams.GetVGToken(vgToken));
                this._runtime.CraftSystem.MakeCustomActionToken(action);

                // Returns the literal "OK" whenever the craft call does not throw; no refresh
                // result is inspected here.
                return "OK";
            }
            catch (Exception exc)
            {
                // Every failure, whatever its cause, becomes HTTP 500 with a fixed message; the
                // original exception travels as the inner exception.
                throw new VGWebFaultException(HttpStatusCode.InternalServerError, "Guid Parameter isn't respect format", exc);
            }
        }

        [OperationContract]
        [VGHelp(Title = "Delete a token")]
        [VGHelpParameter(DataPost = DataType.GET, Name = "token", Description = "", Type = ParameterType.String)]
        [WebInvoke(UriTemplate = "Token/DeleteToken/{token}", Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        public void DeleteToken(string token)
        {
            // There is no try block and no permission attribute: exceptions from the VGToken
            // constructor or DeleteToken propagate as they are, and the documentation page lists
            // this route as not needing a security token.
            VGToken vgToken = new VGToken(token);
            this._runtime.CraftSystem.DeleteToken(vgToken);
        }

        /// <summary>
        /// Return OK if the service is online
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [VGHelp(Title = "Is online ", Description = "Return true if the service is online")]
        [WebGet(UriTemplate = "VG/PB/IsOnline" )]
        public string IsOnline( )
        {           
            // Answers with a constant and touches no runtime state, so the reply says only that
            // the host is serving requests.
            return "OK";
        }


        /// <summary>
        /// Guarded by VGPrincipalPermission rather than VGServerPrincipalPermission;
        /// GetDocumentation looks only for the latter, so its Security row for this route reads as
        /// not requiring a token.
        /// </summary>
        [OperationContract]
        [VGHelp(Title = "CleanupMemory ", Description = "Cleanup memory of VGServer depending on duration of cache , need VGToken to do this operation. ")]
        [WebGet(UriTemplate = "VG/System/Memory/Cleanup")]
        [VGPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public void CleanupMemory( )
        {
            // Per the help text this is the duration-based cleanup, as opposed to ClearMemory,
            // which empties the cache regardless of age.
            this._runtime.Cache.CleanUpAllCache();
            // A forced full blocking collection reclaims the memory released by the cache now
            // instead of at the next natural collection.
            GC.Collect();                 
        }

        [OperationContract]
        [VGHelp(Title = "ClearMemory ", Description = "Clear all cache memory of VGServer irrespective of the cache duration, need VGToken to do this operation. ")]
        [WebGet(UriTemplate = "VG/System/Memory/Clear")]
        [VGPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public void ClearMemory( )
        {
            // Drops every cached entry irrespective of its duration, then forces a full collection
            // as CleanupMemory does.
            this._runtime.Cache.ClearAllCache();
            GC.Collect();
        }


        #endregion

        #region SECURITY

        /// <summary>
        /// Get information of the current user
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [VGHelp(Title = "Get all security info for the current user",
                Description = "Return VGPrincipal use Connected by VGToken")]
        [WebGet(UriTemplate = "Security/GetPrincipal")]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public Principal GetPrincipal()
        {
            //We get user by VGToken

            VGIPrincipal vgprincipal = this._runtime.Principal;
            //We use only use Principal
            Principal principal = new Principal();
            // RepositoryId is copied unchanged, null included; GetVGPBSecurityCore shows that a
            // principal can have none.
            principal.Id = vgprincipal.RepositoryId;
            principal.Name = vgprincipal.Identity.Name;
            // One Role entry per granted role, the Guid id turned into its string form.
            foreach (VGGrantedRole role in vgprincipal.Roles)
            {
                Role roleResult = new Role() { Id = role.Id.ToString(), Name = role.Name };
                principal.Roles.Add(roleResult);
            }
            // GetAllCurrentPermissions supplies the permission list; each entry is reduced to id
            // and name.
            foreach (VGPermission permission in vgprincipal.GetAllCurrentPermissions())
            {
                Permission permissionResult = new Permission() { Id = permission.Id.ToString(), Name = permission.Name };
                principal.Permissions.Add(permissionResult);
            }

            return principal;
        }


        #endregion

        [OperationContract]
        [WebGet(UriTemplate = "crossdomain.xml")]
        [VGHelp(Title = "Setup a Cross domain configuration for Flash or Silverlight applications",
                        Description = "Openning acces to other technology")]
        public Stream GetPolicy()
        {
            // The policy grants access from every domain through the "*" wildcard in
            // allow-access-from; the text is returned byte for byte, so its formatting is part of
            // the response.
            string policy = "<?xml version=\"1.0\"?>\r\n\r\n" +
                              "<!DOCTYPE cross-domain-policy SYSTEM \"http://www.macromedia.com/xml/dtds/cross-domain-policy.dtd\">\r\n\r\n" +
                              "<cross-domain-policy>\r\n\r\n" +
                              "    <allow-access-from domain=\"*\" />\r\n\r\n" +
                              "</cross-domain-policy>";
            // A Stream result bypasses the message formatter, so the content type must be set
            // explicitly; otherwise WCF sends application/octet-stream.
            WebOperationContext.Current.OutgoingResponse.ContentType = "application/xml";
            // UTF-8 matches the XML declaration, which names no encoding and therefore defaults to
            // UTF-8.
            return new MemoryStream(Encoding.UTF8.GetBytes(policy));

        }

        #region test fonction JSON

        private string TestSerialization(Object objectToSerialize)
        {
            StringBuilder sb = new StringBuilder();


            DataContractSerializer xsSubmit = new DataContractSerializer(objectToSerialize.GetType());
            using (var writer = XmlWriter.Create(sb))
            {
                xsSubmit.WriteObject(writer, objectToSerialize);
                writer.Flush();
                string XML = sb.ToString();
            }

            string Json;
            DataContractJsonSerializer Jsonserializer = new DataContractJsonSerializer(objectToSerialize.GetType());
            sb = new StringBuilder();
            using (var writer = XmlWriter.Create(sb))
            {
                DateTime d = DateTime.MinValue;
                Jsonserializer.WriteObject(writer, d.ToUniversalTime());
            }
            using (var writer = XmlWriter.Create(sb))
            {
                Jsonserializer.WriteObject(writer, objectToSerialize);
                writer.Flush();
                Json = sb.ToString();
            }

            return Json;
        }

        /// <summary>
        /// Has no OperationContract, so WCF does not expose this public method and GetDocumentation
        /// skips it. A new key pair of the provider's default size is created; ToXmlString(false)
        /// exports only modulus and exponent, ToXmlString(true) adds the private parameters, and
        /// both ref arguments are overwritten.
        /// </summary>
        public void RSA_GenerateDummyKeys(ref string publicKey, ref string privateKey)
        {
            using (var rsa = new System.Security.Cryptography.RSACryptoServiceProvider())
            {
                // Public key is known by everyone
                publicKey = rsa.ToXmlString(false);

                // Private key must be kept secret!
                privateKey = rsa.ToXmlString(true);
            }
        }

        /// <summary>
        /// Not an operation either. Encrypts the UTF-16 (Encoding.Unicode) bytes of message with
        /// PKCS#1 v1.5 padding, since fOAEP is false, so the plaintext may be at most the key size
        /// in bytes minus 11; a five-character message takes 10 bytes. The ciphertext is returned
        /// as Base64.
        /// </summary>
        public string RSA_Encrypt(string message, string publicKey)
    {
        byte[] symKeyData = null;
        using (var rsa = new System.Security.Cryptography.RSACryptoServiceProvider())
        {
            rsa.FromXmlString(publicKey);
            symKeyData = rsa.Encrypt(System.Text.Encoding.Unicode.GetBytes(message), false);
        }

        return Convert.ToBase64String(symKeyData);
    }

        #endregion

        #region MEMBERSHIP
        #region APPLICATION

        /// <summary>
        /// Return all application of the repository
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        [OperationContract]
        [VGHelp(Title = "Get all applications",
             Description = "You need such a token when you want to call some methods.",
             Sample = @"
        <a href='#GetToken' v-show='!VGHasToken' >Get Token first</a>
        <form name='input' target='_blank' action='/Membership/Application/GetAllApplications' method='POST' v-show='VGHasToken' >
            <input type='submit' value='Get All applications' />
        </form>

        ")]
        [WebInvoke(Method = "POST", UriTemplate = "Membership/Application/GetAllApplications", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public List<VGApplication> MemberShip_Application_GetAllApplications(Stream stream)
        {
            // The POST body is not read, so the list depends only on the runtime; ConvertAll with
            // an identity lambda turns the repository result into a new List<VGApplication>
            // holding the same application objects.
            return this._runtime.Application.GetAllApplications().ConvertAll<VGApplication>(X =>
                {                
                    return X;
                });
        }

        /// <summary>
        /// Create or Update an attribute for the application
        /// </summary>
        /// <param name="stream">Posted data: AppId, AttributeName, AttributeValue</param>
        [OperationContract]
        [VGHelp(Title = "Application Set Attribute",
          Description = "You need such a token when you want to call some methods.",
          Sample = @"

        <a href='#GetToken' v-show='!VGHasToken' >Get Token first</a>
        <form name='input' target='_blank' action='/Membership/Application/SetAttribute' method='POST' v-show='VGHasToken'>
            <p>Application id: <input type='text' name='AppId' /></p>
            <p>Attribute name: <input type='text' name='AttributeName' /></p>
            <p>Attribute value: <input type='text' name='AttributeValue' /></p>
            <input type='submit' value='Set Attribute' />
        </form>
        ")]
        [VGHelpParameter(DataPost = DataType.POST, Name = "AppId", Description = "The id application target (Option)", Type = ParameterType.String)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "AttributeName", Description = "Name of the attribute", Type = ParameterType.String)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "AttributeValue", Description = "Value of the attribute", Type = ParameterType.String)]
        [WebInvoke(Method = "POST", UriTemplate = "MemberShip/Application/SetAttribute", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public string MemberShip_Application_SetAttribute(Stream stream)
        {
            try
            {
                // Fields AppId, AttributeName and AttributeValue come from the form body.
                NameValueCollection formsData = ConvertStreamToList(stream);
                
                // An absent or empty AppId falls back to the application this runtime serves, so a
                // body with only AttributeName and AttributeValue targets the current application.
                string idString = formsData.Get("AppId");
                if(string.IsNullOrEmpty(idString))
                {
                    idString = this._runtime.ApplicationId.ToString();
                }
                Guid appId;
                // Guid.TryParse accepts the usual textual formats (hyphenated, plain 32 digits,
                // braces or parentheses); anything else is a 400 before any repository lookup.
                if (!Guid.TryParse(idString, out appId))
                    throw new VGWebFaultException(HttpStatusCode.BadRequest, "AppId parameter isn't a good format");
                // An id that parses but matches no application is also reported as 400.
                VGApplication app = this._runtime.Application.GetApplication(appId);
                if (app == null)
                    throw new VGWebFaultException(HttpStatusCode.BadRequest, "Don't find the application");

                if (string.IsNullOrEmpty(idString))
                    throw new VGWebFaultException(HttpStatusCode.BadRequest, "AppId parameter is NULL or Empty");

                // AttributeName is mandatory and may not be empty.
                string attName = formsData.Get("AttributeName");
                if (string.IsNullOrEmpty(attName))
                    throw new VGWebFaultException(HttpStatusCode.BadRequest, "AttributeName parameter is NULL or Empty");

                // A missing or empty AttributeValue is stored as the empty string, so posting
                // "AttributeName=Color" alone sets Color to "".
                string attValue = formsData.Get("AttributeValue");
                if (string.IsNullOrEmpty(attValue))
                    attValue = String.Empty;



                // Creates or updates the named profile value on the resolved application.
                this._runtime.Application.UpdateProfileValue(app, attName, attValue);

                return "OK";
            }
            catch (Exception exc)
            {
                // Faults raised above keep their own status code; any other exception, such as one
                // from the repository, is reported as 406 with its message.
                if (exc is VGWebFaultException)
                    throw;
                else
                    throw new VGWebFaultException(HttpStatusCode.NotAcceptable, exc.Message);
            }
        }

        /// <summary>
        /// Get attribute for application
        /// </summary>
        /// <param name="stream">Posted data: AppId</param>
        /// <returns></returns>
        [OperationContract]
        [VGHelp(Title = "Get application attributes",
          Description = "Get all application attributes",
          Sample = @"

        <a href='#GetToken' v-show='!VGHasToken' >Get Token first</a>
        <form name='input' target='_blank' action='/Membership/Application/GetAttributes' method='POST' v-show='VGHasToken'>
            <p>Application id: <input type='text' name='AppId' /></p>
            <input type='submit' value='Get Attributes' />
        </form>
        ")]
        [VGHelpParameter(DataPost = DataType.POST, Name = "AppId", Description = "The id application target (Option)", Type = ParameterType.String)]
        [WebInvoke(Method = "POST", UriTemplate = "MemberShip/Application/GetAttributes", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public List<VGApplicationProfileAttribute> MemberShip_Application_GetAttributes(Stream stream)
        {
            try
            {
                // AppId resolution matches MemberShip_Application_SetAttribute: empty falls back
                // to the current application, a bad format or unknown id gives 400.
                NameValueCollection formsData = ConvertStreamToList(stream);

                string idString = formsData.Get("AppId");
                if (string.IsNullOrEmpty(idString))
                {
                    idString = this._runtime.ApplicationId.ToString();
                }
                Guid appId;
                if (!Guid.TryParse(idString, out appId))
                    throw new VGWebFaultException(HttpStatusCode.BadRequest, "AppId parameter isn't a good format");
                VGApplication app = this._runtime.Application.GetApplication(appId);
                if (app == null)
                    throw new VGWebFaultException(HttpStatusCode.BadRequest, "Don't find the application");

                if (string.IsNullOrEmpty(idString))
                    throw new VGWebFaultException(HttpStatusCode.BadRequest, "AppId parameter is NULL or Empty");

                // Returns every profile attribute of the application as the JSON response.
                List<VGApplicationProfileAttribute> attribs = this._runtime.Application.GetAllProfileAttributes(app);


                return attribs;
            }
            catch (Exception exc)
            {
                // Same fault mapping as SetAttribute: web faults pass through, everything else
                // becomes 406.
                if (exc is VGWebFaultException)
                    throw;
                else
                    throw new VGWebFaultException(HttpStatusCode.NotAcceptable, exc.Message);
            }
        }

        #endregion

        #region CURRENTAPPLICATION

        /// <summary>
        /// Get information of the current application
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [VGHelp(Title = "Get current application id",
            Description = "Return application ID (Format Guid)",
            Sample = @"
        <p><a href='/Membership/Application/GetID'>Get current application ID</a></p>")]
        [WebGet(UriTemplate = "Membership/Application/GetID", ResponseFormat = WebMessageFormat.Json)]
        public string Membership_Application_GetId()
        {
            // No permission attribute, so no token is needed; the Guid is rendered in the
            // hyphenated "D" format and, with the JSON response format, arrives as a quoted JSON
            // string.
            VGSecurityRuntime runtime = this._runtime;
            return runtime.ApplicationId.ToString();
        }
    

        #endregion

    
        #region ROLE

        /// <summary>
        /// Return all roles of the current application
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [VGHelp(Title = "Get all roles for the current application",
               Description = "Return a list of roles",
               Sample = @"

        <a href='#GetToken' v-show='!VGHasToken' >Get Token first</a>
        <form name='input' target='_blank' action='/Membership/Application/GetAllRoles' method='POST' v-show='VGHasToken'>
            <p>Include only role granted to active users: <select name='OnlyGrantedToUsers' id='OnlyGrantedToUsers'><option value = 'false' > false </option><option value = 'true'> true </option></select></p>
            <p>Include membership role:  <select name='WithMemberShipRole' id='WithMemberShipRole'><option value = 'false' > false </option><option value = 'true'> true </option></select></p>
            <input type='submit' value='Get all Roles of the current application' />
        </form>
        ")]
        [VGHelpParameter(DataPost = DataType.POST, Name = "OnlyGrantedToUsers", Description = "Attribute optional by default false (false/true)", Type = ParameterType.Bool)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "WithMemberShipRole", Description = "Attribute optional by default false (false/true)", Type = ParameterType.Bool)]
        [WebInvoke(Method = "POST", UriTemplate = "Membership/Application/GetAllRoles", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public List<VGRole> MemberShip_Application_GetAllRoles(Stream stream)
        {
            // Roles are loaded before the body is parsed, so a request with malformed flags still
            // costs the repository query before its 400.
            VGRoleCollection Roles = this._runtime.Roles.GetAllRolesAsCollection(this._runtime.ApplicationId);
            
            NameValueCollection formsData = ConvertStreamToList(stream);

            // Each flag is optional and defaults to "false"; Boolean.TryParse accepts "true" or
            // "false" in any letter case, while "1" or "yes" yields a 400.
            string WithMemberShipRoleString = formsData.Get("WithMemberShipRole");
            if (WithMemberShipRoleString == null)
                WithMemberShipRoleString = "false";

            bool WithMemberShipRoleArg = false;
            if (!Boolean.TryParse(WithMemberShipRoleString, out WithMemberShipRoleArg))
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "WithMemberShipRole is not bool");

            string OnlyGrantedToUsersString = formsData.Get("OnlyGrantedToUsers");
            if (OnlyGrantedToUsersString == null)
                OnlyGrantedToUsersString = "false";

            bool OnlyGrantedToUsersArg = false;
            if (!Boolean.TryParse(OnlyGrantedToUsersString, out OnlyGrantedToUsersArg))
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "OnlyGrantedToUsersArg is not bool");

            

            // Unless WithMemberShipRole is true, the membership manager role is hidden; Find
            // returns the first role with IsMembershipManagerRole and only that entry is removed.
            if (!WithMemberShipRoleArg)
            {
                VGRole roleIsMembershipManagerRole = Roles.Find(X => X.IsMembershipManagerRole);
                if (roleIsMembershipManagerRole != null)
                {
                    Roles.Remove(roleIsMembershipManagerRole);
                }
            }

            // With OnlyGrantedToUsers true, a role stays only if at least one of its users has an
            // EndDate not earlier than now.
            if (OnlyGrantedToUsersArg)
            {
                DateTime Now = DateTime.Now;
                // The loop walks a ToArray snapshot, so removing entries from Roles inside the
                // loop does not disturb the iteration.
                foreach (VGRole item in Roles.ToArray())
                {
                    // One repository call per role, so this branch costs as many queries as the
                    // application has roles.
                    VGMembershipUserCollection usersInRole = this._runtime.Roles.GetUsersInRole(item);

                    //we remove role without users
                    if (usersInRole.Count == 0)
                    {
                        Roles.Remove(item);
                    }
                    else
                    {
                        // Users whose EndDate is earlier than the local time captured once before
                        // the loop are discarded; a role with users ending yesterday and next
                        // month stays, while a role whose only user ended yesterday is removed.
                        usersInRole.RemoveAll(X =>
                        {
                            return X.EndDate < Now;
                        });
                        if (usersInRole.Count == 0)
                        {
                            Roles.Remove(item);
                        }
                    }
                }
            }

            // ConvertAll with an identity projection gives a List<VGRole> of the same role
            // objects, matching the declared return type.
            return Roles.ConvertAll<VGRole>(X =>
            {
                return X;
            });
      

        }
        #endregion

        #endregion

        #region UTIL
        /// <summary>
        /// Helper behind every POST endpoint. The whole body is read as UTF-8 and parsed as a
        /// URL-encoded query string, so "a=1&amp;b=x%20y" gives a="1" and b="x y". An empty body
        /// yields an empty collection where every Get returns null; a repeated key such as
        /// "RoleId=a&amp;RoleId=b" makes Get return "a,b"; a JSON body yields none of the expected
        /// keys.
        /// </summary>
        private NameValueCollection ConvertStreamToList(Stream stream)
        {
            StreamReader readerJson = new StreamReader(stream, Encoding.UTF8);
            string jsonStr = readerJson.ReadToEnd();
            return HttpUtility.ParseQueryString(jsonStr);
        }
        #endregion

        #region DOCUMENTATION
        [OperationContract]
        [VGHelp(Title = "The VG Server developper&#39;s guide",
                Description = "Open the documentation", Display = false)]
        [WebGet(UriTemplate = "/")]
        public Stream GetDoc()
        {
            // Serves the same generated page for the root path as GetDocumentation does for
            // "help"; Display false keeps both routes off the page itself.
            return this.GetDocumentation();
        }

        [OperationContract]
        [VGHelp(Title = "The VG Server developper&#39;s guide",
                Description = "Open the documentation", Display = false)]
        [WebGet(UriTemplate = "help")]
        public Stream GetDocumentation()
        {
            // The To header of the incoming message is the full request URI; only scheme, host and
            // port are kept. The rebuilt Uri ends with a slash, so a template such as
            // Security/GetRoles is appended directly, and on the scheme's default port
            // Uri.ToString leaves the port out.
            Uri uriTDocumentation = OperationContext.Current.RequestContext.RequestMessage.Headers.To;

            uriTDocumentation = new System.Uri(String.Format("{0}://{1}:{2}",
                       uriTDocumentation.Scheme.ToString(),
                       uriTDocumentation.Host,
                       uriTDocumentation.Port.ToString()));


            List<DocMethod> listMethod = new List<DocMethod>();
            // GetMethods returns the public methods of the runtime type, inherited ones included;
            // reflection does not guarantee their order, so page order is not tied to source
            // order.
            MethodInfo[] methods = GetType().GetMethods();

            foreach (var method in methods)
            {
                // Only methods with OperationContract are documented, which keeps public helpers
                // without it off the page.
                object[] attributes = method.GetCustomAttributes(typeof(OperationContractAttribute), true);
                if (attributes.Length > 0)
                {
                    DocMethod docMethod = new DocMethod();
                    // The first element of each attribute array is used; GetCustomAttributes with
                    // inherit true also returns attributes declared on overridden base methods.
                    docMethod.Operation = (OperationContractAttribute)attributes[0];
                    docMethod.Method = method;
                    //VGHelpAttribute info
                    attributes = method.GetCustomAttributes(typeof(VGHelpAttribute), true);
                    if (attributes.Length > 0)
                    {
                        // A method with Display false is skipped via continue before its other
                        // attributes are read. A contract method without VGHelp stays in the list
                        // and later makes rendering throw, so every visible operation needs a
                        // VGHelp attribute.
                        docMethod.Help = (VGHelpAttribute)attributes[0];

                        if (!docMethod.Help.Display)
                            continue;
                    }
                    //VGHelpErrorAttribute info
                    attributes = method.GetCustomAttributes(typeof(VGHelpErrorAttribute), true);
                    if (attributes.Length > 0)
                    {
                        // All VGHelpError attributes are kept, in the order reflection returns
                        // them.
                        List<VGHelpErrorAttribute> errors = new List<VGHelpErrorAttribute>((VGHelpErrorAttribute[])attributes);
                        docMethod.Errors = errors;
                    }
                    //WebGierAttribute info
                    attributes = method.GetCustomAttributes(typeof(WebGetAttribute), true);
                    // Both WebGet and WebInvoke are recorded when present; rendering prefers
                    // WebGet.
                    if (attributes.Length > 0)
                        docMethod.WebGet = (WebGetAttribute)attributes[0];
                    //WebInvokierAttribute info
                    attributes = method.GetCustomAttributes(typeof(WebInvokeAttribute), true);
                    if (attributes.Length > 0)
                        docMethod.WebInvoke = (WebInvokeAttribute)attributes[0];
                    //VGServerPrincipalPermissionAttribute info
                    attributes = method.GetCustomAttributes(typeof(VGServerPrincipalPermissionAttribute), true);
                    // Only VGServerPrincipalPermissionAttribute is looked up, so a method guarded
                    // by another permission attribute is listed as not requiring a token.
                    if (attributes.Length > 0)
                        docMethod.VGPermission = (VGServerPrincipalPermissionAttribute)attributes[0];
                    //VGHelpParameterAttribute info
                    attributes = method.GetCustomAttributes(typeof(VGHelpParameterAttribute), true);
                    // Every VGHelpParameter is kept; a method without any leaves Parameters null.
                    if (attributes.Length > 0)
                        docMethod.Parameters = new List<VGHelpParameterAttribute>((VGHelpParameterAttribute[])attributes);

                    listMethod.Add(docMethod);
                }
            }

            // Page head: the local jQuery and Vue scripts are served by GetRessource through the
            // Html/Ressources route, and the inline CSS styles headings and the fixed 800px
            // tables.
            string response = "<html>" +
                              "<head>" +
                              "<title>The VG Server developper&#39;s guide</title>" +
                              "<script src = '/Html/Ressources/jquery-3.4.1.min.js' ></script>" +
                              "<script src = '/Html/Ressources/vue.js' ></script>" +
                              "<script src = 'https://stackpath.bootstrapcdn.com/bootstrap/4.4.1/js/bootstrap.min.js' ></script>" +
                              "\r\n" +
                              "            <style type='text/css'>\r\n" +
                              "            <!--\r\n" +
                              "            h1 {\r\n" +
                              "\t            font-family: Verdana, Geneva, sans-serif;\r\n" +
                              "\t            font-size:18px;\r\n" +
                              "\t            color:#587b98;\r\n" +
                              "            }\r\n" +
                              "            h2 {\r\n" +
                              "\t            font-family: Verdana, Geneva, sans-serif;\r\n" +
                              "\t            font-size:14px;\r\n" +
                              "\t            color:#587b98;\r\n" +
                              "\t            font-weight:bold;\r\n" +
                              "            }\r\n" +
                              "            h3 {\r\n" +
                              "\t            font-family: Verdana, Geneva, sans-serif;\r\n" +
                              "\t            font-size:12px;\r\n" +
                              "\t            color:#587b98;\r\n" +
                              "\t            font-weight:bold;\r\n" +
                              "\t            vertical-align:top;\r\n" +
                              "            }\r\n" +
                              "\r\n" +
                              "            h4 {\r\n" +
                              "\t            font-family: Verdana, Geneva, sans-serif;\r\n" +
                              "\t            font-size:12px;\r\n" +
                              "\t            color:#587b98;\r\n" +
                              "\t            font-weight:bold;\r\n" +
                              "            }\r\n" +
                              "\r\n" +
                              "            td {\r\n" +
                              "\t            font-family: Verdana, Geneva, sans-serif;\r\n" +
                              "\t            font-size: 12px;\r\n" +
                              "\t            font-style: normal;\r\n" +
                              "\t            color: #333;\r\n" +
                              "\t            text-align: left;\r\n" +
                              "\t            /*vertical-align: middle;*/\r\n" +
                              "\t            border-bottom: 1px #CCC solid;\r\n" +
                              "\t            padding-top:5px;\r\n" +
                              "\t            padding-bottom:5px;\r\n" +
                              "\t            padding-left:2px;\r\n" +
                              "            }\r\n" +
                              "            table {\r\n" +
                              "\t            width:800px;\r\n" +
                              "\t            border-left:#CCC solid 1px;\r\n" +
                              "\t            border-right:#CCC solid 1px;\r\n" +
                              "\t            border-top:#CCC solid 1px;\r\n" +
                              "            }\r\n" +
                              "            th {background-color:#CCDEEC;}\r\n" +
                              "\r\n" +
                              "            -->\r\n" +
                              "            </style>" +
                              "</head>" +
                              "<body class='loading' data-layout-config='{\"leftSideBarTheme\":\"dark\",\"layoutBoxed\":false, \"leftSidebarCondensed\":false, \"leftSidebarScrollable\":false,\"darkMode\":false, \"showRightSidebarOnStart\": true}'>" +
                              "\r\n            \r\n            <div class='wrapper'>\r\n\r\n            ";
            // All method tables are placed inside this div with id app, together with the samples
            // and their v-model and v-on attributes.
            response += "<div id=\"app\" align='center'>";
            response += "<H1>The VG Server developer&#39;s guide</H1>";
            response += "<p>About this guide: it has been generated by Visual Guard, based on the current setting of your VG Server. <br/>\r\n" +
                               "                               It presents the methods that your application can call for access control purposes, and explains how to use them.. </p>";

            // One table per documented method, emitted in listMethod order.
            foreach (var docMethod in listMethod)
            {
                response += "<table width='800px' style='max-width: 800px;min-width:800px' cellpadding='0' cellspacing='0' border='0'>";
                // WebPath keeps the route template for the Security row further down.
                string WebPath = "";
                //Name info
                if (docMethod.Help == null)
                    throw new VGWebFaultException(HttpStatusCode.InternalServerError,
                        string.Format("No found data for VGHelp on {0} method", docMethod.Method.Name));

                // Title and Description are inserted without HTML encoding, so an entity such as
                // &#39; renders as an apostrophe and any markup in them is rendered.
                response += String.Format("<tr><td bgcolor='#CCDEEC'>Name</td><td bgcolor='#CCDEEC'><strong>{0}</strong></td></tr>", docMethod.Help.Title);
                //Description info
                if (!string.IsNullOrEmpty(docMethod.Help.Description))
                    response += String.Format("<tr><td valign='top'><h3>Description</h3></td><td>{0}</td></tr>", docMethod.Help.Description);

                
                //Web path info
                if (docMethod.WebGet != null)
                {
                    // WebGet wins over WebInvoke when a method has both.
                    var WebGet = docMethod.WebGet;                    
                    WebPath = WebGet.UriTemplate;
                    // The Url row is the rebuilt base followed directly by the template, e.g. base
                    // plus "Security/GetPermissions".
                    response += String.Format("<tr><td ><h3>Url</h3></td><td>{0}{1}</td></tr>", uriTDocumentation.ToString(), WebGet.UriTemplate);
                }
                else if (docMethod.WebInvoke != null)
                {
                    var WebInvoke = docMethod.WebInvoke;
                    WebPath = WebInvoke.UriTemplate;
                    response += String.Format("<tr><td valign='top'><h3>Url</h3></td><td>{0}{1}</td></tr>", uriTDocumentation.ToString(), WebInvoke.UriTemplate);
                }
                else
                {
                    // A documented method with neither attribute aborts the whole page with a 500
                    // that names the method.
                    throw new VGWebFaultException(HttpStatusCode.InternalServerError,
                        string.Format("No found data WebGet or WebInvoke on {0} method", docMethod.Method.Name));
                }

                //Specfic only for Get or Post
                if (docMethod.Parameters != null)
                {
                    // Each parameter shows its description when non-empty, the transfer kind from
                    // DataPost (GET path segment or POST body field), its type and the IsRequire
                    // flag.
                    foreach (var parameterItem in docMethod.Parameters)
                    {
                        response += String.Format("<tr><td ><h3>Parameter: <strong>{0}</strong></h3></td>", parameterItem.Name);
                        response += "<td>";
                        if (!string.IsNullOrEmpty(parameterItem.Description))
                        {
                            response += String.Format("<p>Description: {0}</p>", parameterItem.Description);
                        }
                        response += String.Format("<p>Transfer by: {0}</p>", parameterItem.DataPost);
                        response += String.Format("<p>Type: {0}</p>", parameterItem.Type);
                        response += String.Format("<p>Is required: {0}</p>", parameterItem.IsRequire);
                        response += "</td>";
                    }
                }
                else
                {
                    // Shown when no VGHelpParameter was declared, even for methods that read a
                    // body.
                    response += "<tr><td colspan='2'><h3>This method does not have any parameter</h3></td></tr>";
                }

                // Only a non-blank ReturnDescription adds a row; the password endpoints use it for
                // their flag tables.
                if (!String.IsNullOrWhiteSpace(docMethod.Help.ReturnDescription))
                {
                    response += String.Format("<tr><td ><h3>Return</h3></td><td>{0}</td></tr>", docMethod.Help.ReturnDescription);
                }

                //Permission info
                if (docMethod.VGPermission == null)
                {
                    // Shown whenever VGPermission is null, see the lookup above.
                    response += "<tr><td><h3>Security</h3></td><td>This method does not require a security token</td></tr>";
                }
                else
                {
                    // The route follows a leading slash with a vgtoken query parameter, e.g.
                    // "/Security/GetRoles?vgtoken=".
                    response += string.Format("<tr style='max-width: 800px;overflow: auto;'><td style='max-width: 150px'><h3>Security</h3></td><td style='max-width: 650px;overflow: auto;'> This method requires a security token: /{0}?vgtoken=", WebPath);
                    // Appended without String.Format so the double braces stay literal and reach
                    // the browser as {{VGToken}} for the Vue page, instead of being collapsed to
                    // single braces.
                    response += "{{VGToken}}</td></tr>";
                }
                //Errors info
                if (docMethod.Errors != null)
                {
                    response += "<tr><td valign='top'><h3>Errors</h3></td><td><ul>";
                    foreach (var err in docMethod.Errors)
                    {
                        // For HttpStatusCode.NotAcceptable this produces "NotAcceptable (406)".
                        var code = String.Format("{0} ({1})", err.Code.ToString(), ((int)err.Code).ToString());
                        response += String.Format("<li>{0} -> {1}</li>", code, err.Description);
                    }
                    response += "</ul></td></tr>";
                }

                //Sample info
                if (!String.IsNullOrEmpty(docMethod.Help.Sample))
                {
                    // Sample HTML is inserted raw so its forms are live on the page and post to
                    // the real routes.
                    response += String.Format("<tr><td valign='top'><h3>Sample</h3></td><td>{0}</td></tr>", docMethod.Help.Sample);
                }

                response += "</table><br/>";
            }

            // Loaded last, after all method markup exists in the document.
            response += " <script src='/Html/Ressources/vgserver.js' ></script>";
            response += "</div></body>";

            // As in GetPolicy, a raw Stream needs its content type set explicitly.
            WebOperationContext.Current.OutgoingResponse.ContentType = "text/html";
            return new MemoryStream(Encoding.UTF8.GetBytes(response));
        }

        [OperationContract]
        [VGHelp(Title = "The VG Server developper&#39;s guide",
                Description = "Open the documentation", Display = false)]
        [WebGet(UriTemplate = "Html/Ressources/*")]
        public Stream GetRessource()
        {
            IncomingWebRequestContext request = WebOperationContext.Current.IncomingRequest;
            string response = string.Empty;

            // Mono fills only WildcardPathSegments: there the resource name is its last segment.
            string ress = request.UriTemplateMatch.RelativePathSegments.Count >= 3 ? request.UriTemplateMatch.RelativePathSegments[2] : request.UriTemplateMatch.WildcardPathSegments.LastOrDefault();
            if (ress != null)
            {
                // The name is looked up in PublicRessourceManager; a null result leaves the body
                // empty.
                Stream result = PublicRessourceManager.Get.GetRessource(ress);
                if (result != null)
                {
                    // Upper-casing makes the suffix test case-insensitive: "vue.js" and "APP.JS"
                    // get the JavaScript content type, other resources keep the default.
                    if (ress.ToUpperInvariant().EndsWith("JS"))
                    {
                        WebOperationContext.Current.OutgoingResponse.ContentType = "application/javascript;";
                    }
                    // The resource is read as text and re-encoded below as UTF-8, so resources are
                    // handled as text.
                    using (StreamReader r = new StreamReader(result))
                    {
                        response = r.ReadToEnd();
                    }
                }
            }

            // An unknown or missing resource name still answers 200 with an empty body.
            return new MemoryStream(Encoding.UTF8.GetBytes(response));
        }


        #endregion

        #region ADFS

        /// <summary>
        /// Get users
        /// </summary>
        /// <param name="adfsServerId">Id of the ADFS Server</param>
        /// <returns></returns>
        [OperationContract]
        [VGHelp(Title = "Get all user for an adfs server", Description = "Return all user for one adfs Server", Display = false)]
        [WebGet(UriTemplate = "Membership/AdfsServer/FindUsersInAdfsServer/{adfsServerId}", ResponseFormat = WebMessageFormat.Json)]
        [VGHelpParameter(DataPost = DataType.GET, Name = "adfsServerId", Type = ParameterType.Guid)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public List<User> Membership_ADFS_FindUsersInAdfsServer(string adfsServerId)
        {
            // The server id comes from the path; new Guid throws on malformed text and the catch
            // turns that into a 400 carrying the original exception.
            Guid id = Guid.Empty;

            try
            {
                id = new Guid(adfsServerId);
            }
            catch (Exception exc)
            {
                throw new VGWebFaultException(HttpStatusCode.BadRequest,
                    "adfsServerID parameter is invalid Format", exc);
            }

            VGAdfsServer adfsServer = null;
            try
            {
                // A repository exception and a null result end in the same 400: the null case
                // throws a plain Exception that this catch immediately wraps.
                adfsServer = this._runtime.AdfsServers.GetAdfsServer(id);
                if (adfsServer == null)
                    throw new Exception("Data no FOUND");
            }
            catch (Exception exc)
            {
                throw new VGWebFaultException(HttpStatusCode.BadRequest,
                    "adfsServerID parameter is invalid, DATA NO FOUND", exc);
            }


            // Each user of the server is reduced to its repository id and principal name.
            VGMembershipUserCollection users = this._runtime.Membership.FindUsersInAdfsServer(adfsServer);
            List<User> result = new List<User>();

            foreach (var user in users)
            {
                result.Add(new User()
                {
                    Id = user.RepositoryId,
                    Name = user.Principal.Name
                });
            }
            return result;
        }
        /// <summary>
        /// Add a federated user. Before calling this method, get the user password security token from ADFS and add it as a parameter .
        /// </summary>
        /// <param name="adfsServerID">Id of the ADFS Server used to create the user</param>
        /// <param name="adfsToken"> Security token for the user (obtained from ADFS)</param>
        /// <param name="stream">Posted data: username</param>
        /// <returns>void</returns>
        [OperationContract]
        [VGHelp(Title = "Add federated user",
                Description = "Adding federated user in VGRepository", Display = false)]
        [VGHelpParameter(DataPost = DataType.GET, Name = "adfsServerID", Type = ParameterType.Guid)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "username", Type = ParameterType.String)]
        [WebInvoke(Method = "POST", UriTemplate = "Membership/User/AddFederatedUser/{adfsServerID}/{adfsToken}", ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public void Membership_USERS_AddFederatedUser(string adfsServerID, string adfsToken, Stream stream)
        {
            // adfsServerID and adfsToken come from the URL path, the user name from the form body.
            NameValueCollection formsData = ConvertStreamToList(stream);
            // An empty token is rejected before any lookup.
            if (string.IsNullOrEmpty(adfsToken))
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "adfsToken parameter is NULL or Empty");

            string userName = formsData.Get("username");

            // The username field must be present and non-empty.
            if (string.IsNullOrEmpty(userName))
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "Login parameter is NULL or Empty");


            Guid adfsID = Guid.Empty;
            try
            {
                // A malformed server id becomes 400 with the parse exception inside.
                adfsID = new Guid(adfsServerID);
            }
            catch (Exception exc)
            {
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "adfsServerID parameter is invalid Format", exc);
            }

            VGAdfsServer adfsServer = null;
            try
            {
                // A failing or empty lookup becomes 400 naming the id; the null case is turned
                // into an exception caught by the same handler.
                adfsServer = this._runtime.AdfsServers.GetAdfsServer(adfsID);
                if (adfsServer == null)
                    throw new Exception("Adfs Server no found");
            }
            catch (Exception exc)
            {
                throw new VGWebFaultException(HttpStatusCode.BadRequest, string.Format("No found Adfs server with id ({0})", adfsID.ToString()), exc);
            }

            // CanCreateUser false stops the call before any craft action; the inner exception
            // names license or permission as the reason.
            if (this._runtime.Administration.CanCreateUser() == false)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "You can not create a new user", new Exception("Licence or permission system"));

            // The federated principal info ties server id, token and user name together for
            // creation.
            VGFederatedPrincipalInformation principal = new VGFederatedPrincipalInformation(adfsServer.Id, adfsToken, userName);

            // When the runtime has a default role, the new user gets exactly that one role;
            // otherwise Roles keeps the info object's own value.
            if (this._runtime.DefaultRole != null)
            {
                principal.Roles = new VGRoleId[1]{  this._runtime.DefaultRole };
            }


            // Creation runs through the craft system; its outcome is not a return value but is
            // read back from AdditionInformationToRuntime.
            VGCraftPrincipal craftPrincipal = new VGCraftPrincipal(principal);
            this._runtime.CraftSystem.CreatePrincipal(craftPrincipal, null);

            // A direct cast: if that property holds something other than a
            // VGMembershipCreateStatus, an InvalidCastException escapes instead of a web fault.
            var status = (VGMembershipCreateStatus)craftPrincipal.AdditionInformationToRuntime;
            // Any status other than Success becomes 400, with the status name in the message.
            if (status != VGMembershipCreateStatus.Success)
            {
                var exc = new Exception("User not created");
                throw new VGWebFaultException(HttpStatusCode.BadRequest, string.Format("Create status:{0}", status.ToString()), exc);
            }
        }
        /// <summary>
        ///  Remove a federated user.
        /// </summary>
        /// <param name="adfsServerID">Id of the ADFS Server</param>
        /// <param name="stream">Posted data: username, userid</param>
        /// <returns>void</returns>
        [OperationContract]
        [VGHelp(Title = "Remove federated user",
                Description = "Remove federated user in VGRepository", Display = false)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "username", Type = ParameterType.String)]
        [VGHelpParameter(DataPost = DataType.GET, Name = "roleId", Type = ParameterType.Guid)]
        [WebInvoke(Method = "POST", UriTemplate = "Membership/User/RemoveFederatedUser/{adfsServerID}", ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public void Membership_ADFS_RemoveFederatedUser(string adfsServerID, Stream stream)
        {
            // Both username and userid must be present and non-empty in the body.
            NameValueCollection formsData = ConvertStreamToList(stream);
            string userName = formsData.Get("username");
            if (string.IsNullOrEmpty(userName))
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "Login parameter is NULL or Empty");

            string userId = formsData.Get("userid");
            if (string.IsNullOrEmpty(userId))
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "userid is NULL or Empty");
            

            Guid id = Guid.Empty;
            try
            {
                // A malformed server id from the path is a 400.
                id = new Guid(adfsServerID);
            }
            catch (Exception exc)
            {
                throw new VGWebFaultException(HttpStatusCode.BadRequest,
                    "adfsServerID parameter is invalid Format", exc);
            }

            // Here a repository exception is not wrapped and propagates unchanged; only a null
            // result is turned into a 400.
            VGAdfsServer adfsServer = this._runtime.AdfsServers.GetAdfsServer(id);
            if (adfsServer == null)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, string.Format("No found Adfs server with id ({0})", id.ToString()));
            bool isFederatedUser = false;
            // The user must belong to this ADFS server: both repository id and name must match one
            // of its users, ignoring case. The loop does not stop at the first match, so the whole
            // list is scanned.
            foreach (var item in this._runtime.Membership.FindUsersInAdfsServer(adfsServer))
            {
                if (string.Equals(item.RepositoryId, userId, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(item.Principal.Name, userName, StringComparison.OrdinalIgnoreCase))
                    isFederatedUser = true;
            }
            if (!isFederatedUser)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "Don't find the federated user on this Adfs server");

            try
            {
                // A false result from DeleteUserById is turned into an exception so that both
                // failure kinds share the 400 path with the original exception inside.
                var res = this._runtime.Membership.DeleteUserById(userId, true);
                if (!res) 
                    throw new Exception("user not deleted");
            }
            catch (Exception exc)
            {
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "USER NOT deleted", exc);
            }
        }
        /// <summary>
        /// Get all information about adfs server
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [VGHelp(Title = "Get all adfs servers", Description = "Return all adfs server in VGrepository", Display = false)]
        [WebGet(UriTemplate = "Membership/AdfsServer/GetAllAdfsServer", ResponseFormat = WebMessageFormat.Json)]
        public List<AdfsServer> Membership_ADFS_GetAllAdfsServer()
        {
            // No permission attribute; each server's id, name, description, url and relying-party
            // url are copied into an AdfsServer object.
            List<AdfsServer> result = new List<AdfsServer>();
            IList<VGAdfsServer> adfsServers = this._runtime.AdfsServers.GetAllAdfsServer();

            foreach (var item in adfsServers)
            {
                result.Add(new AdfsServer()
                {
                    Id = item.Id,
                    Name = item.Name,
                    Description = item.Description,
                    Url = item.Url,
                    RelyingPartyUrl = item.RelyingPartyUrl
                });
            }
            return result;
        }




        /// <summary>
        /// Get count of user
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [VGHelp(Title = "Get number of user in current VGRepository", Description = "Return number of user", Display = false)]
        [WebGet(UriTemplate = "Membership/Repository/GetNumberOfUser", ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public int GetNumberOfUser()
        {
            return 0;
        }

        /// <summary>
        /// Get the maximum number of users allowed by the license
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [VGHelp(Title = "Get number of user in License", Description = "Return number of user", Display = false)]
        [WebGet(UriTemplate = "Membership/Repository/License/GetNumberUsersLicense", ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public int Membership_Repository_License_GetNumberUsersLicense()
        {
            // Read from the license key held by the administration object.
            return this._runtime.Administration.Key.MaxUsers;
        }

        /// <summary>
        /// Return whether the license allows federated users
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [VGHelp(Title = "Allow Adfs System", Description = "Return bool, if a value is True, your license accept Federated user", Display = false)]
        [WebGet(UriTemplate = "Membership/Repository/License/AllowAdfsSystem", ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public bool Membership_Repository_License_AllowAdfsSystem()
        {
            // Read from the same license key; true when the license allows federated users.
            return this._runtime.Administration.Key.AllowFederatedSystem;
        }
        #endregion

        #region RUNTIME

        [OperationContract]
        [VGHelp(Title = "Destroy all informations in the cache",
               Description = "",
               Sample = @"
        <a href='/Runtime/Cache/ClearAllCache'>Clear all cache</a>
        ")]
        [WebInvoke(Method = "GET", UriTemplate = "Runtime/Cache/ClearAllCache", ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public StatusReponse ClearAllCache()
        {
            try
            {

                // Drops all cached entries, then collects generations 0, 1 and 2 and runs a full
                // collection; WaitForPendingFinalizers lets finalizers of released objects run,
                // and the last Collect reclaims what those finalizers freed.
                VGSecurityRuntime runtime = this._runtime;
                runtime.Cache.ClearAllCache();
                GC.Collect(0);
                GC.Collect(1);
                GC.Collect(2);
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                // Returns the shared OK instance, serialized as {"Status":"OK"}.
                return StatusReponse.OK;
            }
            catch (Exception exc)
            {
                // Failures are traced and reported as 400 with the exception message.
                VGTrace.TraceException(exc);
                throw new VGWebFaultException(HttpStatusCode.BadRequest, exc.Message);
            }
        }

        [OperationContract]
        [VGHelp(Title = "Clean up all entities don't need any more",
               Description = "",
               Sample = @"
        <a href='/Runtime/Cache/CleanUpAllCache'>Clean up all cache</a>
        ")]
        [WebInvoke(Method = "GET", UriTemplate = "Runtime/Cache/CleanUpAllCache", ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public StatusReponse CleanUpAllCache()
        {
            try
            {

                VGSecurityRuntime runtime = this._runtime;

                // Same collection sequence as ClearAllCache, run after the cache's cleanup instead
                // of a full clear.
                runtime.Cache.CleanUpAllCache();
                GC.Collect(0);
                GC.Collect(1);
                GC.Collect(2);
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                return StatusReponse.OK;
            }
            catch (Exception exc)
            {
                // Same fault mapping as ClearAllCache: trace, then 400 with the message.
                VGTrace.TraceException(exc);
                throw new VGWebFaultException(HttpStatusCode.BadRequest, exc.Message);
            }
        }
        #endregion


        #region SECURITY

        /// <summary>
        /// Get the identity of the current user
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [VGHelp(Title = "Get the identity of your current user",
               Description = "",
               Sample = @"
        <a href='/Security/Principal/GetIdentity'>Get current id of the user</a>
        ")]
        [WebInvoke(Method = "GET", UriTemplate = "Security/Principal/GetIdentity", ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public Identity GetIdentity()
        {
            // With no principal the method returns null, which serializes as a JSON null.
            if (this._runtime.Principal != null)
            {
                // The type tests run in this order and the first match picks the constructor, so
                // moving a branch can change which Id and VGModuleName are reported for an
                // identity that matches more than one type.
                if (this._runtime.Principal.Identity is VGWindowsInternalIdentity)
                {
                    return new Identity((VGWindowsInternalIdentity)this._runtime.Principal.Identity);
                }                
                else if (this._runtime.Principal.Identity is VGIdentity)
                {                    
                    return new Identity((VGIdentity)this._runtime.Principal.Identity);
                }
                else if (this._runtime.Principal.Identity is VGWindowsIdentity)
                {
                    return new Identity((VGWindowsIdentity)this._runtime.Principal.Identity);
                }
                // Any other IIdentity yields only name, authentication type and the authenticated
                // flag.
                return new Identity(this._runtime.Principal.Identity);
            }
            return null;
        }


        [OperationContract]
        [VGHelp(Title = "Change password of the current user",
                Description = "Change the password of one use",
                ReturnDescription = @"
            <p><b> Carefull the value return is flag, can contains multiple value. </b></p>
            <p>Success = 1 -> The password modification succeeds.</p>
            <p>Failure = 2 -> The password modification fails.</p>
            <p>OldPasswordDoesNotMatch = 4 -> The password modification fails. Old password does not match the password stored in the repository</p>
            <p>LastBadLogin = 8 -> The password modification fails. The password does not match the password stored in the repository and if the next logon fails the account will be locked.</p>
            <p>AccountIsLockedOut = 16 -> The password modification fails. The current password is locked out and must be unlocked by an administrator before changing the password.</p>
            <p>PasswordConfirmationDoesNotMatch = 32 -> The password modification fails. The password confirmation does match with the new password.</p>
            <p>UserNotFound = 64 -> The password modification fails.The user is not found in the repository.</p>
            <p>NewPasswordDoesNotPassValidation = 128 -> The password modification fails.The new password does not pass the validation  according to the password policy.</p>
            <p>PasswordAnswerDoesNotMatch = 256 -> The password modification fails. The password answer does match the answer stored  in the repository.</p>
            <p>ChangePasswordRequestKeyNotMatch = 512 -> The password modification fails as the requested key could not match with the generated key.</p>
            <p>ChangePasswordRequestExpired = 1024 -> The password modification fails as the requested time duration expired.</p>
            <p>ChangePasswordRequestNotExists = 2048 -> The password modification fails as the claim doesn not exists. This could be because password is already generated or generating with invalid request.</p>

        ",
            Sample =  @"
        <form name='input' target='_blank' action='/Security/User/ChangePassword' method='POST'>
            <p>OldPassword: <input type='text' name='OldPassword' /></p>
            <p>NewPassword: <input type='text' name='NewPassword' /></p>
            <input type='submit' value='Change password' />
        </form>

        ")]
        [VGHelpParameter(DataPost = DataType.POST, Name = "OldPassword", Description = "Old password of the user", Type = ParameterType.String)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "NewPassword", Description = "New password of the user", Type = ParameterType.String)]
        [WebInvoke(Method = "POST", UriTemplate = "Security/User/ChangePassword", ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public int User_ChangePassword(Stream stream)
        {
            // Both fields must be present; empty strings are passed on to the membership call.
            NameValueCollection formsData = ConvertStreamToList(stream);
            string oldPassword = formsData.Get("OldPassword");
            if (oldPassword == null)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found OldPassword parameter in data Post");
            string newPassword = formsData.Get("NewPassword");
            if (newPassword == null)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found NewPassword parameter in data Post");

            try
            {
                VGSecurityRuntime runtime = this._runtime;
                // The user is the one behind the current principal.
                VGMembershipUser user = runtime.Membership.GetUser();

                // NewPassword is also passed as the confirmation. The status is a flag set sent as
                // its int value: Failure with OldPasswordDoesNotMatch gives 2 + 4 = 6, plain
                // Success gives 1.
                return (int)runtime.Membership.ChangePassword(user, oldPassword, newPassword, newPassword).Status;
            }
            catch (Exception exc)
            {
                // Any exception becomes 406 with the original exception inside.
                throw new VGWebFaultException(HttpStatusCode.NotAcceptable,
                    string.Format("Error when system insert your log->{0}", exc.Message), exc);
            }
        }

        [OperationContract]
        [VGHelpParameter(DataPost = DataType.POST, Name = "Value", Description = "The value, you want to insert in User Attribute", Type = ParameterType.String)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "AttributeName", Description = "You can use AttributeName or AttributeId, to define the target attribut", Type = ParameterType.String)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "AttributeId", Description = "You can use AttributeName or AttributeId, to define the target attribut", Type = ParameterType.String)]
        [VGHelp(Title = "Set attribute of the current user",
                Description = "",
                Sample = @"
        <form name='input' target='_blank' action='/Security/User/SetAttribute' method='POST'>
            <p>AttributeName: <input type='text' name='AttributeName' /> OR AttributeId: <input type='text' name='AttributeId' /></p>
            <p>Value: <input type='text' name='Value' /></p>
            <input type='submit' value='Set the user attribute' />
        </form>

        ")]
        [WebInvoke(Method = "POST", UriTemplate = "Security/User/SetAttribute", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public void User_SetAttribute(Stream stream)
        {
            // Value must be present, though an empty string is allowed.
            NameValueCollection formsData = ConvertStreamToList(stream);
            string value = formsData.Get("Value");
            if (value == null)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found Value in data Post");
            // At least one of AttributeId and AttributeName must be non-blank.
            string attId = formsData.Get("AttributeId");
            string attName = formsData.Get("AttributeName");
            if (string.IsNullOrWhiteSpace(attId) && string.IsNullOrWhiteSpace(attName))
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found AttributeId or AttributeName parameter in data Post");

            
            VGMembershipUser user = null;
            try
            {
                VGSecurityRuntime runtime = this._runtime;
                // Exceptions while resolving the current user become 400 with their message.
                user = runtime.Membership.GetUser();
            }
            catch (Exception exc)
            {                
                throw new VGWebFaultException(HttpStatusCode.BadRequest,string.Format(exc.Message));
            }

            // When both are given AttributeId wins; the name is used only when the id is blank.
            if (string.IsNullOrWhiteSpace(attId))
            {
                user.SetValue<string>(attName, value);
            }
            else
            {
                Guid id;
                // A non-blank id that is not a Guid is rejected with 400.
                if (!Guid.TryParse(attId, out id))
                    throw new VGWebFaultException(HttpStatusCode.BadRequest, string.Format("The attributID don't have a good format ({0})", Guid.Empty));                
                user.SetValue<string>(id, value);
            }
            try
            {
                // Save runs after the value is set; its failures also map to 400.
                user.ProfileValues.Save();
            }
            catch (Exception exc)
            {
                throw new VGWebFaultException(HttpStatusCode.BadRequest, string.Format(exc.Message));
            }
        }


        /// <summary>
        /// destroy the current session
        /// </summary>
        [OperationContract]
        [VGHelp(Title = "Delete your session", Description = "Call SignOut on VGSecurityRuntime")]
        [WebGet(UriTemplate = "Security/SignOut")]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public void SignOut()
        {
            // Acts on the same runtime the other endpoints read, so later calls see the principal
            // as left by SignOut.
            VGSecurityRuntime runtime = this._runtime;
            runtime.SignOut();
        }

        /// <summary>
        /// Return a list of permissions of current user
        /// All permissions go through the roles
        /// </summary>
        [OperationContract]
        [VGHelp(Title = "Get the permissions of the current user",
                Description = "Return all the permissions of the user",
                Sample = @"
        <form name='input' target='_blank' action='/Security/GetPermissions' method='POST'>
            <input type='submit' value='Get permissions' />
        </form>
        ")]
        [WebGet(UriTemplate = "Security/GetPermissions", ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public List<Permission> GetPermissions()
        {

            // Only a VGPrincipal is handled, so any other principal type, or a null principal,
            // ends in a 500.
            VGPrincipal principal = this._runtime.Principal as VGPrincipal;
            if (principal != null)
            {
                // GetAllCurrentPermissions gives the effective permissions; each is reduced to id
                // and name.
                List<VGPermission> all = principal.GetAllCurrentPermissions();

                List<Permission> permissions = new List<Permission>();
                foreach (VGPermission perm in all)
                {
                    permissions.Add(new Permission() { Id = perm.Id.ToString(), Name = perm.Name });
                }
                return permissions;
            }
            throw new VGWebFaultException(HttpStatusCode.InternalServerError, "Principal isn't VGIPrincipal");
        }


        /// <summary>
        /// Return if current user has a permission
        /// </summary>
        /// <param name="permissionId">Id of permission</param>
        [OperationContract]
        [VGHelp(Title = "Does the user have a permission (permission ID) ?",
                Description = "Return True if the user has this permission")]
        [VGHelpParameter(DataPost = DataType.GET, Name = "permissionId", Description = "Id of permission", Type = ParameterType.Guid)]
        [VGHelpError(Code = HttpStatusCode.BadRequest, Description = "This method returns HTTP status code BadRequest if the permission ID does not have a proper GUID format")]

        [WebGet(UriTemplate = "Security/HasPermissionById/{permissionId}", ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public bool HasPermissionById(string permissionId)
        {
            Guid permId;
            try
            {
                // new Guid throws on malformed text, e.g. "abc", and that becomes 400 with the
                // original exception inside.
                permId = new Guid(permissionId);
            }
            catch (Exception exc)
            {
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "Guid Parameter isn't respect format", exc);
            }
            // Decided by permission id on the runtime's principal.
            return this._runtime.Principal.HasPermission(permId);
        }

        /// <summary>
        /// Return if current user has a permission
        /// </summary>
        /// <param name="name">Name of permission</param>
        [OperationContract]
        [VGHelp(Title = "Does the user have a permission (permission name) ?", Description = "Return True if the user has this permission")]
        [VGHelpParameter(DataPost = DataType.GET, Name = "name", Description = "Permission name", Type = ParameterType.String)]
        [WebGet(UriTemplate = "Security/HasPermissionByName/{name}", ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public bool HasPermissionByName(string name)
        {
            // The name comes from the path segment, unescaped by the UriTemplate match, so
            // "Edit%20Order" is checked as "Edit Order".
            return this._runtime.Principal.HasPermission(name);
        }

        /// <summary>
        /// Return the roles granted to the current user
        /// </summary>
        [OperationContract]
        [VGHelp(Title = "Get the roles of the current user.",
                Description = "Return all roles granted to the current user")]
        [WebGet(UriTemplate = "Security/GetRoles", ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public List<Role> GetRoles()
        {
            // Same principal type rule as GetPermissions: anything but a VGPrincipal gives a 500.
            VGPrincipal principal = this._runtime.Principal as VGPrincipal;
            if (principal != null)
            {
                // Only the roles granted to the principal, each reduced to id and name.
                VGGrantedRole[] roles = principal.Roles;

                List<Role> rolesResult = new List<Role>();
                foreach (VGGrantedRole role in roles)
                {
                    rolesResult.Add(new Role() { Id = role.Id.ToString(), Name = role.Name });
                }
                return rolesResult;
            }
            throw new VGWebFaultException(HttpStatusCode.InternalServerError, "Principal isn't VGIPrincipal");
        }
        /// <summary>
        /// Return if current user has a role
        /// </summary>
        /// <param name="roleId">Id of role</param>
        [OperationContract]
        [VGHelp(Title = "Does the user have a role (role ID)?",
                Description = "Return true, if the user has this role")]
        [VGHelpParameter(DataPost = DataType.GET, Name = "roleId", Type = ParameterType.Guid)]
        [VGHelpError(Code = HttpStatusCode.BadRequest, Description = "-> If the role ID does not have a proper GUID format ex:F9168C5E-CEB2-4faa-B6BF-329BF39FA1E4")]
        [WebGet(UriTemplate = "Security/IsInRoleById/{roleId}", ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public bool IsInRoleById(string roleId)
        {
            Guid roleIdTmp;
            try
            {
                // A malformed id becomes 400; the bare catch drops the original exception and the
                // message shows the expected format.
                roleIdTmp = new Guid(roleId);
            }
            catch
            {
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "Guid don't have good format (F9168C5E-CEB2-4faa-B6BF-329BF39FA1E4)");
            }
            // Decided by role id on the runtime's principal.
            return this._runtime.Principal.IsInRole(roleIdTmp);
        }

        /// <summary>
        /// Return if current user has a role
        /// </summary>
        /// <param name="name">Name of role</param>
        [OperationContract]
        [VGHelp(Title = "Does the user have a role (role Name)?",
                Description = "Return true, if the user has this role")]
        [WebGet(UriTemplate = "Security/IsInRoleByName/{name}", ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public bool IsInRoleByName(string name)
        {
            // The role name is taken from the path segment as unescaped by the UriTemplate match.
            return this._runtime.Principal.IsInRole(name);
        }




        #endregion

        #region LOGGING
        /// <summary>
        /// Write in log
        /// </summary>
        /// <param name="eventId">Id of the event</param>
        /// <param name="severity">Severity of the entry</param>
        /// <param name="stream">Posted data: title, message and vgtoken of the entry</param>
        [OperationContract]
        [VGHelp(Title = "Log an event in the VG logging system",
                Description = "Write in the VG Logging system")]
        [VGHelpParameter(DataPost = DataType.GET, Name = "severity", Description = "severity is number (Error = 2,Warning = 4,Information = 8) <a href='http://msdn.microsoft.com/en-us/library/system.diagnostics.traceeventtype.aspx' >read more about TraceEventType </a>", Type = ParameterType.Number)]
        [VGHelpParameter(DataPost = DataType.GET, Name = "eventId", Description = "eventId is number (between 0 and 10000)", Type = ParameterType.Number)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "title", Description = "Title in Log message", Type = ParameterType.String)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "message", Description = "message in Log message", Type = ParameterType.String)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "vgtoken", Description = "Security token", Type = ParameterType.String)]
        [VGHelpError(Code = HttpStatusCode.BadRequest, Description = "Return BadRequest(400) for invalid parameter")]
        [VGHelpError(Code = HttpStatusCode.NotAcceptable, Description = "Return NotAcceptable(406) when the system cannot this in the VG Logging system")]
        [WebInvoke(Method = "POST", UriTemplate = "Security/WriteLog/{eventId}/{severity}", ResponseFormat = WebMessageFormat.Json)]
        public string WriteLog(string eventId, string severity, Stream stream)
        {

            // No permission attribute: this method loads the caller itself when needed.
            NameValueCollection formsData = ConvertStreamToList(stream);

            // Reads the static VGSecurityManager.Runtime, the object the constructor stored in
            // _runtime. When no principal is loaded, the vgtoken form field is required and
            // LoadSecurity must succeed, else 401; with a principal already loaded, the body token
            // is ignored.
            if (VGSecurityManager.Runtime.Principal == null)
            {
                string tokenString = formsData.Get("vgtoken");
                if (tokenString == null)
                    throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found 'vgtoken' parameter in data Post");
                //We load Principal By vgtoken
                if (VGSecurityManager.Runtime.LoadSecurity(new VGToken(tokenString)).IsFailed)
                    throw new VGWebFaultException(HttpStatusCode.Unauthorized, "Not authorize");
            }

            int eventID;
            try
            {
                // Int16.Parse limits eventId to -32768..32767: "40000" is rejected with 400, while
                // "-5" passes; the value fits the short cast at the log call.
                eventID = Int16.Parse(eventId);
            }
            catch
            {
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "Your eventId parameter isn't number (INT)");
            }
            
            try
            {
                // Parsed only to check that severity is a number in Int16 range; the result is
                // discarded and the real conversion happens below.
                Int16.Parse(severity);
            }
            catch
            {
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "Your severity parameter isn't number (INT)");
            }

            // title and message must be present but may be empty.
            string title = formsData.Get("title");
            if (title == null)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found title parameter in data Post");
            string message = formsData.Get("message");
            if (message == null)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found message parameter in data Post");
            TraceEventType TraceEventTypen;
            try
            {
                // Enum.Parse turns the numeric text into the TraceEventType with that value: "2"
                // is Error, "4" Warning, "8" Information.
                TraceEventTypen = (TraceEventType)Enum.Parse(typeof(TraceEventType), severity);
            }
            catch
            {
                // The error message lists every TraceEventType as name=value pairs joined by
                // commas, starting "Critical=1,Error=2,Warning=4".
                string typesString = "";
                string separator = "";
                foreach (TraceEventType item in Enum.GetValues(typeof(TraceEventType)))
                {
                    typesString = typesString + separator + item.ToString() + "=" + ((int)item).ToString();
                    separator = ",";
                }
                throw new VGWebFaultException(HttpStatusCode.BadRequest, string.Format("Severity arguments is not correct ->{0}", typesString));
            }

            try
            {
                VGSecurityRuntime runtime = this._runtime;
                // The short cast keeps the value because eventId already passed Int16.Parse.
                runtime.WriteLog(new VGLogEntry((short)eventID, title, message, TraceEventTypen));
                // Success returns an empty string; failures inside WriteLog become 406 with the
                // original exception inside.
                return "";
            }
            catch (Exception exc)
            {
                throw new VGWebFaultException(HttpStatusCode.NotAcceptable,
                    string.Format("Error when system insert your log->{0}", exc.Message), exc);
            }
        }
        #endregion

        #region USERS

        [OperationContract]
        [VGHelp(Title = "Get list of users",
                Description = "Get list of users",
                Sample = @"

        <a href='#GetToken' v-show='!VGHasToken' >Get Token first</a>
        <form name='input' target='_blank' action='/Membership/Users/GetUsers' method='POST' v-show='VGHasToken'>
            <p>PageIndex: <input type='text' name='PageIndex' value='0' /></p>
            <p>PageSize: <input type='text' name='PageSize' value='100' /></p>
            <input type='submit' value='Get users' />
        </form>
        ")]
        [VGHelpParameter(DataPost = DataType.POST, Name = "PageIndex", Description = "Attribute optional start at 0", Type = ParameterType.Number)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "PageSize", Description = "Attribute optional default value: 100", Type = ParameterType.Number)]

        [WebInvoke(Method = "POST", UriTemplate = "Membership/Users/GetUsers", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public List<VGMembershipUser> MemberShip_Users_GetUsers(Stream stream)
        {

            // PageIndex defaults to 0 and PageSize to 100 when absent; non-integer text gives 400.
            NameValueCollection formsData = ConvertStreamToList(stream);
            string indexString = formsData.Get("PageIndex");
            if (indexString == null)
                indexString = "0";
            int pageIndex = 0;
            if (!Int32.TryParse(indexString, out pageIndex))
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "pageIndex is not int");

            string sizeString = formsData.Get("PageSize");
            if (sizeString == null)
                sizeString = "100";
            int pageSize = 0;
            if (!Int32.TryParse(sizeString, out pageSize))
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "pageSize is not int");

            int totalRecord = 0;
            VGSecurityRuntime runtime = this._runtime;
            // With PageIndex 2 and PageSize 50 the zero-based index asks for the third page.
            // totalRecord is filled by the call but not returned, so the client receives only the
            // page.
            return runtime.Membership.GetAllUsers(pageIndex, pageSize, out totalRecord);
        }




        /// <summary>
        /// Change password of user
        /// </summary>
        /// <param name="stream">Posted data: UserId, OldPassword, NewPassword</param>
        [OperationContract]
        [VGHelp(Title = "Change password",
                Description = "Change the password of one user",
                Sample = @"
            <form name='input' target='_blank' action='/Membership/Users/ChangePassword' method='POST'>
                <p>UserId: <input type='text' name='UserId' /></p>
                <p>OldPassword: <input type='text' name='OldPassword' /></p>
                <p>NewPassword: <input type='text' name='NewPassword' /></p>
                <input type='submit' value='Change password' />
            </form>",
               ReturnDescription = @"
            < p><b> Carefull the value return is flag, can contains multiple value. </b></p>
            <p>Success = 1 -> The password modification succeeds.</p>
            <p>Failure = 2 -> The password modification fails.</p>
            <p>OldPasswordDoesNotMatch = 4 -> The password modification fails. Old password does not match the password stored in the repository</p>
            <p>LastBadLogin = 8 -> The password modification fails. The password does not match the password stored in the repository and if the next logon fails the account will be locked.</p>
            <p>AccountIsLockedOut = 16 -> The password modification fails. The current password is locked out and must be unlocked by an administrator before changing the password.</p>
            <p>PasswordConfirmationDoesNotMatch = 32 -> The password modification fails. The password confirmation does match with the new password.</p>
            <p>UserNotFound = 64 -> The password modification fails.The user is not found in the repository.</p>
            <p>NewPasswordDoesNotPassValidation = 128 -> The password modification fails.The new password does not pass the validation  according to the password policy.</p>
            <p>PasswordAnswerDoesNotMatch = 256 -> The password modification fails. The password answer does match the answer stored  in the repository.</p>
            <p>ChangePasswordRequestKeyNotMatch = 512 -> The password modification fails as the requested key could not match with the generated key.</p>
            <p>ChangePasswordRequestExpired = 1024 -> The password modification fails as the requested time duration expired.</p>
            <p>ChangePasswordRequestNotExists = 2048 -> The password modification fails as the claim doesn not exists. This could be because password is already generated or generating with invalid request.</p>

        ")]
        [VGHelpParameter(DataPost = DataType.POST, Name = "UserId", Description = "UserId of the user", Type = ParameterType.String)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "OldPassword", Description = "Old password of the user", Type = ParameterType.String)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "NewPassword", Description = "New password of the user", Type = ParameterType.String)]
        [WebInvoke(Method = "POST", UriTemplate = "Membership/Users/ChangePassword", ResponseFormat = WebMessageFormat.Json)]
        public int Membership_Users_ChangePassword(Stream stream)
        {
            // No permission attribute; UserId, OldPassword and NewPassword must all be present.
            NameValueCollection formsData = ConvertStreamToList(stream);
            string userId = formsData.Get("UserId");
            if (userId == null)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found UserId parameter in data Post");
            string oldPassword = formsData.Get("OldPassword");
            if (oldPassword == null)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found OldPassword parameter in data Post");
            string newPassword = formsData.Get("NewPassword");
            if (newPassword == null)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found NewPassword parameter in data Post");


            try
            {
                VGSecurityRuntime runtime = this._runtime;
                VGMembershipUser user = null;
                // When the posted UserId equals the current principal's RepositoryId
                // (case-sensitive string equality) the current user is used; otherwise the user is
                // looked up by id, which also works with no principal loaded.
                if (this._runtime.Principal != null && this._runtime.Principal.RepositoryId == userId)
                {
                    user = runtime.Membership.GetUser();
                }
                else
                {
                    user = runtime.Membership.GetUserById(userId);
                    // An unknown id is not an HTTP error: the method returns Failure |
                    // UserNotFound, 2 + 64 = 66.
                    if (user == null)
                        return (int)new VGPasswordModificationState(VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.UserNotFound).Status;
                }
                // The confirmation equals NewPassword; the result flags are returned as their int
                // value.
                return (int)runtime.Membership.ChangePassword(user, oldPassword, newPassword, newPassword).Status;
            }
            catch (VGWebFaultException wexc)
            {
                // Faults pass through; any other exception becomes 406.
                throw wexc;
            }
            catch (Exception exc)
            {
                throw new VGWebFaultException(HttpStatusCode.NotAcceptable,
                    string.Format("Error when system insert your log->{0}", exc.Message), exc);
            }
        }

        /// <summary>
        /// Get all attributes of the user
        /// </summary>
        /// <param name="stream">Posted data: UserId</param>
        [OperationContract]
        [VGHelpParameter(DataPost = DataType.POST, Name = "UserId", Description = "If it is empty, we select on the current user", Type = ParameterType.String)]
        [VGHelp(Title = "Get attributes of the user",
                Description = "",
                Sample = @"
        <a href='#GetToken' v-show='!VGHasToken' >Get Security Token by Ajax</a>
        <form name='input' target='_blank' action='/Membership/Users/GetAttributes' method='POST' v-show='VGHasToken'>
            <p>UserId: <input type='text' name='UserId' /></p>
            <p>GroupId: <input type='text' name='GroupId' /></p>
            <input type='submit' value='Get the user attribute' />
        </form>

        ")]
        [WebInvoke(Method = "POST", UriTemplate = "Membership/Users/GetAttributes", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public List<VGProfileValueProxy> Membership_Users_GetUserAttributes(Stream stream)
        {
            NameValueCollection formsData = ConvertStreamToList(stream);
            VGMembershipUser user = null;
            try
            {
                // An absent UserId selects the current user; a present one, even an empty string,
                // is looked up by id.
                string idUser = formsData.Get("UserId");
                if (idUser == null)
                {
                    user = this._runtime.Membership.GetUser();
                }
                else
                {
                    user = this._runtime.Membership.GetUserById(idUser);
                }
            }
            catch (Exception exc)
            {
                // Lookup exceptions become 400 with their message.
                throw new VGWebFaultException(HttpStatusCode.BadRequest, string.Format(exc.Message));
            }

            // A null user from either path is a 400.
            if (user == null)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "Don't find the user");

            Guid Id = Guid.Empty;
            string groupIdString = formsData.Get("GroupId");
            
            List<VGProfileValueProxy> profiles = new List<VGProfileValueProxy>();
            
                // Every profile value of the user is wrapped in a VGProfileValueProxy for
                // serialization.
                foreach (VGProfileValue item in user.GetAllProfileValues())
                {
                    VGProfileValueProxy result = new VGProfileValueProxy(item);
                    profiles.Add(result);
                }
            
            return profiles;
        }

        /// <summary>
        /// Set attribute
        /// </summary>
        /// <param name="stream">Posted data: UserId, AttributeName or AttributeId, Value</param>
        [OperationContract]
        [VGHelpParameter(DataPost = DataType.POST, Name = "UserId", Description = "If it is empty, we select on the current user", Type = ParameterType.String)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "Value", Description = "The value, you want to insert in User Attribute", Type = ParameterType.String)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "AttributeName", Description = "You can use AttributeName or AttributeId, to define the target attribut", Type = ParameterType.String)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "AttributeId", Description = "You can use AttributeName or AttributeId, to define the target attribut", Type = ParameterType.String)]
        [VGHelp(Title = "Set attribute of the user",
                Description = "",
                Sample = @"
        <a href='#GetToken' v-show='!VGHasToken' >Get Security Token by Ajax</a>
        <form name='input' target='_blank' action='/Membership/Users/SetAttribute' method='POST' v-show='VGHasToken'>
            <p>UserId: <input type='text' name='UserId' /></p>
            <p>AttributeName: <input type='text' name='AttributeName' /> OR AttributeId: <input type='text' name='AttributeId' /> </p>
            <p>Value: <input type='text' name='Value' /></p>
            <input type='submit' value='Set the user attribute' />
        </form>

        ")]
        [WebInvoke(Method = "POST", UriTemplate = "Membership/Users/SetAttribute", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public void Membership_Users_SetUserAttribute(Stream stream)
        {
            NameValueCollection formsData = ConvertStreamToList(stream);
            // Value, AttributeId and AttributeName follow the same rules as in User_SetAttribute.
            string value = formsData.Get("Value");
            if (value == null)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found Value in data Post");
            string attId = formsData.Get("AttributeId");
            string attName = formsData.Get("AttributeName");
            if (string.IsNullOrWhiteSpace(attId) && string.IsNullOrWhiteSpace(attName))
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found AttributeId or AttributeName parameter in data Post");


            VGMembershipUser user = null;
            try
            {
                // User resolution as in Membership_Users_GetUserAttributes: absent UserId means
                // the current user, a present one is looked up by id.
                string idUser = formsData.Get("UserId");
                if (idUser == null)
                    user = this._runtime.Membership.GetUser();
                else
                    user = this._runtime.Membership.GetUserById(idUser);
            }
            catch (Exception exc)
            {
                throw new VGWebFaultException(HttpStatusCode.BadRequest, string.Format(exc.Message));
            }
            if (user == null)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "Don't find the user");

            // AttributeId wins over AttributeName when both are given.
            if (string.IsNullOrWhiteSpace(attId))
            {
                user.SetValue<string>(attName, value);
            }
            else
            {
                Guid id;
                if (!Guid.TryParse(attId, out id))
                    throw new VGWebFaultException(HttpStatusCode.BadRequest, string.Format("The attributID don't have a good format ({0})", Guid.Empty));
                user.SetValue<string>(id, value);
            }
            try
            {
                // Save runs after the value is set; its failures map to 400.
                user.ProfileValues.Save();
            }
            catch (Exception exc)
            {
                throw new VGWebFaultException(HttpStatusCode.BadRequest, string.Format(exc.Message));
            }

        }

        /// <summary>
        /// Grant user in role
        /// </summary>
        /// <param name="stream">Posted data: UserId, RoleId, AppId (specific application)</param>
        [OperationContract]
        [VGHelpParameter(DataPost = DataType.POST, Name = "UserId", Description = "If it is empty, we select on the current user", Type = ParameterType.String)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "RoleId", Description = "The id of the role", Type = ParameterType.String)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "AppId", Description = "The id of the application contains the role", Type = ParameterType.String)]
        [VGHelp(Title = "Grant role to user",
                Description = "",
                Sample = @"
        <a href='#GetToken' v-show='!VGHasToken' >Get Security Token by Ajax</a>
        <form name='input' target='_blank' action='/MemberShip/Users/GrantRole' method='POST' v-show='VGHasToken'>
            <p>UserId: <input type='text' name='UserId' /></p>
            <p>RoleId: <input type='text' name='RoleId' /></p>
            <p>AppId: <input type='text' name='AppId' /></p>

            <input type='submit' value='Grant role to user' />
        </form>

        ")]
        [WebInvoke(Method = "POST", UriTemplate = "MemberShip/Users/GrantRole", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public void Users_GrantRole(Stream stream)
        {
            NameValueCollection formsData = ConvertStreamToList(stream);
            //Argument get
            string userId = formsData.Get("UserId");
            // UserId must be present; GetUser(userId) resolves it, and a null result is a 400
            // naming the id.
            if (userId == null)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found 'UserId' in data Post");
            VGMembershipUser user = null;
            try
            {
                user = this._runtime.Membership.GetUser(userId);
            }
            catch (Exception exc)
            {               
                throw new VGWebFaultException(HttpStatusCode.BadRequest, exc.Message);
            }
            if (user == null)               
                throw new VGWebFaultException(HttpStatusCode.BadRequest, string.Format("Don't find the user with Id: '{0}'", userId));
            // RoleId is required and must parse as a Guid.
            string roleIdString = formsData.Get("RoleId");
            if (roleIdString == null)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found 'RoleId' in data Post");
            Guid roleId = Guid.Empty;
            if (!Guid.TryParse(roleIdString, out roleId))               
                throw new VGWebFaultException(HttpStatusCode.BadRequest, string.Format("The variable 'RoleId' don't have a good format ('{0}')",Guid.Empty));

            // AppId is optional; absent or empty leaves applicationId at Guid.Empty.
            string appString = formsData.Get("AppId");
            Guid applicationId = Guid.Empty;
            if (!string.IsNullOrEmpty(appString))
            {
                if (!Guid.TryParse(appString, out applicationId))
                    throw new VGWebFaultException(HttpStatusCode.BadRequest, string.Format("The variable 'AppId' don't have a good format ('{0}')",Guid.Empty));
            }

            //Get role
            VGRole role = null;
            try
            {
                // Guid.Empty selects the one-argument GetRole; otherwise the role is looked up
                // within the given application.
                if (applicationId == Guid.Empty)
                {
                    role = this._runtime.Roles.GetRole(roleId);
                }
                else
                {
                    role = this._runtime.Roles.GetRole(roleId, applicationId);
                }
            }
            catch (Exception exc)
            {
                throw new VGWebFaultException(HttpStatusCode.BadRequest, exc.Message);
            }
            //We insert user role information
            try
            {
                // Lookup and grant failures both map to 400 with the exception message.
                this._runtime.Roles.AddUserToRole(user, role);
            }
            catch (Exception exc)
            {
                throw new VGWebFaultException(HttpStatusCode.BadRequest, exc.Message);
            }
        }

        /// <summary>
        /// Revoke user in role
        /// </summary>
        /// <param name="stream">Posted data: UserId, RoleId, AppId (specific application)</param>
        [OperationContract]
        [VGHelpParameter(DataPost = DataType.POST, Name = "UserId", Description = "If it is empty, we select on the current user", Type = ParameterType.String)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "RoleId", Description = "The id of the role", Type = ParameterType.String)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "AppId", Description = "The id of the application contains the role", Type = ParameterType.String)]
        [VGHelp(Title = "Revoke role to user",
                Description = "",
                Sample = @"
        <a href='#GetToken' v-show='!VGHasToken' >Get Security Token by Ajax</a>
        <form name='input' target='_blank' action='/MemberShip/Users/RevokeRole' method='POST' v-show='VGHasToken'>
            <p>UserId: <input type='text' name='UserId' /></p>
            <p>RoleId: <input type='text' name='RoleId' /></p>
            <p>AppId: <input type='text' name='AppId' /></p>

            <input type='submit' value='Revoke role to user' />
        </form>

        ")]
        [WebInvoke(Method = "POST", UriTemplate = "MemberShip/Users/RevokeRole", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public void Users_RevokeRole(Stream stream)
        {
            // Input rules match Users_GrantRole; only the final role call differs.
            NameValueCollection formsData = ConvertStreamToList(stream);
            string userId = formsData.Get("UserId");
            if (userId == null)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found 'UserId' in data Post");
            VGMembershipUser user = null;
            try
            {
                user = this._runtime.Membership.GetUser(userId);
            }
            catch (Exception exc)
            {
                throw new VGWebFaultException(HttpStatusCode.BadRequest, exc.Message);
            }
            if (user == null)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, string.Format("Don't find the user with Id: '{0}'", userId));
            string roleIdString = formsData.Get("RoleId");
            if (roleIdString == null)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found 'RoleId' in data Post");
            Guid roleId = Guid.Empty;
            if (!Guid.TryParse(roleIdString, out roleId))
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "The variable 'RoleId' don't have a good format");

            string appString = formsData.Get("AppId");
            Guid applicationId = Guid.Empty;
            if (!string.IsNullOrEmpty(appString))
            {
                if (!Guid.TryParse(appString, out applicationId))
                    throw new VGWebFaultException(HttpStatusCode.BadRequest, "The variable 'AppId' don't have a good format");
            }

            //Get role
            VGRole role = null;
            try
            {
                // Same choice as in Users_GrantRole between the application-wide and the
                // application-specific lookup.
                if (applicationId == Guid.Empty)
                {
                    role = this._runtime.Roles.GetRole(roleId);
                }
                else
                {
                    role = this._runtime.Roles.GetRole(roleId, applicationId);
                }
            }
            catch (Exception exc)
            {
                throw new VGWebFaultException(HttpStatusCode.BadRequest, exc.Message);
            }
            //We remove user role information
            try
            {
                // Removal failures map to 400 with the exception message.
                this._runtime.Roles.RemoveUserFromRole(user, role);
            }
            catch (Exception exc)
            {
                throw new VGWebFaultException(HttpStatusCode.BadRequest, exc.Message);
            }
        }
        #endregion

        #region ROLE

        [OperationContract]
        [VGHelp(Title = "Has Permission in role",
               Description = "Return if the role contains the permission",
               Sample = @"

        <a href='#GetToken' v-show='!VGHasToken' >Get Token first</a>
        <form name='input' target='_blank' action='/Membership/Roles/ContainsPermission' method='POST' v-show='VGHasToken'>
            <p>RoleId: <input type='text' name='RoleId'  /></p>
            <p>PermissionId: <input type='text' name='PermissionId'  /></p>
            <input type='submit' value='Has Permission' />
        </form>
        ")]
        [VGHelpParameter(DataPost = DataType.POST, Name = "RoleId", Description = "RoleId ", Type = ParameterType.Guid)]
        [VGHelpParameter(DataPost = DataType.POST, Name = "PermissionId", Description = "PermissionId", Type = ParameterType.Guid)]


        [WebInvoke(Method = "POST", UriTemplate = "Membership/Roles/ContainsPermission", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json)]
        [VGServerPrincipalPermission(SecurityAction.Demand, Type = VGPermissionType.User)]
        public bool MemberShip_Role_ContainsPermission(Stream stream)
        {

            Stopwatch stopwatch = Stopwatch.StartNew();
            NameValueCollection formsData = ConvertStreamToList(stream);
            string roleIdString = formsData.Get("RoleId");
            Guid roleId = Guid.Empty;
            // Guid.TryParse returns false for null, so a missing RoleId or PermissionId gets the
            // same 400 as a malformed one.
            if (!Guid.TryParse(roleIdString, out roleId))
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "RoleId is not Guid");

            string permissionString = formsData.Get("PermissionId");
            Guid permissionId = Guid.Empty;
            if (!Guid.TryParse(permissionString, out permissionId))
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "permissionId is not Guid");

            // The role is looked up without an application id; a null result is a 400.
            VGRole role = this._runtime.Roles.GetRole(roleId);
            if (role == null)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, string.Format("Don't found the role with id {0}", roleId));
            // True when any permission returned by GetAllPermission for the role has the posted
            // id.
            var result = this._runtime.Permissions.GetAllPermission(role).Exists(X => X.Id == permissionId);
            stopwatch.Stop();

            var elapsedTime = stopwatch.Elapsed.ToString();

            return result;

        }
        #endregion

        #region VGClient

        /// <summary>
        /// Create an XML element holding a value
        /// </summary>
        /// <param name="document">Document to attach data</param>
        /// <param name="name">Name of the attribute</param>
        /// <param name="value">Value of the attribute</param>
        /// <returns></returns>
        private XmlElement CreateAttributOfVGPBSchema(XmlDocument document, string name, string value)
        {
            // Setting InnerText escapes markup characters, so a value like "A&B" is stored as text
            // and serialized as "A&amp;B".
            XmlElement element = document.CreateElement(name);
            element.InnerText = value;
            return element;
        }

        /// <summary>
        /// Power Builder typing 
        /// </summary>
        /// <param name="name">Name of the parameter</param>
        /// <param name="type">Type of the parameter</param>
        /// <param name="value">Value of the parameter</param>
        /// <returns></returns>
        private string PB_GetPowerBuildAttribut(string name, Type type, object value)
        {
            // Builds "name:value(type)" for one permission attribute; the type code depends on the
            // .NET type.
            string valueString = string.Empty;
            string typeString = string.Empty;
            // Strings carry their length: "abc" for name title gives "title:abc(C3)".
            if (type == typeof(string))
            {
                valueString = value.ToString();
                typeString = "C" + valueString.Length.ToString();
            }
            else if (type == typeof(Int32))
            {
                // Int32 values carry just I, e.g. "count:42(I)".
                valueString = value.ToString();
                typeString = "I";
            }
            else if (type == typeof(Decimal))
            {
                // For 123.45 the text is "123.45", the dot sits at index 3, so the code is "D" +
                // (3 - 1) + "." + (6 - 3) = "D2.3" and the result "price:123.45(D2.3)".
                valueString = value.ToString();
                int index = valueString.IndexOf(".");
                typeString = "D" + (index - 1).ToString() + "." + (valueString.Length - index).ToString();
            }
            else if (type == typeof(Boolean))
            {
                // Booleans use their ToString text: "flag:True(B)".
                valueString = value.ToString();
                typeString = "B";
            }

            // Any other type leaves value and code empty, giving "name:()".
            return String.Format("{0}:{1}({2})", name, valueString, typeString);
        }

        /// <summary>
        /// Return the security information in XML for Powerbuilder
        /// </summary>
        /// <param name="stream">Posted data depending on the authentication module</param>
        [OperationContract]
        [VGHelp(Title = "Get security information",
                Description = "Take all security information for VG PB application",
                Display = false)]
        [WebInvoke(Method = "POST", UriTemplate = "VG/PB/GetSecurity", ResponseFormat = WebMessageFormat.Xml)]
        public Stream PB_GetVGPBSecurity(Stream stream)
        {
            // The body carries VGAuthenticationModule plus the fields that module needs.
            NameValueCollection formsData = ConvertStreamToList(stream);
            // The content type is set before the work starts, so error documents are also sent as
            // XML.
            WebOperationContext.Current.OutgoingResponse.ContentType = "application/xml";
            String result="";

            try
            {
                result = GetVGPBSecurityCore(formsData);
            }
            catch (VGWebFaultException exc)
            {
                // Web faults keep their status code; the body becomes the error document and, when
                // the host is a VGWebServiceHost, it is written to its log as an error with event
                // id 4000.
                WebOperationContext.Current.OutgoingResponse.StatusCode = exc.StatusCode;
                result = this.PB_GetVGPBSecurityError((int)exc.StatusCode, exc.Message, exc.StackTrace);
                ServiceHostBase wcfService = OperationContext.Current.Host;
                if (wcfService is VGWebServiceHost)
                {
                    ((VGWebServiceHost)wcfService).WriteLog(result, System.Diagnostics.EventLogEntryType.Error, 4000);
                }
            }
            catch (Exception exc)
            {
                // Any other exception is reported as 501 with the same error document and logging.
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.NotImplemented;
                result = this.PB_GetVGPBSecurityError(501, exc.Message, exc.StackTrace);
                ServiceHostBase wcfService = OperationContext.Current.Host;
                if (wcfService is VGWebServiceHost)
                {
                    ((VGWebServiceHost)wcfService).WriteLog(result, System.Diagnostics.EventLogEntryType.Error, 4000);
                }
            }
            // Success and error documents alike are returned as UTF-8 bytes, so the client reads
            // the status code and an XML body together.
            return new MemoryStream(Encoding.UTF8.GetBytes(result));
        }

       
        /// <summary>
        /// Error in XML for the PB Sample
        /// </summary>
        /// <param name="error">number of error </param>
        /// <param name="message">Message of error</param>
        /// <param name="stackTrace">stack trace information</param>
        /// <returns>Return the error message for PB Sample</returns>
        private String PB_GetVGPBSecurityError(int error, string message , string stackTrace)
        {
            // Fixed error document with code, message and stack trace elements; the values are
            // inserted as given.
            return String.Format(@"<?xml version='1.0' encoding='UTF-8' ?>
                <error>
                  <error_code>{0}</error_code>
                  <error_msg>{1}</error_msg>
                  <error_stackTrace>{2}</error_stackTrace>
                </error>", error, message, stackTrace);
                 
        }

        /// <summary>
        /// Get security information on Visual Gard web ressource
        /// </summary>
        /// <param name="formsData">Parameters</param>
        /// <returns></returns>
        private string GetVGPBSecurityCore(NameValueCollection formsData)
        {
            // VGAuthenticationModule selects the authentication path; it is compared after
            // ToUpper, so "vguser" and "VGUser" both select VGUSER.
            string authenticationInfo = formsData.Get("VGAuthenticationModule");
            if (authenticationInfo == null)
            {
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found authenticationInfo parameter in data Post");
            }


            //We create a runtime and we use it, other time we use same runtime to stock user information

            VGSecurityRuntime runtime = new VGSecurityRuntime(this._runtime);

            // Switch depending of the type of authentification
            if (authenticationInfo.ToUpper().Equals("VGUSER"))
            {
                // The VGUSER path needs Login and Password and authenticates in VisualGuard mode
                // on the separate runtime built above from _runtime, not on _runtime itself; a
                // failed attempt is a 400.
                string login = formsData.Get("Login");
                if (login == null)
                    throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found Login parameter in data Post");

                string password = formsData.Get("Password");
                if (password == null)
                    throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found Password parameter in data Post");

                // We do the authentification
                if (runtime.Authenticate(login, password, VGAuthenticationMode.VisualGuard).IsFailed)
                    throw new VGWebFaultException(HttpStatusCode.BadRequest, "The authentication is failed");
            }
            else if (authenticationInfo.ToUpper().Equals("VGWINDOWS"))
            {
                // The VGWINDOWS path takes the Windows user name and group list from the body;
                // WindowsUser must be non-empty.
                string ntUsername = formsData.Get("WindowsUser");
                
                if (string.IsNullOrEmpty(ntUsername))
                {
                    throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found WindowsUser parameter in data Post");
                }
                  
                // WindowsGroups must be present but may be an empty string.
                string groupsString = formsData.Get("WindowsGroups");
                if (groupsString == null)
                {
                    throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found WindowsGroups parameter in data Post");
                }
                   
                List<string> groups = new List<string>();
                // Groups are separated by '|': "DOM\\Sales|DOM\\Staff" gives two groups, and the
                // length check turns an empty field into an empty list rather than one empty group
                // name.
                if (groupsString.Length > 0)
                {
                    groups = new List<string>((groupsString.Split('|')));
                }
                // The user name serves as both of the first two constructor arguments;
                // LoadSecurity then resolves security from this identity, and a failure is a 400.
                VGWindowsInternalIdentity identity = new VGWindowsInternalIdentity(ntUsername, ntUsername, groups);
                
                // We do the authentification
                if (runtime.LoadSecurity(identity, null).IsFailed)
                {
                    throw new VGWebFaultException(HttpStatusCode.BadRequest, "The authorization is failed");
                }
                    
            }
            else
            {
                // Any other module value is rejected with 400.
                throw new VGWebFaultException(HttpStatusCode.BadRequest,
                    "AuthenticationInfo parameter is not supported");
            }

            string result = string.Empty;
            // Without a principal the result is a fixed error document instead of the data tree.
            if (runtime.Principal != null)
            {
                string separator = "|";
                // The cast throws if the principal is of another type; PB_GetVGPBSecurity reports
                // that as 501.
                VGPrincipal principal = (VGPrincipal)runtime.Principal;

                // The tree under VGPBDATA holds the sections user, application, repository, role,
                // pset, roleauth, privilege, permission and action, in that order, each filled
                // with *_row elements whose children come from CreateAttributOfVGPBSchema.
                XmlDocument doc = new XmlDocument();
                XmlElement docroot = doc.CreateElement("VGPBDATA");
                doc.AppendChild(docroot);

                XmlElement userElementRoot = doc.CreateElement("user"); //<user>
                    docroot.AppendChild(userElementRoot);
                   

                    XmlElement userElementTable = doc.CreateElement("user_row");//<user_row>
                        userElementRoot.AppendChild(userElementTable);
                       
                        
                        ////Info of user
                            
                        string userId = "";
                        // A principal without RepositoryId is reported as "Virtual USER".
                        if (principal.RepositoryId != null)
                        {
                            userId = principal.RepositoryId.ToString();
                        }
                        else
                        {
                            userId = "Virtual USER";
                        }
                            
                        userElementTable.AppendChild(this.CreateAttributOfVGPBSchema(doc, "usr_id", userId));
                        // Login and name both carry Identity.Name; the tag fields are always
                        // empty.
                        userElementTable.AppendChild(this.CreateAttributOfVGPBSchema(doc, "usr_login", principal.Identity.Name));
                        userElementTable.AppendChild(this.CreateAttributOfVGPBSchema(doc, "usr_name", principal.Identity.Name));
                        userElementTable.AppendChild(this.CreateAttributOfVGPBSchema(doc, "tag1", ""));
                        userElementTable.AppendChild(this.CreateAttributOfVGPBSchema(doc, "tag2", ""));

                    XmlElement applicationElementRoot = doc.CreateElement("application");//<application>
                    docroot.AppendChild(applicationElementRoot);

                        
                        // Application data comes from the craft system for the id of the shared
                        // runtime.
                        VGIApplicationInformation app = runtime.CraftSystem.GetApplication(this._runtime.ApplicationId,true);//We need all information  (Option true)
                        XmlElement applicationElementTable = doc.CreateElement("application_row");
                        applicationElementRoot.AppendChild(applicationElementTable);
                        
                        applicationElementTable.AppendChild(this.CreateAttributOfVGPBSchema(doc, "app_id", app.Id.ToString()));
                        applicationElementTable.AppendChild(this.CreateAttributOfVGPBSchema(doc, "app_name", app.Name));
                        applicationElementTable.AppendChild(this.CreateAttributOfVGPBSchema(doc, "tag", ""));
                        applicationElementTable.AppendChild(this.CreateAttributOfVGPBSchema(doc, "app_key", ""));

                    XmlElement repositoryElementRoot = doc.CreateElement("repository");
                    docroot.AppendChild(repositoryElementRoot);
                        
                    //We Load the repository by CraftSystem to bubble up the error (wrong repository , no repository found..)
                    VGIRepositoryInformation repository = runtime.CraftSystem.GetRepository();
                    XmlElement repositoryElementTable = doc.CreateElement("repository_row");
                    repositoryElementRoot.AppendChild(repositoryElementTable);

                    // Repository id, name, version and license serial number are written; rep_auth
                    // is always empty.
                    repositoryElementTable.AppendChild(this.CreateAttributOfVGPBSchema(doc, "rep_guid", repository.Id.ToString()));
                    repositoryElementTable.AppendChild(this.CreateAttributOfVGPBSchema(doc, "rep_name", repository.Name));
                    repositoryElementTable.AppendChild(this.CreateAttributOfVGPBSchema(doc, "rep_auth", ""));
                    repositoryElementTable.AppendChild(this.CreateAttributOfVGPBSchema(doc, "rep_version",repository.RepositoryVersion.ToString()));
                    repositoryElementTable.AppendChild(this.CreateAttributOfVGPBSchema(doc, "rep_license", repository.License.SerialNumber));

                    // role, pset and roleauth are attached before they are filled, which fixes
                    // their place in the section order.
                    XmlElement roleElementRoot = doc.CreateElement("role");
                    docroot.AppendChild(roleElementRoot);

                    XmlElement pset = doc.CreateElement("pset");
                    docroot.AppendChild(pset);

                    XmlElement roleauth = doc.CreateElement("roleauth");
                    docroot.AppendChild(roleauth);

                    // Distinct permission sets keyed by id; it starts with the sets on the roles
                    // and later feeds the pset, privilege and permission sections.
                    Dictionary<Guid, VGIPermissionSet> tmpPermSet = new Dictionary<Guid, VGIPermissionSet>();

                    // Each granted role yields a role_row, and each set attached directly to it a
                    // roleauth_row linking role_id to pset_id; a set shared by two roles gives two
                    // roleauth rows but one dictionary entry.
                    foreach (VGGrantedRole item in principal.Roles)
                    {
                        XmlElement roleElementTable = doc.CreateElement("role_row");
                        roleElementRoot.AppendChild(roleElementTable);
                        roleElementTable.AppendChild(this.CreateAttributOfVGPBSchema(doc, "role_id", item.Id.ToString()));
                        roleElementTable.AppendChild(this.CreateAttributOfVGPBSchema(doc, "role_name", item.Name));
                        roleElementTable.AppendChild(this.CreateAttributOfVGPBSchema(doc, "tag", ""));

                        if (item.PermissionSets != null)
                        {
                            foreach (VGIPermissionSet set in item.PermissionSets)
                            {
                                if (!tmpPermSet.ContainsKey(set.Id))
                                    tmpPermSet.Add(set.Id, set);
                                XmlElement roleauthrow = doc.CreateElement("roleauth_row");
                                roleauth.AppendChild(roleauthrow);
                                roleauthrow.AppendChild(this.CreateAttributOfVGPBSchema(doc, "role_id", item.Id.ToString()));
                                roleauthrow.AppendChild(this.CreateAttributOfVGPBSchema(doc, "pset_id", set.Id.ToString()));
                            }
                        }

                    }

                    //*****************
                    //add recursively groups of groups .
                    Stack<VGIPermissionSet> permSetsStack = new Stack<VGIPermissionSet>();
                    // Depth-first walk over nested permission sets with an explicit stack, seeded
                    // with the sets found on the roles.
                    List<VGIPermissionSet> tmpGroups = new List<VGIPermissionSet>(tmpPermSet.Values);
                    tmpGroups.ForEach((VGIPermissionSet groupTmp) => permSetsStack.Push(groupTmp));

                    HashSet<Guid> visitedPermSetIds = new HashSet<Guid>();
                    while (permSetsStack.Count > 0)
                    {

                        VGIPermissionSet permissionSet = permSetsStack.Pop();
                        // HashSet.Add returns false for an id already processed, which stops
                        // cycles: if set A contains B and B contains A, each is expanded once.
                        if (!visitedPermSetIds.Add(permissionSet.Id))
                        {
                            continue;
                        }
                        // The guard is needed because seed sets are already in the dictionary and
                        // Dictionary.Add throws on a duplicate key.
                        if (!tmpPermSet.ContainsKey(permissionSet.Id))
                        {
                            tmpPermSet.Add(permissionSet.Id, permissionSet);
                        }
                        // Children are pushed for later expansion; nested sets get pset rows but
                        // no roleauth rows, since only directly attached sets are linked to roles.
                        List<VGIPermissionSet> listPermissonSet = new List<VGIPermissionSet>(permissionSet.PermissionSets);
                        listPermissonSet.ForEach((VGIPermissionSet permSetTmp) => permSetsStack.Push(permSetTmp));
                    }

                    // One pset_row per collected set, in dictionary enumeration order.
                    foreach (VGIPermissionSet item in tmpPermSet.Values)
                    {
                        XmlElement psetrow = doc.CreateElement("pset_row");
                        pset.AppendChild(psetrow);

                        psetrow.AppendChild(this.CreateAttributOfVGPBSchema(doc, "pset_id", item.Id.ToString()));
                        psetrow.AppendChild(this.CreateAttributOfVGPBSchema(doc, "pset_Name", item.Name));
                        psetrow.AppendChild(this.CreateAttributOfVGPBSchema(doc, "tag", ""));
                    }


                    XmlElement privilege = doc.CreateElement("privilege");
                    docroot.AppendChild(privilege);

                    // Distinct permissions by id, used for the permission and action sections.
                    Dictionary<Guid, VGIGrantedPermission> perms = new Dictionary<Guid, VGIGrantedPermission>();

                    // A privilege_row is written for each pair of set and permission, so a
                    // permission in two sets appears twice here but once in the permission
                    // section.
                    foreach (VGIPermissionSet group in tmpPermSet.Values)
                    {
                        foreach (VGIGrantedPermission perm in group.Permissions)
                        {
                            XmlElement privelege_row = doc.CreateElement("privilege_row");

                            privelege_row.AppendChild(this.CreateAttributOfVGPBSchema(doc, "perm_id", perm.Id.ToString()));
                            privelege_row.AppendChild(this.CreateAttributOfVGPBSchema(doc, "pset_id", group.Id.ToString()));


                            // priv_param joins attribute strings with "|" between them, e.g.
                            // "a:1(I)|b:x(C1)".
                            string attribs = string.Empty;
                            string sep = "";
                            foreach (VGIPermissionAttribute attrib in perm.Attributes)
                            {

                                attribs = attribs + sep + this.PB_GetPowerBuildAttribut(attrib.Name, attrib.ValueType, attrib.Value);
                                sep = separator;
                            }
                            privelege_row.AppendChild(this.CreateAttributOfVGPBSchema(doc, "priv_param", attribs));

                            privilege.AppendChild(privelege_row);

                            // Keeps the first instance seen for each permission id.
                            if (!perms.ContainsKey(perm.Id))
                                perms.Add(perm.Id, perm);
                        }
                    }

                    XmlElement permission = doc.CreateElement("permission");
                    docroot.AppendChild(permission);


                    foreach (VGIGrantedPermission perm in perms.Values)
                    {
                        XmlElement permission_row = doc.CreateElement("permission_row");

                        permission_row.AppendChild(this.CreateAttributOfVGPBSchema(doc, "perm_id", perm.Id.ToString()));
                        permission_row.AppendChild(this.CreateAttributOfVGPBSchema(doc, "perm_name", perm.FullName));

                        // perm_param is built differently: each attribute string is followed by
                        // "|", so the same two attributes give "a:1(I)|b:x(C1)|", and a permission
                        // without attributes gives the empty string.
                        string attribs = string.Empty;
                        string sep = separator;
                        foreach (VGIPermissionAttribute attrib in perm.Attributes.GetAllAttributes())
                        {
                            string attibString = this.PB_GetPowerBuildAttribut(attrib.Name, attrib.ValueType, attrib.Value);
                            attribs = attribs + attibString + sep;
                        }

                        permission_row.AppendChild(this.CreateAttributOfVGPBSchema(doc, "perm_param", attribs));
                        permission_row.AppendChild(this.CreateAttributOfVGPBSchema(doc, "tag", ""));
                        permission.AppendChild(permission_row);

                    }

                    XmlElement action = doc.CreateElement("action");
                    docroot.AppendChild(action);

                    // Only actions of type VGPBGrantedAction are written; other action types are
                    // skipped.
                    foreach (VGIGrantedPermission perm in perms.Values)
                    {
                        foreach (VGIGrantedAction act in perm.Actions)
                        {
                            if (act is VGPBGrantedAction)
                            {
                                VGPBGrantedAction vgAct = (VGPBGrantedAction)act;

                                XmlElement action_row = doc.CreateElement("action_row");

                                // act_id is a fresh Guid on every call, so the same action gets a
                                // different id in each response and cannot serve as a stable key.
                                action_row.AppendChild(this.CreateAttributOfVGPBSchema(doc, "act_id", Guid.NewGuid().ToString()));
                                action_row.AppendChild(this.CreateAttributOfVGPBSchema(doc, "perm_id", perm.Id.ToString()));

                                action_row.AppendChild(this.CreateAttributOfVGPBSchema(doc, "calling_obj", vgAct.CallingObj));
                                action_row.AppendChild(this.CreateAttributOfVGPBSchema(doc, "calling_event", vgAct.CallingEvent));
                                action_row.AppendChild(this.CreateAttributOfVGPBSchema(doc, "target_obj", vgAct.Target));
                                action_row.AppendChild(this.CreateAttributOfVGPBSchema(doc, "event", vgAct.EventToExecute));
                                action_row.AppendChild(this.CreateAttributOfVGPBSchema(doc, "action", vgAct.Action));

                                action_row.AppendChild(this.CreateAttributOfVGPBSchema(doc, "act_param", vgAct.ActionParam));
                                action_row.AppendChild(this.CreateAttributOfVGPBSchema(doc, "act_condition", vgAct.ActionCondition));

                                action.AppendChild(action_row);
                            }
                        }
                    }

                    // OuterXml of the root element carries no XML declaration; the caller encodes
                    // it as UTF-8.
                    result = docroot.OuterXml;
            }
            else
            {

                result = "<?xml version='1.0' encoding='UTF-16LE' standalone='no'?>\r\n                <VGPBDATA>\r\n                    <Error message='No principal found' />\r\n                </VGPBDATA>\r\n                ";
            }

            return result;
        }
        /// <summary>
        /// Return the security information for Powerbuilder V5
        /// </summary>
        /// <param name="stream">Posted data depending on the authentication module</param>
        [OperationContract]
        [VGHelp(Title = "Get security information",
                Description = "Take all security information for VG PB application",
                Display = true, 
                Sample = @"
                <form name='input' action='/VG/PB/GetSecurityV5' method='POST'>
                    <p>VGToken: <input type='text' name='Encrypted' value='NO'/></p>
                    <p>VGAuthenticationModule: 
                        <select name='VGAuthenticationModule'>
                            <option selected>VGUSER</option>
                            <option>VGWINDOWS</option>
                            <option>VGWINDOWSBYCREDENTIAL</option>
                            <option>VGTOKEN</option>
                            <option>Token</option>
                            <option>CUSTOM</option>
                        </select>
                    </p>
        
                    <p>Login: <input type='text' name='Login' /></p>
                    <p>Password: <input type='text' name='Password' /></p>

                    <p>Roles selected: <input type='text' name='ContextRoles' /></p>
                    <input type='submit' value='Authenticate' />
                </form>
        ")]
        [VGHelpError(Code = HttpStatusCode.BadRequest, Description = "Don't find a parameter")]
        [VGHelpError(Code = HttpStatusCode.NotImplemented, Description = "Get exception in the WebService")]
        [WebInvoke(Method = "POST", UriTemplate = "VG/PB/GetSecurityV5", ResponseFormat = WebMessageFormat.Json)]
        public Stream GetVGPBSecurityV5(Stream stream)
        {
            NameValueCollection formsData = ConvertStreamToList(stream);
            // Only the presence of Encrypted is checked here; its value travels with the rest of
            // the form to VGPBReaderParam. A missing field raises the 400 outside the try, so it
            // is not logged.
            string encryptStr = formsData.Get("Encrypted");
            if (encryptStr == null)
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found 'Encrypted' parameter in data Post");

            // Plain text content type although ResponseFormat is Json: a Stream result bypasses
            // the formatter and is sent with this header.
            WebOperationContext.Current.OutgoingResponse.ContentType = "text/plain";
            String result="";
            try
            {
                VGAuthenticationState sate;
                // A failed authentication is not an exception: the helper's text is still
                // returned, only with status 400.
                result = PB_GetVGPBSecurityCoreV5(formsData, out sate);
                if (sate.IsFailed)
                {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.BadRequest;
                }
            }
            catch (VGWebFaultException exc)
            {
                // Web faults keep their status, are logged with event id 4000 when the host is a
                // VGWebServiceHost, and are rethrown.
                WebOperationContext.Current.OutgoingResponse.StatusCode = exc.StatusCode;
                ServiceHostBase wcfService = OperationContext.Current.Host;
                if (wcfService is VGWebServiceHost)
                {
                    ((VGWebServiceHost)wcfService).WriteLog(exc.ToString(), System.Diagnostics.EventLogEntryType.Error, 4000);
                }
                throw exc;
            }
            catch (Exception exc)
            {
                // Other exceptions are logged the same way and rethrown as a 501 fault carrying
                // the original message.
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.NotImplemented;
                ServiceHostBase wcfService = OperationContext.Current.Host;
                if (wcfService is VGWebServiceHost)
                {
                    ((VGWebServiceHost)wcfService).WriteLog(exc.ToString(), System.Diagnostics.EventLogEntryType.Error, 4000);
                }
                throw new VGWebFaultException(HttpStatusCode.NotImplemented, exc.Message);
            }

            return new MemoryStream(Encoding.UTF8.GetBytes(result));
        }

        /// <summary>
        /// Appends one record to data: each field is wrapped in double quotes with embedded quotes
        /// doubled, fields are separated by tabs, and a newline precedes the record unless data is
        /// empty. From empty data, the fields a, b"c and null give "a", a tab, "b""c", a tab and
        /// "".
        /// </summary>
        private void VGPBSecurityV5Concat(ref string data, params string[] attributs)
        {
            string result = string.Empty;
            if (!string.IsNullOrEmpty(data))
            {
                result += Environment.NewLine;
            }
            string sep = string.Empty;
            foreach (var attribut in attributs)
            {
                string final = attribut;
                // A null field is written as an empty quoted field.
                if (string.IsNullOrEmpty(final))
                    final = string.Empty;
                final = final.Replace("\"", "\"\"");
                result += String.Format("{1}\"{0}\"", final, sep);
                sep = "\t";
            }
            data += result;
        }

        /// <summary>
        /// Authenticate with the posted data and return the security information for Powerbuilder V5
        /// </summary>
        /// <param name="formsData">Posted data</param>
        /// <param name="state">State of the authentication</param>
        /// <returns></returns>
        private string PB_GetVGPBSecurityCoreV5(NameValueCollection formsData, out VGAuthenticationState state)
        {
            // Only the presence of VGAuthenticationModule is checked here; its interpretation is
            // left to VGPBHelper.
            string authenticationInfo = formsData.Get("VGAuthenticationModule");
            if (authenticationInfo == null)
            {
                throw new VGWebFaultException(HttpStatusCode.BadRequest, "no found 'VGAuthenticationModule' parameter in data Post");
            }


            //We create a runtime and we use it, other time we use same runtime to stock user information

            VGSecurityRuntime runtime = new VGSecurityRuntime(this._runtime);
            // Every posted key is copied into the reader parameters, so any field the helper
            // understands can be supplied without changes to this method.
            VGPBReaderParam param = new VGPBReaderParam();
            foreach (var key in formsData.AllKeys)
            {
                var value = formsData.Get(key);
                // Values whose key contains "password" in any case, such as Password or
                // NewPassword, are logged as "****"; a null key, which the query-string parser
                // produces for a segment without "=", is logged with its value.
                string logValue = (key != null && key.IndexOf("password", StringComparison.OrdinalIgnoreCase) >= 0) ? "****" : value;
                VGTrace.WriteVerbose(string.Format("PB_GetVGPBSecurityCoreV5 Key: {0} Value: {1}", key, logValue));
                param.SetParam(key, value);
            }
            // Authentication and formatting happen in VGPBHelper.Authorization on the separate
            // runtime; the state out parameter lets GetVGPBSecurityV5 answer 400 on failure.
            return VGPBHelper.Authorization(runtime, param, out state);
        }
        #endregion
        #endregion
    }
}
