/*
 * Central encryption service with two paths. Static "Basic" methods build a VGCrypto from fixed
 * arguments on each call. Instance methods serialize an object with
 * VGSerializationHelper.Internal, optionally compressed, and pass the bytes through a CryptoStream
 * using either the current storage provider or the current communication provider. Encryption
 * returns the chosen provider's id. Decryption looks that id up in _keys, and NoneEncryptedId
 * marks bytes that were only serialized. A manager is built either from repository data info,
 * which registers every provider, or from a single communication key.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security;
using System.Text;

using Talmerex.VisualGuard.Security.Repository;

using Talmerex.VisualGuard.Security.Common.DataContractSerialization;
using Newtonsoft.Json.Bson;

namespace Talmerex.VisualGuard.Security.Common.Crypto
{
        internal class VGCryptoManager
        {

            /// <summary>
            /// Registers every provider by Id; Dictionary.Add throws ArgumentException if two
            /// providers share an id. When either current provider below is null, the matching
            /// Encrypt method falls back to plain serialization.
            /// </summary>
            internal VGCryptoManager(VGIRepositoryDataInformation dataInfo)
            {
                this.CommKey = dataInfo.GetCommunicationKey();
                List<VGICryptoProvider> cryptoProviderList = dataInfo.GetAllCryptoProviders();
                foreach (var item in cryptoProviderList)
                {
                    _keys.Add(item.Id, item);
                }


                this.CurrentComm = dataInfo.GetCommunication();
                this.CurrentData = dataInfo.GetStorage();
            }

            /// <summary>Manager of a client of a remote repository: only the communication key it was given.</summary>
            internal VGCryptoManager(VGICryptoKeyInformation commKey)
            {
                // CurrentData stays null, so repository data is only serialized. _keys holds just
                // this key, so only data encrypted with it can be decrypted.
                this.CommKey = commKey;
                this.CurrentComm = new VGCryptoProvider(commKey);
                _keys.Add(commKey.Id, this.CurrentComm);
            }

            /// <summary>
            /// Maps provider ids to providers so DecryptObjV2 can find the provider named in a
            /// capsule.
            /// </summary>
            Dictionary<Guid, VGICryptoProvider> _keys = new Dictionary<Guid, VGICryptoProvider>();

            static Encoding _encoding = Encoding.UTF8;            

            internal VGICryptoKeyInformation CommKey { private set; get; }            

            /// <summary>
            /// An unknown id makes the indexer throw KeyNotFoundException; there is no fallback.
            /// </summary>
            VGICryptoProvider GetKey(Guid id)
            {
                return _keys[id];
            }

            private VGICryptoProvider CurrentData { set; get; }
            /// <summary>
            /// No storage provider means nothing is encrypted, so it reports supported.
            /// </summary>
            internal bool CurrentData_FIPSSupported
            {
                get
                {
                    if (CurrentData == null)
                        return true;
                    return CurrentData.IsFIPSSupported;
                }
            }

            internal bool CurrentCommunication_FIPSSupported
            {
                get
                {
                    if (CurrentComm == null)
                        return true;
                    return CurrentComm.IsFIPSSupported;
                }
            }
            internal VGICryptoProvider CurrentComm { private set; get; }

            private static string ClassName
            {
                get { return "VGCryptoManager"; }
            }

            /// <summary>
            /// Each call gets a new instance, disposed by the callers' using blocks. Data from any
            /// Basic encrypt method can be read by the matching Basic decrypt method because every
            /// instance receives the same arguments.
            /// </summary>
            private static VGCrypto GetNewCrypto()
            {
                return new VGCrypto("titi_E8047AD5-8E24-455E-893E-8FC3C59708DA", "tata_8A0669E7-426C-4EA5-B97F-5B86BDBD47E6");
            }

            /// <summary>
            /// Decrypts and then deserializes without decompression, matching EncryptBasicObj,
            /// which serializes uncompressed.
            /// </summary>
            internal static object DecryptBasicObj(byte[] data)
            {
                using (VGICrypto cryptoProvider = GetNewCrypto())
                {
                    byte[] decryptedArray = cryptoProvider.Decrypt(data);
                    return VGSerializationHelper.Internal.Deserialize<object>(decryptedArray, false);
                }
            }

            /// <summary>
            /// Serializes uncompressed and then encrypts the whole buffer in one call.
            /// </summary>
            internal static byte[] EncryptBasicObj(object data)
            {
                using (VGICrypto cryptoProvider = GetNewCrypto())
                {
                    using (var ms = new MemoryStream())
                    {
                        VGSerializationHelper.Internal.Serialize(ms, data, false);
                        ms.Flush();
                        ms.Position = 0;
                        return cryptoProvider.Encrypt(ms.ToArray());
                    }
                }
            }

            internal static byte[] DecryptBasic(byte[] data)
            {
                using (VGICrypto cryptoProvider = GetNewCrypto())
                {
                    byte[] decryptedArray = cryptoProvider.Decrypt(data);
                    return decryptedArray;
                }
            }

            internal static byte[] EncryptBasic(byte[] data)
            {
                using (VGICrypto cryptoProvider = GetNewCrypto())
                {
                    return cryptoProvider.Encrypt(data);
                }
            }
            internal static string DecryptBasicString(byte[] data)
            {
                using (VGICrypto cryptoProvider = GetNewCrypto())
                {
                    byte[] decryptedArray = cryptoProvider.Decrypt(data);

                    return _encoding.GetString(decryptedArray);
                }
            }

            internal static byte[] EncryptBasicString(string text)
            {
                byte[] data = _encoding.GetBytes(text);

                using (VGICrypto cryptoProvider = GetNewCrypto())
                {
                    return cryptoProvider.Encrypt(data);
                }
            }

            /// <summary>
            /// FlushFinalBlock writes the padded last block; without it, ToArray would miss the
            /// trailing bytes of the ciphertext.
            /// </summary>
            internal static byte[] Encrypt(byte[] data, VGICryptoProvider vgCrypto)
            {
                using (var ms = new MemoryStream())
                {
                    using (var stream = new CryptoStream(ms, vgCrypto.GetEncryptor(), CryptoStreamMode.Write))
                    {
                        stream.Write(data, 0, data.Length);
                        stream.FlushFinalBlock();
                        return ms.ToArray();
                    }
                }
            }

            /// <summary>
            /// Serializes, optionally compressed, logs the plain size and then encrypts through the
            /// byte[] overload.
            /// </summary>
            private static byte[] EncryptObjV2(object data, VGICryptoProvider vgCrypto, bool useCompress)
            {
                using (var ms = new MemoryStream())
                {

                    VGSerializationHelper.Internal.Serialize(ms, data, useCompress);

                    byte[] result = ms.ToArray();
                    VGTrace.WriteInfo("Object Size:" + result.Length.ToString(), VGCryptoManager.ClassName, "EncryptObjV2");
                    return EncryptObjV2(ms.ToArray(), vgCrypto);
                }
            }

            /// <summary>
            /// Works the same way as Encrypt but also logs the ciphertext size.
            /// </summary>
            internal static byte[] EncryptObjV2(byte[] data, VGICryptoProvider vgCrypto)
            {
                using (var ms = new MemoryStream())
                {
                    using (var stream = new CryptoStream(ms, vgCrypto.GetEncryptor(), CryptoStreamMode.Write))
                    {
                        stream.Write(data, 0, data.Length);
                        stream.FlushFinalBlock();
                        byte[] result = ms.ToArray();
                        VGTrace.WriteInfo("Object Size crypto:" + result.Length.ToString(), VGCryptoManager.ClassName, "EncryptObjV2");
                        return ms.ToArray();
                    }
                }
            }

            /// <summary>
            /// Pushes the ciphertext through the decryptor in write mode. FlushFinalBlock processes
            /// the last block and strips the padding, so a wrong key or corrupted data usually
            /// fails here with a CryptographicException.
            /// </summary>
            internal static byte[] Decrypt(byte[] data, VGICryptoProvider vgCrypto)
            {
                using (var ms = new MemoryStream())
                {
                    using (var stream = new CryptoStream(ms, vgCrypto.GetDecryptor(), CryptoStreamMode.Write))
                    {
                        stream.Write(data, 0, data.Length);
                        stream.FlushFinalBlock();
                        return ms.ToArray();
                    }
                }
            }

            /// <summary>
            /// In read mode the deserializer pulls bytes straight from the decrypting stream.
            /// useCompress must match the value used at encryption.
            /// </summary>
            private static object DecryptObjV2(byte[] data, VGICryptoProvider vgCrypto, bool useCompress)
            {
                using (var ms = new MemoryStream(data))
                {
                    using (var stream = new CryptoStream(ms, vgCrypto.GetDecryptor(), CryptoStreamMode.Read))
                    {
                        return VGSerializationHelper.Internal.Deserialize<object>(stream, useCompress);
                    }
                }
            }


            /// <summary>
            /// Marker id meaning "not encrypted"; encryption returns it and DecryptObjV2 checks for
            /// it.
            /// </summary>
            static Guid NoneEncryptedId = new Guid();
            /// <summary>
            /// For example, with no storage provider, id becomes NoneEncryptedId and the result is
            /// only serialized; a later DecryptObjV2 with that id deserializes it directly.
            /// Otherwise id is the storage provider's Id.
            /// </summary>
            internal byte[] EncryptRepositoryData(object obj, bool useCompress, out Guid id)
            {
                if (CurrentData == null)
                {
                    id = NoneEncryptedId;
                    return VGSerializationHelper.Internal.Serialize(obj, useCompress);
                }
                id = CurrentData.Id;
                return EncryptObjV2(obj, CurrentData, useCompress);
            }
            internal byte[] EncryptCommData(object obj, bool useCompress, out Guid id)
            {
                if (CurrentComm == null)
                {
                    id = NoneEncryptedId;
                    return VGSerializationHelper.Internal.Serialize(obj, useCompress);
                }
                id = CurrentComm.Id;
                return EncryptObjV2(obj, CurrentComm, useCompress);
            }

            /// <summary>
            /// Chooses the provider by the id recorded at encryption. The manager doing the
            /// decryption must therefore hold the provider with that id, which a manager built from
            /// a communication key alone holds only for that key.
            /// </summary>
            internal object DecryptObjV2(byte[] data, Guid vgCryptoId, bool useCompress)
            {
                if (vgCryptoId == NoneEncryptedId)
                {
                    return VGSerializationHelper.Internal.Deserialize<object>(data, useCompress);
                }
                return DecryptObjV2(data, GetKey(vgCryptoId), useCompress);
            }
        }
}
