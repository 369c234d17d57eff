/*
 * Exposes the operations of the security runtime's craft connection as a byte-array service. Each
 * endpoint decodes its byte payloads into typed requests through VGPrivateServiceSerializeHelper,
 * calls the matching method on the VGICraftConnection of a VGSecurityRuntime, and encodes the
 * answer back into bytes. Both fields are taken from VGSecurityManager.Runtime when the instance
 * is built. _key never changes and is passed to nearly every helper call, while the CraftSystem
 * property replaces _runtime with a fresh VGSecurityManager.Runtime whenever its Principal is
 * null. Exceptions raised inside an endpoint's try block are traced through VGTrace and returned
 * as a serialized exception object, so callers must inspect a decoded reply to tell a failure from
 * a result. MigrateRepository is the one exception: it throws instead of replying.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Linq;
using System.Text;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.VGServer;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Tools.VGServer.Private;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;

namespace Talmerex.VisualGuard.Tools.VGServer.Private
{
    /// <summary>
    /// VGPrivateWebService
    /// </summary>
    internal partial class VGPrivateWebService : IVGPrivateWebService, IVGPrivateWebServiceV10
    {
        /// <summary>
        /// Key
        /// </summary>
        private VGSecurityRuntime _key;
        /// <summary>
        /// Runtime
        /// </summary>
        private VGSecurityRuntime _runtime;

        /// <summary>
        /// Initializes a new instance of the <see cref="VGPrivateWebService" /> class.
        /// </summary>
        public VGPrivateWebService()
        {
            // _runtime starts as the runtime the manager holds when the service object is created.
            // It is the only field the CraftSystem property reassigns, so it tracks whichever
            // runtime answered most recently.
            this._runtime = VGSecurityManager.Runtime;
            // At this point _key refers to the same object as _runtime. Nothing in this class
            // assigns _key again, so once CraftSystem swaps _runtime the two fields can refer to
            // different runtimes, and helper calls still receive the original one.
            this._key = _runtime;
        }

        /// <summary>
        /// Gets the CraftSystem.
        /// </summary>
        /// <value>The CraftSystem.</value>
        private VGICraftConnection CraftSystem
        {
            get
            {
                // A null Principal on the held runtime causes a single re-read of
                // VGSecurityManager.Runtime, and the result is stored in _runtime. Later calls
                // keep that runtime until its Principal is also null. The re-read is not checked
                // again, so the connection is returned even if the fresh runtime has no principal
                // either.
                if (_runtime.Principal == null)
                {
                    _runtime = VGSecurityManager.Runtime;
                }
                // The connection is read from the runtime on every access and is not cached in
                // this class. Any replacement of the runtime's CraftSystem is therefore seen by
                // the next endpoint call.
                return this._runtime.CraftSystem;
            }
        }

        /// <summary>
        /// Objects to XML.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj">The obj.</param>
        /// <returns></returns>
        public static string ContractObjectToXml<T>(T obj)
        {
            // Guid[] is registered as a known type so a Guid array held in a member declared as
            // object or an interface can still be written. Other polymorphic member types are not
            // on this list and would make WriteObject throw.
            List<Type> encodingList = new List<Type> { typeof(Guid[]) };

            // The serializer is built for the runtime type of obj, not for T, so a value passed as
            // a base class or interface is written as its concrete contract. A null obj throws
            // NullReferenceException at GetType before anything is written.
            DataContractSerializer ser = new DataContractSerializer(obj.GetType(), encodingList);

            string returnValue;
            // The stream only exists to collect the XML bytes. It is disposed when the using block
            // ends, after the string has been built from its contents.
            using (MemoryStream memSer = new MemoryStream())
            {
                // WriteObject writes the complete XML document for obj into the stream, starting
                // at position 0 because the stream is new.
                ser.WriteObject(memSer, obj);

                // GetBuffer exposes the whole internal array, which is usually longer than the
                // data written, so exactly Length bytes are copied. For instance, 300 written
                // bytes held in a 512-byte internal array give a 300-byte buffer, and no trailing
                // zero characters reach the string.
                byte[] buffer = new byte[memSer.Length];
                Array.Copy(memSer.GetBuffer(), buffer, buffer.Length);
                // The copied bytes are decoded as UTF-8, the encoding DataContractSerializer uses
                // when it writes straight to a stream, so characters outside ASCII come back
                // intact.
                returnValue = System.Text.Encoding.UTF8.GetString(buffer);
            }
            // The string is returned only after the using block has released the stream. The
            // result holds no reference to the stream.
            return returnValue;
        }

        /// <summary>
        /// Serializes the specified obj.
        /// </summary>
        /// <param name="obj">The obj.</param>
        private byte[] Serialize(object obj)
        {
            // Binary formatting walks the whole object graph of obj, so every type reachable from
            // it must be marked serializable, or Serialize throws SerializationException.
            IFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                // The graph is written into the in-memory stream in a single call. No length
                // prefix or other framing is added around it.
                formatter.Serialize(stream, obj);
                // ToArray copies exactly the bytes written, unlike GetBuffer, so the array needs
                // no trimming. It is taken before the using block disposes the stream.
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Initializes the specified action.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <returns></returns>
        public byte[] Initialize(byte[] action)
        {
            // Decoding and the call both sit inside the try, so a payload that cannot be decoded
            // is answered with a serialized exception, the same as a failure inside the
            // connection.
            try
            {
                // This decoder receives null as its second argument, whereas every other request
                // decoder in this class receives _key.
                VGICraftCustomAction<VGCraftCustomInitialize> newAction = VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomInitialize>>(action, null);
                // The reply is encoded with the single-argument overload that the catch blocks
                // use, not with _key. Success and failure replies of Initialize therefore pass
                // through the same overload.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.Initialize(newAction));
            }
            catch (Exception ex)
            {
                // The exception is traced before it is serialized, so it is recorded even if
                // turning it into bytes fails and that second exception escapes the method.
                VGTrace.TraceException(ex);
                // The exception object itself becomes the reply, so the caller receives the
                // failure as data in the response, not as a service fault.
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the repository.
        /// </summary>
        /// <returns></returns>
        public byte[] GetRepository()
        {
            try
            {
                // This reads _runtime.CraftSystem directly instead of using the CraftSystem
                // property, so the null-Principal refresh is skipped. The repository comes from
                // whatever runtime _runtime holds at that moment.
                return VGPrivateServiceSerializeHelper.Serialize(this._runtime.CraftSystem.GetRepository(), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the Now as a session.
        /// </summary>
        /// <returns></returns>
        public byte[] GetNow()
        {
            try
            {
                // Like GetRepository, this bypasses the CraftSystem property. If no earlier call
                // has refreshed _runtime, the runtime captured in the constructor supplies the
                // answer.
                return VGPrivateServiceSerializeHelper.Serialize(this._runtime.CraftSystem.GetNow(), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Authentications the specified credential data.
        /// </summary>
        /// <param name="credentialData">The credential data.</param>
        /// <returns></returns>
        public byte[] Authentication(byte[] credentialData)
        {
            try
            {
                // The credential payload is decoded with _key into a VGAuthenticationRequest.
                // Bytes that are malformed or of the wrong type throw here and produce a
                // serialized exception, not an authentication result.
                VGAuthenticationRequest credential = VGPrivateServiceSerializeHelper.Deserialize<VGAuthenticationRequest>(credentialData, this._key);
                // Whatever the connection returns, including an answer that refuses the
                // credential, is encoded as a normal reply. Only exceptions that are thrown take
                // the error path.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.Authentication(credential), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Validates the credential.
        /// </summary>
        /// <param name="credentialData">The credential data.</param>
        /// <returns></returns>
        public byte[] ValidateCredential(byte[] credentialData)
        {
            try
            {
                // The payload is decoded as VGCredentialData, not as the VGAuthenticationRequest
                // that Authentication expects, so the two endpoints need differently built
                // payloads.
                VGCredentialData credential = VGPrivateServiceSerializeHelper.Deserialize<VGCredentialData>(credentialData, this._key);
                // The validation result is encoded with _key like other results. A failed
                // validation reported by the connection is still a normal reply, distinct from a
                // thrown exception.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.ValidateCredential(credential), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the authorization.
        /// </summary>
        /// <param name="authorizationRequestData">The authorization request data.</param>
        /// <returns></returns>
        public byte[] GetAuthorization(byte[] authorizationRequestData)
        {
            try
            {
                // The authorization request type is VGCraftAuthorizationRequest. The caller must
                // encode exactly that type, since the helper is asked for it by its generic
                // argument.
                VGCraftAuthorizationRequest authorizationRequest = VGPrivateServiceSerializeHelper.Deserialize<VGCraftAuthorizationRequest>(authorizationRequestData, this._key);
                // The authorization returned by the connection is passed back encoded, without any
                // filtering or inspection in this method.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAuthorization(authorizationRequest), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Updates the authorization.
        /// </summary>
        /// <param name="updateRequest">The update request.</param>
        /// <returns></returns>
        public byte[] UpdateAuthorization(byte[] updateRequest)
        {
            try
            {
                // An update payload uses its own type, VGCraftAuthorizationUpdate, not the request
                // type of GetAuthorization.
                VGCraftAuthorizationUpdate craftAuthorizationUpdate = VGPrivateServiceSerializeHelper.Deserialize<VGCraftAuthorizationUpdate>(updateRequest, this._key);
                // The connection's answer to the update is encoded with _key and returned
                // unchanged.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdateAuthorization(craftAuthorizationUpdate), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Makes the custom action.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <returns></returns>
        public byte[] MakeCustomAction(byte[] action)
        {
            try
            {
                // The payload must be a VGICraftCustomAction<VGCraftCustomActionType>. The other
                // MakeCustomAction endpoints below decode the same wrapper with different type
                // arguments, so a payload is only valid for the endpoint whose type argument it
                // was built with.
                VGICraftCustomAction<VGCraftCustomActionType> customAction = VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomActionType>>(action, this._key);
                // The custom action runs in the connection, and its outcome object is encoded as
                // the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.MakeCustomAction(customAction), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Deploys the action.
        /// </summary>
        /// <param name="deployParams">The deploy params.</param>
        /// <returns></returns>
        public byte[] DeployAction(byte[] deployParams)
        {
            try
            {
                // The VGCraftDeployAction type is written with its full namespace because
                // Talmerex.VisualGuard.Security.CraftSystem.Common is not among this file's using
                // directives.
                Talmerex.VisualGuard.Security.CraftSystem.Common.VGCraftDeployAction craftDeployAction = VGPrivateServiceSerializeHelper.Deserialize<Talmerex.VisualGuard.Security.CraftSystem.Common.VGCraftDeployAction>(deployParams, this._key);
                // The deployment result is encoded with _key. A failure inside DeployAction
                // arrives as a serialized exception instead.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.DeployAction(craftDeployAction), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Updates the repository.
        /// </summary>
        /// <param name="repository">The repository.</param>
        /// <returns></returns>
        public byte[] UpdateRepository(byte[] repository)
        {
            try
            {
                // The repository description is decoded as the interface VGIRepositoryInformation,
                // so the bytes must name a concrete type that implements it.
                VGIRepositoryInformation repo = VGPrivateServiceSerializeHelper.Deserialize<VGIRepositoryInformation>(repository, this._key);
                // The updated repository information returned by the connection becomes the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdateRepository(repo), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Updates the password policy.
        /// </summary>
        /// <param name="passwordPolicy">The password policy.</param>
        /// <returns></returns>
        public byte[] UpdatePasswordPolicy(byte[] passwordPolicy)
        {
            try
            {
                // The password policy payload becomes VGPasswordPolicyData before it reaches the
                // connection.
                VGPasswordPolicyData passwordpolicyData = VGPrivateServiceSerializeHelper.Deserialize<VGPasswordPolicyData>(passwordPolicy, this._key);
                // Whatever UpdatePasswordPolicy returns is encoded, and the caller decodes it with
                // the same helper.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdatePasswordPolicy(passwordpolicyData), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Deletes the repository.
        /// </summary>
        /// <param name="repository">The repository.</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        public byte[] DeleteRepository(byte[] repository, byte[] type)
        {
            try
            {
                // Both payloads are decoded before anything is deleted. A bad repository payload
                // throws here, so the type payload is never read and DeleteRepository never runs.
                VGIRepositoryInformation repo = VGPrivateServiceSerializeHelper.Deserialize<VGIRepositoryInformation>(repository, this._key);
                // The connection type arrives as its own byte array and is decoded as
                // VGConnectionType through the same helper and _key.
                VGConnectionType connection = VGPrivateServiceSerializeHelper.Deserialize<VGConnectionType>(type, this._key);
                // DeleteRepository returns nothing, so the reply cannot carry any information
                // about what was removed.
                this.CraftSystem.DeleteRepository(repo, connection);
                // A serialized null is the success reply. The error path always serializes an
                // exception object, so a decoded null tells the caller the delete went through.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Checks the repository version.
        /// </summary>
        /// <param name="checkForConsole">if set to <c>true</c> [check for console].</param>
        /// <param name="minimumSchemaVersion">Minimum version of the schema.</param>
        /// <param name="minimumSchemaVersionForConsole">Minimum version for console.</param>
        /// <param name="minimumRepositoryVersion">Minimum version of the repository.</param>
        /// <returns></returns>
        public byte[] CheckRepositoryVersion(bool checkForConsole, Version minimumSchemaVersion, Version minimumSchemaVersionForConsole, Version minimumRepositoryVersion)
        {
            try
            {
                // The flag and the three minimum versions arrive as typed parameters, not as a
                // byte payload, and go to the connection unchanged and in the same order. None of
                // them is checked here, so a null Version reaches the connection as null.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CheckRepositoryVersion(checkForConsole, minimumSchemaVersion, minimumSchemaVersionForConsole, minimumRepositoryVersion), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Migrates the repository.
        /// </summary>
        /// <returns></returns>
        [Obsolete("This method is no longer supported.")]
        public byte[] MigrateRepository()
        {
            // The throw sits outside any try block, so this endpoint does not return a serialized
            // exception. The NotSupportedException goes straight to the hosting service layer.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Gets the version of the schema.
        /// </summary>
        /// <returns></returns>
        public byte[] GetSchemaVersion()
        {
            try
            {
                // The schema version is fetched through the refreshing CraftSystem property,
                // unlike the repository version data that GetRepository returns.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetSchemaVersion(), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Resets the security.
        /// </summary>
        /// <returns></returns>
        public byte[] ResetSecurity()
        {
            try
            {
                // ResetSecurity has no return value, so the only evidence that it succeeded is the
                // absence of an exception.
                this.CraftSystem.ResetSecurity();
                // A serialized null signals success. If the reset throws, the catch below returns
                // the exception in its place.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Determines whether this instance is online.
        /// </summary>
        /// <returns>true if this instance is online.</returns>
        public byte[] IsOnline()
        {
            try
            {
                // The boolean answer is encoded like any other result. A failure while checking
                // yields a serialized exception, not false, so callers must handle both kinds of
                // reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.IsOnline(), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets all DB user.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns></returns>
        public byte[] GetAllDBUser(int pageIndex, int pageSize)
        {
            try
            {
                // pageIndex and pageSize go to the connection untouched. No range check happens
                // here, so a negative index or a zero size is the connection's concern.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllDBUser(pageIndex, pageSize), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets all modules.
        /// </summary>
        /// <param name="isModuleDataNeeded">if set to <c>true</c> [is module data needed].</param>
        /// <returns></returns>
        public byte[] GetAllModules(bool isModuleDataNeeded)
        {
            try
            {
                // isModuleDataNeeded is forwarded as given. It is the only difference between the
                // two calls to GetAllModules that a caller can request.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllModules(isModuleDataNeeded), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets all module infos.
        /// </summary>
        /// <returns></returns>
        public byte[] GetAllModuleInfos()
        {
            try
            {
                // The module information list takes no parameters and is encoded whole, without
                // paging.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllModuleInfos(), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Finds the modules.
        /// </summary>
        /// <param name="roleParam">The role param.</param>
        /// <returns></returns>
        public byte[] FindModules(byte[] roleParam)
        {
            try
            {
                // Module search criteria arrive wrapped in VGCraftFinderParams<VGModuleFinder>,
                // the same wrapper the other Find endpoints use around different finder types.
                VGCraftFinderParams<VGModuleFinder> roleParams = VGPrivateServiceSerializeHelper.Deserialize<VGCraftFinderParams<VGModuleFinder>>(roleParam, this._key);
                // The search result is encoded as returned. An empty match is still a normal
                // reply, not an error.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.FindModules(roleParams), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Creates the module.
        /// </summary>
        /// <param name="moduleFile">The module file.</param>
        /// <param name="isCreationMode">if set to <c>true</c> [is creation mode].</param>
        /// <returns></returns>
        public byte[] CreateModule(byte[] moduleFile, bool isCreationMode)
        {
            try
            {
                // The module file bytes are handed to the connection as raw bytes and do not pass
                // through the helper, so no _key-based decoding is applied to them. Only the reply
                // is serialized.
                this.CraftSystem.CreateModule(moduleFile, isCreationMode);
                // CreateModule returns nothing, so the caller receives a serialized null on
                // success whether isCreationMode was true or false.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Updates the module.
        /// </summary>
        /// <param name="moduleBin">The module bin.</param>
        /// <returns></returns>
        public byte[] UpdateModule(byte[] moduleBin)
        {
            try
            {
                // The update arrives as a VGICraftCustomAction<VGModuleUpdate>, so module updates
                // reuse the custom-action wrapper rather than a plain module type.
                VGICraftCustomAction<VGModuleUpdate> moduleDetails = VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGModuleUpdate>>(moduleBin, this._key);
                // The connection's answer to the update becomes the encoded reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdateModule(moduleDetails), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Deletes the module.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        /// <returns></returns>
        public byte[] DeleteModule(byte[] sendData)
        {
            try
            {
                // Deletion needs the full VGModuleInformation decoded from the payload, not just
                // an id.
                VGModuleInformation moduleDetails = VGPrivateServiceSerializeHelper.Deserialize<VGModuleInformation>(sendData, this._key);
                // DeleteModule has no result, so the reply below carries only success.
                this.CraftSystem.DeleteModule(moduleDetails);
                // A serialized null marks success, matching the other void operations that encode
                // null instead of returning a null array.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Makes the custom module action.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <returns></returns>
        public byte[] MakeCustomModuleAction(byte[] action)
        {
            try
            {
                // The payload is decoded as a plain VGModuleAction, not inside the
                // VGICraftCustomAction wrapper that the other custom-action endpoints use.
                VGModuleAction moduleAction = VGPrivateServiceSerializeHelper.Deserialize<VGModuleAction>(action, this._key);
                // The module action's outcome is encoded with _key.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.MakeCustomModuleAction(moduleAction), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Makes the custom action token.
        /// </summary>
        /// <param name="customActionToken">The custom action token.</param>
        /// <returns></returns>
        public byte[] MakeCustomActionToken(byte[] customActionToken)
        {
            try
            {
                // Token actions use the wrapper with VGCraftCustomTokenType as its type argument.
                // That is the type the caller must have encoded.
                VGICraftCustomAction<VGCraftCustomTokenType> customAction = VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomTokenType>>(customActionToken, this._key);
                // The outcome of the token action, as produced by the connection, is the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.MakeCustomActionToken(customAction), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Validates the token.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public byte[] ValidateToken(byte[] token)
        {
            try
            {
                // The token bytes are decoded into a VGToken. ValidateToken, GetUserIdByToken and
                // DeleteToken all decode this same type, so one encoded token works for all three.
                VGToken tokenDetails = VGPrivateServiceSerializeHelper.Deserialize<VGToken>(token, this._key);
                // The validation outcome is encoded. A token judged invalid is a normal result,
                // while a decoding failure becomes a serialized exception.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.ValidateToken(tokenDetails), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the user id by token.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public byte[] GetUserIdByToken(byte[] token)
        {
            try
            {
                // The same VGToken decoding as in ValidateToken feeds the lookup of the owning
                // user id.
                VGToken tokenDetails = VGPrivateServiceSerializeHelper.Deserialize<VGToken>(token, this._key);
                // The user id, as returned by the connection, is encoded with _key. A lookup that
                // finds nothing is whatever value the connection returns for that case.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetUserIdByToken(tokenDetails), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Deletes the token.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public byte[] DeleteToken(byte[] token)
        {
            try
            {
                // The token to remove is decoded exactly as in the other token endpoints above.
                VGToken tokenDetails = VGPrivateServiceSerializeHelper.Deserialize<VGToken>(token, this._key);
                // DeleteToken has no result, so the reply only confirms that no exception was
                // raised.
                this.CraftSystem.DeleteToken(tokenDetails);
                // A serialized null is the success reply for token deletion.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Deletes all token by user id.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        public byte[] DeleteAllTokenByUserId(string userId)
        {
            try
            {
                // The user id is a plain string passed straight through. No null or empty check
                // happens here, so that case is left to DeleteAllTokenByUserId.
                this.CraftSystem.DeleteAllTokenByUserId(userId);
                // As with DeleteToken, success is reported as a serialized null, whatever number
                // of tokens was removed.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Create an new AdfsServer through thé ADFS external microservice
        /// </summary>
        /// <param name="adfsServer">the new ADFS server</param>
        /// <returns>The new server</returns>
        public byte[] CreateAdfsServer(byte[] adfsServer)
        {
            try
            {
                // The new ADFS server description is decoded as VGAdfsServerInformation. Create,
                // update and delete all decode this same type.
                VGAdfsServerInformation newAdfsServer = VGPrivateServiceSerializeHelper.Deserialize<VGAdfsServerInformation>(adfsServer, this._key);
                // The server returned by the connection, not the decoded input, is encoded as the
                // reply, so any values set during creation reach the caller.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CreateAdfsServer(newAdfsServer), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Update an AdfsServer through thé ADFS external microservice
        /// </summary>
        /// <param name="adfsServer">the ADFS server to update</param>
        /// <returns>The updated server</returns>
        public byte[] UpdateAdfsServer(byte[] adfsServer)
        {
            try
            {
                // The update reuses the VGAdfsServerInformation decoding used for creation.
                VGAdfsServerInformation newAdfsServer = VGPrivateServiceSerializeHelper.Deserialize<VGAdfsServerInformation>(adfsServer, this._key);
                // The connection's version of the updated server is the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdateAdfsServer(newAdfsServer), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Delete an AdfsServer through thé ADFS external microservice
        /// </summary>
        /// <param name="adfsServer">the ADFS server to delete</param>
        public byte[] DeleteAdfsServer(byte[] adfsServer)
        {
            try
            {
                // Deleting also needs the full server description decoded from bytes, not just its
                // id.
                VGAdfsServerInformation newAdfsServer = VGPrivateServiceSerializeHelper.Deserialize<VGAdfsServerInformation>(adfsServer, this._key);
                // DeleteAdfsServer returns nothing, so the caller sees only success or a
                // serialized exception.
                this.CraftSystem.DeleteAdfsServer(newAdfsServer);
                // A serialized null marks a successful delete.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Get the ApdfsServer with id through thé ADFS external microservice
        /// </summary>
        /// <param name="id">Identifier of the ADFS server</param>
        /// <returns>The ADFS server</returns>
        public byte[] GetAdfsServer(Guid id)
        {
            try
            {
                // The id is a typed Guid parameter. Guid.Empty is not rejected here and reaches
                // the connection like any other id.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAdfsServer(id), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Get all ApdfsServer through thé ADFS external microservice
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns>All the ADFS servers</returns>
        public byte[] GetAllAdfsServer(int pageIndex, int pageSize)
        {
            try
            {
                // Paging values go through unchanged to the ADFS server listing. Any limit on them
                // belongs to the connection.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllAdfsServer(pageIndex, pageSize), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Create the new web portal
        /// </summary>
        /// <param name="name"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        public byte[] CreateWebPortal(string name, string url)
        {
            try
            {
                // The name and url strings are forwarded unchecked. Their validation, including
                // null or empty values, belongs to CreateWebPortal in the connection.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CreateWebPortal(name, url), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// UpdateWebPortal
        /// </summary>
        /// <param name="webPortal"></param>
        /// <returns></returns>
        public byte[] UpdateWebPortal(byte[] webPortal)
        {
            try
            {
                // The portal description to update is decoded as VGWebPortalInformation.
                VGWebPortalInformation newWebPortal = VGPrivateServiceSerializeHelper.Deserialize<VGWebPortalInformation>(webPortal, this._key);
                // The updated portal returned by the connection becomes the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdateWebPortal(newWebPortal), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// DeleteWebPortal
        /// </summary>
        /// <param name="webPortal"></param>
        /// <returns></returns>
        public byte[] DeleteWebPortal(byte[] webPortal)
        {
            try
            {
                // The portal to delete is decoded into the same VGWebPortalInformation type used
                // for updates.
                VGWebPortalInformation deleteWebPortal = VGPrivateServiceSerializeHelper.Deserialize<VGWebPortalInformation>(webPortal, this._key);
                // DeleteWebPortal returns nothing, so the next line encodes a null reply.
                this.CraftSystem.DeleteWebPortal(deleteWebPortal);
                // A serialized null signals the portal was deleted without an exception.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// GetAllWebPortal
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public byte[] GetAllWebPortal(int pageIndex, int pageSize)
        {
            try
            {
                // Web portals are listed one page at a time, using the given index and size as
                // they are.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllWebPortal(pageIndex, pageSize), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the web portal.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public byte[] GetWebPortal(Guid id)
        {
            try
            {
                // A single portal is fetched by its Guid, and whatever the connection returns,
                // including a missing result, is encoded.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetWebPortal(id), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Creates the permission.
        /// </summary>
        /// <param name="permParam">The perm param.</param>
        /// <returns></returns>
        public byte[] CreatePermission(byte[] permParam)
        {
            try
            {
                // Permission creation input is wrapped in
                // VGCraftFinderParams<VGPermissionCreator>, the finder wrapper reused for creation
                // data.
                VGCraftFinderParams<VGPermissionCreator> permissionCreator = VGPrivateServiceSerializeHelper.Deserialize<VGCraftFinderParams<VGPermissionCreator>>(permParam, this._key);
                // The created permission, as the connection returns it, is the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CreatePermission(permissionCreator), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the permission by id.
        /// </summary>
        /// <param name="id">The perm id.</param>
        public byte[] GetPermissionById(Guid id)
        {
            try
            {
                // The permission id arrives as a Guid parameter, not as an encoded payload.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetPermissionById(id), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Updates the permission.
        /// </summary>
        /// <param name="perm">The perm.</param>
        public byte[] UpdatePermission(byte[] perm)
        {
            try
            {
                // The permission to update is decoded as the interface VGIPermissionInformation,
                // so the bytes must hold a concrete type that implements it.
                VGIPermissionInformation permissionInfo = VGPrivateServiceSerializeHelper.Deserialize<VGIPermissionInformation>(perm, this._key);
                // The connection's updated permission is encoded back to the caller.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdatePermission(permissionInfo), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Deletes the permission.
        /// </summary>
        /// <param name="perm">The perm.</param>
        public byte[] DeletePermission(byte[] perm)
        {
            try
            {
                // Deletion decodes the same VGIPermissionInformation type that UpdatePermission
                // uses.
                VGIPermissionInformation permissionInfo = VGPrivateServiceSerializeHelper.Deserialize<VGIPermissionInformation>(perm, this._key);
                // DeletePermission returns nothing, so success is reported by the null reply
                // below.
                this.CraftSystem.DeletePermission(permissionInfo);
                // A serialized null is returned when the permission was removed without error.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets all permission.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns></returns>
        public byte[] GetAllPermission(int pageIndex, int pageSize)
        {
            try
            {
                // All permissions are listed one page at a time, with the paging values passed as
                // given.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllPermission(pageIndex, pageSize), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets all permission by application id.
        /// </summary>
        /// <param name="appId">The app id.</param>
        /// <returns></returns>
        public byte[] GetAllPermissionByAppId(Guid appId, int pageIndex, int pageSize)
        {
            try
            {
                // appId narrows the listing to one application, and pageIndex and pageSize page
                // within that subset.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllPermissionByAppId(appId, pageIndex, pageSize), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Creates the permission folder.
        /// </summary>
        /// <param name="appId">The app id.</param>
        /// <param name="name">The name.</param>
        /// <param name="description">The description.</param>
        /// <returns></returns>
        public byte[] CreatePermissionFolder(Guid appId, Guid parent, string name, string description)
        {
            try
            {
                // appId, parent, name and description go to the connection in that order. parent
                // is a Guid, so a folder without a parent must be expressed by whatever id value
                // the connection treats that way.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CreatePermissionFolder(appId, parent, name, description), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Updates the permission folder.
        /// </summary>
        /// <param name="folder">The folder.</param>
        public byte[] UpdatePermissionFolder(byte[] folder)
        {
            try
            {
                // Folder updates decode a VGFolderInformation from the payload.
                VGFolderInformation folderInfo = VGPrivateServiceSerializeHelper.Deserialize<VGFolderInformation>(folder, this._key);
                // The updated folder as returned by the connection is the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdatePermissionFolder(folderInfo), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Deletes the permission folder.
        /// </summary>
        /// <param name="folder">The folder.</param>
        public byte[] DeletePermissionFolder(byte[] folder)
        {
            try
            {
                // The folder to delete is decoded with the same type used for updates.
                VGFolderInformation folderInfo = VGPrivateServiceSerializeHelper.Deserialize<VGFolderInformation>(folder, this._key);
                // DeletePermissionFolder has no result, so the method replies with a serialized
                // null on success.
                this.CraftSystem.DeletePermissionFolder(folderInfo);
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the permission folder.
        /// </summary>
        /// <param name="folderId">The folder id.</param>
        public byte[] GetPermissionFolder(Guid folderId)
        {
            try
            {
                // A single folder is fetched by its Guid without any payload decoding.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetPermissionFolder(folderId), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets all folder.
        /// </summary>
        public byte[] GetAllFolder(int pageIndex, int pageSize)
        {
            try
            {
                // Folders across all applications are paged with the values given.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllFolder(pageIndex, pageSize), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets all folder by application id.
        /// </summary>
        /// <param name="app">The app.</param>
        public byte[] GetAllFolderByAppId(Guid app, int pageIndex, int pageSize)
        {
            try
            {
                // The application id and paging values are forwarded together to list one
                // application's folders.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllFolderByAppId(app, pageIndex, pageSize), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Finds the permission sets.
        /// </summary>
        /// <param name="permSetParam">The perm set.</param>
        public byte[] FindPermissionSet(byte[] permSetParam)
        {
            try
            {
                // Permission set searches use VGCraftFinderParams<VGPermissionSetFinder>, matching
                // the pattern of the other Find endpoints.
                VGCraftFinderParams<VGPermissionSetFinder> permissionSetFinder = VGPrivateServiceSerializeHelper.Deserialize<VGCraftFinderParams<VGPermissionSetFinder>>(permSetParam, this._key);
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.FindPermissionSet(permissionSetFinder), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Creates the permission set.
        /// </summary>
        /// <param name="permSetParam">The perm set param.</param>
        public byte[] CreatePermissionSet(byte[] permSetParam)
        {
            try
            {
                // Creation input uses the VGCraftFinderParams wrapper too, here around
                // VGPermissionSetCreator, as CreatePermission does with VGPermissionCreator.
                VGCraftFinderParams<VGPermissionSetCreator> psCreator = VGPrivateServiceSerializeHelper.Deserialize<VGCraftFinderParams<VGPermissionSetCreator>>(permSetParam, this._key);
                // The new permission set returned by the connection is encoded as the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CreatePermissionSet(psCreator), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Updates the permission set.
        /// </summary>
        /// <param name="permSet">The perm set.</param>
        public byte[] UpdatePermissionSet(byte[] permSet)
        {
            try
            {
                // Updates decode a concrete VGPermissionSet, not an interface type as the
                // permission endpoints do.
                VGPermissionSet psInfo = VGPrivateServiceSerializeHelper.Deserialize<VGPermissionSet>(permSet, this._key);
                // The updated set from the connection is the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdatePermissionSet(psInfo), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Deletes the permission set.
        /// </summary>
        /// <param name="permSet">The perm set.</param>
        public byte[] DeletePermissionSet(byte[] permSet)
        {
            try
            {
                // The permission set to delete is decoded exactly as for an update.
                VGPermissionSet psInfo = VGPrivateServiceSerializeHelper.Deserialize<VGPermissionSet>(permSet, this._key);
                // DeletePermissionSet has no return value, so success is signalled by the null
                // reply below.
                this.CraftSystem.DeletePermissionSet(psInfo);
                // A serialized null confirms the deletion completed without an exception.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the permission set by id.
        /// </summary>
        /// <param name="permId">The perm id.</param>
        public byte[] GetPermissionSetById(Guid permId)
        {
            try
            {
                // The set is looked up by Guid. An unknown id produces whatever the connection
                // returns for it.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetPermissionSetById(permId), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets all permission set.
        /// </summary>
        public byte[] GetAllPermissionSet(int pageIndex, int pageSize)
        {
            try
            {
                // Permission sets are listed one page at a time, with the paging values unchanged.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllPermissionSet(pageIndex, pageSize), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Makes the custom action permission set.
        /// </summary>
        /// <param name="customAction">The custom action.</param>
        public byte[] MakeCustomActionPermissionSet(byte[] customAction)
        {
            try
            {
                // The permission-set action is a
                // VGICraftCustomAction<VGCraftCustomActionPermissionSet>. Only payloads encoded
                // with that type argument are meant for this endpoint.
                VGICraftCustomAction<VGCraftCustomActionPermissionSet> permSetCustomAction = VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomActionPermissionSet>>(customAction, this._key);
                // The outcome of the permission-set action is encoded with _key.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.MakeCustomActionPermissionSet(permSetCustomAction), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Creates the role.
        /// </summary>
        /// <param name="role">The role.</param>
        public byte[] CreateRole(byte[] role)
        {
            try
            {
                // Role creation decodes the interface VGIRoleInformation. Create, update and
                // delete all share this decoding.
                VGIRoleInformation roleInfo = VGPrivateServiceSerializeHelper.Deserialize<VGIRoleInformation>(role, this._key);
                // The created role returned by the connection is the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CreateRole(roleInfo), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Updates the role.
        /// </summary>
        /// <param name="role">The role.</param>
        public byte[] UpdateRole(byte[] role)
        {
            try
            {
                // The same role decoding as CreateRole feeds the update.
                VGIRoleInformation roleInfo = VGPrivateServiceSerializeHelper.Deserialize<VGIRoleInformation>(role, this._key);
                // The connection's updated role is encoded back.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdateRole(roleInfo), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Deletes the role.
        /// </summary>
        /// <param name="role">The role.</param>
        public byte[] DeleteRole(byte[] role)
        {
            try
            {
                // The role to delete is decoded in full before the connection is called.
                VGIRoleInformation roleInfo = VGPrivateServiceSerializeHelper.Deserialize<VGIRoleInformation>(role, this._key);
                // DeleteRole returns nothing, so the null reply below is the only success signal.
                this.CraftSystem.DeleteRole(roleInfo);
                // A serialized null is returned after a successful role deletion.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the role.
        /// </summary>
        /// <param name="roleId">The role id.</param>
        public byte[] GetRole(Guid roleId)
        {
            try
            {
                // A role is fetched by its Guid without payload decoding.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetRole(roleId), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets all role by application.
        /// </summary>
        /// <param name="appId">The app id.</param>
        public byte[] GetAllRoleByApplication(Guid appId)
        {
            try
            {
                // All roles of one application are returned in a single reply. This endpoint takes
                // no paging parameters.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllRoleByApplication(appId), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets all role.
        /// </summary>
        public byte[] GetAllRole()
        {
            try
            {
                // Every role is returned in one reply, unpaged, so the size of the reply grows
                // with the number of roles.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllRole(), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Finds the roles.
        /// </summary>
        /// <param name="roleParam">The role param.</param>
        public byte[] FindRoles(byte[] roleParam)
        {
            try
            {
                // Role searches use VGCraftFinderParams<VGRoleFinder>.
                VGCraftFinderParams<VGRoleFinder> roleParams = VGPrivateServiceSerializeHelper.Deserialize<VGCraftFinderParams<VGRoleFinder>>(roleParam, this._key);
                // Matching roles are encoded as returned. No match is a normal reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.FindRoles(roleParams), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Makes the custom action role.
        /// </summary>
        /// <param name="actionRole">The action role.</param>
        public byte[] MakeCustomActionRole(byte[] actionRole)
        {
            try
            {
                // The role action is a VGICraftCustomAction<VGCraftCustomActionRole>, decoded with
                // _key.
                VGICraftCustomAction<VGCraftCustomActionRole> roleAction = VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomActionRole>>(actionRole, this._key);
                // The outcome of the role action is the encoded reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.MakeCustomActionRole(roleAction), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Creates the application.
        /// </summary>
        /// <param name="application">The application.</param>
        public byte[] CreateApplication(byte[] application)
        {
            try
            {
                // Application creation decodes the interface VGIApplicationInformation, which
                // UpdateApplication and CreateApplicationNewVersion decode as well.
                VGIApplicationInformation applicationInfo = VGPrivateServiceSerializeHelper.Deserialize<VGIApplicationInformation>(application, this._key);
                // The created application, as returned by the connection, is the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CreateApplication(applicationInfo), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets all application.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        public byte[] GetAllApplication(int pageIndex, int pageSize)
        {
            try
            {
                // Applications are listed one page at a time, with the values passed through
                // unchanged.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllApplication(pageIndex, pageSize), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Deletes the application.
        /// </summary>
        /// <param name="appId">The app id.</param>
        public byte[] DeleteApplicationById(Guid appId)
        {
            try
            {
                // Deletion needs only the application Guid, unlike most delete endpoints, which
                // decode a full information object.
                this.CraftSystem.DeleteApplicationById(appId);
                // A serialized null signals the application was deleted without an exception.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Updates the application.
        /// </summary>
        /// <param name="app">The app.</param>
        public byte[] UpdateApplication(byte[] app)
        {
            try
            {
                // The application to update is decoded with the same interface type used for
                // creation.
                VGIApplicationInformation applicationInfo = VGPrivateServiceSerializeHelper.Deserialize<VGIApplicationInformation>(app, this._key);
                // The updated application from the connection is encoded back.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdateApplication(applicationInfo), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the application.
        /// </summary>
        /// <param name="appid">The appid.</param>
        public byte[] GetApplication(Guid appid, bool useUnsecure)
        {
            try
            {
                // useUnsecure is forwarded unchanged alongside the id. This method does not act on
                // it.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetApplication(appid, useUnsecure), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Creates the application new version.
        /// </summary>
        /// <param name="application">The application.</param>
        /// <param name="version">The version.</param>
        public byte[] CreateApplicationNewVersion(byte[] application, Version version)
        {
            try
            {
                // The application payload is decoded first, and the target version arrives as a
                // typed Version parameter.
                VGIApplicationInformation applicationInfo = VGPrivateServiceSerializeHelper.Deserialize<VGIApplicationInformation>(application, this._key);
                // Both values go to the connection, which returns the application created for the
                // new version, and that result is encoded.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CreateApplicationNewVersion(applicationInfo, version), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Creates the principal.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="group">The group.</param>
        public byte[] CreatePrincipal(byte[] principal, byte[] group)
        {
            try
            {
                // The principal payload is decoded first as VGCraftPrincipal, so if it is
                // malformed the group payload is never read.
                VGCraftPrincipal craftPrincipalInfo = VGPrivateServiceSerializeHelper.Deserialize<VGCraftPrincipal>(principal, this._key);
                // The group payload is decoded separately as VGGroupInformation, so the caller
                // must encode the two values independently.
                VGGroupInformation groupInfo = VGPrivateServiceSerializeHelper.Deserialize<VGGroupInformation>(group, this._key);
                // The principal and its group go to the connection together, and the created
                // principal is the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CreatePrincipal(craftPrincipalInfo, groupInfo), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Updates the principal.
        /// </summary>
        /// <param name="principal">The principal.</param>
        public byte[] UpdatePrincipal(byte[] principal)
        {
            try
            {
                // Updates decode the same VGCraftPrincipal type used for creation, without a
                // group.
                VGCraftPrincipal craftPrincipalInfo = VGPrivateServiceSerializeHelper.Deserialize<VGCraftPrincipal>(principal, this._key);
                // The updated principal as returned by the connection is encoded.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdatePrincipal(craftPrincipalInfo), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the principal.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="withCredential">if set to <c>true</c> [with credential].</param>
        /// <returns></returns>
        public byte[] GetPrincipal(string userId, bool withCredential)
        {
            try
            {
                // userId and withCredential are forwarded as given. Any difference between replies
                // with and without credential data comes from the connection.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetPrincipal(userId, withCredential), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Deletes the principal.
        /// </summary>
        /// <param name="principal">The principal.</param>
        public byte[] DeletePrincipal(byte[] principal)
        {
            try
            {
                // The principal to delete is decoded with the same VGCraftPrincipal type as the
                // other principal endpoints.
                VGCraftPrincipal principalInfo = VGPrivateServiceSerializeHelper.Deserialize<VGCraftPrincipal>(principal, this._key);
                // DeletePrincipal returns nothing, so the next line reports success with a null
                // reply.
                this.CraftSystem.DeletePrincipal(principalInfo);
                // A serialized null confirms the principal was removed without an exception.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Finds the users.
        /// </summary>
        /// <param name="param">The param.</param>
        public byte[] FindUsers(byte[] param)
        {
            try
            {
                // User searches use VGCraftFinderParams<VGUserFinder>, the finder wrapper shared
                // by the Find endpoints.
                VGCraftFinderParams<VGUserFinder> userparam = VGPrivateServiceSerializeHelper.Deserialize<VGCraftFinderParams<VGUserFinder>>(param, this._key);
                // The matching users are encoded as returned by the connection.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.FindUsers(userparam), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the number of user.
        /// </summary>
        public byte[] GetNumberOfUser()
        {
            try
            {
                // The user count takes no parameters and is encoded like any other result.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetNumberOfUser(), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Creates the group.
        /// </summary>
        /// <param name="group">The group.</param>
        public byte[] CreateGroup(byte[] group)
        {
            try
            {
                // A new group is decoded from VGGroupInformation, the type most group endpoints
                // below also decode.
                VGGroupInformation groupInfo = VGPrivateServiceSerializeHelper.Deserialize<VGGroupInformation>(group, this._key);
                // The created group from the connection is the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CreateGroup(groupInfo), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets all group.
        /// </summary>
        public byte[] GetAllGroup(int pageIndex, int pageSize)
        {
            try
            {
                // Groups are paged with the given index and size, passed through unchanged.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllGroup(pageIndex, pageSize), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the root groups.
        /// </summary>
        public byte[] GetRootGroups()
        {
            try
            {
                // Root groups are returned in one unpaged reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetRootGroups(), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets all groups by user.
        /// </summary>
        /// <param name="user">The user.</param>
        public byte[] GetAllGroupsByUser(byte[] user)
        {
            try
            {
                // The user is decoded as the interface VGIPrincipalInformation, not the
                // VGCraftPrincipal used by the principal endpoints, so the payload must be built
                // for this type.
                VGIPrincipalInformation jsonBackUser = VGPrivateServiceSerializeHelper.Deserialize<VGIPrincipalInformation>(user, this._key);
                // The connection's answer for all of the user's groups is encoded as returned.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllGroupsByUser(jsonBackUser), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the groups by user.
        /// </summary>
        /// <param name="user">The user.</param>
        public byte[] GetGroupsByUser(byte[] user)
        {
            try
            {
                // The same user decoding as GetAllGroupsByUser is used here, but the connection's
                // GetGroupsByUser is called instead.
                VGIPrincipalInformation jsonBackUser = VGPrivateServiceSerializeHelper.Deserialize<VGIPrincipalInformation>(user, this._key);
                // The groups returned by GetGroupsByUser become the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetGroupsByUser(jsonBackUser), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the descendant groups from group.
        /// </summary>
        /// <param name="group">The group.</param>
        public byte[] GetDescendantGroupsFromGroup(byte[] group)
        {
            try
            {
                // The starting group is decoded in full, not passed by id.
                VGGroupInformation groupInfo = VGPrivateServiceSerializeHelper.Deserialize<VGGroupInformation>(group, this._key);
                // The descendant groups that GetDescendantGroupsFromGroup returns are encoded.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetDescendantGroupsFromGroup(groupInfo), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets all descendant groups from group.
        /// </summary>
        /// <param name="group">The group.</param>
        public byte[] GetAllDescendantGroupsFromGroup(byte[] group)
        {
            try
            {
                // The same group decoding feeds GetAllDescendantGroupsFromGroup, a separate
                // connection call from the one above.
                VGGroupInformation groupInfo = VGPrivateServiceSerializeHelper.Deserialize<VGGroupInformation>(group, this._key);
                // The result of GetAllDescendantGroupsFromGroup is encoded unchanged.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllDescendantGroupsFromGroup(groupInfo), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the group.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        public byte[] GetGroup(Guid groupId)
        {
            try
            {
                // A group is looked up by Guid without payload decoding.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetGroup(groupId), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Updates the group.
        /// </summary>
        /// <param name="group">The group.</param>
        public byte[] UpdateGroup(byte[] group)
        {
            try
            {
                // The group to update is decoded as VGGroupInformation.
                VGGroupInformation groupInfo = VGPrivateServiceSerializeHelper.Deserialize<VGGroupInformation>(group, this._key);
                // The updated group returned by the connection is the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdateGroup(groupInfo), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Deletes the group.
        /// </summary>
        /// <param name="group">The group.</param>
        public byte[] DeleteGroup(byte[] group)
        {
            try
            {
                // Deletion decodes the full group, as the other group mutations do.
                VGGroupInformation groupInfo = VGPrivateServiceSerializeHelper.Deserialize<VGGroupInformation>(group, this._key);
                // DeleteGroup returns nothing, so success is reported by the null reply below.
                this.CraftSystem.DeleteGroup(groupInfo);
                // A serialized null confirms the group was deleted.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Refreshes the group.
        /// </summary>
        /// <param name="group">The group.</param>
        public byte[] RefreshGroup(byte[] group)
        {
            try
            {
                // The group to refresh is decoded like the others, and the connection's refreshed
                // copy is returned.
                VGGroupInformation groupInfo = VGPrivateServiceSerializeHelper.Deserialize<VGGroupInformation>(group, this._key);
                // RefreshGroup's result, not the decoded input, is encoded, so the caller receives
                // the connection's state of the group.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.RefreshGroup(groupInfo), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Makes the custom action group.
        /// </summary>
        /// <param name="group">The group.</param>
        public byte[] MakeCustomActionGroup(byte[] group)
        {
            try
            {
                // The group action is a VGICraftCustomAction<VGCraftCustomActionGroup>.
                VGICraftCustomAction<VGCraftCustomActionGroup> groupAction = VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomActionGroup>>(group, this._key);
                // The outcome of the group action is encoded with _key.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.MakeCustomActionGroup(groupAction), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Creates the domain.
        /// </summary>
        /// <param name="domain">The domain.</param>
        public byte[] CreateDomain(byte[] domain)
        {
            try
            {
                // Domain creation decodes VGDomainInformation, which UpdateDomain and DeleteDomain
                // also decode.
                VGDomainInformation domainInfo = VGPrivateServiceSerializeHelper.Deserialize<VGDomainInformation>(domain, this._key);
                // The created domain from the connection is the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CreateDomain(domainInfo), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the domain.
        /// </summary>
        /// <param name="domainId">The domain id.</param>
        public byte[] GetDomain(Guid domainId)
        {
            try
            {
                // A domain is fetched by its Guid, with no payload involved.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetDomain(domainId), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Updates the domain.
        /// </summary>
        /// <param name="domain">The domain.</param>
        public byte[] UpdateDomain(byte[] domain)
        {
            try
            {
                // The domain to update is decoded from the payload with _key.
                VGDomainInformation jsonBackDomain = VGPrivateServiceSerializeHelper.Deserialize<VGDomainInformation>(domain, this._key);
                // The updated domain returned by the connection is encoded back.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdateDomain(jsonBackDomain), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets all domains.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        public byte[] GetAllDomains(int pageIndex, int pageSize)
        {
            try
            {
                // All domains are paged with the given values.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllDomains(pageIndex, pageSize), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the recent domains.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        public byte[] GetRecentDomains(int pageIndex, int pageSize)
        {
            try
            {
                // Recent domains are paged the same way through a separate connection call. What
                // counts as recent is decided by GetRecentDomains.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetRecentDomains(pageIndex, pageSize), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Deletes the domain.
        /// </summary>
        /// <param name="domain">The domain.</param>
        public byte[] DeleteDomain(byte[] domain)
        {
            try
            {
                // The domain to delete is decoded in full before the connection is called.
                VGDomainInformation domainInfo = VGPrivateServiceSerializeHelper.Deserialize<VGDomainInformation>(domain, this._key);
                // DeleteDomain returns nothing, so the next line supplies the success reply.
                this.CraftSystem.DeleteDomain(domainInfo);
                // A serialized null signals the domain was deleted.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Creates the web user interface.
        /// </summary>
        /// <param name="userInterfaceType">Type of the user interface.</param>
        public byte[] CreateWebUserInterface(byte[] userInterfaceType)
        {
            try
            {
                // Creation is driven only by a VGUserInterfaceType decoded from the payload. The
                // connection builds the rest of the web user interface.
                VGUserInterfaceType type = VGPrivateServiceSerializeHelper.Deserialize<VGUserInterfaceType>(userInterfaceType, this._key);
                // The web user interface created by the connection is the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CreateWebUserInterface(type), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Updates the web user interface.
        /// </summary>
        /// <param name="userInterface">The user interface.</param>
        public byte[] UpdateWebUserInterface(byte[] userInterface)
        {
            try
            {
                // Updates decode a full VGWebUserInterfaceInformation.
                VGWebUserInterfaceInformation webUserInterface = VGPrivateServiceSerializeHelper.Deserialize<VGWebUserInterfaceInformation>(userInterface, this._key);
                // The updated interface from the connection is encoded.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdateWebUserInterface(webUserInterface), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Deletes the web user interface.
        /// </summary>
        /// <param name="userInterface">The user interface.</param>
        public byte[] DeleteWebUserInterface(byte[] userInterface)
        {
            try
            {
                // The interface to delete is decoded with the same type used for updates.
                VGWebUserInterfaceInformation ui = VGPrivateServiceSerializeHelper.Deserialize<VGWebUserInterfaceInformation>(userInterface, this._key);
                // DeleteWebUserInterface has no return value, so success is the null reply below.
                this.CraftSystem.DeleteWebUserInterface(ui);
                // A serialized null is returned after a successful deletion.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the WebUserInterface by id.
        /// </summary>
        /// <param name="id">The id.</param>
        public byte[] GetWebUserInterfaceById(Guid id)
        {
            try
            {
                // A web user interface is fetched by Guid without payload decoding.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetWebUserInterfaceById(id), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets all web user interface.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        public byte[] GetAllWebUserInterface(int pageIndex, int pageSize)
        {
            try
            {
                // Web user interfaces are paged with the values passed through unchanged.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllWebUserInterface(pageIndex, pageSize), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }


        /// <summary>
        /// Clears the log.
        /// </summary>
        /// <param name="param">The param.</param>
        public byte[] ClearLog(byte[] param)
        {
            try
            {
                // The clearing criteria use VGCraftFinderParams<VGEventLogCleaner>, so log cleanup
                // is described with the same wrapper as the searches.
                VGCraftFinderParams<VGEventLogCleaner> cleaner = VGPrivateServiceSerializeHelper.Deserialize<VGCraftFinderParams<VGEventLogCleaner>>(param, this._key);
                // ClearLog returns nothing, so how many entries were removed is not reported to
                // the caller.
                this.CraftSystem.ClearLog(cleaner);
                // A serialized null confirms the clear ran without an exception.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Finds the event log.
        /// </summary>
        /// <param name="param">The param.</param>
        public byte[] FindEventLog(byte[] param)
        {
            try
            {
                // Event log searches use VGCraftFinderParams<VGEventLogFinder>.
                VGCraftFinderParams<VGEventLogFinder> finder = VGPrivateServiceSerializeHelper.Deserialize<VGCraftFinderParams<VGEventLogFinder>>(param, this._key);
                // The matching log entries, as returned by the connection, are encoded.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.FindEventLog(finder), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Writes the log.
        /// </summary>
        /// <param name="log">The log.</param>
        /// <returns></returns>
        public byte[] WriteLog(byte[] log)
        {
            try
            {
                // The entry to write is decoded as VGLogEntry.
                VGLogEntry le = VGPrivateServiceSerializeHelper.Deserialize<VGLogEntry>(log, this._key);
                // WriteLog has no result, so a written entry is reported only by the absence of an
                // exception.
                this.CraftSystem.WriteLog(le);
                // A serialized null is the success reply for a log write.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Get Current Forest.
        /// </summary>
        /// <returns></returns>
        public byte[] GetCurrentForest()
        {
            try
            {
                // The current forest information takes no parameters and is encoded as returned.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetCurrentForest(), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Finds the Active Directory Domain.
        /// </summary>
        /// <param name="param">The param.</param>
        /// <returns></returns>
        public byte[] FindActiveDirectoryDomains(byte[] param)
        {
            try
            {
                // Active Directory domain searches use
                // VGCraftFinderParams<VGActiveDirectoryDomainFinder>.
                VGCraftFinderParams<VGActiveDirectoryDomainFinder> finder = VGPrivateServiceSerializeHelper.Deserialize<VGCraftFinderParams<VGActiveDirectoryDomainFinder>>(param, this._key);
                // The found domains are encoded as returned by the connection.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.FindActiveDirectoryDomains(finder), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Finds the Active Directory Entries.
        /// </summary>
        /// <param name="param">The param.</param>
        /// <returns></returns>
        public byte[] FindActiveDirectoryEntries(byte[] param)
        {
            try
            {
                // Entry searches use VGCraftFinderParams<VGActiveDirectoryEntryFinder>, a
                // different finder type from the domain search above.
                VGCraftFinderParams<VGActiveDirectoryEntryFinder> finder = VGPrivateServiceSerializeHelper.Deserialize<VGCraftFinderParams<VGActiveDirectoryEntryFinder>>(param, this._key);
                // The found entries are encoded as returned.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.FindActiveDirectoryEntries(finder), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Makes the custom action user.
        /// </summary>
        /// <param name="param">The param.</param>
        public byte[] MakeCustomActionUser(byte[] param)
        {
            try
            {
                // The user action is a VGICraftCustomAction<VGCraftCustomActionUser>.
                VGICraftCustomAction<VGCraftCustomActionUser> action = VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomActionUser>>(param, this._key);
                // The outcome of the user action is encoded with _key.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.MakeCustomActionUser(action), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the statistic.
        /// </summary>
        /// <param name="entityId">The entity id.</param>
        public byte[] GetStatistic(int entityId)
        {
            try
            {
                // The int is cast straight to VGEntityStorage. C# enum casts never validate, so a
                // number matching no named member reaches GetStatistic as an unnamed enum value
                // instead of failing here.
                VGEntityStorage entity = (VGEntityStorage)entityId;
                // The statistic computed for that entity value is encoded as the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetStatistic(entity), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Finds the groups.
        /// </summary>
        /// <param name="group">The group.</param>
        public byte[] FindGroups(byte[] group)
        {
            try
            {
                // Group searches use VGCraftFinderParams<VGGroupFinder>.
                VGCraftFinderParams<VGGroupFinder> craftGroupInfo = VGPrivateServiceSerializeHelper.Deserialize<VGCraftFinderParams<VGGroupFinder>>(group, this._key);
                // The matching groups are encoded as returned.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.FindGroups(craftGroupInfo), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the count of VG tokens.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] GetVGTokenCount(byte[] sendData)
        {
            try
            {
                // The token count request is a VGICraftCustomAction<VGCraftCustomTokenCount>.
                VGICraftCustomAction<VGCraftCustomTokenCount> jsonBackSecurityTokenParams = VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomTokenCount>>(sendData, this._key);
                // The count returned by GetVGTokenCount is the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetVGTokenCount(jsonBackSecurityTokenParams), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Makes an action on the caching system.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        /// <returns></returns>
        public byte[] MakeCachingSystemAction(byte[] sendData)
        {
            try
            {
                // The caching action is a VGICraftCustomAction<VGCraftCustomCachingSystemStatus>.
                VGICraftCustomAction<VGCraftCustomCachingSystemStatus> jsonBackSecurityTokenParams = VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomCachingSystemStatus>>(sendData, this._key);
                // The outcome of the caching-system action is encoded with _key.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.MakeCachingSystemAction(jsonBackSecurityTokenParams), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets all VG tokens.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] GetAllVGTokens(byte[] sendData)
        {
            try
            {
                // The token listing request is a VGICraftCustomAction<VGCraftCustomTokenGet>.
                VGICraftCustomAction<VGCraftCustomTokenGet> jsonBackTokenParams = VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomTokenGet>>(sendData, this._key);
                // The tokens returned by GetAllVGTokens are encoded as the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllVGTokens(jsonBackTokenParams), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Deletes the VG token.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] DeleteVGToken(byte[] sendData)
        {
            try
            {
                // The token to delete is decoded as VGTokenData, which GetVGTokenDetails also
                // decodes.
                VGTokenData jsonBackTokenData = VGPrivateServiceSerializeHelper.Deserialize<VGTokenData>(sendData, this._key);
                // DeleteVGToken returns nothing.
                this.CraftSystem.DeleteVGToken(jsonBackTokenData);
                // Success here returns a null array instead of a serialized null, so the caller
                // gets no bytes to decode. Only a failure produces a payload, which is the
                // serialized exception.
                return null;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the VG token details.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] GetVGTokenDetails(byte[] sendData)
        {
            try
            {
                // Token details are requested with the same VGTokenData decoding as DeleteVGToken.
                VGTokenData jsonBackTokenData = VGPrivateServiceSerializeHelper.Deserialize<VGTokenData>(sendData, this._key);
                // The details returned by GetVGTokenDetails are encoded.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetVGTokenDetails(jsonBackTokenData), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the profile values.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] GetProfileValues(byte[] sendData)
        {
            try
            {
                // The profile request is a plain VGCraftParams, not a finder or custom-action
                // wrapper.
                VGCraftParams craftParams = VGPrivateServiceSerializeHelper.Deserialize<VGCraftParams>(sendData, this._key);
                // The profile values returned by the connection become the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetProfileValues(craftParams), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }
        /// <summary>
        /// Gets all module profile attributes.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] GetAllModuleProfileAttributes(byte[] sendData)
        {
            try
            {
                // The module name is itself an encoded string payload, unlike
                // GetAllModuleProfileMappedAttributes below, which takes the name as a plain
                // string parameter.
                string name = VGPrivateServiceSerializeHelper.Deserialize<string>(sendData, this._key);
                // The attributes for that module name are encoded as returned.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllModuleProfileAttributes(name), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Creates the module profile mapped attribute.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] CreateModuleProfileMappedAttribute(byte[] sendData)
        {
            try
            {
                // Mapped-attribute creation uses
                // VGCraftFinderParams<ProfileMappedAttributeCreator> as its input wrapper.
                VGCraftFinderParams<ProfileMappedAttributeCreator> attributeCreator = VGPrivateServiceSerializeHelper.Deserialize<VGCraftFinderParams<ProfileMappedAttributeCreator>>(sendData, this._key);
                // The created mapping is encoded as returned.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CreateModuleProfileMappedAttribute(attributeCreator), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Deletes the module profile mapped attribute.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] DeleteModuleProfileMappedAttribute(byte[] sendData)
        {
            try
            {
                // The mapping to delete is decoded as VGModuleMappedProfileInformation.
                VGModuleMappedProfileInformation attribute = VGPrivateServiceSerializeHelper.Deserialize<VGModuleMappedProfileInformation>(sendData, this._key);
                // DeleteModuleProfileMappedAttribute has no result.
                this.CraftSystem.DeleteModuleProfileMappedAttribute(attribute);
                // Like DeleteVGToken, success returns a null array and not a serialized null, so
                // the caller must treat a missing reply as success.
                return null;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets all module profile mapped attributes by profile attribute.
        /// </summary>
        /// <param name="profileAttributeID">The profile attribute id.</param>
        public byte[] GetAllModuleProfileMappedAttributesByProfileAttributeID(byte[] profileAttributeID)
        {
            try
            {
                // The profile attribute id arrives as an encoded Guid payload, unlike the
                // endpoints that take a Guid parameter directly.
                Guid jsonBackParam = VGPrivateServiceSerializeHelper.Deserialize<Guid>(profileAttributeID, this._key);
                // The mapped attributes for that id are encoded as returned.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllModuleProfileMappedAttributesByProfileAttributeID(jsonBackParam), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets all module profile mapped attributes.
        /// </summary>
        /// <param name="moduleName">Name of the module.</param>
        public byte[] GetAllModuleProfileMappedAttributes(string moduleName)
        {
            try
            {
                // The module name is passed as a plain string without decoding, and the mapped
                // attributes for it are encoded.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllModuleProfileMappedAttributes(moduleName), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets all profile attributes.
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public byte[] GetAllProfileAttributes(int pageIndex, int pageSize)
        {
            try
            {
                // Profile attributes are paged with the given index and size, passed unchanged.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllProfileAttributes(pageIndex, pageSize), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }
        /// <summary>
        /// Deletes the profile attribute.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] DeleteProfileAttribute(byte[] sendData)
        {
            try
            {
                // The attribute to delete is decoded as VGProfileAttributeInformation, the same
                // type that CreateProfileAttribute and UpdateProfileAttribute decode.
                VGProfileAttributeInformation jsonBackProfileAttributeInfo = VGPrivateServiceSerializeHelper.Deserialize<VGProfileAttributeInformation>(sendData, this._key);
                // DeleteProfileAttribute returns nothing.
                this.CraftSystem.DeleteProfileAttribute(jsonBackProfileAttributeInfo);
                // Success again returns a null array, as in DeleteVGToken and
                // DeleteModuleProfileMappedAttribute.
                return null;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the profile attribute by name.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] GetProfileAttributeByName(byte[] sendData)
        {
            try
            {
                // The attribute name is an encoded string payload decoded with _key.
                string jsonBackstring = VGPrivateServiceSerializeHelper.Deserialize<string>(sendData, this._key);
                // The attribute found by that name, as the connection returns it, is encoded.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetProfileAttributeByName(jsonBackstring), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the profile attribute by id.
        /// </summary>
        /// <param name="profileAttributeId">The profile attribute id.</param>
        public byte[] GetProfileAttributeById(Guid profileAttributeId)
        {
            try
            {
                // Lookup by id takes a Guid parameter directly, without payload decoding.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetProfileAttributeById(profileAttributeId), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Creates the profile attribute.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] CreateProfileAttribute(byte[] sendData)
        {
            try
            {
                // The new attribute is decoded as VGProfileAttributeInformation.
                VGProfileAttributeInformation jsonBackProfileAttributeInfo = VGPrivateServiceSerializeHelper.Deserialize<VGProfileAttributeInformation>(sendData, this._key);
                // The created attribute returned by the connection is the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CreateProfileAttribute(jsonBackProfileAttributeInfo), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the principal count.
        /// </summary>
        /// <param name="moduleName">Name of the module.</param>
        public byte[] GetPrincipalCount(string moduleName)
        {
            try
            {
                // The principal count is requested for a module name passed as a plain string.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetPrincipalCount(moduleName), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Updates the profile attribute.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] UpdateProfileAttribute(byte[] sendData)
        {
            try
            {
                // The attribute to update is decoded with the same type used for creation and
                // deletion.
                VGProfileAttributeInformation profileAttribute = VGPrivateServiceSerializeHelper.Deserialize<VGProfileAttributeInformation>(sendData, this._key);
                // The updated attribute from the connection is encoded.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdateProfileAttribute(profileAttribute), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Makes the custom action profile attribute.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] MakeCustomActionProfileAttribute(byte[] sendData)
        {
            try
            {
                // The profile-attribute action is a
                // VGICraftCustomAction<VGCraftCustomProfileAttribute>.
                VGICraftCustomAction<VGCraftCustomProfileAttribute> ProfileAttributeDetails = VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomProfileAttribute>>(sendData, this._key);
                // The outcome of the profile-attribute action is encoded with _key.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.MakeCustomActionProfileAttribute(ProfileAttributeDetails), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the repository store information.
        /// </summary>
        /// <returns></returns>
        public byte[] GetRepositoryStoreInformation()
        {
            try
            {
                // Repository store information takes no input and is encoded as returned.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetRepositoryStoreInformation(), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Creates the role profile attribute.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] CreateRoleProfileAttribute(byte[] sendData)
        {
            try
            {
                // Role profile attributes decode VGRoleProfileAttributeInformation, which the
                // update and delete endpoints below also decode.
                VGRoleProfileAttributeInformation roleProfileAttributeInformation = VGPrivateServiceSerializeHelper.Deserialize<VGRoleProfileAttributeInformation>(sendData, this._key);
                // The created role profile attribute is the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CreateRoleProfileAttribute(roleProfileAttributeInformation), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Deletes the role profile attribute.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] DeleteRoleProfileAttribute(byte[] sendData)
        {
            try
            {
                // The role profile attribute to delete is decoded in full.
                VGRoleProfileAttributeInformation roleProfileAttributeInformation = VGPrivateServiceSerializeHelper.Deserialize<VGRoleProfileAttributeInformation>(sendData, this._key);
                // DeleteRoleProfileAttribute returns nothing.
                this.CraftSystem.DeleteRoleProfileAttribute(roleProfileAttributeInformation);
                // Unlike DeleteProfileAttribute, this delete reports success with a serialized
                // null and not a null array, so the two need different handling by callers.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Updates the role profile attribute.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] UpdateRoleProfileAttribute(byte[] sendData)
        {
            try
            {
                // The update decodes the same role profile attribute type.
                VGRoleProfileAttributeInformation roleProfileAttributeInformation = VGPrivateServiceSerializeHelper.Deserialize<VGRoleProfileAttributeInformation>(sendData, this._key);
                // The updated role profile attribute from the connection is encoded.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdateRoleProfileAttribute(roleProfileAttributeInformation), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Makes the custom action role profile attribute.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] MakeCustomActionRoleProfileAttribute(byte[] sendData)
        {
            try
            {
                // The role-profile action is a
                // VGICraftCustomAction<VGCraftCustomRoleProfileAttribute>.
                VGICraftCustomAction<VGCraftCustomRoleProfileAttribute> roleProfileAttributeDetails = VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomRoleProfileAttribute>>(sendData, this._key);
                // The outcome of the role-profile action is encoded with _key.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.MakeCustomActionRoleProfileAttribute(roleProfileAttributeDetails), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the profile attribute definition.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] GetProfileAttributeDefinition(byte[] sendData)
        {
            try
            {
                // The requested data type is decoded as VGCommonProfileDataType from the payload.
                VGCommonProfileDataType profileAttributeType = VGPrivateServiceSerializeHelper.Deserialize<VGCommonProfileDataType>(sendData, this._key);
                // The definition returned for that data type is encoded.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetProfileAttributeDefinition(profileAttributeType), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Deletes the group profile attribute.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] DeleteGroupProfileAttribute(byte[] sendData)
        {
            try
            {
                // Group profile attributes decode VGGroupProfileAttributeInformation, which is
                // shared with the update and create endpoints below.
                VGGroupProfileAttributeInformation groupProfileAttributeInformation = VGPrivateServiceSerializeHelper.Deserialize<VGGroupProfileAttributeInformation>(sendData, this._key);
                // DeleteGroupProfileAttribute has no result.
                this.CraftSystem.DeleteGroupProfileAttribute(groupProfileAttributeInformation);
                // A serialized null marks success, as in DeleteRoleProfileAttribute.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Updates the group profile attribute.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] UpdateGroupProfileAttribute(byte[] sendData)
        {
            try
            {
                // The update decodes the same group profile attribute type.
                VGGroupProfileAttributeInformation groupProfileAttributeInformation = VGPrivateServiceSerializeHelper.Deserialize<VGGroupProfileAttributeInformation>(sendData, this._key);
                // The updated group profile attribute is encoded as returned.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdateGroupProfileAttribute(groupProfileAttributeInformation), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Makes the custom action group profile attribute.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] MakeCustomActionGroupProfileAttribute(byte[] sendData)
        {
            try
            {
                // The group-profile action is a
                // VGICraftCustomAction<VGCraftCustomGroupProfileAttribute>.
                VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> customAction = VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomGroupProfileAttribute>>(sendData, this._key);
                // The outcome of the group-profile action is encoded with _key.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.MakeCustomActionGroupProfileAttribute(customAction), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Creates the group profile data.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] CreateGroupProfileAttribute(byte[] sendData)
        {
            try
            {
                // Creation decodes the same VGGroupProfileAttributeInformation used for update and
                // delete.
                VGGroupProfileAttributeInformation data = VGPrivateServiceSerializeHelper.Deserialize<VGGroupProfileAttributeInformation>(sendData, this._key);
                // The created group profile attribute is the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CreateGroupProfileAttribute(data), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Makes the custom action auditing.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] MakeCustomActionAuditing(byte[] sendData)
        {
            try
            {
                // The auditing action is a VGICraftCustomAction<VGCraftCustomActionAuditing>.
                VGICraftCustomAction<VGCraftCustomActionAuditing> action = VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomActionAuditing>>(sendData, this._key);
                // The outcome of the auditing action is encoded as returned.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.MakeCustomActionAuditing(action), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Makes the custom action event log.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] MakeCustomActionEventLog(byte[] sendData)
        {
            try
            {
                // The event-log action is a VGICraftCustomAction<VGCraftCustomEventLog>, separate
                // from the finder-based FindEventLog and ClearLog.
                VGICraftCustomAction<VGCraftCustomEventLog> action = VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomEventLog>>(sendData, this._key);
                // The outcome of the event-log action is encoded with _key.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.MakeCustomActionEventLog(action), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Gets the monitoring graph data.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] GetMonitoringGraphData(byte[] sendData)
        {
            try
            {
                // The graph request is a
                // VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction>.
                VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> action = VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction>>(sendData, this._key);

                // The graph data returned by the connection is the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetMonitoringGraphData(action), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Run the work flow process sequence.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] RunWorkFlowProcessSequence(byte[] sendData)
        {
            try
            {
                // The sequence to run is chosen with VGCraftFinderParams<VGWorkFlowProcessFinder>,
                // the same input type FindWorkFlowProcesses decodes.
                VGCraftFinderParams<VGWorkFlowProcessFinder> finder = VGPrivateServiceSerializeHelper.Deserialize<VGCraftFinderParams<VGWorkFlowProcessFinder>>(sendData, this._key);
                // RunWorkFlowProcessSequence returns nothing, so no run outcome reaches the caller
                // beyond success or an exception.
                this.CraftSystem.RunWorkFlowProcessSequence(finder);
                // A serialized null confirms the sequence call returned without an exception.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Creates the work flow process.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] CreateWorkFlowProcess(byte[] sendData)
        {
            try
            {
                // Workflow processes decode VGWorkFlowProcessInformation, which the update and
                // delete endpoints also decode.
                VGWorkFlowProcessInformation process = VGPrivateServiceSerializeHelper.Deserialize<VGWorkFlowProcessInformation>(sendData, this._key);
                // The created process returned by the connection is encoded.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CreateWorkFlowProcess(process), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Updates the work flow process.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] UpdateWorkFlowProcess(byte[] sendData)
        {
            try
            {
                // The update decodes the same workflow process type.
                VGWorkFlowProcessInformation process = VGPrivateServiceSerializeHelper.Deserialize<VGWorkFlowProcessInformation>(sendData, this._key);
                // The updated process from the connection is the reply.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdateWorkFlowProcess(process), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Finds the work flow processes.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] FindWorkFlowProcesses(byte[] sendData)
        {
            try
            {
                // Process searches use the same finder wrapper as RunWorkFlowProcessSequence, but
                // here the matches are returned rather than run.
                VGCraftFinderParams<VGWorkFlowProcessFinder> finder = VGPrivateServiceSerializeHelper.Deserialize<VGCraftFinderParams<VGWorkFlowProcessFinder>>(sendData, this._key);
                // The matching processes are encoded as returned.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.FindWorkFlowProcesses(finder), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Finds the work flow process instances.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] FindWorkFlowProcessInstances(byte[] sendData)
        {
            try
            {
                // Instance searches use VGCraftFinderParams<VGWorkFlowProcessInstanceFinder>, a
                // finder type distinct from the process finder.
                VGCraftFinderParams<VGWorkFlowProcessInstanceFinder> finder = VGPrivateServiceSerializeHelper.Deserialize<VGCraftFinderParams<VGWorkFlowProcessInstanceFinder>>(sendData, this._key);
                // The matching process instances are encoded as returned.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.FindWorkFlowProcessInstances(finder), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Deletes the work flow process.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] DeleteWorkFlowProcess(byte[] sendData)
        {
            try
            {
                // The process to delete is decoded in full before the connection is called.
                VGWorkFlowProcessInformation process = VGPrivateServiceSerializeHelper.Deserialize<VGWorkFlowProcessInformation>(sendData, this._key);
                // DeleteWorkFlowProcess returns nothing.
                this.CraftSystem.DeleteWorkFlowProcess(process);
                // A serialized null confirms the process was deleted.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Makes the custom action work flow.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] MakeCustomActionWorkFlow(byte[] sendData)
        {
            try
            {
                // The workflow action is a VGICraftCustomAction<VGCraftCustomActionWorkFlow>.
                VGICraftCustomAction<VGCraftCustomActionWorkFlow> action = VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomActionWorkFlow>>(sendData, this._key);
                // The outcome of the workflow action is encoded with _key.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.MakeCustomActionWorkFlow(action), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Makes the custom statistics action.
        /// </summary>
        /// <param name="sendData">The send data.</param>
        public byte[] MakeCustomStatisticsAction(byte[] sendData)
        {
            try
            {
                // The statistics action is a VGICraftCustomAction<VGCraftCustomActionStatistics>,
                // separate from the enum-based GetStatistic above.
                VGICraftCustomAction<VGCraftCustomActionStatistics> action = VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomActionStatistics>>(sendData, this._key);
                // The outcome of the statistics action is encoded with _key, and a failure inside
                // it is returned as a serialized exception like every other endpoint's.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.MakeCustomStatisticsAction(action), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }
    }
}
