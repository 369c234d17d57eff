using System;
using System.Text;

namespace Talmerex.VisualGuard.Security.VGMFAService.Entity
{
    public class VGMFAOTPRequest : VGMFARequest
    {
        public VGMFAOTPRequest()
        {
        }

        internal VGMFAOTPRequest(string requestId)
        {
            this.RequestId = requestId;
        }

        /// <summary>
        /// Specifies VGMFAOTP Options to generated OTPCODE based on All parameters. 
        /// </summary>
        public OTPOptions Options { get; set; }

        public static explicit operator VGMFAOTPRequest(string request)
        {
            return Deserialize<VGMFAOTPRequest>(request);
        }

        /// <summary>
        /// Overrides GetTemplateKey
        /// Returns string[] Token key or Keyword.
        /// Used by VGXSL for Text Replacement of Subject and Template
        /// </summary>
        /// <returns>String Array. Token or Keywords</returns>
        public override string[] GetTemplateKey()
        {
            return new string[1] { "{%VGMFAOTP%}" };
        }

        private byte[] GetHash(string inputString)
        {
            using (var algorithm = System.Security.Cryptography.SHA256.Create()) 
            return algorithm.ComputeHash(System.Text.Encoding.UTF8.GetBytes(inputString));
        }
        public string GetHashString(string inputString)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in GetHash(inputString))
                sb.Append(b.ToString("X2"));

            return sb.ToString();
        }
    }
    [Serializable]
    public class OTPOptions
    {
        /// <summary>
        /// Specifies type of OTPCode for VGMFAOTPRequest: Character, Alphabet, AlphaNumeric, Numeric. 
        /// Default: Numeric
        /// </summary>
        public OTPType OTPType { get; set; } = OTPType.Numeric;

        /// <summary>
        /// Specifies length of OTPCODE for VGMFAOTPRequest.
        /// Default: 4
        /// </summary>
        public Int32 OTPLength { get; set; } = 4;
    }
}
