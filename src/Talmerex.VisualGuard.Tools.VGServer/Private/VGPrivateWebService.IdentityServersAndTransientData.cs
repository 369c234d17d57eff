/*
 * Serves the private service's identity-server, app-client, authentication-option, PowerBuilder
 * custom-action and transient-data operations. Each method that takes a byte array deserializes it
 * with VGPrivateServiceSerializeHelper and this._key into the type the craft system expects, calls
 * the same-named method of this.CraftSystem, and serializes the result back with the same key. An
 * exception thrown while deserializing or inside the craft system is caught, traced with VGTrace
 * and returned as the serialized exception, so the caller receives a byte array either way. The
 * two void transient-data operations have no catch and let an exception leave the method.
 */
using System;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.VGServer;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;

namespace Talmerex.VisualGuard.Tools.VGServer.Private
{
    /// <summary>
    /// The operations of IVGPrivateWebService.IdentityServersAndTransientData.cs, in the pattern of the others: the payload is
    /// deserialized, handed to the repository's craft system, and the result (or the exception)
    /// serialized back.
    /// </summary>
    internal partial class VGPrivateWebService
    {
        /// <summary>
        /// The method name must stay identical to the interface member it implements, which is also
        /// the WCF operation name callers use.
        /// </summary>
        public byte[] FindAllIdentitySevers(byte[] identityServerParams)
        {
            try
            {
                // Deserialization runs inside the try, so a payload that fails to decode is
                // answered like a failure of the craft system, and the craft system is then never
                // called.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.FindAllIdentitySevers(VGPrivateServiceSerializeHelper.Deserialize<VGCraftFinderParams<VGIdentityServerFinder>>(identityServerParams, this._key)), this._key);
            }
            catch (Exception ex)
            {
                // The exception is traced before it is serialized, so the server keeps a record of
                // it even though only the caller receives the details.
                VGTrace.TraceException(ex);
                // The error reply goes through the one-argument Serialize overload, without
                // this._key, whereas every successful reply passes the key.
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Create, update and delete of an identity server share one payload type,
        /// VGIdentityServerInformation; only the craft-system call differs between them.
        /// </summary>
        public byte[] CreateIdentityServer(byte[] serverInformation)
        {
            try
            {
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CreateIdentityServer(VGPrivateServiceSerializeHelper.Deserialize<VGIdentityServerInformation>(serverInformation, this._key)), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        public byte[] UpdateIdentityServer(byte[] serverInformation)
        {
            try
            {
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdateIdentityServer(VGPrivateServiceSerializeHelper.Deserialize<VGIdentityServerInformation>(serverInformation, this._key)), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        public byte[] DeleteIdentityServer(byte[] serverInformation)
        {
            try
            {
                // The delete's outcome is not read here; success is signalled only by reaching the
                // reply below without an exception.
                this.CraftSystem.DeleteIdentityServer(VGPrivateServiceSerializeHelper.Deserialize<VGIdentityServerInformation>(serverInformation, this._key));
                // A serialized null, with the key, is the success reply of a delete, so the caller
                // still receives a byte array in the same keyed form as the other successful
                // operations.
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Application clients follow the same create, update and delete pattern with
        /// VGIdentityAppClientInformation, and their delete also replies with a serialized null.
        /// </summary>
        public byte[] CreateIdentityAppClient(byte[] identityAppClientInformation)
        {
            try
            {
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CreateIdentityAppClient(VGPrivateServiceSerializeHelper.Deserialize<VGIdentityAppClientInformation>(identityAppClientInformation, this._key)), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        public byte[] DeleteIdentityAppClient(byte[] identityAppClientInformation)
        {
            try
            {
                this.CraftSystem.DeleteIdentityAppClient(VGPrivateServiceSerializeHelper.Deserialize<VGIdentityAppClientInformation>(identityAppClientInformation, this._key));
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        public byte[] UpdateIdentityAppClient(byte[] identityAppClientInformation)
        {
            try
            {
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdateIdentityAppClient(VGPrivateServiceSerializeHelper.Deserialize<VGIdentityAppClientInformation>(identityAppClientInformation, this._key)), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Each FindAll operation takes a VGCraftFinderParams wrapping the finder type of its own
        /// entity, and the craft system's result is serialized as returned.
        /// </summary>
        public byte[] FindAllIdentityAppClients(byte[] identityAppClientParams)
        {
            try
            {
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.FindAllIdentityAppClients(VGPrivateServiceSerializeHelper.Deserialize<VGCraftFinderParams<VGIdentityAppClientFinder>>(identityAppClientParams, this._key)), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Authentication options repeat the pattern with VGAuthenticationOptionInformation as the
        /// payload of create, update and delete.
        /// </summary>
        public byte[] CreateAuthenticationOption(byte[] authenticationOptionInformation)
        {
            try
            {
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.CreateAuthenticationOption(VGPrivateServiceSerializeHelper.Deserialize<VGAuthenticationOptionInformation>(authenticationOptionInformation, this._key)), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        public byte[] UpdateAuthenticationOption(byte[] authenticationOptionInformation)
        {
            try
            {
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.UpdateAuthenticationOption(VGPrivateServiceSerializeHelper.Deserialize<VGAuthenticationOptionInformation>(authenticationOptionInformation, this._key)), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        public byte[] DeleteAuthenticationOption(byte[] authenticationOptionInformation)
        {
            try
            {
                this.CraftSystem.DeleteAuthenticationOption(VGPrivateServiceSerializeHelper.Deserialize<VGAuthenticationOptionInformation>(authenticationOptionInformation, this._key));
                return VGPrivateServiceSerializeHelper.Serialize(null, this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        public byte[] FindAllAuthenticationOptions(byte[] authenticationOptionInformationParams)
        {
            try
            {
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.FindAllAuthenticationOptions(VGPrivateServiceSerializeHelper.Deserialize<VGCraftFinderParams<VGAuthenticationOptionFinder>>(authenticationOptionInformationParams, this._key)), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        public byte[] MakeCustomActionPowerBuilder(byte[] action)
        {
            try
            {
                // The payload is deserialized as VGICraftCustomAction over
                // VGCraftCustomActionPowerBuilder, and what the craft system makes from it is
                // serialized back.
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.MakeCustomActionPowerBuilder(VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomActionPowerBuilder>>(action, this._key)), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// The identifier arrives as a plain Guid parameter, so there is no payload to deserialize
        /// and only the result goes through the serializer.
        /// </summary>
        public byte[] GetIdentityAppClient(Guid id)
        {
            try
            {
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetIdentityAppClient(id), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// Takes no input: whatever the craft system's GetAllDistributedTransientData returns is
        /// serialized into a single reply.
        /// </summary>
        public byte[] GetAllDistributedTransientData()
        {
            try
            {
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetAllDistributedTransientData(), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        /// <summary>
        /// type and key arrive as plain strings and reach the craft system unchanged; this key
        /// parameter is unrelated to this._key, which only the serializer uses.
        /// </summary>
        public byte[] GetDistributedTransientData(string type, string key)
        {
            try
            {
                return VGPrivateServiceSerializeHelper.Serialize(this.CraftSystem.GetDistributedTransientData(type, key), this._key);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return VGPrivateServiceSerializeHelper.Serialize(ex);
            }
        }

        // One-way in the client's contract (void): a failure is traced and reaches the client as a fault.
        public void SetDistributedTransientData(byte[] distributedTransientDataInformation)
        {
            // Deserialization and the craft-system call sit outside any try, so an exception from
            // either leaves the method instead of being serialized into a reply, since there is no
            // byte array to return.
            this.CraftSystem.SetDistributedTransientData(VGPrivateServiceSerializeHelper.Deserialize<VGBaseDistributedTransientDataInformation>(distributedTransientDataInformation, this._key));
        }

        public void DeleteDistributedTransientData(byte[] distributedTransientDataInformation)
        {
            // Same shape as the set: the payload is deserialized as
            // VGBaseDistributedTransientDataInformation and passed on with no catch, so a failure
            // leaves the method as an exception.
            this.CraftSystem.DeleteDistributedTransientData(VGPrivateServiceSerializeHelper.Deserialize<VGBaseDistributedTransientDataInformation>(distributedTransientDataInformation, this._key));
        }
    }
}
