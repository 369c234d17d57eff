/*
 * Fetches support API credentials, sends signed requests through WebBrowserForm, and stores the
 * local support user profile. GetSupportData loads an XML page, decrypts the secret key, and
 * stores both keys in static fields. The static signing code and CallOperation then read those
 * fields, so GetSupportData must succeed before FindUSer is called. Each request is signed with an
 * HMAC of a fresh random salt and sent either as a GET URL or as a form POST. The user profile is
 * written to the config recorder under "KayakoUser" and is combined with registration details when
 * read.
 */
using Talmerex.KayakoRestApi;
using Talmerex.PACS.Runtime;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Xml;
using System.Xml.Serialization;

namespace Talmerex.VisualExpert.UI.UIHelper
{
    /// <summary>
    /// Has XML serialization attributes; saving sets only UserID, and CompanyName is filled in on
    /// read from registration details.
    /// </summary>
    [Serializable]
    public class KayakoUser
    {
        [XmlElement("UserID")]
        public String UserID { get; set; }

        public String CompanyName { get; set; }
    }

    public class KayakoDetail
    {
        public KayakoDetail()
        {
        }

        private String UserID = String.Empty;
        private String UserFullName = String.Empty;
        private String UserEmail = String.Empty;
        private String ticketSubject = String.Empty;
        private String ticketContent = String.Empty;
        private int ticketId = 0;
        private int ticketDeptID = 0;
    }

    public class KayakoHelper
    {
        /// <summary>
        /// CallOperation sets this to the URL of the latest request; for GET that URL includes the
        /// signature query.
        /// </summary>
        public static string TicketURL { get; set; }

        private PACSRuntime objpacs = PACSRuntimeHelper.GetInstance(null, false);
        private KayakoUser objUser = new KayakoUser();
        KayakoClient client;

        private static string API_URL = "https://support.example/support/api/index.php";
        /// <summary>
        /// GetSupportData sets this and the static signing code reads it; all instances share it.
        /// </summary>
        private static string SECRET_KEY { get; set; }
        private static string API_KEY { get; set; }
        private static string initVector = "YOUR_INIT_VECTOR";
        private static string passPhrase = "YOUR_PASS_PHRASE";

        /// <summary>
        /// Operation path and method pair read by CallOperation: element 0 is the endpoint, element
        /// 1 selects POST or GET.
        /// </summary>
        private static string[] _newTicketURL = new string[] { "/Base/UserSearch", "POST" };
        /// <summary>
        /// Key size in bits; Decrypt turns it into 256 / 8 = 32 key bytes.
        /// </summary>
        private const int keysize = 256;

