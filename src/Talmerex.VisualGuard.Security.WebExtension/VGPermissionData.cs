using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.WebExtension
{
    /// <summary>
    /// A permission of the principal as VGService.GetAuthorizationData sends it to the browser.
    /// </summary>
    [DataContract(Name = "VGPermission")]
    public class VGPermissionData
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
