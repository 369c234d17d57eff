/*
 * Static front end over one shared VGDataContractSerializationManager, using a
 * DataContractSerializer for typeof(object). It writes either plain XML or binary XML prefixed
 * with a 16-byte signature, and reads both back. The signature is the first 16 bytes of the UTF-8
 * text of VGDataContractSerialization_GUID, computed once; IsDataContractSerialization checks
 * incoming bytes for that prefix. Both Deserialize methods trace any exception and return
 * default(T) instead of throwing.
 */
using System;
using System.Data;
using System.Text;
using System.Linq;
using System.IO;
using System.IO.Compression;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections.Concurrent;


namespace Talmerex.VisualGuard.Security.Common.DataContractSerialization
{
	public sealed class VGDataContractSerializationHelper
	{
		internal static readonly VGDataContractSerializationManager _serializationManager;

		/// <summary>
		/// Mutable, but the signature bytes are cached on first read, so changing this afterwards
		/// has no effect on the signature.
		/// </summary>
		internal static Guid VGDataContractSerialization_GUID = Guid.Empty;
		private static byte[] _vgDataContractSerialization_Bytes = null;
		
		static VGDataContractSerializationHelper()
		{
			_serializationManager = new VGDataContractSerializationManager();
		}

		/// <summary>
		/// Forces serializers and settings to be rebuilt on next use; the cached signature is kept.
		/// </summary>
		public static void CleanUpCache()
		{
			_serializationManager.CleanUpCache();
		}

		#region Signature Data

		internal static byte[] VGDataContractSerialization_Bytes
		{
			get
			{
				if (_vgDataContractSerialization_Bytes == null)
				{
					// A GUID's default text is 36 characters long, so Take(16) always yields 16
					// bytes.
					_vgDataContractSerialization_Bytes = Encoding.UTF8.GetBytes(VGDataContractSerialization_GUID.ToString()).Take(16).ToArray();

				}
				return _vgDataContractSerialization_Bytes;
			}
		}

		/// <summary>
		/// For example, null or a 10-byte array gives false. Longer input is compared only on its
		/// first 16 bytes, so the body after the prefix is not inspected.
		/// </summary>
		internal static bool IsDataContractSerialization(byte[] data)
		{
			if (data == null)
			{
				return false;
			}

			if (data.Length < 16)
			{
				return false;
			}

			var first16 = data.Take(16).ToArray();
			var vg_first16 = VGDataContractSerialization_Bytes.Take(16).ToArray();

			if (first16.Length != vg_first16.Length)
			{
				return false;
			}
			var equal = first16.SequenceEqual(vg_first16);
			return equal;
		}

		#endregion

		#region Get/Set Serialization To Append signature

		/// <summary>
		/// Writes text XML with no signature prefix; DeserializeXMLTestFormAuthentication is the
		/// matching reader.
		/// </summary>
		internal static void SerializeXMLTestFormAuthentication(Stream stream, object obj, bool useCompression)
		{
			var serializer = _serializationManager.GetSerializer(typeof(object));

			byte[] body = null;
			using (var ms = new MemoryStream())
			{
				serializer.WriteObject(ms, obj);
				body = ms.ToArray();
				stream.Write(body, 0, body.Length);
			}

		}

		/// <summary>
		/// ToArray copies the whole buffer regardless of Position. Any error, including a null
		/// stream, is traced and default is returned.
		/// </summary>
		internal static T DeserializeXMLTestFormAuthentication<T>(MemoryStream ms, bool useCompression)
		{
			try
			{
				if (ms == null)
				{
					throw new ArgumentNullException("stream");
				}

				byte[] data = ms.ToArray();

				var serializer = _serializationManager.GetSerializer(typeof(object));
				using (var sm = new MemoryStream(data))
				{
					return (T)serializer.ReadObject(sm);
				}
			}
			catch (XmlException xmlEx)
			{
				VGTrace.TraceException(xmlEx);
			}
			catch (Exception ex)
			{
				VGTrace.TraceException(ex);
			}
			return default;
		}

		#endregion

		#region Get/Set Serialization Can't Append signature

