/*
 * Turns objects into bytes and back for storage, optionally encrypting them. Every write goes
 * through SerializeObj: given a crypto manager, it first wraps the object in an encrypted
 * VGCryptoCapsule, then the data-contract XML helper writes the result. Every read goes through
 * DeserializeObj, which reads an object, decrypts it if it is a capsule, and casts it to the
 * requested type. Internal.Deserialize inspects the bytes to choose between the data-contract
 * reader and a legacy Deserialize method. That method is loaded once, under a lock, by reflection
 * from a migration assembly that is first copied to the temp folder. Clone uses the same round
 * trip to copy an item.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common.Crypto;
using System.Diagnostics;
using Talmerex.VisualGuard.Security.Common.DataContractSerialization;

namespace Talmerex.VisualGuard.Security.Common
{
	[SecurityPermission(SecurityAction.LinkDemand,
		SerializationFormatter = true)]
	internal sealed class VGSerializationHelper
	{
		static char[] hexDigits = {
                        '0', '1', '2', '3', '4', '5', '6', '7',
                        '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'};        

		private static string ClassName
		{
			get
			{
				return "VGSerializationHelper";
			}
		}

		public VGSerializationHelper()
		{
		}


		/// <summary>
		/// Lets the transformer held by the streaming context change the serialized type
		/// </summary>
		/// <param name="info">Serialization information</param>
		/// <param name="context">Streaming context</param>
		/// <param name="obj">Object being serialized</param>
		public static void ChangeSerializedType(SerializationInfo info, StreamingContext context, object obj)
		{
			// Any other Context object, including null, leaves the serialization info untouched.
			VGISerializationTranformer transformer = context.Context as VGISerializationTranformer;

			if (transformer != null)
			{
				transformer.TransformToSerializedType(info, context, obj);
			}
		}

		[SecurityCritical]
		public static void Serialize(Stream stream, VGIInformation info, VGCryptoManager crypto)
		{
			Serialize(stream, info, false, crypto);
		}

		/// <summary>
		/// Delegates with compression off; ToArray returns every byte written, regardless of the
		/// stream position.
		/// </summary>
		internal static byte[] Serialize(VGIInformation info, VGCryptoManager crypto)
		{
			VGArgumentValidation.CheckForNullReference(info, "info");
			using (MemoryStream stream = new MemoryStream())
			{
				Serialize(stream, info, crypto);
				byte[] retour = stream.ToArray();
				return retour;
			}
		}

		[SecurityCritical]
		public static void Serialize(Stream stream, VGIInformation info, bool useCompression, VGCryptoManager crypto)
		{
			VGSerializationHelper.SerializeObj(stream, info, useCompression, crypto);
		}

		internal static byte[] SerializeObj<T>(T obj)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				SerializeObj(stream, obj);
				byte[] retour = stream.ToArray();
				return retour;
			}
		}

		[SecurityCritical]
		internal static byte[] SerializeObj<T>(T obj, VGCryptoManager crypto)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				SerializeObj(stream, obj, false, crypto);
				byte[] retour = stream.ToArray();
				return retour;
			}
		}

		[SecurityCritical]
		internal static byte[] SerializeObj<T>(T obj, VGCryptoManager crypto, bool useCompression)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				SerializeObj(stream, obj, useCompression, crypto);
				byte[] retour = stream.ToArray();
				return retour;
			}
		}

		internal static void SerializeObj<T>(Stream stream, T obj)
		{
			SerializeObj(stream, obj, false, null);
		}

		/// <summary>
		/// With crypto null the object is written as it is. Otherwise the capsule holding the
		/// encrypted value is written instead, and DeserializeObj recognises it by its type.
		/// useCompression is passed unchanged to the XML writer.
		/// </summary>
		public static void SerializeObj<T>(Stream stream, T info, bool useCompression, VGCryptoManager crypto)
		{
			object toSerialize = info;

			if (crypto != null)
			{
				VGCryptoCapsule capsule = new VGCryptoCapsule();
				capsule.Value = info;
				capsule.Encrypt(crypto);
				toSerialize = capsule;
			}

#pragma warning disable CS0618 // Type or member is obsolete
			Internal.Serialize(stream, toSerialize, useCompression);
#pragma warning restore CS0618 // Type or member is obsolete
		}

		/// <summary>
		/// Deserialize a VGIInformation object from a byte array
		/// </summary>
		/// <param name="data">Serialized VGIInformation object</param>
		/// <returns>Deserialized VGIInformation object</returns>
		public static VGIInformation GetVGIInformationFromData(byte[] data, VGCryptoManager crypto)
		{
			VGArgumentValidation.CheckForNullReference(data, "data");
			using (MemoryStream stream = new MemoryStream(data))
			{
				return Deserialize(stream, crypto);
			}
		}

		[SecurityCritical]
		public static VGIInformation Deserialize(Stream stream, VGCryptoManager crypto)
		{
			return Deserialize(stream, false, crypto);
		}

		[SecurityCritical]
		public static VGIInformation Deserialize(Stream stream, bool useCompression, VGCryptoManager crypto)
		{
			return DeserializeObj<VGIInformation>(stream, useCompression, crypto);
		}

		internal static T DeserializeObj<T>(byte[] data)
		{
			using (MemoryStream stream = new MemoryStream(data))
			{
				return DeserializeObj<T>(stream);
			}
		}

		[SecurityCritical]
		internal static T DeserializeObj<T>(Stream stream)
		{
			return DeserializeObj<T>(stream, false, null);
		}

		[SecurityCritical]
		internal static T DeserializeObj<T>(byte[] data, bool useCompression, VGCryptoManager cryptoManager)
		{
			using (MemoryStream stream = new MemoryStream(data))
			{
				return DeserializeObj<T>(stream, useCompression, cryptoManager);
			}
		}

		/// <summary>
		/// Reads as object first, because the stream may hold either a capsule or a T directly. A
		/// capsule is decrypted with cryptoManager and its Value is taken. A null result gives
		/// default(T), and any other type mismatch throws InvalidCastException at the final cast.
		/// </summary>
		internal static T DeserializeObj<T>(Stream stream, bool useCompression, VGCryptoManager cryptoManager)
		{
#pragma warning disable CS0618 // Type or member is obsolete
			object internalResult = VGSerializationHelper.Internal.Deserialize<object>(stream, useCompression);
#pragma warning restore CS0618 // Type or member is obsolete
			if (internalResult is VGCryptoCapsule)
			{
				VGCryptoCapsule cryptoCapsule = internalResult as VGCryptoCapsule;
				cryptoCapsule.Decrypt(cryptoManager);
				internalResult = (T)cryptoCapsule.Value;
			}
			if (internalResult == null) {
				return default(T);
			}
			return (T)internalResult;
		}

		/// <summary>
		/// The date is stored as ticks. 0 means no date and maps to DateTime.MinValue without
		/// conversion; any other value is taken as UTC and returned in local time.
		/// </summary>
		internal static DateTime GetDateTime(SerializationInfo info, string attrName)
		{
			long ticks = info.GetInt64(attrName);
			if (ticks == 0)
			{
				return DateTime.MinValue;
			}
			return new DateTime(ticks, DateTimeKind.Utc).ToLocalTime();
		}

		/// <summary>
		/// Null in gives null out. Only the copy's TimeStamp is reset; the source keeps its own.
		/// </summary>
		internal static VGIInformation CloneAndResetTimeStamp(VGIInformation item)
		{
			VGIInformation item2 = Clone(item);

			if (item2 == null)
			{
				return null;
			}

			item2.TimeStamp = DateTime.MinValue;

			return item2;
		}

		/// <summary>
		/// A serialize-then-read round trip without compression or encryption yields an independent
		/// copy.
		/// </summary>
		internal static VGIInformation Clone(VGIInformation item)
		{
			if (item == null)
			{
				return null;
			}

			using (MemoryStream stream = new MemoryStream())
			{
#pragma warning disable CS0618 // Type or member is obsolete
				Internal.Serialize(stream, item, false);
#pragma warning restore CS0618 // Type or member is obsolete

				// Rewinding is needed because Internal.Deserialize copies from the current
				// position; left at the end, it would read no bytes.
				stream.Seek(0, SeekOrigin.Begin);

#pragma warning disable CS0618 // Type or member is obsolete
				VGIInformation item2 = VGSerializationHelper.Internal.Deserialize<VGIInformation>(stream, false);
#pragma warning restore CS0618 // Type or member is obsolete

				// The TimeStamp is set from the source explicitly, so the copy matches it whatever
				// the serializer keeps.
				item2.TimeStamp = item.TimeStamp;

				return item2;
			}
		}

		internal class Internal
		{
			/// <summary>
			/// Guards the one-time loading of legacyDeserializeMethod.
			/// </summary>
			private static readonly object syncRoot = new object();

			private Internal()
			{
			}

			/// <summary>
			/// Each call copies the migration assembly to a new GUID-named file in the temp folder,
			/// so loading it does not lock the file beside the application. If the copy throws, the
			/// exception is traced and the original path is returned. The caller's File.Exists
			/// check then decides what happens.
			/// </summary>
			private static string GetMigrationFilePath()
			{
                string filePath = Path.Combine(AppContext.BaseDirectory, "Talmerex.VisualGuard.Security.Migration.dll");

                // We have to create a copy of the migration dll to be used to avoid mutex lock issue when 
                // server and application is running in the same folder.
                try
				{
					string tempFileName = string.Format("{0:N}.dll", Guid.NewGuid());
					string tempFilePath = Path.Combine(Path.GetTempPath(), tempFileName);

					File.Copy(filePath, tempFilePath);

					if (File.Exists(tempFilePath))
					{
						VGTrace.WriteVerbose("VG Temp Migration file " + tempFilePath + " copied and exists.", ClassName, "GetMigrationFilePath");
						try
						{
							if (File.Exists(filePath))
							{
								VGTrace.WriteVerbose("Actual migration file " + filePath + " is kept.", ClassName, "GetMigrationFilePath");
							}
						}
						catch (Exception exception)
						{
							// Trace Exception
							VGTrace.TraceException(exception);
						}

						VGTrace.WriteVerbose("Returning temp migration file " + tempFilePath + ".", ClassName, "GetMigrationFilePath");
						return tempFilePath;
					}
				}
				catch (Exception exception)
				{
					// Trace Exception
					VGTrace.TraceException(exception);
				}

				VGTrace.WriteVerbose("Temp file not exists, returning actual migration file " + filePath + ".", ClassName, "GetMigrationFilePath");
				return filePath;
			}

#pragma warning disable IL3000 // Avoid accessing Assembly file path when publishing as a single file
            /// <summary>
            /// Double-checked: the unlocked test serves later calls without taking the lock, and
            /// the second test inside the lock stops two threads from loading the assembly twice.
            /// Any failure throws with the field still null, so the next call tries again and makes
            /// another temp copy.
            /// </summary>
            private static System.Reflection.MethodInfo GetLegacyDeserializeMethod()
			{
					if (null != legacyDeserializeMethod)
						return legacyDeserializeMethod;
					lock (syncRoot)
					{
					if (null != legacyDeserializeMethod)
						return legacyDeserializeMethod;

						string filePath = GetMigrationFilePath();
						if (!File.Exists(filePath))
						{
							VGTrace.WriteVerbose("Migration path could not be found: " + filePath, ClassName, "GetLegacyDeserializeMethod");
							throw new VGItemNotFoundException(string.Format(StringResource.LegacyMigrationNotFound, filePath));
						}
						System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(filePath);
						// Passing true makes GetType throw if the assembly lacks the type, instead
						// of returning null.
						Type type = assembly.GetType("Talmerex.VisualGuard.Security.Migration.VGLegacyMigrationHelper", true);
					legacyDeserializeMethod = type.GetMethod("Deserialize", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
						if (null == legacyDeserializeMethod)
						{
						throw new MissingMethodException(type.FullName, "VGLegacyMigrationHelper.Deserialize");
						}
						return legacyDeserializeMethod;
					}
			}
#pragma warning restore IL3000 // Avoid accessing Assembly file path when publishing as a single file

			/// <summary>
			/// The DeflateStream is disposed before ToArray so its final compressed block reaches
			/// the buffer. Disposing it also closes ms, which ToArray still allows.
			/// </summary>
			private static byte[] CompressUsingDeflate(byte[] data)
			{
				using (MemoryStream ms = new MemoryStream())
				{
					using (System.IO.Compression.DeflateStream stream = new System.IO.Compression.DeflateStream(ms, System.IO.Compression.CompressionLevel.Optimal))
					{

						stream.Write(data, 0, data.Length);
					}

					return ms.ToArray();
				}
			}

			/// <summary>
			/// Inflates the whole input into memory; the input must be raw deflate data, as
			/// produced by CompressUsingDeflate.
			/// </summary>
			private static byte[] DecompressUsingDeflate(byte[] data)
			{
				using (MemoryStream inputStream = new MemoryStream(data))
				{
					using (System.IO.Compression.DeflateStream stream = new System.IO.Compression.DeflateStream(inputStream, System.IO.Compression.CompressionMode.Decompress))
					{
						using (MemoryStream outputStream = new MemoryStream())
						{
							stream.CopyTo(outputStream);
							return outputStream.ToArray();
						}
					}
				}
			}

			/// <summary>
			/// Serializes with Internal.Serialize and then deflates the result, so
			/// DeserializeDeflate must inflate before reading. The Stopwatch exists only when
			/// verbose tracing is on, and Restart lets the second trace time the compression alone.
			/// </summary>
			internal static byte[] SerializeDeflate(object obj, bool useCompression)
			{
				Stopwatch watch = null;

				if (VGTrace.TraceVerbose)
				{
					watch = new Stopwatch();
					watch.Start();
				}

				byte[] bytes = Internal.Serialize(obj, useCompression);

				if (VGTrace.TraceVerbose)
				{
					watch.Stop();
					VGTrace.WriteVerbose(
						"Time taken for Serializing object to bytes: '" + watch.Elapsed + "' ",
						ClassName, "SerializeDeflate");
					watch.Restart();
				}

				byte[] data = CompressUsingDeflate(bytes);

				if (VGTrace.TraceVerbose)
				{
					watch.Stop();
					VGTrace.WriteVerbose(
						"Time taken for compressing bytes: '" + watch.Elapsed + "', " +
						"Before compress bytes: '" + bytes.Length + "', " +
						"After compress bytes: '" + data.Length + "' ",
						ClassName, "SerializeDeflate");
				}

				return data;
			}

			/// <summary>
			/// Reverses SerializeDeflate: it inflates first, then hands the bytes to
			/// Deserialize&lt;T&gt; for the format check and read.
			/// </summary>
			internal static T DeserializeDeflate<T>(byte[] data, bool useCompression)
			{
					Stopwatch watch = null;
				if (VGTrace.TraceVerbose)
				{
					watch = new Stopwatch();
					watch.Start();
				}

				byte[] bytes = DecompressUsingDeflate(data);

				if (VGTrace.TraceVerbose)
				{
					watch.Stop();
					VGTrace.WriteVerbose(
						"Time taken for decompressing bytes: '" + watch.Elapsed + "', " +
						"Before decompress bytes: '" + data.Length + "', " +
						"After decompress bytes: '" + bytes.Length + "' ",
						ClassName, "DeserializeDeflate");
					watch.Restart();
				}

				T result = Deserialize<T>(bytes, useCompression);

				if (VGTrace.TraceVerbose)
				{
					watch.Stop();
					VGTrace.WriteVerbose(
						"Time taken for derserialize bytes to object: '" + watch.Elapsed + "' ",
						ClassName, "DeserializeDeflate");
				}

				return result;
			}

			/// <summary>
			/// Filled by GetLegacyDeserializeMethod and kept for the life of the process.
			/// </summary>
			static System.Reflection.MethodInfo legacyDeserializeMethod = null;

			internal static byte[] Serialize(object obj, bool useCompression)
			{
				using (MemoryStream ms = new MemoryStream())
				{
					Serialize(ms, obj, useCompression);
					return ms.ToArray();
				}
			}

			/// <summary>
			/// Every write uses the data-contract XML format, so the legacy format is only ever
			/// read.
			/// </summary>
			internal static void Serialize(Stream stream, object obj, bool useCompression)
			{
				VGDataContractSerializationHelper.SerializeXML(stream, obj, useCompression);
			}

			/// <summary>
			/// IsDataContractSerialization decides the reader. True uses the XML helper; false
			/// closes the legacy method over T and invokes it with the same bytes and flag.
			/// Failures are traced before being rethrown, and a TargetInvocationException from the
			/// reflection call is caught on its own so its inner exception stays attached.
			/// </summary>
			internal static T Deserialize<T>(byte[] data, bool useCompression)
			{
				try
				{
					bool isProbablyNew = VGDataContractSerializationHelper.IsDataContractSerialization(data);
					if (isProbablyNew)
					{
						using (MemoryStream stream = new MemoryStream(data))
						{
							T result = VGDataContractSerializationHelper.DeserializeXML<T>(stream, useCompression);
							return result;
						}
					}
					else
					{
						System.Reflection.MethodInfo genericMethod = GetLegacyDeserializeMethod().MakeGenericMethod(typeof(T));
						T ret2 = (T)genericMethod.Invoke(null, new object[] { data, useCompression });
						return ret2; // was/is using BinaryFormatter
					}
				}
				catch (System.Reflection.TargetInvocationException targetInvocExc)
				{
					// Trace Exception
					VGTrace.TraceException(targetInvocExc);
					throw targetInvocExc; // this is needed to unbury the real exception in case of migration problem
				}
				catch (Exception exc)
				{
					// Trace Exception
					VGTrace.TraceException(exc);
					throw exc;
				}
			}

			/// <summary>
			/// The stream is read from its current position to the end into an array, because both
			/// the format check and the legacy method need the whole byte array. The input stream
			/// is left at its end.
			/// </summary>
			internal static T Deserialize<T>(Stream stream, bool useCompression)
			{
				try
				{
					byte[] data;

					using (MemoryStream tempStream = new MemoryStream())
					{
						stream.CopyTo(tempStream);
						data = tempStream.ToArray();
					}

					bool isProbablyNew = VGDataContractSerializationHelper.IsDataContractSerialization(data);
					if (isProbablyNew)
					{
						using (MemoryStream tempStream = new MemoryStream(data))
						{
							T result = VGDataContractSerializationHelper.DeserializeXML<T>(tempStream, useCompression);
							return result;
						}
					}
					else
					{
						System.Reflection.MethodInfo genericMethod = GetLegacyDeserializeMethod().MakeGenericMethod(typeof(T));
						T ret2 = (T)genericMethod.Invoke(null, new object[] { data, useCompression });
						return ret2; // was/is using BinaryFormatter
					}
				}
				catch (Exception exc)
				{
					// Trace Exception
					VGTrace.TraceException(exc);
					throw exc;
				}
			}
		}
	}
}
