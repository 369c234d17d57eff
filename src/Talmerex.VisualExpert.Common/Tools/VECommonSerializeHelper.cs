using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml.Serialization;

using Newtonsoft.Json;

using ProtoBuf.Meta;

namespace Talmerex.VisualExpert.Common.Tools
{
    /// <summary>
    /// Serialization used across VisualExpert: protobuf for stored data and config files (bytes,
    /// base64 text or a file), XML for the older config files, JSON for source-code metadata, and
    /// the former BinaryFormatter data read back for migration.
    /// </summary>
    public static class VECommonSerializeHelper
    {
        #region Protobuf

        /// <summary>
        /// Serializes with the declared type; an object declared as object is written with its own type.
        /// </summary>
        public static byte[] ProtobufSerialize<T>(this T obj)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                RuntimeTypeModel.Default.Serialize(memoryStream, obj);
                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// Writes obj to the file filePath, replacing it.
        /// </summary>
        public static void ProtobufSerialize<T>(this string filePath, T obj)
        {
            File.WriteAllBytes(filePath, ProtobufSerialize(obj));
        }

        public static T ProtobufDeserialize<T>(this byte[] data)
        {
            if (data == null)
            {
                return default(T);
            }
            using (MemoryStream memoryStream = new MemoryStream(data))
            {
                return (T)RuntimeTypeModel.Default.Deserialize(memoryStream, null, typeof(T));
            }
        }

        /// <summary>
        /// Reads the file filePath written by ProtobufSerialize(filePath, obj).
        /// </summary>
        public static T ProtobufDeserialize<T>(this string filePath)
        {
            return ProtobufDeserialize<T>(File.ReadAllBytes(filePath));
        }

        public static object ProtobufDeserializeFromBytes(byte[] data, Type type)
        {
            using (MemoryStream memoryStream = new MemoryStream(data))
            {
                return RuntimeTypeModel.Default.Deserialize(memoryStream, null, type);
            }
        }

        /// <summary>
        /// The protobuf bytes as base64 text, to be stored in a text column or setting.
        /// </summary>
        public static string ProtobufSerializeToString<T>(this T obj)
        {
            return Convert.ToBase64String(ProtobufSerialize(obj));
        }

        public static T ProtobufDeserializeFromString<T>(this string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return default(T);
            }
            return ProtobufDeserialize<T>(Convert.FromBase64String(data));
        }

        /// <summary>
        /// Reads protobuf data, or data stored before with the BinaryFormatter; gives default(T)
        /// when neither can read it.
        /// </summary>
        public static T TryDeserialize<T>(this byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return default(T);
            }
            try
            {
                return ProtobufDeserialize<T>(data);
            }
            catch
            {
                try
                {
                    return BinaryDeserialize<T>(data);
                }
                catch
                {
                    return default(T);
                }
            }
        }

        #endregion

        #region BinaryFormatter (former data)

        public static T BinaryDeserialize<T>(byte[] data)
        {
            using (MemoryStream memoryStream = new MemoryStream(data))
            {
                return (T)new BinaryFormatter().Deserialize(memoryStream);
            }
        }

        #endregion

        #region Xml

        public static string XmlSerialize<T>(this T obj)
        {
            XmlSerializer serializer = new XmlSerializer(obj == null ? typeof(T) : obj.GetType());
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, obj);
                return writer.ToString();
            }
        }

        public static T XmlDeserialize<T>(this string xml)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringReader reader = new StringReader(xml))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        public static void XmlSerializeFile<T>(string filePath, T obj)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (FileStream stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                serializer.Serialize(stream, obj);
            }
        }

        public static T XmlDeserializeFile<T>(this string filePath)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                return (T)serializer.Deserialize(stream);
            }
        }

        #endregion

        #region Json

        public static byte[] JsonSerializeToBytes<T>(T obj)
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(obj));
        }

        public static T JsonDeserializeFromBytes<T>(byte[] data)
        {
            return JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(data));
        }

        #endregion

        #region Image

        /// <summary>
        /// The image as PNG bytes; null for no image.
        /// </summary>
        public static byte[] ImageToBytes(Image image)
        {
            if (image == null)
            {
                return null;
            }
            using (MemoryStream memoryStream = new MemoryStream())
            {
                image.Save(memoryStream, ImageFormat.Png);
                return memoryStream.ToArray();
            }
        }

        public static Bitmap BytesToImage(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return null;
            }
            using (MemoryStream memoryStream = new MemoryStream(data))
            {
                // The bitmap is copied so that it does not depend on the stream once it is closed.
                using (Image image = Image.FromStream(memoryStream))
                    return new Bitmap(image);
            }
        }

        #endregion
    }
}
