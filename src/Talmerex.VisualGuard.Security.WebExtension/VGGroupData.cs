using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.WebExtension
{
    /// <summary>
    /// A group of the principal as VGService.GetAuthorizationData sends it to the browser.
    /// </summary>
    [DataContract(Name = "VGGroup")]
    public class VGGroupData
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
