/*
 * Static helpers for a Windows-hosted runtime. Log writes time-stamped entries to the console and
 * appends them to a shared log file under the common application data folder. On first use it
 * creates that folder and file and adds an access rule for all users. HasInternetConnection
 * decides reachability by loading a check page through WebBrowserForm and looking for a marker in
 * the page text; the other private probes try downloading, ping, TCP, DNS and the wininet
 * connected-state call. Encryt turns a string into Base64 TripleDES ciphertext keyed from the
 * string itself, and GetCountryList builds a fixed table of countries.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Text;
using Talmerex.PACS.Runtime.Model;

namespace Talmerex.PACS.Runtime
{
    /// <summary>
    /// Contains the infrastructure for PACS Runtime.
    /// </summary>
    internal class RuntimeInfrastructure
    {
        /// <summary>
        /// Returns the InternetGetConnectedState enum from the wininet.dll unit.
        /// </summary>
        /// <param name="ConnectionState">The lpdwFlags.</param>
        /// <param name="dwReserved">Must be set to 0.</param>
        /// <returns>bool</returns>
        [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState", CharSet = CharSet.Auto)]
        private static extern bool InternetGetConnectedState(ref ConnectionState lpdwFlags, int dwReserved);

        /// <summary>
        /// Gets the current Log file path.
        /// </summary>
        /// <value>The log file path.</value>
        internal static string LogFilePath
        {
            // The path is rebuilt on every access rather than cached, so Log calls this getter
            // several times per entry. Each call reads the current common application data folder
            // and appends the fixed subfolder.
            get
            {
                // CommonApplicationData is machine-wide rather than per-user, so every account
                // running the runtime resolves to the same folder and the same log file.
                string _logDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                return Path.GetFullPath(Path.Combine(_logDirectory, @"Talmerex\PACS\Runtime"));
            }
        }

        /// <summary>
        /// Logs the current transaction.
        /// </summary>
        /// <param name="message">Log message.</param>
        internal static void Log(string message)
        {
            // Declared outside the try so the catch block can name the file in its trace message.
            // If the failure happens before the path is built (for example an empty message), it
            // is still null, and string.Format prints the null as an empty string.
            string logFile = null;

            // All failures in this block, including the deliberate one for an empty message, are
            // caught below and reported through Trace, so a logging error does not reach the
            // caller.
            try
            {
                // A null or empty message throws straight into the method's own catch, so nothing
                // is written to the console or the file, and only a trace error appears.
                if (string.IsNullOrEmpty(message))
                {
                    throw new Exception("Log message can't be empty.");
                }

                // Builds a three-line entry, for example "TimeStamp: <local time>", then "Message:
                // Can Access by browser", then "=====", each ending in Environment.NewLine.
                // Because the entry ends with a newline, successive appends stay separated.
                // DateTime.Now.ToString() uses local time and the current culture's format.
                message = string.Format("TimeStamp: {0}{1}Message: {2}{3}{4}{5}",
                                        DateTime.Now.ToString(),
                                        Environment.NewLine,
                                        message,
                                        Environment.NewLine,
                                        "=====",
                                        Environment.NewLine);
                // The console write happens before any file work, so the entry is still shown when
                // creating the folder or file, or appending to it, fails.
                Console.WriteLine(message);

                // Creates the folder if not exist.
                if (!Directory.Exists(RuntimeInfrastructure.LogFilePath))
                {
                    // Create specify log folder. 
                    Directory.CreateDirectory(RuntimeInfrastructure.LogFilePath);
                }

                // Every call appends to this one fixed file name, so all probes and all processes
                // share a single growing log.
                logFile = Path.Combine(RuntimeInfrastructure.LogFilePath, "InternetStatus.Log");
                // Creation and the access rule happen only when the file is missing. A file that
                // already exists keeps whatever access rules it has.
                if (!File.Exists(logFile))
                {
                    // File.Create returns an open stream. Disposing it before AddFileSecurity
                    // releases the handle before the access rules are read and rewritten.
                    using (FileStream fs = File.Create(logFile))
                    {
                        // Closes the newly created file stream immediately. 
                        fs.Close();
                    }

                    /*
                     * Using FileSecurity to ensure that everyone is able to access the log file.
                     * If the log file was not created in the "Everyone" FileSecurity, this may cause an Access Denied error while trying to log.
                     */
                    AddFileSecurity(logFile, "Everyone", FileSystemRights.FullControl, AccessControlType.Allow);
                }

                // Using File.AppendAllText operation to write the content in the log file.
                File.AppendAllText(logFile, message);
            }
            catch (Exception exception)
            {
                // Placeholder order in the output is {0} exception message, {2} newline, {3} log
                // file path, {2} newline, {1} stack trace. When the failure came from
                // AddFileSecurity the file already exists, so the next call skips the rule and
                // goes straight to appending.
                Trace.TraceError(string.Format("Title: {0}. {2}Message: Please delete the file '{3}' and try again.{2}{1}", exception.Message, exception.StackTrace, Environment.NewLine, logFile));
            }
        }

        /// <summary>
        /// Adds specified file system security access to the specified file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="account">The account.</param>
        /// <param name="rights">The rights.</param>
        /// <param name="controlType">Type of the control.</param>
        /// <exception cref="System.Exception">
        /// </exception>
        private static void AddFileSecurity(string fileName, string account, FileSystemRights rights, AccessControlType controlType)
        {
            // Both locals are declared before the try but are used only inside it.
            FileSystemAccessRule server;
            // Holds the file's current access control list, which is edited in memory and then
            // written back.
            FileSecurity fileSecurity;

            // Any failure, for example an account name that cannot be translated or missing
            // permission to change the file's security, is thrown on to the caller. From Log this
            // lands in Log's catch after the file has already been created, so that entry is not
            // appended.
            try
            {
                // FileInfo only wraps the path. The file must already exist for the
                // GetAccessControl call below to succeed, which is why Log creates it first.
                FileInfo fileInfo = new FileInfo(fileName);

                // Get a FileSecurity object that represents the current security settings.
                fileSecurity = fileInfo.GetAccessControl();

                // Add a FileSystemAccessRule to the DACL.
                server = new FileSystemAccessRule(account, rights, controlType);
                // AddAccessRule merges the new rule into the in-memory list, combining it with any
                // matching entry for the same account. Nothing changes on disk until
                // SetAccessControl applies the object.
                fileSecurity.AddAccessRule(server);

                // Apply the updated security settings to the file.
                fileInfo.SetAccessControl(fileSecurity);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Determines whether this instance has Internet connection.
        /// </summary>
        /// <returns>
        ///     <c>true</c> if this instance has internet connection; otherwise, <c>false</c>.
        /// </returns>
        internal static bool HasInternetConnection(WebProxy proxy)
        {
            // Exceptions from the browser check are turned into a logged message and a false
            // result, so callers only ever see true or false.
            try
            {
                // The result is exactly what CanAccessByBrowser returns. Only a positive result is
                // logged; a plain false returns without writing anything.
                if (CanAccessByBrowser())
                {
                    // Written through Log, so it appears on the console and in the shared log file
                    // with a time stamp.
                    RuntimeInfrastructure.Log("Can Access by browser");
                    // Reached only when the check page was loaded and contained the expected
                    // marker text.
                    return true;
                }
                else
                {
                    // Covers both a page that did not finish loading and one whose text lacked the
                    // marker.
                    return false;
                }
            }
            catch (Exception exception)
            {
                // The message already carries the "CanAccessByBrowser: " prefix added by that
                // method's catch, which lets the log show which probe failed.
                RuntimeInfrastructure.Log(exception.Message);
                // Any exception, including failure to construct the browser form or an invalid
                // URL, ends as "not connected" rather than an error.
                return false;
            }
        }

        /// <summary>
        /// Checks by browsing the check page of the service server.
        /// </summary>
        /// <returns></returns>
        private static bool CanAccessByBrowser()
        {
            // Errors here are rewrapped with the method name and rethrown, for
            // HasInternetConnection to log.
            try
            {
                // The form is created per call and disposed by the using block when the method
                // returns, whether it returns true, false or throws.
                using (WebBrowserForm webBrowser = new WebBrowserForm())
                {
                    // With a base URL B this yields "B/api/PACSInfrastructure/CheckInternet/",
                    // including the trailing slash. new Uri below throws if the combined string is
                    // not a valid absolute URI.
                    string url = string.Format("{0}/{1}/", PACSRuntimeShared.PACSBASEURL, "api/PACSInfrastructure/CheckInternet");
                    // BrowseAndWait is given the URI and the value 30. Its boolean result alone
                    // decides whether the page text is inspected at all.
                    bool hasCompleted = webBrowser.BrowseAndWait(new Uri(url), 30);

                    // When loading did not complete, the page text is never read and the method
                    // reports false.
                    if (hasCompleted)
                    {
                        // string.Contains is an ordinal, case-sensitive search, so the marker must
                        // appear exactly as "TEST=OK" anywhere in the page text; surrounding
                        // content is ignored.
                        return webBrowser.GetText().Contains("TEST=OK");
                    }
                    // Reached when BrowseAndWait reports it did not complete.
                    return false;                    
                }
            }
            catch (Exception exception)
            {
                // Replaces the original exception with a plain Exception whose message is the
                // method name plus the original message. The original type and stack trace are not
                // carried into the new exception.
                throw new Exception(string.Format("CanAccessByBrowser: {0}", (!string.IsNullOrEmpty(exception.Message) ? exception.Message : string.Empty)));
            }
        }

        /// <summary>
        /// Check by downloading the file from the important service servers.
        /// </summary>
        /// <returns></returns>
        private static bool CanDownloadFile(WebProxy proxy)
        {
            // Like the other probes, failures are rewrapped with the method name and rethrown
            // instead of returning false.
            try
            {
                // The WebClient is disposed when the using block exits on every path.
                using (WebClient webClient = new WebClient())
                {
                    // When no proxy is given, WebClient keeps its default proxy settings.
                    if (proxy != null)
                    {
                        // To apply the proxy setting saved in the file.
                        webClient.Proxy = proxy;
                    }

                    byte[] downloadedData = null;
                    // The URL is the base URL, a slash, and the CHECKINTERNETURL value.
                    // DownloadData blocks until the whole response body is read or an error such
                    // as a WebException is raised.
                    downloadedData = webClient.DownloadData(string.Format("{0}/{1}", PACSRuntimeShared.PACSBASEURL, PACSRuntimeShared.CHECKINTERNETURL));

                    // Only the byte count is checked, not the content. A 7-byte body counts as
                    // success; a 6- or 8-byte body, or one of any other length, returns false.
                    if (downloadedData != null && downloadedData.Length == 7)
                    {
                        return true;
                    }

                    return false;
                }
            }
            catch (Exception exception)
            {
                // Network errors such as a WebException reach the caller as a plain Exception
                // prefixed "CanDownloadFile: ".
                throw new Exception(string.Format("CanDownloadFile: {0}", (!string.IsNullOrEmpty(exception.Message) ? exception.Message : string.Empty)));
            }
        }

        /// <summary>
        /// Checks that the machine is connected by pinging.
        /// </summary>
        /// <returns></returns>
        private static bool CanPingToServer()
        {
            // A completed ping that did not succeed returns false; a ping that could not be sent
            // at all throws.
            try
            {
                // The Ping instance is disposed when the using block exits.
                using (Ping ping = new Ping())
                {
                    // Send blocks using the default timeout of the Ping class. A host name that
                    // cannot be resolved makes Send throw rather than return a status.
                    PingReply pingReply = ping.Send("status-service.example");

                    // Any status other than Success, for example TimedOut or
                    // DestinationHostUnreachable, falls through to the false return after the
                    // using block.
                    if (pingReply.Status == IPStatus.Success)
                    {
                        return true;
                    }
                }
            }
            catch (Exception exception)
            {
                // Wraps the failure with the "CanPingToServer: " prefix and rethrows it.
                throw new Exception(string.Format("CanPingToServer: {0}", (!string.IsNullOrEmpty(exception.Message) ? exception.Message : string.Empty)));
            }

            // Reached only for a reply whose status was not Success.
            return false;
        }

        /// <summary>
        /// Checks that the machine is able to establish a TCP connection with the service server.
        /// </summary>
        /// <returns></returns>
        private static bool CanTcpAccess()
        {
            // Unlike the ping and download probes, every failure here is turned into false instead
            // of being rethrown.
            try
            {
                // This TcpClient constructor resolves the host and connects synchronously to port
                // 80. Reaching the body therefore means a TCP connection was established, and it
                // is closed at once when the using block disposes it.
                using (System.Net.Sockets.TcpClient tcpClient = new System.Net.Sockets.TcpClient("status-service.example", 80))
                {
                    // No data is sent; a successful connect is the whole test.
                    return true;
                }
            }
            catch (Exception exception)
            {
                // DNS failures, refused connections and timeouts all end here as false, and the
                // exception details are discarded.
                return false;
            }
        }

        /// <summary>
        /// Determines whether this instance is connected to internet.
        /// Returns true when machine is connected to internet.
        /// </summary>
        /// <returns></returns>
        private static bool IsConnectedToInternet()
        {
            // The native result is returned unchanged; the flags are only logged.
            try
            {
                // The flags start at zero and are filled in by the native call through the ref
                // parameter.
                ConnectionState _ConnectionState = (ConnectionState)0;
                // The second argument is the reserved value and is passed as 0. The returned
                // boolean is the result, independent of which flags were set.
                bool _IsConnected = InternetGetConnectedState(ref _ConnectionState, 0);
                // Converts the enum to its string form for the log. Combined values print as the
                // enum's formatting of those bits.
                string _ConnectionStatus = _ConnectionState.ToString();
                // The flags are logged on every call, whether the result is true or false.
                RuntimeInfrastructure.Log(string.Format("{0}: {1}", "Can connect to internet", _ConnectionStatus));
                return _IsConnected;
            }
            catch (Exception exception)
            {
                // Any failure, such as the native library or entry point not being found, goes to
                // the caller.
                throw exception;
            }
        }

        /// <summary>
        /// Checks that machine is able to access the service server by DNS.
        /// Returns true if DNS is working fine.
        /// </summary>
        /// <returns></returns>
        private static bool CanDnsAccess()
        {
            // Only whether resolution throws matters; the returned host entry is discarded.
            try
            {
                // GetHostEntry blocks while it resolves the name and throws, typically a
                // SocketException, when resolution fails.
                System.Net.Dns.GetHostEntry("status-service.example");
                // Reached only when the name resolved to a host entry.
                return true;
            }
            catch(Exception exception)
            {
                // Every resolution failure becomes false, and the exception details are not
                // logged.
                return false;                
            }
        }

        /// <summary>
        /// Encrypts the specified string.
        /// </summary>
        /// <param name="value">The string to be encrypted.</param>
        /// <returns>Encrypted value.</returns>
        internal static string Encryt(string value)
        {
            // The output is deterministic: the key is derived from the input itself and ECB mode
            // uses no IV, so the same string always produces the same Base64 text.
            try
            {
                // The provider starts with its default settings. Only Key and Mode are changed
                // below, so padding stays at the default PKCS7.
                TripleDESCryptoServiceProvider tripleDESCryptoServiceProvider = new TripleDESCryptoServiceProvider();
                // MD5 produces a 16-byte hash, a length TripleDES accepts as a key.
                MD5CryptoServiceProvider md5CryptoServiceProvider = new MD5CryptoServiceProvider();

                // key and buff start as null and are assigned below.
                byte[] key = null;
                byte[] buff = null;

                // The key is the MD5 of the value's ASCII bytes. ASCII encoding turns every
                // non-ASCII character into '?', so strings that differ only in such characters get
                // the same key and the same output. A null value throws here.
                key = md5CryptoServiceProvider.ComputeHash(System.Text.ASCIIEncoding.ASCII.GetBytes(value));

                // Setting Key can throw a CryptographicException if the hash happens to form a
                // weak TripleDES key; that exception would reach the caller through the rethrow
                // below.
                tripleDESCryptoServiceProvider.Key = key;
                // ECB encrypts each 8-byte block independently, so no IV is needed to reproduce or
                // reverse the result.
                tripleDESCryptoServiceProvider.Mode = CipherMode.ECB;

                // The plaintext uses the same ASCII bytes that were hashed for the key.
                buff = ASCIIEncoding.ASCII.GetBytes(value);

                // PKCS7 always pads up to the next multiple of 8 bytes. A 5-character value
                // becomes 8 bytes and 12 Base64 characters; an 8-character value becomes 16 bytes
                // and 24 characters; an empty string becomes one padding block of 8 bytes and 12
                // characters.
                return Convert.ToBase64String(tripleDESCryptoServiceProvider.CreateEncryptor().TransformFinalBlock(buff, 0, buff.Length));
            }
            catch (Exception exception)
            {
                // A bare throw rethrows the caught exception with its original stack trace intact.
                throw;
            }
        }

        /// <summary>
        /// Gets the list of countries.
        /// </summary>
        /// <returns>the list of countries</returns>
        internal static List<Country> GetCountryList()
        {
            // A new list is built on every call, so callers may change it without affecting later
            // calls. It ends up with 232 entries whose Ids run from 1 to 232 in insertion order.
            List<Country> countryList = new List<Country>();
            // An empty Domain appears on many entries, so a lookup by Domain with an empty string
            // matches several countries. LanguageId in this table is always one of 13, 18, 20, 36
            // or 45.
            countryList.Add(new Country { Id = 1, Name = "ABU DHABI", Domain = "", LanguageId = 13 });
            countryList.Add(new Country { Id = 2, Name = "AFGHANISTAN", Domain = "", LanguageId = 13 });
            countryList.Add(new Country { Id = 3, Name = "ALBANIA", Domain = "al", LanguageId = 13 });
            countryList.Add(new Country { Id = 4, Name = "ALGERIA", Domain = "dz", LanguageId = 18 });
            countryList.Add(new Country { Id = 5, Name = "AMERICAN SAMOA", Domain = "as", LanguageId = 13 });
            countryList.Add(new Country { Id = 6, Name = "ANDORRA", Domain = "ad", LanguageId = 13 });
            countryList.Add(new Country { Id = 7, Name = "ANGOLA", Domain = "", LanguageId = 36 });
            countryList.Add(new Country { Id = 8, Name = "ANGUILLA", Domain = "ai", LanguageId = 13 });
            countryList.Add(new Country { Id = 9, Name = "ANTARCTICA", Domain = "aq", LanguageId = 13 });
            countryList.Add(new Country { Id = 10, Name = "ANTIGUA AND BARBUDA", Domain = "ag", LanguageId = 13 });
            countryList.Add(new Country { Id = 11, Name = "ANTILLES", Domain = "an", LanguageId = 13 });
            countryList.Add(new Country { Id = 12, Name = "ARGENTINA", Domain = "ar", LanguageId = 45 });
            countryList.Add(new Country { Id = 13, Name = "ARMENIA", Domain = "am", LanguageId = 13 });
            countryList.Add(new Country { Id = 14, Name = "ARUBA", Domain = "aw", LanguageId = 13 });
            countryList.Add(new Country { Id = 15, Name = "ASCENSION ISLAND", Domain = "ac", LanguageId = 13 });
            countryList.Add(new Country { Id = 16, Name = "AUSTRALIA", Domain = "au", LanguageId = 13 });
            countryList.Add(new Country { Id = 17, Name = "AUSTRIA", Domain = "at", LanguageId = 20 });
            countryList.Add(new Country { Id = 18, Name = "AZERBAIJAN", Domain = "az", LanguageId = 13 });
            // Domain values are not unique: "pt" is shared here with Ids 70 and 173, so a lookup
            // by Domain can return more than one entry.
            countryList.Add(new Country { Id = 19, Name = "AZORES", Domain = "pt", LanguageId = 36 });
            countryList.Add(new Country { Id = 20, Name = "BAHAMAS", Domain = "bs", LanguageId = 13 });
            countryList.Add(new Country { Id = 21, Name = "BAHRAIN", Domain = "bh", LanguageId = 13 });
            countryList.Add(new Country { Id = 22, Name = "BANGLADESH", Domain = "bd", LanguageId = 13 });
            countryList.Add(new Country { Id = 23, Name = "BARBADOS", Domain = "bb", LanguageId = 13 });
            countryList.Add(new Country { Id = 24, Name = "BELARUS", Domain = "by", LanguageId = 13 });
            countryList.Add(new Country { Id = 25, Name = "BELGIUM", Domain = "be", LanguageId = 13 });
            countryList.Add(new Country { Id = 26, Name = "BELIZE", Domain = "bz", LanguageId = 45 });
            countryList.Add(new Country { Id = 27, Name = "BENIN", Domain = "", LanguageId = 13 });
            countryList.Add(new Country { Id = 28, Name = "BERMUDA", Domain = "bm", LanguageId = 13 });
            countryList.Add(new Country { Id = 29, Name = "BHUTAN", Domain = "bt", LanguageId = 13 });
            countryList.Add(new Country { Id = 30, Name = "BOLIVIA", Domain = "bo", LanguageId = 45 });
            countryList.Add(new Country { Id = 31, Name = "BOSNIA AND HERZEGOVINA", Domain = "ba", LanguageId = 13 });
            countryList.Add(new Country { Id = 32, Name = "BOTSWANA", Domain = "", LanguageId = 13 });
            countryList.Add(new Country { Id = 33, Name = "BRAZIL", Domain = "br", LanguageId = 36 });
            countryList.Add(new Country { Id = 34, Name = "BRITISH INDIAN OCEAN TERR", Domain = "io", LanguageId = 13 });
            countryList.Add(new Country { Id = 35, Name = "BRITISH VIRGIN ISLANDS", Domain = "vg", LanguageId = 13 });
            countryList.Add(new Country { Id = 36, Name = "BRUNEI DARUSSALAM", Domain = "bn", LanguageId = 13 });
            countryList.Add(new Country { Id = 37, Name = "BULGARIA", Domain = "bg", LanguageId = 13 });
            countryList.Add(new Country { Id = 38, Name = "BURKINA FASO", Domain = "bf", LanguageId = 18 });
            countryList.Add(new Country { Id = 39, Name = "BURUNDI", Domain = "bi", LanguageId = 13 });
            countryList.Add(new Country { Id = 40, Name = "CAMBODIA", Domain = "kh", LanguageId = 13 });
            countryList.Add(new Country { Id = 41, Name = "CAMEROON", Domain = "cm", LanguageId = 18 });
            countryList.Add(new Country { Id = 42, Name = "CANADA", Domain = "ca", LanguageId = 13 });
            // "es" is shared by Ids 43 and 197.
            countryList.Add(new Country { Id = 43, Name = "CANARY ISLANDS", Domain = "es", LanguageId = 45 });
            countryList.Add(new Country { Id = 44, Name = "CAPE VERDE", Domain = "", LanguageId = 13 });
            countryList.Add(new Country { Id = 45, Name = "CAYMAN ISLANDS", Domain = "ky", LanguageId = 13 });
            countryList.Add(new Country { Id = 46, Name = "CENTRAL AFRICAN REPUBLIC", Domain = "cf", LanguageId = 18 });
            countryList.Add(new Country { Id = 47, Name = "CHANNEL ISLANDS", Domain = "je", LanguageId = 13 });
            countryList.Add(new Country { Id = 48, Name = "CHILE", Domain = "cl", LanguageId = 45 });
            countryList.Add(new Country { Id = 49, Name = "CHINA", Domain = "cn", LanguageId = 13 });
            countryList.Add(new Country { Id = 50, Name = "CHRISTMAS ISLAND", Domain = "cx", LanguageId = 13 });
            countryList.Add(new Country { Id = 51, Name = "COCOS ISLANDS", Domain = "cc", LanguageId = 13 });
            countryList.Add(new Country { Id = 52, Name = "COLOMBIA", Domain = "co", LanguageId = 45 });
            countryList.Add(new Country { Id = 53, Name = "CONGO", Domain = "cg", LanguageId = 18 });
            countryList.Add(new Country { Id = 54, Name = "COOK ISLANDS", Domain = "ck", LanguageId = 13 });
            countryList.Add(new Country { Id = 55, Name = "COSTA RICA", Domain = "cr", LanguageId = 45 });
            countryList.Add(new Country { Id = 56, Name = "COTE D'IVOIRE", Domain = "ci", LanguageId = 18 });
            countryList.Add(new Country { Id = 57, Name = "CROATIA", Domain = "hr", LanguageId = 13 });
            countryList.Add(new Country { Id = 58, Name = "CUBA", Domain = "cu", LanguageId = 45 });
            countryList.Add(new Country { Id = 59, Name = "CYPRUS", Domain = "cy", LanguageId = 13 });
            countryList.Add(new Country { Id = 60, Name = "CZECH REPUBLIC", Domain = "cz", LanguageId = 13 });
            countryList.Add(new Country { Id = 61, Name = "DENMARK", Domain = "dk", LanguageId = 13 });
            countryList.Add(new Country { Id = 62, Name = "DJIBOUTI", Domain = "dj", LanguageId = 18 });
            countryList.Add(new Country { Id = 63, Name = "DOMINICAN REPUBLIC", Domain = "do", LanguageId = 45 });
            countryList.Add(new Country { Id = 64, Name = "DUBAI", Domain = "", LanguageId = 13 });
            countryList.Add(new Country { Id = 65, Name = "EAST TIMOR", Domain = "tp", LanguageId = 13 });
            countryList.Add(new Country { Id = 66, Name = "ECUADOR", Domain = "ec", LanguageId = 45 });
            countryList.Add(new Country { Id = 67, Name = "EGYPT", Domain = "eg", LanguageId = 13 });
            countryList.Add(new Country { Id = 68, Name = "EL SALVADOR", Domain = "sv", LanguageId = 45 });
            countryList.Add(new Country { Id = 69, Name = "ESTONIA", Domain = "ee", LanguageId = 13 });
            countryList.Add(new Country { Id = 70, Name = "ESTORIAL", Domain = "pt", LanguageId = 13 });
            countryList.Add(new Country { Id = 71, Name = "ETHIOPIA", Domain = "", LanguageId = 13 });
            countryList.Add(new Country { Id = 72, Name = "FALKLAND ISLANDS", Domain = "fk", LanguageId = 13 });
            countryList.Add(new Country { Id = 73, Name = "FAROE ISLANDS", Domain = "fo", LanguageId = 13 });
            countryList.Add(new Country { Id = 74, Name = "FIJI", Domain = "fj", LanguageId = 13 });
            countryList.Add(new Country { Id = 75, Name = "FINLAND", Domain = "fi", LanguageId = 13 });
            countryList.Add(new Country { Id = 76, Name = "FRANCE", Domain = "fr", LanguageId = 18 });
            countryList.Add(new Country { Id = 77, Name = "FRENCH GUIANA", Domain = "gf", LanguageId = 18 });
            countryList.Add(new Country { Id = 78, Name = "FRENCH POLYNESIA", Domain = "pf", LanguageId = 18 });
            countryList.Add(new Country { Id = 79, Name = "FRENCH SOUTHERN TERRITORIES", Domain = "tf", LanguageId = 18 });
            countryList.Add(new Country { Id = 80, Name = "GABON", Domain = "ga", LanguageId = 18 });
            countryList.Add(new Country { Id = 81, Name = "GAMBIA", Domain = "gm", LanguageId = 13 });
            countryList.Add(new Country { Id = 82, Name = "GEORGIA", Domain = "ge", LanguageId = 13 });
            countryList.Add(new Country { Id = 83, Name = "GERMANY", Domain = "de", LanguageId = 20 });
            countryList.Add(new Country { Id = 84, Name = "GHANA", Domain = "gh", LanguageId = 13 });
            countryList.Add(new Country { Id = 85, Name = "GIBRALTAR", Domain = "gi", LanguageId = 13 });
            countryList.Add(new Country { Id = 86, Name = "GREAT BRITAIN", Domain = "gb", LanguageId = 13 });
            countryList.Add(new Country { Id = 87, Name = "GREECE", Domain = "gr", LanguageId = 13 });
            countryList.Add(new Country { Id = 88, Name = "GREENLAND", Domain = "gl", LanguageId = 13 });
            countryList.Add(new Country { Id = 89, Name = "GUADELOUPE", Domain = "gp", LanguageId = 18 });
            countryList.Add(new Country { Id = 90, Name = "GUAM", Domain = "gu", LanguageId = 13 });
            countryList.Add(new Country { Id = 91, Name = "GUATEMALA", Domain = "gt", LanguageId = 45 });
            countryList.Add(new Country { Id = 92, Name = "GUINEA", Domain = "gn", LanguageId = 45 });
            countryList.Add(new Country { Id = 93, Name = "GUYANA", Domain = "gy", LanguageId = 45 });
            countryList.Add(new Country { Id = 94, Name = "HEARD ISLAND", Domain = "hm", LanguageId = 13 });
            countryList.Add(new Country { Id = 95, Name = "HONDURAS", Domain = "hn", LanguageId = 45 });
            countryList.Add(new Country { Id = 96, Name = "HONG KONG", Domain = "hk", LanguageId = 13 });
            countryList.Add(new Country { Id = 97, Name = "HUNGARY", Domain = "hu", LanguageId = 13 });
            countryList.Add(new Country { Id = 98, Name = "ICELAND", Domain = "is", LanguageId = 13 });
            countryList.Add(new Country { Id = 99, Name = "INDIA", Domain = "in", LanguageId = 13 });
            countryList.Add(new Country { Id = 100, Name = "INDONESIA", Domain = "id", LanguageId = 13 });
            // This Domain has three letters; every other non-empty Domain in the table has two.
            countryList.Add(new Country { Id = 101, Name = "INTERNATIONAL TREATIES", Domain = "int", LanguageId = 13 });
            countryList.Add(new Country { Id = 102, Name = "IRAN", Domain = "ir", LanguageId = 13 });
            countryList.Add(new Country { Id = 103, Name = "IRAQ", Domain = "iq", LanguageId = 13 });
            countryList.Add(new Country { Id = 104, Name = "IRELAND", Domain = "ie", LanguageId = 13 });
            countryList.Add(new Country { Id = 105, Name = "ISLE OF MAN", Domain = "im", LanguageId = 13 });
            countryList.Add(new Country { Id = 106, Name = "ISRAEL", Domain = "il", LanguageId = 13 });
            countryList.Add(new Country { Id = 107, Name = "ITALY", Domain = "it", LanguageId = 13 });
            countryList.Add(new Country { Id = 108, Name = "JAMAICA", Domain = "jm", LanguageId = 13 });
            countryList.Add(new Country { Id = 109, Name = "JAPAN", Domain = "jp", LanguageId = 13 });
            countryList.Add(new Country { Id = 110, Name = "JERSEY ISLANDS", Domain = "", LanguageId = 13 });
            countryList.Add(new Country { Id = 111, Name = "JORDAN", Domain = "jo", LanguageId = 13 });
            countryList.Add(new Country { Id = 112, Name = "KAZAKHSTAN", Domain = "kz", LanguageId = 13 });
            countryList.Add(new Country { Id = 113, Name = "KENYA", Domain = "ke", LanguageId = 13 });
            countryList.Add(new Country { Id = 114, Name = "KINGDOM OF TONGA", Domain = "", LanguageId = 13 });
            countryList.Add(new Country { Id = 115, Name = "KIRIBATI", Domain = "", LanguageId = 13 });
            countryList.Add(new Country { Id = 116, Name = "KOREA", Domain = "kr", LanguageId = 13 });
            countryList.Add(new Country { Id = 117, Name = "KUWAIT", Domain = "kw", LanguageId = 13 });
            countryList.Add(new Country { Id = 118, Name = "KYRGYZSTAN", Domain = "kg", LanguageId = 13 });
            countryList.Add(new Country { Id = 119, Name = "LAO PDR", Domain = "la", LanguageId = 13 });
            countryList.Add(new Country { Id = 120, Name = "LATVIA", Domain = "lv", LanguageId = 13 });
            countryList.Add(new Country { Id = 121, Name = "LEBANON", Domain = "lb", LanguageId = 13 });
            countryList.Add(new Country { Id = 122, Name = "LIBERIA", Domain = "lr", LanguageId = 13 });
            countryList.Add(new Country { Id = 123, Name = "LIBYA", Domain = "ly", LanguageId = 13 });
            countryList.Add(new Country { Id = 124, Name = "LIECHTENSTEIN", Domain = "li", LanguageId = 20 });
            countryList.Add(new Country { Id = 125, Name = "LITHUANIA", Domain = "lt", LanguageId = 13 });
            countryList.Add(new Country { Id = 126, Name = "LUXEMBOURG", Domain = "lu", LanguageId = 18 });
            countryList.Add(new Country { Id = 127, Name = "MACAO", Domain = "mo", LanguageId = 13 });
            countryList.Add(new Country { Id = 128, Name = "MACAU", Domain = "", LanguageId = 13 });
            countryList.Add(new Country { Id = 129, Name = "MACEDONIA", Domain = "mk", LanguageId = 13 });
            countryList.Add(new Country { Id = 130, Name = "MADAGASCAR", Domain = "mg", LanguageId = 18 });
            // "in" is shared by Ids 99 and 131.
            countryList.Add(new Country { Id = 131, Name = "MADRAS", Domain = "in", LanguageId = 13 });
            countryList.Add(new Country { Id = 132, Name = "MALAWI", Domain = "mw", LanguageId = 13 });
            countryList.Add(new Country { Id = 133, Name = "MALAYSIA", Domain = "my", LanguageId = 13 });
            countryList.Add(new Country { Id = 134, Name = "MALI", Domain = "", LanguageId = 13 });
            countryList.Add(new Country { Id = 135, Name = "MALTA", Domain = "mt", LanguageId = 13 });
            countryList.Add(new Country { Id = 136, Name = "MARSHALL ISLANDS", Domain = "mh", LanguageId = 13 });
            countryList.Add(new Country { Id = 137, Name = "MARTINIQUE", Domain = "mq", LanguageId = 18 });
            countryList.Add(new Country { Id = 138, Name = "MAURITANIA", Domain = "mr", LanguageId = 18 });
            countryList.Add(new Country { Id = 139, Name = "MAURITIUS", Domain = "mu", LanguageId = 18 });
            countryList.Add(new Country { Id = 140, Name = "MAYOTTE", Domain = "yt", LanguageId = 18 });
            countryList.Add(new Country { Id = 141, Name = "MEXICO", Domain = "mx", LanguageId = 45 });
            countryList.Add(new Country { Id = 142, Name = "MICRONESIA", Domain = "fm", LanguageId = 13 });
            countryList.Add(new Country { Id = 143, Name = "MOLDIVES", Domain = "", LanguageId = 13 });
            countryList.Add(new Country { Id = 144, Name = "MOLDOVA", Domain = "md", LanguageId = 13 });
            countryList.Add(new Country { Id = 145, Name = "MONACO", Domain = "mc", LanguageId = 18 });
            countryList.Add(new Country { Id = 146, Name = "MONGOLIA", Domain = "mn", LanguageId = 13 });
            countryList.Add(new Country { Id = 147, Name = "MONTENEGRO", Domain = "me", LanguageId = 13 });
            countryList.Add(new Country { Id = 148, Name = "MONTSERRAT", Domain = "ms", LanguageId = 13 });
            countryList.Add(new Country { Id = 149, Name = "MOROCCO", Domain = "ma", LanguageId = 18 });
            countryList.Add(new Country { Id = 150, Name = "MOZAMBIQUE", Domain = "", LanguageId = 36 });
            countryList.Add(new Country { Id = 151, Name = "MYANMAR", Domain = "mm", LanguageId = 13 });
            countryList.Add(new Country { Id = 152, Name = "NAMIBIA", Domain = "na", LanguageId = 13 });
            countryList.Add(new Country { Id = 153, Name = "NEGARA BRUNEI DARUSSALAM", Domain = "", LanguageId = 13 });
            countryList.Add(new Country { Id = 154, Name = "NEPAL", Domain = "np", LanguageId = 13 });
            countryList.Add(new Country { Id = 155, Name = "NEW CALEDONIA", Domain = "nc", LanguageId = 18 });
            countryList.Add(new Country { Id = 156, Name = "NEW ZEALAND", Domain = "nz", LanguageId = 13 });
            countryList.Add(new Country { Id = 157, Name = "NICARAGUA", Domain = "ni", LanguageId = 45 });
            countryList.Add(new Country { Id = 158, Name = "NIGER", Domain = "ne", LanguageId = 13 });
            countryList.Add(new Country { Id = 159, Name = "NIGERIA", Domain = "ng", LanguageId = 13 });
            countryList.Add(new Country { Id = 160, Name = "NIUE", Domain = "nu", LanguageId = 13 });
            countryList.Add(new Country { Id = 161, Name = "NORFOLK ISLAND", Domain = "nf", LanguageId = 13 });
            // "uk" is used by Ids 162, 186 and 221.
            countryList.Add(new Country { Id = 162, Name = "NORTHERN IRELAND", Domain = "uk", LanguageId = 13 });
            countryList.Add(new Country { Id = 163, Name = "NORTHERN MARIANA ISL", Domain = "mp", LanguageId = 13 });
            countryList.Add(new Country { Id = 164, Name = "NORWAY", Domain = "no", LanguageId = 13 });
            countryList.Add(new Country { Id = 165, Name = "OMAN", Domain = "om", LanguageId = 13 });
            countryList.Add(new Country { Id = 166, Name = "PAKISTAN", Domain = "pk", LanguageId = 13 });
            countryList.Add(new Country { Id = 167, Name = "PANAMA", Domain = "pa", LanguageId = 45 });
            countryList.Add(new Country { Id = 168, Name = "PAPUA NEW GUINEA", Domain = "pg", LanguageId = 13 });
            countryList.Add(new Country { Id = 169, Name = "PARAGUAY", Domain = "py", LanguageId = 45 });
            countryList.Add(new Country { Id = 170, Name = "PERU", Domain = "pe", LanguageId = 45 });
            countryList.Add(new Country { Id = 171, Name = "PHILIPPINES", Domain = "ph", LanguageId = 13 });
            countryList.Add(new Country { Id = 172, Name = "POLAND", Domain = "pl", LanguageId = 13 });
            countryList.Add(new Country { Id = 173, Name = "PORTUGAL", Domain = "pt", LanguageId = 36 });
            countryList.Add(new Country { Id = 174, Name = "PUERTO RICO", Domain = "", LanguageId = 45 });
            countryList.Add(new Country { Id = 175, Name = "QATAR", Domain = "qa", LanguageId = 13 });
            countryList.Add(new Country { Id = 176, Name = "REUNION", Domain = "re", LanguageId = 18 });
            countryList.Add(new Country { Id = 177, Name = "ROMANIA", Domain = "ro", LanguageId = 13 });
            countryList.Add(new Country { Id = 178, Name = "RUSSIA", Domain = "ru", LanguageId = 13 });
            countryList.Add(new Country { Id = 179, Name = "RWANDA", Domain = "rw", LanguageId = 13 });
            countryList.Add(new Country { Id = 180, Name = "SAINT HELENA", Domain = "sh", LanguageId = 13 });
            countryList.Add(new Country { Id = 181, Name = "SAINT LUCIA", Domain = "lc", LanguageId = 13 });
            countryList.Add(new Country { Id = 182, Name = "SAMOA", Domain = "ws", LanguageId = 13 });
            countryList.Add(new Country { Id = 183, Name = "SAN MARINO", Domain = "sm", LanguageId = 13 });
            countryList.Add(new Country { Id = 184, Name = "SAO TOME AND PRINCIPE", Domain = "st", LanguageId = 13 });
            countryList.Add(new Country { Id = 185, Name = "SAUDI ARABIA", Domain = "sa", LanguageId = 13 });
            countryList.Add(new Country { Id = 186, Name = "SCOTLAND", Domain = "uk", LanguageId = 13 });
            countryList.Add(new Country { Id = 187, Name = "SENEGAL", Domain = "sn", LanguageId = 18 });
            // This entry's Domain differs from the convention "rs", so code must not assume every
            // Domain matches current country codes.
            countryList.Add(new Country { Id = 188, Name = "SERBIA", Domain = "yu", LanguageId = 13 });
            countryList.Add(new Country { Id = 189, Name = "SEYCHELLES", Domain = "sc", LanguageId = 18 });
            countryList.Add(new Country { Id = 190, Name = "SINGAPORE", Domain = "sg", LanguageId = 13 });
            countryList.Add(new Country { Id = 191, Name = "SLOVAK REPUBLIC", Domain = "sk", LanguageId = 13 });
            countryList.Add(new Country { Id = 192, Name = "SLOVENIA", Domain = "si", LanguageId = 13 });
            countryList.Add(new Country { Id = 193, Name = "SOLOMON ISLANDS", Domain = "sb", LanguageId = 13 });
            countryList.Add(new Country { Id = 194, Name = "SOMALIA", Domain = "so", LanguageId = 13 });
            countryList.Add(new Country { Id = 195, Name = "SOUTH AFRICA", Domain = "za", LanguageId = 13 });
            countryList.Add(new Country { Id = 196, Name = "SOUTH GEORGIA AND THE SOUTH SANDWICH ISLANDS", Domain = "gs", LanguageId = 13 });
            countryList.Add(new Country { Id = 197, Name = "SPAIN", Domain = "es", LanguageId = 45 });
            countryList.Add(new Country { Id = 198, Name = "SRI LANKA", Domain = "lk", LanguageId = 13 });
            countryList.Add(new Country { Id = 199, Name = "SUDAN", Domain = "", LanguageId = 13 });
            countryList.Add(new Country { Id = 200, Name = "SWAZILAND", Domain = "sz", LanguageId = 13 });
            countryList.Add(new Country { Id = 201, Name = "SWEDEN", Domain = "se", LanguageId = 13 });
            countryList.Add(new Country { Id = 202, Name = "SWITZERLAND", Domain = "ch", LanguageId = 20 });
            countryList.Add(new Country { Id = 203, Name = "SYRIA", Domain = "", LanguageId = 13 });
            countryList.Add(new Country { Id = 204, Name = "TAIWAN", Domain = "tw", LanguageId = 13 });
            countryList.Add(new Country { Id = 205, Name = "TAJIKISTAN", Domain = "tj", LanguageId = 13 });
            countryList.Add(new Country { Id = 206, Name = "TANZANIA", Domain = "tz", LanguageId = 13 });
            countryList.Add(new Country { Id = 207, Name = "TARREGA", Domain = "", LanguageId = 13 });
            countryList.Add(new Country { Id = 208, Name = "TCHAD", Domain = "td", LanguageId = 13 });
            countryList.Add(new Country { Id = 209, Name = "THAILAND", Domain = "th", LanguageId = 13 });
            countryList.Add(new Country { Id = 210, Name = "THE NETHERLANDS", Domain = "nl", LanguageId = 13 });
            countryList.Add(new Country { Id = 211, Name = "TONGA", Domain = "to", LanguageId = 13 });
            // Ids 212 and 213 have different names and different Domain values, so a lookup by
            // Name matches only one of them.
            countryList.Add(new Country { Id = 212, Name = "TRINIDAD & TOBAGO", Domain = "", LanguageId = 45 });
            countryList.Add(new Country { Id = 213, Name = "TRINIDAD AND TOBAGO", Domain = "tt", LanguageId = 45 });
            countryList.Add(new Country { Id = 214, Name = "TUNISIA", Domain = "tn", LanguageId = 18 });
            countryList.Add(new Country { Id = 215, Name = "TURKEY", Domain = "tr", LanguageId = 13 });
            countryList.Add(new Country { Id = 216, Name = "TURKMENISTAN", Domain = "tm", LanguageId = 13 });
            countryList.Add(new Country { Id = 217, Name = "TUVALU", Domain = "tv", LanguageId = 13 });
            countryList.Add(new Country { Id = 218, Name = "UGANDA", Domain = "ug", LanguageId = 13 });
            countryList.Add(new Country { Id = 219, Name = "UKRAINE", Domain = "ua", LanguageId = 13 });
            countryList.Add(new Country { Id = 220, Name = "UNITED ARAB EMIRATES", Domain = "ae", LanguageId = 13 });
            countryList.Add(new Country { Id = 221, Name = "UNITED KINGDOM", Domain = "uk", LanguageId = 13 });
            countryList.Add(new Country { Id = 222, Name = "URUGUAY", Domain = "uy", LanguageId = 45 });
            countryList.Add(new Country { Id = 223, Name = "USA", Domain = "us", LanguageId = 13 });
            countryList.Add(new Country { Id = 224, Name = "UZBEKISTAN", Domain = "uz", LanguageId = 13 });
            countryList.Add(new Country { Id = 225, Name = "VANUATU", Domain = "vu", LanguageId = 13 });
            countryList.Add(new Country { Id = 226, Name = "VENEZUELA", Domain = "ve", LanguageId = 45 });
            countryList.Add(new Country { Id = 227, Name = "VIETNAM", Domain = "vn", LanguageId = 13 });
            countryList.Add(new Country { Id = 228, Name = "VIRGIN ISLANDS", Domain = "vi", LanguageId = 13 });
            countryList.Add(new Country { Id = 229, Name = "WALLIS AND FUTUNA ISLANDS", Domain = "wf", LanguageId = 18 });
            countryList.Add(new Country { Id = 230, Name = "YEMEN", Domain = "ye", LanguageId = 13 });
            countryList.Add(new Country { Id = 231, Name = "ZAMBIA", Domain = "zm", LanguageId = 13 });
            // Last entry. Adding a country means continuing the Id sequence from 233 if callers
            // rely on Ids being consecutive.
            countryList.Add(new Country { Id = 232, Name = "ZIMBABWE", Domain = "zw", LanguageId = 13 });


            // The caller receives the list without a copy being kept here, and the next call
            // builds a fresh one.
            return countryList;
        }
    }
}
