using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Engine.VELog.SharedDataHelper.MegaApiClient
{
    /// <summary>
    /// Possible nodes types.
    /// </summary>
    public enum NodeType
    {
        /// <summary>
        /// A unknown file.
        /// </summary>
        File,
        /// <summary>
        /// A folder of Mega documents. Its cannot be shared.
        /// </summary>
        Directory,
        /// <summary>
        /// The Mega root folder. Its cannot be shared.
        /// </summary>
        Root,
        /// <summary>
        /// The Mega inbox folder. Its cannot be shared.
        /// </summary>
        Inbox,
        /// <summary>
        /// The Mega trash folder. Its cannot be shared.
        /// </summary>
        Trash
    }
}
