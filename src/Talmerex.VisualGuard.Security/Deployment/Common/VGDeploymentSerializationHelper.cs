using System;
using System.IO;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;
namespace Talmerex.VisualGuard.Security.Deployment.Common
{
    /// <summary>
    /// Implements methods used in the VisualGuard repository connection classes.
    /// </summary>
    /// <remarks>
    /// <p>It cannot be instantiated; all its methods are static.</p>
    /// <p>All the methods defined by this class are prefixed by <b>internal</b>because 
    /// this class is not for public use.
    /// </p>
    /// </remarks>
    internal sealed class VGDeploymentSerializationHelper
    {        
        private VGDeploymentSerializationHelper()
        {
        }
        
        /// <summary>
        /// Serializes the specified item.
        /// </summary>
        /// <param name="info">Information.</param>
        /// <returns>The serialized data.</returns>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        internal static string Serialize(VGIInformation info)
        {
            VGArgumentValidation.CheckForNullReference(info, "info");

            using(MemoryStream memoryStream = new MemoryStream())
            {
                try
                {
                    VGSerializationHelper.Internal.Serialize(memoryStream, info, false);
                    return Convert.ToBase64String(memoryStream.ToArray(), Base64FormattingOptions.InsertLineBreaks);
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Deserializes the content from the provided XML data.
        /// </summary>
        /// <param name="data">The XML data.</param>
        /// <returns>The deserialized data.</returns>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        internal static VGIInformation DeserializeFromXml(string data)
        {
            if (data == null)
                return null;

            VGIInformation item = null;
            
            using(MemoryStream dataStream = new MemoryStream(Convert.FromBase64String(data)))
            {
                item = VGSerializationHelper.Internal.Deserialize<VGIInformation>(dataStream, false);
            }

            item.TimeStamp = DateTime.UtcNow.AddDays(-10);
            return item;
        }
    }
}
