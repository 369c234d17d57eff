/*
 * Acts as a web-console layer over the security runtime's identity application client store and
 * keeps no state between calls. Creation and update pass their arguments straight through to the
 * runtime. The read methods either wrap each client of one application in an IdentityAppClient
 * view model or search every client for a single Id.
 */
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.WebConsole.Models.IdentityClient;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    public sealed class VGIdentityAppClientInstance : VGIWebConsoleRuntime
    {
        public VGIdentityAppClient CreateIdentityAppClient(string name,
                                                            string description,
                                                            Guid appId,
                                                            VGIdentityClientPlatformType platformType,
                                                            List<VGIdentityResource> identityResources,
                                                            ICollection<string> allowedGrantTypes,
                                                            ICollection<string> allowedCorsOriginis,
                                                            ICollection<string> redirectURIs,
                                                            ICollection<string> postLogoutURIs,
                                                            ICollection<VGSecret> secrets,
                                                            bool isOverwriteURIDetailsWhenDeployed)
        {
            // All arguments are forwarded by position in the same order, so adding or reordering a
            // parameter must match the runtime signature exactly, and nothing is checked on this
            // side first.
            return VGSecurityManager.Runtime.IdentityAppClients.CreateIdentityAppClient(name,
                                                              description,
                                                              appId,
                                                              platformType,
                                                              identityResources,
                                                              allowedGrantTypes,
                                                              allowedCorsOriginis,
                                                              redirectURIs,
                                                              postLogoutURIs,
                                                              secrets,
                                                              isOverwriteURIDetailsWhenDeployed);
        }

        public VGIdentityAppClient UpdateIdentityAppClient(VGIdentityAppClient identityAppClient)
        {
            return VGSecurityManager.Runtime.IdentityAppClients.UpdateIdentityAppClient(identityAppClient);
        }

        public List<IdentityAppClient> GetAllIdentityAppClients(Guid appId)
        {
            // The list starts empty, so an application with no clients yields an empty list rather
            // than null.
            List<IdentityAppClient> identityAppClients = new();
            try
            {
                // Each runtime client is wrapped in a new IdentityAppClient, keeping the runtime's
                // order. If the runtime call throws, the bare throw below rethrows that same
                // exception with its stack trace intact.
                VGSecurityManager.Runtime.IdentityAppClients.GetAllIdentityAppClients(appId).ForEach(x => identityAppClients.Add(new IdentityAppClient(x)));
            }
            catch (Exception)
            {
                throw;
            }

            return identityAppClients;
        }

        public VGIdentityAppClient GetIdentityAppClient(Guid id)
        {
            try
            {
                // This uses the overload without appId, so it searches clients across all
                // applications. It compares each stored string Id with id.ToString(), which is the
                // lowercase hyphenated Guid form, so only an exact, case-sensitive string match is
                // found. If several clients share the Id, the first one wins.
                var identityAppClient = Talmerex.VisualGuard.Security.VGSecurityManager.Runtime.IdentityAppClients.GetAllIdentityAppClients().Where(x => x.Id == id.ToString()).FirstOrDefault();
                if (identityAppClient == null)
                {
                    // A missing client is reported as a VGInvalidOperationException instead of a
                    // null return, so a caller that gets a result can rely on it being non-null.
                    throw new VGInvalidOperationException($"Could not find Identity client by Id: {id}");
                }

                return identityAppClient;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
