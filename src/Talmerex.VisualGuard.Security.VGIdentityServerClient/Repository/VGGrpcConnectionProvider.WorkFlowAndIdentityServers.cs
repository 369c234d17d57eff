#pragma warning disable 1591, 1574

namespace Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using Talmerex.VisualGuard.Security.AuthenticationModule;
    using Talmerex.VisualGuard.Security.CraftSystem;
    using Talmerex.VisualGuard.Security.CraftSystem.Action;
    using Talmerex.VisualGuard.Security.IdentityServer;
    using Talmerex.VisualGuard.Security.WorkFlow;

    /// <summary>
    /// Class VGGrpcConnectionProvider.
    /// Implements the <see cref="Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository.IVGIdentityServerClientProvider" />
    /// Implements the <see cref="Talmerex.VisualGuard.Security.CraftSystem.VGICraftConnection" />
    /// </summary>
    /// <seealso cref="Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository.IVGIdentityServerClientProvider" />
    /// <seealso cref="Talmerex.VisualGuard.Security.CraftSystem.VGICraftConnection" />
    internal partial class VGGrpcConnectionProvider : VGIdentityServerClientProviderBase, IVGIdentityServerClientProvider, VGICraftConnection
    {
        #region WorkFlow

        /// <summary>
        /// Runs the work flow process sequence.
        /// </summary>
        /// <param name="workFlowProcessParam">The work flow process parameter.</param>
        public void RunWorkFlowProcessSequence(VGCraftFinderParams<VGWorkFlowProcessFinder> workFlowProcessParam)
        {
            // GetCurrentMethod returns the MethodBase of the method that is running. Its Name here
            // is "RunWorkFlowProcessSequence", so the name passed on comes from reflection rather
            // than from a typed string literal.
            var currentMethod = MethodBase.GetCurrentMethod();
            // Gets the parameter names in declaration order. For this one-parameter method the
            // list ends as ["workFlowProcessParam"].
            var currentParameters = new List<string>();

            // GetParameters returns one ParameterInfo per declared parameter, so this loop runs
            // once. Renaming the C# parameter changes the string that CallAction receives.
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // The void path. The _client method is passed as a delegate together with the method
            // name, the name list and the finder parameters, and nothing is handed back to the
            // caller.
            CallAction(
                _client.RunWorkFlowProcessSequence,
            currentMethod.Name,
            currentParameters,
            workFlowProcessParam);
        }

        /// <summary>
        /// Creates the workflow process.
        /// </summary>
        /// <param name="processInfo">The process information.</param>
        /// <returns>VGWorkFlowProcessInformation.</returns>
        public VGWorkFlowProcessInformation CreateWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            // Reflection gives the name "CreateWorkFlowProcess" here, so the name reaching
            // CallFunction matches the _client method that is passed beside it.
            var currentMethod = MethodBase.GetCurrentMethod();
            // Receives the single name "processInfo" in the loop below. Its order matches the
            // order of the argument passed to CallFunction.
            var currentParameters = new List<string>();

            // Runs once, for processInfo. An added parameter would add a name here, but only one
            // argument is still passed on below.
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // Both type arguments are VGWorkFlowProcessInformation, so
            // _client.CreateWorkFlowProcess must take and return that type. Whatever CallFunction
            // returns goes straight back to the caller.
            return CallFunction<VGWorkFlowProcessInformation, VGWorkFlowProcessInformation>(
                _client.CreateWorkFlowProcess,
            currentMethod.Name,
            currentParameters,
            processInfo);
        }

        /// <summary>
        /// Updates the work flow process.
        /// </summary>
        /// <param name="processInfo">The process information.</param>
        /// <returns>VGWorkFlowProcessInformation.</returns>
        public VGWorkFlowProcessInformation UpdateWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            // Same reflection step as in CreateWorkFlowProcess. Name is "UpdateWorkFlowProcess"
            // and the list becomes ["processInfo"].
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // Loops over the one declared parameter. A null processInfo is not checked here,
            // because names are read from metadata and not from argument values.
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // The result of the update comes back from CallFunction as a
            // VGWorkFlowProcessInformation and is returned unchanged.
            return CallFunction<VGWorkFlowProcessInformation, VGWorkFlowProcessInformation>(
                _client.UpdateWorkFlowProcess,
            currentMethod.Name,
            currentParameters,
            processInfo);
        }

        /// <summary>
        /// Finds the work flow processes.
        /// </summary>
        /// <param name="workFlowProcessParam">The work flow process parameter.</param>
        /// <returns>VGCraftList&lt;VGWorkFlowProcessInformation&gt;.</returns>
        public VGCraftList<VGWorkFlowProcessInformation> FindWorkFlowProcesses(VGCraftFinderParams<VGWorkFlowProcessFinder> workFlowProcessParam)
        {
            // The method name captured here, "FindWorkFlowProcesses", is passed to CallFunction
            // along with the finder argument.
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // Collects "workFlowProcessParam" from the method signature. The argument itself is
            // not read at this point.
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // The input type is the finder parameter object and the result type is a VGCraftList
            // of process information. The explicit type arguments are what tie
            // _client.FindWorkFlowProcesses to those two types.
            return CallFunction<VGCraftFinderParams<VGWorkFlowProcessFinder>, VGCraftList<VGWorkFlowProcessInformation>>(
                _client.FindWorkFlowProcesses,
            currentMethod.Name,
            currentParameters,
            workFlowProcessParam);
        }

        /// <summary>
        /// Finds the work flow process instances.
        /// </summary>
        /// <param name="workFlowProcessInstanceParam">The work flow process instance parameter.</param>
        /// <returns>VGCraftList&lt;VGWorkFlowProcessInstanceInformation&gt;.</returns>
        public VGCraftList<VGWorkFlowProcessInstanceInformation> FindWorkFlowProcessInstances(VGCraftFinderParams<VGWorkFlowProcessInstanceFinder> workFlowProcessInstanceParam)
        {
            // Reflection yields the name "FindWorkFlowProcessInstances" for the call below.
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // Adds the lone parameter name "workFlowProcessInstanceParam" to the list.
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // Unlike FindWorkFlowProcesses, this call uses the instance finder type and returns a
            // list of VGWorkFlowProcessInstanceInformation.
            return CallFunction<VGCraftFinderParams<VGWorkFlowProcessInstanceFinder>, VGCraftList<VGWorkFlowProcessInstanceInformation>>(
                _client.FindWorkFlowProcessInstances,
            currentMethod.Name,
            currentParameters,
            workFlowProcessInstanceParam);
        }

        /// <summary>
        /// Deletes the work flow process.
        /// </summary>
        /// <param name="processInfo">The process information.</param>
        public void DeleteWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            // Captures "DeleteWorkFlowProcess" as the name passed to CallAction below.
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // One pass, for processInfo. The resulting list is ["processInfo"].
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // A delete has no result here, so CallAction is used and the method returns once that
            // call completes.
            CallAction(
                _client.DeleteWorkFlowProcess,
            currentMethod.Name,
            currentParameters,
            processInfo);
        }
        #endregion

        #region MFA

        /// <summary>
        /// Custom action for MFA.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <returns>VGICraftCustomAction&lt;VGCraftCustomActionMFA&gt;.</returns>
        public VGICraftCustomAction<VGCraftCustomActionMFA> MakeCustomActionMFA(VGICraftCustomAction<VGCraftCustomActionMFA> action)
        {
            // Reflection names this method "MakeCustomActionMFA" for the forwarding call.
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // Adds "action" as the only parameter name.
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // The argument and result are both VGICraftCustomAction of VGCraftCustomActionMFA. The
            // caller receives the action object that CallFunction returns, not the one passed in.
            return CallFunction<VGICraftCustomAction<VGCraftCustomActionMFA>, VGICraftCustomAction<VGCraftCustomActionMFA>>(
                _client.MakeCustomActionMFA,
            currentMethod.Name,
            currentParameters,
            action);
        }

        #endregion

        #region workflow & mfa

        /// <summary>
        /// Custom action with workflow class and information.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <returns>VGICraftCustomAction&lt;VGCraftCustomActionWorkFlow&gt;.</returns>
        public VGICraftCustomAction<VGCraftCustomActionWorkFlow> MakeCustomActionWorkFlow(VGICraftCustomAction<VGCraftCustomActionWorkFlow> action)
        {
            // Name captured here is "MakeCustomActionWorkFlow".
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // Produces ["action"]. Every custom-action method in this class uses the parameter
            // name "action", so their name lists are identical and only the method names tell them
            // apart.
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // Same shape as MakeCustomActionMFA, but the type argument is
            // VGCraftCustomActionWorkFlow and the delegate is _client.MakeCustomActionWorkFlow.
            return CallFunction<VGICraftCustomAction<VGCraftCustomActionWorkFlow>, VGICraftCustomAction<VGCraftCustomActionWorkFlow>>(
                _client.MakeCustomActionWorkFlow,
            currentMethod.Name,
            currentParameters,
            action);
        }

        /// <summary>
        /// Statistics action.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <returns>VGICraftCustomAction&lt;VGCraftCustomActionStatistics&gt;.</returns>
        public VGICraftCustomAction<VGCraftCustomActionStatistics> MakeCustomStatisticsAction(VGICraftCustomAction<VGCraftCustomActionStatistics> action)
        {
            // Name captured here is "MakeCustomStatisticsAction". Unlike the other custom-action
            // methods, "Statistics" sits before "Action" in this name.
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // Adds "action" to the list, as in the other custom-action methods.
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // The statistics custom action is forwarded to _client.MakeCustomStatisticsAction, and
            // the returned action is handed back unchanged.
            return CallFunction<VGICraftCustomAction<VGCraftCustomActionStatistics>, VGICraftCustomAction<VGCraftCustomActionStatistics>>(
                _client.MakeCustomStatisticsAction,
            currentMethod.Name,
            currentParameters,
            action);
        }
        #endregion

        #region Identity Server
        /// <summary>
        /// Finds the all identity severs.
        /// </summary>
        /// <param name="identityServerParams">The identity server parameters.</param>
        /// <returns>VGCraftList&lt;VGIdentityServerInformation&gt;.</returns>
        public VGCraftList<VGIdentityServerInformation> FindAllIdentitySevers(VGCraftFinderParams<VGIdentityServerFinder> identityServerParams)
        {
            // Reflection gives "FindAllIdentitySevers" with the spelling used in the method name.
            // Because the delegate below is _client.FindAllIdentitySevers, both names must stay
            // spelled the same way for the code to keep compiling and matching.
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // Adds "identityServerParams" as the single name.
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // Returns a VGCraftList of VGIdentityServerInformation, built by _client from the
            // identity server finder parameters.
            return CallFunction<VGCraftFinderParams<VGIdentityServerFinder>, VGCraftList<VGIdentityServerInformation>>(
                _client.FindAllIdentitySevers,
            currentMethod.Name,
            currentParameters,
            identityServerParams);
        }

        /// <summary>
        /// Creates the identity server.
        /// </summary>
        /// <param name="serverInformation">The server information.</param>
        /// <returns>VGIdentityServerInformation.</returns>
        public VGIdentityServerInformation CreateIdentityServer(VGIdentityServerInformation serverInformation)
        {
            // Name captured here is "CreateIdentityServer".
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // Adds "serverInformation". The identity-server create, update and delete methods all
            // share this parameter name.
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // The server information goes in and a VGIdentityServerInformation comes back from
            // CallFunction, which this method returns as is.
            return CallFunction<VGIdentityServerInformation, VGIdentityServerInformation>(
                _client.CreateIdentityServer,
            currentMethod.Name,
            currentParameters,
            serverInformation);
        }

        /// <summary>
        /// Updates the identity server.
        /// </summary>
        /// <param name="serverInformation">The server information.</param>
        /// <returns>VGIdentityServerInformation.</returns>
        public VGIdentityServerInformation UpdateIdentityServer(VGIdentityServerInformation serverInformation)
        {
            // Name captured here is "UpdateIdentityServer".
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // One iteration, giving ["serverInformation"].
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // Forwards to _client.UpdateIdentityServer with the same input and result type as
            // CreateIdentityServer.
            return CallFunction<VGIdentityServerInformation, VGIdentityServerInformation>(
                _client.UpdateIdentityServer,
            currentMethod.Name,
            currentParameters,
            serverInformation);
        }

        /// <summary>
        /// Deletes the identity server.
        /// </summary>
        /// <param name="serverInformation">The server information.</param>
        public void DeleteIdentityServer(VGIdentityServerInformation serverInformation)
        {
            // Name captured here is "DeleteIdentityServer".
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // Adds "serverInformation" to the list.
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // The void path for identity servers. CallAction receives the delete delegate, and
            // nothing is returned.
            CallAction(
                _client.DeleteIdentityServer,
            currentMethod.Name,
            currentParameters,
            serverInformation);
        }
        #endregion

        #region Identity App Client

        /// <summary>
        /// Creates the identity application client.
        /// </summary>
        /// <param name="identityAppClientInformation">The identity application client information.</param>
        /// <returns>VGIdentityAppClientInformation.</returns>
        public VGIdentityAppClientInformation CreateIdentityAppClient(VGIdentityAppClientInformation identityAppClientInformation)
        {
            // Name captured here is "CreateIdentityAppClient".
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // Adds "identityAppClientInformation", the full parameter name, to the list.
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // Both type arguments are VGIdentityAppClientInformation, and the value CallFunction
            // returns goes back to the caller.
            return CallFunction<VGIdentityAppClientInformation, VGIdentityAppClientInformation>(
                _client.CreateIdentityAppClient,
            currentMethod.Name,
            currentParameters,
            identityAppClientInformation);
        }

        /// <summary>
        /// Deletes the identity application client.
        /// </summary>
        /// <param name="identityAppClientInformation">The identity application client information.</param>
        public void DeleteIdentityAppClient(VGIdentityAppClientInformation identityAppClientInformation)
        {
            // Name captured here is "DeleteIdentityAppClient".
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // Yields ["identityAppClientInformation"].
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // Forwards the delete through CallAction, so the caller gets no value back.
            CallAction(
                _client.DeleteIdentityAppClient,
            currentMethod.Name,
            currentParameters,
            identityAppClientInformation);
        }

        /// <summary>
        /// Updates the identity application client.
        /// </summary>
        /// <param name="identityAppClientInformation">The identity application client information.</param>
        /// <returns>VGIdentityAppClientInformation.</returns>
        public VGIdentityAppClientInformation UpdateIdentityAppClient(VGIdentityAppClientInformation identityAppClientInformation)
        {
            // Name captured here is "UpdateIdentityAppClient". Within this region the method sits
            // after Delete, but the order of members has no effect on the calls.
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // Single iteration over identityAppClientInformation.
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // Returns whatever app client information CallFunction produces from
            // _client.UpdateIdentityAppClient.
            return CallFunction<VGIdentityAppClientInformation, VGIdentityAppClientInformation>(
                _client.UpdateIdentityAppClient,
            currentMethod.Name,
            currentParameters,
            identityAppClientInformation);
        }

        /// <summary>
        /// Finds all identity application clients.
        /// </summary>
        /// <param name="identityAppClientParams">The identity application client parameters.</param>
        /// <returns>VGCraftList&lt;VGIdentityAppClientInformation&gt;.</returns>
        public VGCraftList<VGIdentityAppClientInformation> FindAllIdentityAppClients(VGCraftFinderParams<VGIdentityAppClientFinder> identityAppClientParams)
        {
            // Name captured here is "FindAllIdentityAppClients".
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // Adds "identityAppClientParams".
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // The input is the app client finder parameters and the result is a VGCraftList of
            // VGIdentityAppClientInformation.
            return CallFunction<VGCraftFinderParams<VGIdentityAppClientFinder>, VGCraftList<VGIdentityAppClientInformation>>(
                _client.FindAllIdentityAppClients,
            currentMethod.Name,
            currentParameters,
            identityAppClientParams);
        }

        /// <summary>
        /// Gets the identity application client.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns>VGIdentityAppClientInformation.</returns>
        public VGIdentityAppClientInformation GetIdentityAppClient(Guid id)
        {
            // Name captured here is "GetIdentityAppClient". This is the one method in the class
            // whose argument is a value type.
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // Adds "id". A Guid cannot be null, so this method is always given a value, Guid.Empty
            // included, and passes it on unchanged.
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // CallFunction is given Guid as the input type, so _client.GetIdentityAppClient must
            // accept a Guid and return VGIdentityAppClientInformation.
            return CallFunction<Guid, VGIdentityAppClientInformation>(
                _client.GetIdentityAppClient,
            currentMethod.Name,
            currentParameters,
            id);
        }
        #endregion

        #region Authentication Option
        /// <summary>
        /// Finds all authentication options.
        /// </summary>
        /// <param name="authenticationOptionInformationParams">The authentication option parameters.</param>
        /// <returns>VGCraftList&lt;VGAuthenticationOptionInformation&gt;.</returns>
        public VGCraftList<VGAuthenticationOptionInformation> FindAllAuthenticationOptions(VGCraftFinderParams<VGAuthenticationOptionFinder> authenticationOptionInformationParams)
        {
            // Name captured here is "FindAllAuthenticationOptions".
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // Adds "authenticationOptionInformationParams", the parameter's full declared name.
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // Returns a VGCraftList of VGAuthenticationOptionInformation built from the
            // authentication option finder parameters.
            return CallFunction<VGCraftFinderParams<VGAuthenticationOptionFinder>, VGCraftList<VGAuthenticationOptionInformation>>(
                _client.FindAllAuthenticationOptions,
            currentMethod.Name,
            currentParameters,
            authenticationOptionInformationParams);
        }

        /// <summary>
        /// Creates the authentication option.
        /// </summary>
        /// <param name="authenticationOptionInformation">The authentication option information.</param>
        /// <returns>VGAuthenticationOptionInformation.</returns>
        public VGAuthenticationOptionInformation CreateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            // Name captured here is "CreateAuthenticationOption".
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // Adds "authenticationOptionInformation" to the list.
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // Input and result are both VGAuthenticationOptionInformation, and the result is
            // passed back as is.
            return CallFunction<VGAuthenticationOptionInformation, VGAuthenticationOptionInformation>(
                _client.CreateAuthenticationOption,
            currentMethod.Name,
            currentParameters,
            authenticationOptionInformation);
        }

        /// <summary>
        /// Updates the authentication option.
        /// </summary>
        /// <param name="authenticationOptionInformation">The authentication option information.</param>
        /// <returns>VGAuthenticationOptionInformation.</returns>
        public VGAuthenticationOptionInformation UpdateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            // Name captured here is "UpdateAuthenticationOption".
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // Single iteration, giving ["authenticationOptionInformation"].
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // Forwards the update to _client.UpdateAuthenticationOption and returns its result.
            return CallFunction<VGAuthenticationOptionInformation, VGAuthenticationOptionInformation>(
                _client.UpdateAuthenticationOption,
            currentMethod.Name,
            currentParameters,
            authenticationOptionInformation);
        }

        /// <summary>
        /// Deletes the authentication option.
        /// </summary>
        /// <param name="authenticationOptionInformation">The authentication option information.</param>
        public void DeleteAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            // Name captured here is "DeleteAuthenticationOption".
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // Adds "authenticationOptionInformation".
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // The delete goes through CallAction, so this method returns nothing.
            CallAction(
                _client.DeleteAuthenticationOption,
            currentMethod.Name,
            currentParameters,
            authenticationOptionInformation);
        }
        #endregion
        #region Power Builder

        /// <summary>
        /// Custom action for Power Builder.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <returns>VGICraftCustomAction&lt;VGCraftCustomActionPowerBuilder&gt;.</returns>
        public VGICraftCustomAction<VGCraftCustomActionPowerBuilder> MakeCustomActionPowerBuilder(VGICraftCustomAction<VGCraftCustomActionPowerBuilder> action)
        {
            // Name captured here is "MakeCustomActionPowerBuilder".
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // Adds "action", the same name the other custom-action methods use.
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // Forwards the Power Builder custom action and returns the action that CallFunction
            // gives back.
            return CallFunction<VGICraftCustomAction<VGCraftCustomActionPowerBuilder>, VGICraftCustomAction<VGCraftCustomActionPowerBuilder>>(
                _client.MakeCustomActionPowerBuilder,
            currentMethod.Name,
            currentParameters,
            action);
        }
        #endregion

        #region Credential
        /// <summary>
        /// Validates the credential.
        /// </summary>
        /// <param name="credential">The credential.</param>
        /// <returns>System.Boolean.</returns>
        public bool ValidateCredential(VGCredentialData credential)
        {
            // Name captured here is "ValidateCredential".
            var currentMethod = MethodBase.GetCurrentMethod();
            var currentParameters = new List<string>();

            // Adds "credential" as the single name.
            foreach (ParameterInfo parameter in currentMethod.GetParameters())
            {
                currentParameters.Add(parameter.Name);
            }

            // The result type is bool, so the true or false value CallFunction obtains from
            // _client.ValidateCredential is returned directly. This method performs no check of
            // its own on the credential.
            return CallFunction<VGCredentialData, bool>(
                _client.ValidateCredential,
            currentMethod.Name,
            currentParameters,
            credential);
        }
    #endregion
    }
}