		/// <summary>
		/// Output layout is the 16-byte signature followed by the binary XML body. Failures are
		/// logged with the object's type name and namespace, then rethrown.
		/// </summary>
		internal static void SerializeXML(Stream stream, object obj, bool useCompression)
		{
			try
			{


				var serializer = _serializationManager.GetSerializer(typeof(object));

				byte[] sig = VGDataContractSerialization_Bytes.Take(16).ToArray(); //to make sure we only have 16 = because of some extra cases
				byte[] body = null;
				using (var ms = new MemoryStream())
				{
					// The binary writer buffers output, so Flush must run before ms.ToArray or the
					// body would be cut short.
					var xdw = XmlDictionaryWriter.CreateBinaryWriter(ms);
					serializer.WriteObject(xdw, obj);
					xdw.Flush();
					body = ms.ToArray();
					stream.Write(sig, 0, 16);
					stream.Write(body, 0, body.Length);
				}
			}
			catch (Exception ex)
			{
				var typeName = obj?.GetType().Name ?? "UnknownType";
				var typeNamespace = obj?.GetType().Namespace ?? "UnknownNamespace";
				var errorInfo = "Message: " + (ex?.Message ?? "No Exception") + ", StackTrace: " + (ex?.StackTrace ?? "No StackTrace") + ", SerializeXML failed for Type: " + typeName + ", Namespace: " + typeNamespace;
				VGTrace.WriteError(errorInfo);

				VGTrace.TraceException(ex);
				throw;
			}
		}

		/// <summary>
		/// Writes the same layout as SerializeXML, signature followed by binary XML, but exceptions
		/// propagate without being logged.
		/// </summary>
		internal static void SerializeJson(Stream stream, object obj, bool useCompression)
		{

			var serializer = _serializationManager.GetSerializer(typeof(object));

			byte[] sig = VGDataContractSerialization_Bytes.Take(16).ToArray(); //to make sure we only have 16 = because of some extra cases
			byte[] body = null;
			using (var ms = new MemoryStream())
			{
				var xdw = XmlDictionaryWriter.CreateBinaryWriter(ms);
				serializer.WriteObject(xdw, obj);
				xdw.Flush();
				body = ms.ToArray();
				stream.Write(sig, 0, 16);
				stream.Write(body, 0, body.Length);
			}
		}

		/// <summary>
		/// Reader for SerializeXML and SerializeJson. It drops the first 16 bytes without checking
		/// them and reads with maximum quotas, so document size is not limited. Because errors
		/// return default(T), a null result can mean either failure or a null object.
		/// </summary>
		internal static T DeserializeXML<T>(MemoryStream ms, bool useCompression)
		{

			try
			{
				if (ms == null)
				{
					throw new ArgumentNullException("stream");
				}

				byte[] data = ms.ToArray();

				byte[] dataNoHeader = data.Skip(16).ToArray();


				var serializer = _serializationManager.GetSerializer(typeof(object));
				using (var sm = new MemoryStream(dataNoHeader))
				{
					var binDic = XmlDictionaryReader.CreateBinaryReader(sm, XmlDictionaryReaderQuotas.Max);
					return (T)serializer.ReadObject(binDic);
				}
			}
			catch (XmlException xmlEx)
			{
				VGTrace.TraceException(xmlEx);
			}
			catch (Exception ex)
			{
				VGTrace.TraceException(ex);
			}
			return default;

		}

		#endregion


		#region "Compression"

		/// <summary>
		/// The DeflateStream must be disposed before ToArray so the final compressed block is
		/// written to ms.
		/// </summary>
		private static byte[] CompressUsingDeflate(byte[] data)
		{

			using (var ms = new MemoryStream())
			{

				using (DeflateStream sw = new DeflateStream(ms, CompressionLevel.Optimal))
				{
					sw.Write(data, 0, data.Length);
				}

				return ms.ToArray();
			}
		}

		/// <summary>
		/// Inverse of CompressUsingDeflate: decompresses the whole input into a new array.
		/// </summary>
		private static byte[] DecompressUsingDeflate(byte[] data)
		{
			using (var ms = new MemoryStream(data))
			{
				using (DeflateStream compStream = new DeflateStream(ms, CompressionMode.Decompress))
				{
					using (MemoryStream outputStream = new MemoryStream())
					{
						compStream.CopyTo(outputStream);
						return outputStream.ToArray();
					}
				}
			}
		}
		#endregion
	}
}
