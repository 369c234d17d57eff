/*
 * Converts a VGIdentityAppClient into an editable view model and writes the edited name and
 * description back onto one. The client's collections are copied into new lists with ToList, so
 * adding or removing items in the model leaves the client's collections unchanged. The *Source
 * lists and *Value strings are not filled by the constructor; they start empty for callers to
 * fill.
 */
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.WebConsole.Models.IdentityClient
{
    public class IdentityAppClient : VGEntityBase
    {
        public IdentityAppClient() { }

        /// <summary>
        /// Sets Id, Name and LastModification directly instead of passing them to a base
        /// constructor. client.Id must be a value that new Guid accepts. Each client collection
        /// must be non-null, since ToList throws ArgumentNullException on a null source.
        /// </summary>
        public IdentityAppClient(VGIdentityAppClient client)
        {
            Id = new Guid(client.Id);
            Name = client.Name;
            PlatformType = client.PlatformType;
            LastModification = client.LastModificationLT;
            ApplicationId = client.ApplicationId;
            Description = client.Description;
            IdentityResources = client.IdentityResources.ToList();
            AllowedGrantTypes = client.AllowedGrantTypes.ToList();
            AllowedCorsOrigins = client.AllowedCorsOriginis.ToList();
            RedirectURIs = client.RedirectURIs.ToList();
            PostLogoutURIs = client.PostLogoutURIs.ToList();
            Secrets = client.Secrets.ToList();
            IsOverwriteURIDetailsWhenDeployed = client.IsOverwriteURIDetailsWhenDeployed;
        }

        /// <summary>
        /// vgObject must be a VGIdentityAppClient. The method does not call the base implementation
        /// and writes only Name and Description, both trimmed. Name must not be null, while a null
        /// or whitespace Description becomes empty.
        /// </summary>
        public override void ToVGObject(VGIMembershipObject vgObject)
        {
            (vgObject as VGIdentityAppClient).Name = Name.Trim();
            (vgObject as VGIdentityAppClient).Description = string.IsNullOrWhiteSpace(Description) ? string.Empty : Description.Trim();
        }

        public Guid ApplicationId { get; set; }

        public string Description { get; set; } = string.Empty;

        public VGIdentityClientPlatformType PlatformType { get; set; }

        public List<VGIdentityResource> IdentityResources { get; set; } = new List<VGIdentityResource>();

        public List<VGIdentityResource> IdentityResourcesSource { get; set; } = new List<VGIdentityResource>();

        public List<string> AllowedGrantTypes { get; set; } = new List<string>();

        public List<string> AllowedGrantTypesSource { get; set; } = new List<string>();

        public List<string> AllowedCorsOrigins { get; set; } = new List<string>();

        public string AllowedCorsOriginsValue { get; set; } = string.Empty;

        public List<string> RedirectURIs { get; set; } = new List<string>();

        public string RedirectURIsValue { get; set; } = string.Empty;

        public List<string> PostLogoutURIs { get; set; } = new List<string>();

        public string PostLogoutURIsValue { get; set; } = string.Empty;

        public List<VGSecret> Secrets { get; set; } = new List<VGSecret>();

        public bool IsOverwriteURIDetailsWhenDeployed { get; set; } = false;

        public VGApplicationType ApplicationType { get; set; }
    }
}
