using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.WebExtension
{
    /// <summary>
    /// A role of the principal as VGService.GetAuthorizationData sends it to the browser.
    /// </summary>
    [DataContract(Name = "VGRole")]
    public class VGRoleData
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
