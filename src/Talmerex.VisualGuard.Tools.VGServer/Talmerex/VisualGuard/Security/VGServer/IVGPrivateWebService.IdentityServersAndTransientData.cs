/*
 * Declares the WCF operations that VGPrivateWebService implements; no Name is set, so each
 * operation name is the method name and client and server must use identical names. Payloads and
 * results are byte arrays that the server deserializes and serializes with
 * VGPrivateServiceSerializeHelper, while GetIdentityAppClient and GetDistributedTransientData take
 * plain parameters instead.
 */
using System.ServiceModel;

namespace Talmerex.VisualGuard.Security.VGServer
{
    /// <summary>
    /// Operations of the client's contract (part 001) that the server contract lacked: identity
    /// servers, their application clients and authentication options, PowerBuilder custom actions
    /// and distributed transient data, with the client's signatures.
    /// </summary>
    partial interface IVGPrivateWebService
    {
        /// <summary>
        /// Operations returning byte[] reply with either the serialized result or a serialized
        /// exception, as the implementation shows.
        /// </summary>
        [OperationContract]
        byte[] FindAllIdentitySevers(byte[] identityServerParams);

        [OperationContract]
        byte[] CreateIdentityServer(byte[] serverInformation);

        [OperationContract]
        byte[] UpdateIdentityServer(byte[] serverInformation);

        [OperationContract]
        byte[] DeleteIdentityServer(byte[] serverInformation);

        [OperationContract]
        byte[] CreateIdentityAppClient(byte[] identityAppClientInformation);

        [OperationContract]
        byte[] DeleteIdentityAppClient(byte[] identityAppClientInformation);

        [OperationContract]
        byte[] UpdateIdentityAppClient(byte[] identityAppClientInformation);

        [OperationContract]
        byte[] FindAllIdentityAppClients(byte[] identityAppClientParams);

        [OperationContract]
        byte[] CreateAuthenticationOption(byte[] authenticationOptionInformation);

        [OperationContract]
        byte[] UpdateAuthenticationOption(byte[] authenticationOptionInformation);

        [OperationContract]
        byte[] DeleteAuthenticationOption(byte[] authenticationOptionInformation);

        [OperationContract]
        byte[] FindAllAuthenticationOptions(byte[] authenticationOptionInformationParams);

        [OperationContract]
        byte[] MakeCustomActionPowerBuilder(byte[] action);

        [OperationContract]
        byte[] GetIdentityAppClient(System.Guid id);

        [OperationContract]
        byte[] GetAllDistributedTransientData();

        [OperationContract]
        byte[] GetDistributedTransientData(string type, string key);

        /// <summary>
        /// The two void operations are still request-reply, because IsOneWay is not set, so the
        /// caller waits for the call to finish.
        /// </summary>
        [OperationContract]
        void SetDistributedTransientData(byte[] distributedTransientDataInformation);

        [OperationContract]
        void DeleteDistributedTransientData(byte[] distributedTransientDataInformation);
    }
}
