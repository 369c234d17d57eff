/*
 * Sends distributed transient data updates and deletes, and MFA custom actions, to the private web
 * service. Each call fetches a client and opens an OperationContextScope on its channel, so the
 * VGToken and VGApplicationId headers attach to that one outgoing message. It then serializes the
 * payload with _key and invokes the operation. On CommunicationException the error is traced. If
 * SwitchingEndpointAddress returns true, the whole call repeats from the start with a new client
 * and new headers; otherwise the exception is rethrown.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Security.VGServer;

namespace Talmerex.VisualGuard.Security.VGServerClient.Repository
{
    internal sealed partial class VGServerClientRepositoryConnection : VGICraftConnection, VGICraftConnectionClientProvider
    {
        public void SetDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientDataInformation)
        {
            try
            {
                // A client is fetched on every attempt, so a retry after an endpoint switch goes
                // through whatever getClient returns at that point.
                VGService.VGPrivateWebService client = getClient();
                using (new OperationContextScope(client.InnerChannel)) //because new connection in each call of webservice operation with IIS
                {
                    // Headers added to OperationContext.Current stay only within this scope, so
                    // they go out with the single service call below. The token and the
                    // application id are read fresh on each attempt.
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));
                    // The request object travels as a byte array built with the connection's _key,
                    // not as a typed WCF parameter.
                    byte[] data = VGPrivateServiceSerializeHelper.Serialize(distributedTransientDataInformation, _key);
                    client.SetDistributedTransientData(data);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                // The retry recurses. Each failure followed by a successful switch adds one nested
                // call, so the number of attempts ends only when SwitchingEndpointAddress returns
                // false or a call succeeds.
                if (SwitchingEndpointAddress())
                    SetDistributedTransientData(distributedTransientDataInformation);
                else
                    throw;
            }
        }

        /// <summary>
        /// Same header, serialization and retry pattern as SetDistributedTransientData; only the
        /// service operation differs.
        /// </summary>
        public void DeleteDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientDataInformation)
        {
            try
            {
                VGService.VGPrivateWebService client = getClient();
                using (new OperationContextScope(client.InnerChannel)) //because new connection in each call of webservice operation with IIS
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));
                    byte[] data = VGPrivateServiceSerializeHelper.Serialize(distributedTransientDataInformation, _key);
                    client.DeleteDistributedTransientData(data);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (SwitchingEndpointAddress())
                    DeleteDistributedTransientData(distributedTransientDataInformation);
                else
                    throw;
            }
        }

        /// <summary>
        /// Makes a round trip: the action is serialized with _key and sent, and the byte array
        /// reply is deserialized with the same key back into the same action type.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomActionMFA> MakeCustomActionMFA(VGICraftCustomAction<VGCraftCustomActionMFA> action)
        {
            try
            {
                var client = getClient();
                using (new OperationContextScope(client.InnerChannel)) // because new connection in each call of webservice operation with IIS
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken",
                                                                       "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId",
                                                                       "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));
                    byte[] data = VGPrivateServiceSerializeHelper.Serialize(action, _key);
                    // Returning from inside the using disposes the scope only after the reply has
                    // been deserialized.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomActionMFA>>(client.MakeCustomActionMFA(data), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (SwitchingEndpointAddress())
                    return MakeCustomActionMFA(action);
                // A bare throw keeps the original stack trace of the CommunicationException.
                throw;
            }
        }
    }
}
