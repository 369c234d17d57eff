using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
   using System;
   using Talmerex.VisualGuard.Security.CraftSystem;
   using Talmerex.VisualGuard.Security.IdentityServer;

   /// <summary>
   /// Represents an <see cref="VGIdentityAppClientInstance"/> module instance.
   /// </summary>
   public sealed class VGIdentityAppClientInstance : VGIMembershipInstance
   {
      /// <summary>
      /// Set once in the constructor and checked for null there, so every method can use it without
      /// checking.
      /// </summary>
      private VGSecurityRuntime __runtime;
      /// <summary>
      /// Initializes a new instance of the <see cref="VGIdentityAppClientInstance" /> class.
      /// </summary>
      /// <param name="runtime">Runtime</param>
      internal VGIdentityAppClientInstance(VGSecurityRuntime runtime)
      {
         VGArgumentValidation.CheckForNullReference(runtime, "runtime");

         __runtime = runtime;
      }

      /// <summary>
      /// Gets the runtime of the module.
      /// </summary>
      public VGSecurityRuntime Runtime
      {
         get { return __runtime; }
      }

      /// <summary>
      /// Creates the identityAppClient.
      /// </summary>
      /// <param name="name">The name of the identityAppClient (can't be null or empty).</param>
      /// <param name="description">The description of the identityAppClient.</param>
      /// <param name="appId">The applicationId of the identityAppClient. Can be VGApplication or VGIdentityApp.</param>
      /// <param name="platformType">The platform type for the client (e.g. JavaScript).</param>
      /// <returns>VGIdentityAppClient created</returns>
      public VGIdentityAppClient CreateIdentityAppClient(string name, string description, Guid appId, VGIdentityClientPlatformType platformType)
      {
         // Starts with empty collections, not null, and no URI overwrite, so the created client
         // has empty lists rather than missing ones.
         return CreateIdentityAppClient(name, description, appId, platformType, new List<VGIdentityResource>(), new List<string>(), new List<string>(), new List<string>(), new List<string>(), new List<VGSecret>(), false);
      }

      /// <summary>
      /// Creates the identityAppClient.
      /// </summary>
      /// <param name="name">The name of the identityAppClient (can't be null or empty).</param>
      /// <param name="description">The description of the identityAppClient.</param>
      /// <param name="appId">The applicationId of the identityAppClient. Can be VGApplication or ConsumerApp.</param>
      /// <param name="platformType">The platform type for the client (e.g. JavaScript).</param>
      /// <param name="identityResources">The list of identity resources. </param>
      /// <param name="allowedGrantTypes">The allowed grant types for the client.</param>
      /// <param name="allowedCorsOriginis">The allowed CORS (Cross-Origin Resource Sharing)  for the client.</param>
      /// <param name="redirectURIs">The redirect URIs for the client.</param>
      /// <param name="postLogoutURIs">The Post-Logout URIs for the client.</param>
      /// <param name="secrets">The secrets for the client.</param>
      /// <param name="isOverwriteURIDetailsWhenDeployed">Specify to overwrite URI details (client IP, server IP, port) when deployed to a remote machine.</param>
      /// <returns>VGIdentityAppClient created</returns>
      public VGIdentityAppClient CreateIdentityAppClient(string name, string description, Guid appId, VGIdentityClientPlatformType platformType, List<VGIdentityResource> identityResources, ICollection<string> allowedGrantTypes,
         ICollection<string> allowedCorsOriginis, ICollection<string> redirectURIs, ICollection<string> postLogoutURIs, ICollection<VGSecret> secrets, bool isOverwriteURIDetailsWhenDeployed)
      {
         // Only the name is validated. The other arguments, including collections and appId, go to
         // the server as given, nulls included.
         VGArgumentValidation.CheckForEmptyString(name, "appClientName");

         VGIdentityAppClientInformation identityAppClientInfo = new VGIdentityAppClientInformation();
         identityAppClientInfo.Name = name;
         identityAppClientInfo.Description = description;
         identityAppClientInfo.PlatformType = platformType;
         identityAppClientInfo.IdentityResources = identityResources;
         identityAppClientInfo.AllowedGrantTypes = allowedGrantTypes;
         identityAppClientInfo.AllowedCorsOriginis = allowedCorsOriginis;
         identityAppClientInfo.RedirectURIs = redirectURIs;
         identityAppClientInfo.PostLogoutURIs = postLogoutURIs;
         // appId is not checked here and may be Guid.Empty.
         identityAppClientInfo.AppId = appId;
         identityAppClientInfo.Secrets = secrets;
         identityAppClientInfo.IsOverwriteURIDetailsWhenDeployed = isOverwriteURIDetailsWhenDeployed;


         // Replace the local object with what the server returns, so server-assigned fields such
         // as Id and TimeStamp are filled in.
         identityAppClientInfo = __runtime.CraftSystem.CreateIdentityAppClient(identityAppClientInfo);
         // The time offset is read from the cache at wrap time, so LastModificationLT reflects the
         // offset as of this call.
         return new VGIdentityAppClient(identityAppClientInfo, __runtime.Cache.DiffTimeServer);
      }

      /// <summary>
      /// Updates the identityAppClient.
      /// </summary>
      /// <param name="identityAppClient">The identityAppClient (Can't be null). </param>
      /// <returns>The IdentityAppClient updated.</returns>
      public VGIdentityAppClient UpdateIdentityAppClient(VGIdentityAppClient identityAppClient)
      {
         VGArgumentValidation.CheckForNullReference(identityAppClient, "identityAppClient");
         // Re-check the name because the public Name setter accepts empty values.
         VGArgumentValidation.CheckForEmptyString(identityAppClient.Name, "identityAppClient");


         // Send the edited copy, not the original, so changes made through the setters are what
         // get saved.
         VGIdentityAppClientInformation infoIdentityAppClient = __runtime.CraftSystem.UpdateIdentityAppClient(identityAppClient.IdentityAppClientBeforeUpdate);

         // Return a new wrapper built from the server's reply. The argument keeps its old snapshot
         // and timestamp, so callers should use the returned object.
         VGIdentityAppClient VGIdentityAppClient = new VGIdentityAppClient(infoIdentityAppClient, __runtime.Cache.DiffTimeServer);
         return VGIdentityAppClient;
      }

      /// <summary>
      /// Delete the identityAppClient/
      /// </summary>
      /// <param name="identityAppClient">The identityAppClient</param>
      public void DeleteIdentityAppClient(VGIdentityAppClient identityAppClient)
      {
         VGArgumentValidation.CheckForNullReference(identityAppClient, "identityAppClient");

         // Delete uses the original snapshot, so local edits that were never saved do not affect
         // which record is targeted.
         __runtime.CraftSystem.DeleteIdentityAppClient(identityAppClient.IdentityAppClientOriginal);
      }

      /// <summary>
      /// Gets all the identityAppClients.
      /// </summary>
      /// <returns></returns>
      public List<VGIdentityAppClient> GetAllIdentityAppClients()
      {
         List<VGIdentityAppClient> listIdentityAppClients = new List<VGIdentityAppClient>();

         // The server sorts by LastModification, but the results are re-sorted by Name below, so
         // that order is not what callers see.
         VGCraftFinderParams<VGIdentityAppClientFinder> parameters = new VGCraftFinderParams<VGIdentityAppClientFinder>(VGIdentityAppClientFinder.LastModification);
         parameters.Set(VGCraftFinderSubParams.GetPageIndex(0));
         // Index 0 with a size of int.MaxValue asks for every record in one page, so no paging
         // loop is needed.
         parameters.Set(VGCraftFinderSubParams.GetPageSize(int.MaxValue));
         var craftListIdenityAppClients = __runtime.CraftSystem.FindAllIdentityAppClients(parameters);

         // Order by Name using the default string comparison. A null name sorts first.
         foreach (var identityAppClientInformation in craftListIdenityAppClients.OrderBy(x => x.Name))
         {
            VGIdentityAppClient identityAppClient = new VGIdentityAppClient(identityAppClientInformation, __runtime.Cache.DiffTimeServer);
            listIdentityAppClients.Add(identityAppClient);
         }
         return listIdentityAppClients;
      }

      /// <summary>
      /// Gets all the identityAppClient of application.
      /// </summary>
      /// <param name="appId">The application id.</param>
      /// <returns></returns>
      public List<VGIdentityAppClient> GetAllIdentityAppClients(Guid appId)
      {
         VGCraftFinderParams<VGIdentityAppClientFinder> parameters = new VGCraftFinderParams<VGIdentityAppClientFinder>(VGIdentityAppClientFinder.LastModification);
         parameters.Set(VGCraftFinderSubParams.GetPageIndex(0));
         parameters.Set(VGCraftFinderSubParams.GetPageSize(int.MaxValue));
         // Same full single-page query as the overload without a filter, limited to clients of the
         // given application.
         parameters.Set(VGCraftFinderSubParams.GetApplicationId(appId));
         var craftListIdentityAppClients = __runtime.CraftSystem.FindAllIdentityAppClients(parameters);

         List<VGIdentityAppClient> listIdentityAppClients = new List<VGIdentityAppClient>();
         // Sorted by Name so both overloads return lists in the same order.
         foreach (var identityAppClientInformation in craftListIdentityAppClients.OrderBy(x => x.Name))
         {
            VGIdentityAppClient identityAppClient = new VGIdentityAppClient(identityAppClientInformation, __runtime.Cache.DiffTimeServer);
            listIdentityAppClients.Add(identityAppClient);
         }
         return listIdentityAppClients;
      }
   }
}
