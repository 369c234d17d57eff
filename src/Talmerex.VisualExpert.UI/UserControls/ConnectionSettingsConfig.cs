using System.Security.Principal;
using System.Xml.Serialization;
using Talmerex.VisualExpert.Engine.Tools;
using ProtoBuf;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    ///  Represents connection settings configurations.
    /// </summary>
    [ProtoBuf.ProtoContract()]
    public class ConnectionSettingsConfig
    {
        /// <summary>
        /// Gets or sets the name of the server.
        /// </summary>
        /// <value>
        /// The name of the server.
        /// </value>
        [ProtoMember(1)]
        public string ServerName { get; set; }

        /// <summary>
        /// Gets or sets the authentication identifier.
        /// </summary>
        /// <value>
        /// The authentication identifier.
        /// </value>
        [ProtoMember(2)]
        public string AuthenticationId { get; set; }

        /// <summary>
        /// Gets or sets the user identifier.
        /// </summary>
        /// <value>
        /// The user identifier.
        /// </value>
        [ProtoMember(3)]
        public string UserId { get; set; }
    }
}