        public Tuple<KayakoClient, XmlDocument> GetSupportData()
        {
            try
            {
                // With no connection the method returns null without making any request.
                if (objpacs.HasInternetConnection())
                {
                    var sURL = "https://support.example/support/VESupportInfo.php";

                    XmlDocument doc = new XmlDocument();

                    Uri url = new Uri(sURL);

                    // The if below is the body of the using statement, so the form is disposed
                    // once the response is read or the browse fails.
                    using (WebBrowserForm frm = new WebBrowserForm())

                    if (frm.BrowseAndWait(url, 20))
                    {
                        var responseFromServer = frm.GetText();
                        doc.LoadXml(responseFromServer);

                        // Only the first APIKeyEncrypted element is read; if none exists, indexing
                        // yields null and the InnerText access throws, and the catch rethrows it.
                        string encryptstr = doc.GetElementsByTagName("APIKeyEncrypted")[0].InnerText;
                        SECRET_KEY = Decrypt(encryptstr);

                        API_KEY = doc.GetElementsByTagName("APIKey")[0].InnerText;

                        if (PACSRuntimeHelper.Proxy != null)
                            client = new KayakoClient(API_KEY, SECRET_KEY, API_URL, PACSRuntimeHelper.Proxy);
                        else
                            client = new KayakoClient(API_KEY, SECRET_KEY, API_URL);

                        return new Tuple<KayakoClient, XmlDocument>(client, doc);
                    }

                    // Reached when BrowseAndWait reports failure.
                    return null;



                }
                else { return null; }

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Decodes Base64 text and decrypts it with Rijndael in CBC mode and the default padding,
        /// using a key derived by PasswordDeriveBytes from passPhrase with no salt and the bytes of
        /// initVector as the IV.
        /// </summary>
        static String Decrypt(string cipherText)
        {
            int keysize = KayakoHelper.keysize;
            var initVectorBytes = Encoding.ASCII.GetBytes(initVector);
            var cipherTextBytes = Convert.FromBase64String(cipherText);
            var password = new PasswordDeriveBytes(passPhrase, null);
            var keyBytes = password.GetBytes(keysize / 8);
            var symmetricKey = new RijndaelManaged();
            symmetricKey.Mode = CipherMode.CBC;
            var decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
            var memoryStream = new MemoryStream(cipherTextBytes);
            var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);
            // Plaintext is never longer than the ciphertext, so a buffer of the cipher length is
            // enough; only decryptedByteCount bytes are decoded as UTF-8.
            var plainTextBytes = new byte[cipherTextBytes.Length];
            var decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();
            return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
        }


        /// <summary>
        /// Uses the same cipher settings with a 32-byte derived key; FlushFinalBlock writes the
        /// padded last block before the bytes are taken and Base64-encoded.
        /// </summary>
        static String Encrypt(string plainText)
        {
            var initVectorBytes = Encoding.UTF8.GetBytes(initVector);
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            var password = new PasswordDeriveBytes(passPhrase, null);
            var keyBytes = password.GetBytes(32);
            var symmetricKey = new RijndaelManaged();
            symmetricKey.Mode = CipherMode.CBC;
            var encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
            var memoryStream = new MemoryStream();
            var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            cryptoStream.FlushFinalBlock();
            var cipherTextBytes = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            return Convert.ToBase64String(cipherTextBytes);
        }

        /// <summary>
        /// Computes an HMAC-SHA256 of the salt keyed with SECRET_KEY, Base64-encodes it, then
        /// URL-encodes it so '+', '/' and '=' survive in a query or form body. SECRET_KEY must
        /// already be set, because GetBytes throws on a null key.
        /// </summary>
        private static string GetEncodedSignature(string Salt)
        {
            var Hasher = new HMACSHA256(Encoding.UTF8.GetBytes(SECRET_KEY));
            byte[] SaltBytes = Hasher.ComputeHash(Encoding.UTF8.GetBytes(Salt));
            string EncodedSignature = Convert.ToBase64String(SaltBytes);
            EncodedSignature = HttpUtility.UrlEncode(EncodedSignature);
            return EncodedSignature;
        }

        private static string GetRequestSignature()
        {
            // A new GUID per call gives each signature its own salt.
            string SaltKey = Guid.NewGuid().ToString();
            var EncodedSignature = GetEncodedSignature(SaltKey);


            var RequestSignature = "&apikey=" + API_KEY
             + "&salt=" + SaltKey
             + "&signature=" + EncodedSignature;

            return RequestSignature;
        }

        private static string CallOperation(string[] OperationURL, string RequestParams)
        {

            // GET requests carry the signature in the URL; POST requests carry it in the body
            // built below, so their URL holds only the endpoint.
            var request = API_URL + "?e=" + OperationURL[0] + (OperationURL[1] == "GET" ? GetRequestSignature() : "");
            TicketURL = request;
            string responseData = "";

            if (OperationURL[1] == "POST")
            {
                var post = "e=" + OperationURL[0] + RequestParams + GetRequestSignature();
                var data = Encoding.UTF8.GetBytes(post);

                var headers = "Content-type: application/x-www-form-urlencoded\r\n" +
                              "Accept: text/plain\r\n";

                using (WebBrowserForm frm = new WebBrowserForm())
                {
                    if (frm.PostAndWait(new Uri(request), data, headers, 20))
                    {
                        responseData = frm.GetInnerText();
                        // The response is read as rendered text, so "- " markers before tags and
                        // CDATA wrappers are stripped before it is returned.
                        responseData = responseData.Replace("- <", "<");
                        responseData = responseData.Replace("<![CDATA[", string.Empty).Replace("]]>", string.Empty);
                        responseData = responseData.Trim();
                    }
                }

            }
            else
            {
                using (WebBrowserForm frm = new WebBrowserForm())
                {
                    if (frm.BrowseAndWait(new Uri(request), 20))
                    {
                        responseData = frm.GetText();
                    }
                }
            }

            // Empty when the post or browse fails.
            return responseData;
        }

        public static string FindUSer(string email)
        {
            // The email is URL-encoded into the query field of the form body.
            var Response = CallOperation(_newTicketURL, "&query=" + HttpUtility.UrlEncode(email));

            return Response;
        }

        public void saveUserInfo(string username)
        {
            try
            {
                objUser = new KayakoUser
                {
                    UserID = username,
                };
                // Any failure while writing is swallowed, so callers get no signal that the save
                // did not happen.
                VEConfigRecorder.Write("KayakoUser", objUser);
            }
            catch (Exception)
            {
            }
        }

        public static string GetCurrentUserName()
        {
            string username = string.Empty;
            RegInfo objRegInfo = VEConfigRecorder.RegistrationDetails;
            if (objRegInfo != null)
                username = objRegInfo.Fname + " " + objRegInfo.Lname;

            return username;
        }

        public KayakoUser GetUserInfo()
        {
            try
            {
                // Returns null when nothing is stored or reading throws; CompanyName comes from
                // the current registration details, not from the stored record.
                objUser = VEConfigRecorder.Read<KayakoUser>("KayakoUser");

                RegInfo objRegInfo = VEConfigRecorder.RegistrationDetails;

                if (objUser != null)
                {
                    if (objRegInfo != null)
                    {
                        objUser.CompanyName = objRegInfo.Company;
                    }
                    return objUser;
                }
                else
                    return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
