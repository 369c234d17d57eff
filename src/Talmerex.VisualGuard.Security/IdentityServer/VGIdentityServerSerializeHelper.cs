/*
 * Turns objects into byte arrays for identity server traffic and back again. Serialize first wraps
 * extended-serializer objects, then encrypts them in a crypto capsule when asked and a crypto
 * manager is available. It then serializes the result and gzips it. Deserialize undoes these steps
 * in reverse order: gunzip, deserialize, decrypt, unwrap. It then rethrows any exception the peer
 * sent back. Each stage's elapsed time is traced at verbose level.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using Talmerex.VisualGuard.Security.Common.Crypto;
using Talmerex.VisualGuard.Security.Common.Serializer;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.IdentityServer
{
	public class VGIdentityServerSerializeHelper
	{
		static string ClassName => nameof(VGIdentityServerSerializeHelper);
		/// <summary>
		/// A null obj yields an empty array, and Deserialize returns default(T) for an empty array.
		/// </summary>
		public static byte[] Serialize(object obj, VGSecurityRuntime runtime, bool isEncryptionRequired)
		{
			if (obj == null) return new byte[0];

			Stopwatch stopwatch = new Stopwatch();

			// If wrapping fails, the exception is traced and the original object is sent
			// unwrapped.
			if (obj is VGIExtendedSerializer)
			{
				try
				{
					VGIExtendedSerializer state = obj as VGIExtendedSerializer;
					VGExtendedSerializeManager extended = new VGExtendedSerializeManager();
					VGExtendedSerializeObject serialized = extended.Set(state);
					obj = serialized;
				}
				catch (Exception ex)
				{
					VGTrace.TraceException(ex);
				}

			}

			if (isEncryptionRequired)
			{
				// Encryption happens only when every link down to CurrentComm is non-null;
				// otherwise the object is serialized without a capsule even though
				// isEncryptionRequired is true.
				if (runtime != null && runtime.Cache != null && runtime.Cache.CryptoManager != null && runtime.Cache.CryptoManager.CurrentComm != null)
				{
					stopwatch.Start();
					VGCryptoCapsule capsule = VGCryptoCapsule.New(true);
					capsule.Value = obj;
					capsule.Encrypt(runtime.Cache.CryptoManager);
					obj = capsule;

					stopwatch.Stop();
					VGTrace.WriteVerbose("Time taken for encrypting object with crypto:" + stopwatch.Elapsed, ClassName, nameof(Serialize));
				}
			}

			// One Stopwatch is reused for each stage; Reset clears the previous stage's time
			// before the next measurement.
			stopwatch.Reset();
			stopwatch.Start();
			byte[] serializedObjBytes = Serialize(obj);
			stopwatch.Stop();
			VGTrace.WriteVerbose("Time taken for serializing object to bytes:" + stopwatch.Elapsed, ClassName, nameof(Serialize));

			stopwatch.Reset();
			stopwatch.Start();
			var compressedBytes = CompressGzip(serializedObjBytes);
			stopwatch.Stop();

			VGTrace.WriteVerbose("Time taken for compressing bytes:" + stopwatch.Elapsed, ClassName, nameof(Serialize));

			return compressedBytes;
		}

		#region Compress : Savings TCP/IP BandWidth
		/// <summary>
		/// Gzip-compresses a serialized payload before it is returned by Serialize.
		/// </summary>
		private static byte[] CompressGzip(byte[] data)
		{
			using (var memoryStream = new MemoryStream())
			{
				using (var gZipStream = new GZipStream(memoryStream, CompressionMode.Compress))
				{
					gZipStream.Write(data, 0, data.Length);
					// Closing the GZipStream flushes the remaining compressed data and footer into
					// memoryStream; ToArray still works on the closed MemoryStream.
					gZipStream.Close();

					return memoryStream.ToArray();
				}
			}
		}
		/// <summary>
		/// Reverses CompressGzip by copying all decompressed bytes into a new stream.
		/// </summary>
		private static byte[] DecompressGzip(byte[] data)
		{
			using (var memoryStream = new MemoryStream(data))
			using (var gZipStream = new GZipStream(memoryStream, CompressionMode.Decompress))
			using (var resultStream = new MemoryStream())
			{
				gZipStream.CopyTo(resultStream);
				return resultStream.ToArray();
			}
		}
		#endregion

		private static byte[] Serialize(object obj)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				VGSerializationHelper.Internal.Serialize(stream, obj, false);
				return stream.ToArray();
			}
		}
		public static T Deserialize<T>(byte[] data, VGSecurityRuntime runtime, bool isDecryptionRequired)
		{
			// An empty array is the form Serialize gives for null, so it maps back to default(T)
			// without decompressing.
			if (data.Length == 0) return default;

			Stopwatch stopwatch = new Stopwatch();
			stopwatch.Start();
			byte[] decompressedDataBytes = DecompressGzip(data);
			stopwatch.Stop();
			VGTrace.WriteVerbose("Time taken for decompressing bytes:" + stopwatch.Elapsed, ClassName, nameof(Deserialize));

			using (MemoryStream stream = new MemoryStream(decompressedDataBytes))
			{
				stopwatch.Reset();
				stopwatch.Start();
				object deserialized = VGSerializationHelper.Internal.Deserialize<object>(stream, false);
				stopwatch.Stop();
				VGTrace.WriteVerbose("Time taken for deserializing bytes to object:" + stopwatch.Elapsed, ClassName, nameof(Deserialize));

				// The unwrap and exception steps run only when decryption was requested or the
				// payload is an extended-serializer wrapper.
				if (isDecryptionRequired || deserialized is VGExtendedSerializeObject)
				{
					stopwatch.Reset();
					stopwatch.Start();

					// A capsule is decrypted with the runtime's crypto manager, and its Value then
					// goes through the unwrap step below.
					if (deserialized is VGCryptoCapsule)
					{
						VGCryptoCapsule capsule = (VGCryptoCapsule)deserialized;
						capsule.Decrypt(runtime.Cache.CryptoManager);
						deserialized = capsule.Value;
					}

						if (deserialized is VGExtendedSerializeObject)
						{
							VGExtendedSerializeObject state = deserialized as VGExtendedSerializeObject;
							try
							{
								if (state != null)
								{
									VGExtendedSerializeManager extendedManager = new VGExtendedSerializeManager();
									deserialized = extendedManager.Get(state);

									// If the extended manager returns null or throws, the wrapped
									// state.Object is returned as it stands.
									if (deserialized == null)
									{
										VGTrace.WriteVerbose("The Extended Serializer Get returns NULL in Deserialze method of Identity Server");
										deserialized = state.Object;
									}

								}
							}
							catch (Exception ex)
							{
								deserialized = state.Object;
								VGTrace.TraceException(ex);
							}
							
						}
					// An exception sent as the payload is rethrown: VGAdministrationException as
					// it is, and any other exception wrapped as the inner exception of a client
					// connection exception.
					if (deserialized is Exception)
					{
						Exception exception = (Exception)deserialized;
						if (exception is VGAdministrationException)
						{
							throw exception;
						}
						throw new VGIdentityServerClientConnectionException(
							"VGIdentityServerClient Exception -> The inner Exception contains the server exception", exception);
					}

					stopwatch.Stop();
					VGTrace.WriteVerbose("Time taken for decrypting object with crypto:" + stopwatch.Elapsed, ClassName, nameof(Deserialize));
				}

				// The final object is cast directly, so a payload of another type throws
				// InvalidCastException.
				return (T)deserialized;
			}
		}
	}
}
