/*
 * Turns objects into byte arrays for server calls and back again, and can wrap them in a
 * VGCryptoCapsule encrypted with the runtime's crypto manager. A null object becomes an empty
 * array, and an empty array reads back as default(T). An Exception payload read back is rethrown
 * as VGServerClientConnectionException.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Common.Crypto;
using System;
using System.IO;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.VGServer
{
    public class VGPrivateServiceSerializeHelper
    {
        static VGPrivateServiceSerializeHelper()
        {
        }

        public static byte[] Serialize(object obj, VGSecurityRuntime runtime)
        {
            if (obj == null)
            {
                return new byte[0];
            }

            // Encryption happens only when a runtime is given and its CurrentComm is non-null;
            // otherwise the object is written in plain form by the internal overload.
            if (runtime != null && runtime.Cache.CryptoManager.CurrentComm != null)
            {
                VGCryptoCapsule capsule = VGCryptoCapsule.New(true);
                capsule.Value = obj;
                capsule.Encrypt(runtime.Cache.CryptoManager);
                obj = capsule;
            }

            return Serialize(obj);
        }

        internal static byte[] Serialize(object obj)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                VGSerializationHelper.Internal.Serialize(stream, obj, false);
                return stream.ToArray();
            }
        }

        public static T Deserialize<T>(byte[] data, VGSecurityRuntime runtime)
        {
            // Only an empty array maps to default(T); a null array throws NullReferenceException
            // here.
            if(data.Length == 0)
            {
                return default(T);
            }

            using (MemoryStream stream = new MemoryStream(data))
            {
                object retourObject = VGSerializationHelper.Internal.Deserialize<Object>(stream, false);
                
                // Decryption comes before the exception check, so an exception sent inside a
                // capsule is still unwrapped and rethrown.
                if (retourObject is VGCryptoCapsule)
                {
                    VGCryptoCapsule capsule = (VGCryptoCapsule)retourObject;
                    capsule.Decrypt(runtime.Cache.CryptoManager);
                    retourObject = capsule.Value;
                }

                if (retourObject is System.Exception)
                {
                    throw new Client.VGServerClientConnectionException("VGServer Exception", (Exception)retourObject);
                }
                
                // A payload of any other type makes this cast throw InvalidCastException.
                return (T)retourObject;
            }
        }

        internal static T Deserialize<T>(byte[] data)
        {
            if (data.Length == 0)
            {
                return default(T);
            }

            using (MemoryStream stream = new MemoryStream(data))
            {
                object retourObject = VGSerializationHelper.Internal.Deserialize<Object>(stream, false);

                if (retourObject is System.Exception)
                {
                    throw new Client.VGServerClientConnectionException("VGServer Exception", (Exception)retourObject);
                }

                return (T)retourObject;
            }
        }
    }
}
