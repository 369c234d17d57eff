using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.SQLServer.Common
{
    /// <summary>
    /// VGSerializationHelper is an helper class which allows to serialize and deserialize objects.
    /// </summary>
    internal sealed class VGSerializationHelper
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        private VGSerializationHelper()
        {
        }

        /// <summary>
        /// Serialize an object to an byte array.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <exception cref="VGValidationArgumentException">
        /// Occurs when the argument is null reference.
        /// </exception>
        internal static byte[] GetDataFromObject(object info)
        {
            VGArgumentValidation.CheckForNullReference(info, "info");

            using (MemoryStream stream = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, info);

                return stream.ToArray();
            }
        }
        
        /// <summary>
        /// Serialize an object to an byte array.
        /// </summary>
        /// <param name="info">The information.</param>
        /// <exception cref="VGValidationArgumentException">
        /// Occurs when the argument is null reference.
        /// </exception>
        internal static byte[] GetDataFromObject(VGIInformation info)
        {
            VGArgumentValidation.CheckForNullReference(info, "info");

            using (MemoryStream stream = new MemoryStream())
            {
                Talmerex.VisualGuard.Security.Common.VGSerializationHelper.Serialize(stream, info);

                return stream.ToArray();
            }
        }

        /// <summary>
        /// Deserialize an object from a byte array.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <exception cref="VGValidationArgumentException">
        /// Occurs when the argument is null reference.
        /// </exception>
        public static VGIInformation GetVGIInformationFromData(byte[] data)
        {
            VGArgumentValidation.CheckForNullReference(data, "data");

            using (MemoryStream stream = new MemoryStream(data))
            {
                return Talmerex.VisualGuard.Security.Common.VGSerializationHelper.Deserialize(stream);
            }
        }

        /// <summary>
        /// Deserialize an object from a byte array.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <exception cref="VGValidationArgumentException">
        /// Occurs when the argument is null reference.
        /// </exception>
        public static object GetObjectFromData(byte[] data)
        {
            VGArgumentValidation.CheckForNullReference(data, "data");

            using (MemoryStream stream = new MemoryStream(data))
            {
                return Talmerex.VisualGuard.Security.Common.VGSerializationHelper.DeserializeObj(stream);
            }
        }
    }
}
