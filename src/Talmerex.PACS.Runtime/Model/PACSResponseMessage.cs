/*
 * Carries a server reply, its body text and HTTP status, and converts to and from PACSModelBase
 * XML through explicit casts; casting a malformed string gives null.
 */
namespace Talmerex.PACS.Runtime.Model {
    using System;
    using System.Net;

    public class PACSResponseMessage : PACSModelBase {
        /// <summary>
        /// Contains a response from the server
        /// </summary>
        public String Content { get; set; }

        public HttpStatusCode StatusCode { get; set; }

        public static explicit operator String(PACSResponseMessage request) {
            return PACSResponseMessage.Serialize<PACSResponseMessage>(request);
        }

        public static explicit operator PACSResponseMessage(String request) {
            return PACSResponseMessage.Deserialize<PACSResponseMessage>(request);
        }
    }
}
