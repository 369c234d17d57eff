using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityServer;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Controllers.Grpc.Services
{
    /// <summary>
    /// The operations of the private repository service (gRPC VGPrivate and HTTP vgapi/PrivateService/{method}):
    /// the parameters come as the serialized dictionary the client writes (in the order of the operation's
    /// parameters), the operation of the same name runs on the request runtime's craft system, as
    /// VGPrivateServiceVGToken.Authentication does, and its result goes back serialized.
    /// </summary>
    public static class VGPrivateServiceDispatcher
    {
        public static byte[] Call(VGSecurityRuntime runtime, string operation, IList<object> values)
        {
            return Call(runtime, operation, values, IsEncrypted(operation));
        }

        private static byte[] Call(VGSecurityRuntime runtime, string operation, IList<object> values, bool encryptionRequired)
        {
            VGICraftConnection craftSystem = runtime.CraftSystem;
            MethodInfo method = typeof(VGICraftConnection).GetMethods()
                .Where(m => m.Name == operation && m.GetParameters().Length == values.Count)
                .OrderBy(m => m.GetParameters().Count(p => !Accepts(p.ParameterType, values[p.Position])))
                .FirstOrDefault();
            if (method == null)
                throw new VGInvalidOperationException(string.Format("The private service has no operation {0} with {1} parameters", operation, values.Count));

            object[] arguments = method.GetParameters().Select(p => Convert(values[p.Position], p.ParameterType)).ToArray();
            object result;
            try
            {
                result = method.Invoke(craftSystem, arguments);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                throw ex.InnerException;
            }
            return VGIdentityServerSerializeHelper.Serialize(result, runtime, encryptionRequired);
        }

        /// <summary>Initialize (the client's key exchange) travels unencrypted; every other operation encrypted.</summary>
        public static bool IsEncrypted(string operation)
        {
            return operation != "Initialize";
        }

        public static byte[] Call(VGSecurityRuntime runtime, string operation, byte[] parameters)
        {
            bool encryptionRequired = IsEncrypted(operation);
            Dictionary<string, object> values = VGIdentityServerSerializeHelper.Deserialize<Dictionary<string, object>>(parameters, runtime, encryptionRequired);
            return Call(runtime, operation, values.Values.ToList(), encryptionRequired);
        }

        /// <summary>
        /// Sign-in of the HTTP private service, as VGPrivateServiceVGToken.Authentication signs in over gRPC: the craft
        /// system authenticates the request, a success loads the security and returns the VGToken as the access token;
        /// the answer is always encrypted.
        /// </summary>
        public static byte[] Authentication(VGSecurityRuntime runtime, byte[] parameters)
        {
            Dictionary<string, object> values = VGIdentityServerSerializeHelper.Deserialize<Dictionary<string, object>>(parameters, runtime, true);
            // The identity modules of the repository are loaded (once, then from the cache) before one of them
            // authenticates, as the runtime's own Authenticate does.
            runtime.ModuleManager.LoadAllModule(false);
            VGAuthentificationCraftResponse response = runtime.CraftSystem.Authentication((VGAuthenticationRequest)values.Values.First());
            if ((response.Status & VGAuthenticationStatus.Success) == VGAuthenticationStatus.Success && !runtime.LoadSecurity(response.Identity).IsFailed)
            {
                response.AccessToken = runtime.Principal?.Token?.Data;
            }
            return VGIdentityServerSerializeHelper.Serialize(response, runtime, true);
        }

        private static bool Accepts(Type type, object value)
        {
            return value == null ? !type.IsValueType : type.IsInstanceOfType(value) || value is string;
        }

        private static object Convert(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
                return value;
            if (value is string text)
                return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
            return System.Convert.ChangeType(value, type);
        }
    }
}
