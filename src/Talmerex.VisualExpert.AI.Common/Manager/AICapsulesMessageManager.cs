/*
 * Serializes any object to JSON and encrypts it under a key and IV cut from a request Guid, and
 * reverses the process, so both sides only need to share the request id.
 */
using Newtonsoft.Json;
using Talmerex.VisualExpert.AI.Common.Helper;
using Talmerex.VisualExpert.AI.Common.Models;
using System;

namespace Talmerex.VisualExpert.AI.Common.Manager
{
    public class AICapsulesMessageManager
    {
        public static AICapsulesMessage Encrypt(Guid requestId, object obj)
        {
            //will use the requestId as the initVector and passphrase
            var serializeObject = JsonConvert.SerializeObject(obj);
            var guidString = requestId.ToString();

            // The default Guid text is 36 characters, for example
            // "0f8fad5b-d9cb-469f-a165-70867728950e". The first 16 ("0f8fad5b-d9cb-46") become the
            // passphrase, and the last 16, from index 20 ("165-70867728950e"), become the IV. Both
            // are 16 ASCII bytes, as AES-128 needs, and characters 16 to 19 go unused.
            var guidStringLength = guidString.Length;
            var passphrase = guidString.Substring(0, 16);
            var initVector = guidString.Substring(guidStringLength - 16);
            var encryptObject = EncryptionHelper.EncryptFIPSCompliance(serializeObject, passphrase, initVector);
            return new AICapsulesMessage()
            {
                RequestData = encryptObject
            };
        }

        /// <summary>
        /// Must receive the same requestId that Encrypt used, since the key split matches Encrypt
        /// exactly; the decrypted JSON is then deserialized into T.
        /// </summary>
        public static T Decrypt<T>(Guid requestId, AICapsulesMessage capsulesMessage)
        {
            //will use the requestId as the initVector and passphrase
            var guidString = requestId.ToString();

            var guidStringLength = guidString.Length;
            var passphrase = guidString.Substring(0, 16);
            var initVector = guidString.Substring(guidStringLength - 16);
            string decryptObject = EncryptionHelper.DecryptFIPSCompliance(capsulesMessage.RequestData, passphrase, initVector);
            return JsonConvert.DeserializeObject<T>(decryptObject);
        }
    }
}
