using System;
using System.Collections.Generic;
using System.Diagnostics;
using Talmerex.VisualGuard.Security.IdentityServer;

namespace Talmerex.VisualGuard.Security.Membership
{
   /// <summary>
   /// Represents a <see cref="VGIdentityAppClient"/> object for the module <see cref="VGIdentityAppClientInstance"/>.
   /// This object is serializable.
   /// </summary>
   [Serializable]
   [DebuggerDisplay("{Name} (id={Id}) (ApplicationId={ApplicationId})")]
   public sealed class VGIdentityAppClient : VGIMembershipObject, VGIDocumentationMembershipObject
   {
      /// <summary>
      /// Snapshot the server returned; delete sends this one, so edits made through the setters
      /// never reach a delete call.
      /// </summary>
      private VGIdentityAppClientInformation _identityAppClientOriginal;
      /// <summary>
      /// Editable copy made with Clone. Every public setter writes here, and an update sends this
      /// copy, so callers change it without touching the original.
      /// </summary>
      private VGIdentityAppClientInformation _identityAppClientBeforeUpdate;
      /// <summary>
      /// Offset between server time and local time. It is subtracted from server timestamps to get
      /// local time.
      /// </summary>
      private TimeSpan _diffTimeServer;

      internal VGIdentityAppClientInformation IdentityAppClientBeforeUpdate { get { return _identityAppClientBeforeUpdate; }
       }

      internal VGIdentityAppClientInformation IdentityAppClientOriginal { get { return _identityAppClientOriginal; }
       }

      /// <summary>
      /// Both the create and list paths use this constructor, so a new wrapper always starts with
      /// an original and a fresh editable copy.
      /// </summary>
      internal VGIdentityAppClient(VGIdentityAppClientInformation identityAppClientInformation, TimeSpan diffTimeServer)
      {
         _diffTimeServer = diffTimeServer;
         RefreshInternalData(identityAppClientInformation);
      }

      /// <summary>
      /// Refreshes the cached values.
      /// </summary>
      /// <param name="identityAppClientInformation">The identity appClient information.</param>

      private void RefreshInternalData(VGIdentityAppClientInformation identityAppClientInformation)
      {
         // Keep the reference as received. The clone below is the only object the public setters
         // change.
         _identityAppClientOriginal = identityAppClientInformation;
         // Cloning means the original and the editable copy do not share top-level state. Dropping
         // it would make the setters change the snapshot used for delete.
         _identityAppClientBeforeUpdate = (VGIdentityAppClientInformation)identityAppClientInformation.Clone();
      }

      /// <summary>
      /// Gets the identityAppClient ID.
      /// </summary>
      public string Id { get { return (_identityAppClientBeforeUpdate.Id).ToString(); } }

      /// <summary>
      /// Gets the date and time when this VGIdentityAppClient object was last modified
      /// in the server's Time Zone.
      /// </summary>
      public DateTime LastModification { get { return _identityAppClientBeforeUpdate.TimeStamp; } }

      /// <summary>
      /// Gets the date and time when this VGIdentityAppClient object was last modified
      /// in the local Time Zone (LT).
      /// </summary>
      public DateTime LastModificationLT
      {
         get
         {
            // MinValue means the timestamp was never set. Return it unchanged, because subtracting
            // a positive offset from it would throw.
            if (LastModification == DateTime.MinValue)
            {
               return DateTime.MinValue;
            }
            else
            {
               try
               {
                  // Example: server time 10:00 with an offset of +2h gives 08:00 local. A result
                  // before MinValue or after MaxValue throws ArgumentOutOfRangeException.
                  return LastModification - _diffTimeServer;
               }
               catch (ArgumentOutOfRangeException ex)
               {
                  VGTrace.TraceException(ex);
                  // If the shifted time is out of range, fall back to the server-zone value rather
                  // than failing the getter.
                  return LastModification;
               }
            }
         }
      }

      /// <summary>
      /// Gets or sets a displayed name  for the identityAppClient.
      /// </summary>
      public string Name { get { return _identityAppClientBeforeUpdate.Name; } set { _identityAppClientBeforeUpdate.Name = value; } }

      /// <summary>
      /// Gets or sets a Description  for the identityAppClient.
      /// </summary>
      public string Description { get { return _identityAppClientBeforeUpdate.Description; } set { _identityAppClientBeforeUpdate.Description = value; } }

      /// <summary>
      /// Gets or sets a PlatformType for the identityAppClient.
      /// </summary>
      public VGIdentityClientPlatformType PlatformType { get { return _identityAppClientBeforeUpdate.PlatformType; } set { _identityAppClientBeforeUpdate.PlatformType = value; } }

      /// <summary>
      /// Gets or sets a value indicating whether URI details will be overwritten when deploying to a remote machine.
      /// </summary>
      public bool IsOverwriteURIDetailsWhenDeployed { get { return _identityAppClientBeforeUpdate.IsOverwriteURIDetailsWhenDeployed; } set { _identityAppClientBeforeUpdate.IsOverwriteURIDetailsWhenDeployed = value; } }

      /// <summary>
      /// Gets or sets the Allowed GrantTypes  for the identityAppClient.
      /// </summary>
      public ICollection<string> AllowedGrantTypes { get { return _identityAppClientBeforeUpdate.AllowedGrantTypes; } set { _identityAppClientBeforeUpdate.AllowedGrantTypes = value; } }

      /// <summary>
      /// Gets or sets the Allowed CorsOriginis  for the identityAppClient.
      /// </summary>
      public ICollection<string> AllowedCorsOriginis { get { return _identityAppClientBeforeUpdate.AllowedCorsOriginis; } set { _identityAppClientBeforeUpdate.AllowedCorsOriginis = value; } }

      /// <summary>
      /// Gets or sets the redirect URIs identityAppClient .
      /// </summary>
      public ICollection<string> RedirectURIs { get { return _identityAppClientBeforeUpdate.RedirectURIs; } set { _identityAppClientBeforeUpdate.RedirectURIs = value; } }

      /// <summary>
      /// Gets or sets the post logout URIs identityAppClient .
      /// </summary>
      public ICollection<string> PostLogoutURIs { get { return _identityAppClientBeforeUpdate.PostLogoutURIs; } set { _identityAppClientBeforeUpdate.PostLogoutURIs = value; } }

      /// <summary>
      /// Gets or sets the Secrets  for the identityAppClient.
      /// </summary>
      public ICollection<VGSecret> Secrets { get { return _identityAppClientBeforeUpdate.Secrets; } set { _identityAppClientBeforeUpdate.Secrets = value; } }

      /// <summary>
      /// Gets or sets the identity resources identityAppClient .
      /// </summary>
      public List<VGIdentityResource> IdentityResources { get { return _identityAppClientBeforeUpdate.IdentityResources; } set { _identityAppClientBeforeUpdate.IdentityResources = value; } }

      /// <summary>
      /// Gets or sets the application ID of the identityAppClient.
      /// </summary>
      public Guid ApplicationId { get { return _identityAppClientBeforeUpdate.AppId; } set { _identityAppClientBeforeUpdate.AppId = value; } }
   }
}
