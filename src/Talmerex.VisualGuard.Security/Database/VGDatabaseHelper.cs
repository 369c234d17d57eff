/*
 * Parses connection strings into case-insensitive key/value dictionaries, reads and rewrites their
 * credential, integrated security, persist security info, server and database entries, and
 * rebuilds a connection string from them. ParseConnectionString calls GetKeyValuePair, a
 * character-by-character state machine, once per pair and keeps the first value of a repeated key.
 * ParseAndUncryptConnectionString chains parsing, GetCredentials, DecryptValue and
 * ChangeCredentials. EncryptValue and DecryptValue mark encrypted values with a 0x, 1x or 2x
 * prefix, and ConvertNameToId derives a fixed-length hex identifier from a name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Security;
using System.Security.Permissions;
using System.Text;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Data;

namespace Talmerex.VisualGuard.Security.Database
{
    /// <summary>The VGDatabaseHelper.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class VGDatabaseHelper
    {
        /// <summary>
        /// Calls VGSecurityRuntime.Init once, before any static member of this class is first used;
        /// calling the empty Init method is enough to make this run.
        /// </summary>
        static VGDatabaseHelper()
        {
            VGSecurityRuntime.Init();
        }

        /// <summary>Private constructor.</summary>
        private VGDatabaseHelper()
        {
        }

        /// <summary>Initializes the VGDatabaseHelper.</summary>
        public static void Init()
        {
        }

        /// <summary>Duplicates the specified parsed connection.</summary>
        /// <param name="parseTable">The parse table.</param>
        /// <returns>The duplicated connection string;</returns>
        public static IDictionary DuplicateParsedConnection(IDictionary parseTable)
        {
            // Copies into a new case-insensitive dictionary, so edits to the copy leave the
            // original untouched; the argument must really be a Dictionary<string,string>, such as
            // one returned by ParseConnectionString, or the cast throws InvalidCastException.
            return new Dictionary<string,string>((Dictionary<string,string>)parseTable, StringComparer.InvariantCultureIgnoreCase);
        }

        /// <summary>Parses and uncrypts the connection string.</summary>
        /// <param name="connectionString">The connection string.</param>
        /// <returns>The parsed connection string.</returns>
        public static IDictionary ParseAndUncryptConnectionString(string connectionString)
        {
            VGArgumentValidation.CheckForNullReference(connectionString, "connectionString");

            IDictionary connectionParsed = ParseConnectionString(connectionString);

            // Decryption is attempted only when one of the markers 0x, 1x or 2x appears after the
            // first character of the whole string; DecryptValue returns credentials without a
            // leading marker unchanged.
            if (connectionString.IndexOf("0x") > 0 || connectionString.IndexOf("1x") > 0 || connectionString.IndexOf("2x") > 0)
            {
                VGDatabaseHelper.GetCredentials(connectionParsed, out string userId, out string pwd);

                userId = VGDatabaseHelper.DecryptValue(userId);
                pwd    = VGDatabaseHelper.DecryptValue(pwd);

                // Passing false leaves the integrated security entry as it was, but
                // ChangeCredentials still removes the aliases of a credential that is null and
                // sets a true-like persist security info entry to False.
                VGDatabaseHelper.ChangeCredentials(connectionParsed, userId, pwd, false);
            }

            return connectionParsed;
        }

        /// <summary>Converts name to identifier.</summary>
        /// <param name="name">The name.</param>
        /// <returns>The identifier.</returns>
        public static string ConvertNameToId(string name)
        {
            // SHA-256 over the UTF-8 bytes of "_DB_" plus the name lowercased with the invariant
            // culture, so names differing only in case share an id; a null name throws
            // NullReferenceException at ToLower.
            byte[]           hash        = new System.Security.Cryptography.SHA256CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes("_DB_" + name.ToLower(System.Globalization.CultureInfo.InvariantCulture)));
            char[]           hexDigits = {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'};
            char[]           chars     = new char[hash.Length * 2];
            // Each byte becomes two uppercase hex digits, high nibble first, giving 64 characters
            // for the 32-byte hash; for byte 0xAF (175), 175 >> 4 = 10 gives 'A' and 175 & 0xF =
            // 15 gives 'F'.
            for (int i = 0; i < hash.Length; i ++)
            {
                int hashCode = hash[i];
                chars [i * 2]     = hexDigits[hashCode >> 4];
                chars [i * 2 + 1] = hexDigits[hashCode & 0xF];
            }

            return new string(chars);
        }

        /// <summary>
        /// States of the GetKeyValuePair scanner, numbered from 1: Key and KeyEqual track a key and
        /// its '=', KeyEnd waits for the value, the ...Quote states mean a closing quote was just
        /// seen and may yet be doubled, QuotedValueEnd allows only trailing whitespace before ';',
        /// and NullTermination allows only '\0' or whitespace up to the end.
        /// </summary>
        private enum ParserState
        {
            NothingYet = 1,
            Key,
            KeyEqual,
            KeyEnd,
            UnquotedValue,
            DoubleQuoteValue,
            DoubleQuoteValueQuote,
            SingleQuoteValue,
            SingleQuoteValueQuote,
            BraceQuoteValue,
            BraceQuoteValueQuote,
            QuotedValueEnd,
            NullTermination
        }

        /// <summary>
        /// Parse the specified connection string.
        /// </summary>
        /// <param name="connectionString">The connection string to parse.</param>
        /// <returns>The parsed connection string.</returns>
        public static IDictionary ParseConnectionString(string connectionString)
        {
            // One buffer is shared by every pair; GetKeyValuePair clears it at the start of each
            // call.
            StringBuilder buffer = new StringBuilder();

            // Keys compare case-insensitively with the invariant culture, so lookups such as "Data
            // Source" in the other helpers find the lowercased keys the scanner stores.
            IDictionary                  sourceTable = new Dictionary<string,string>(StringComparer.InvariantCultureIgnoreCase);

            int currentLength = 0;
            int currentPosition;
            int startPosition;

            string keyname;
            string keyvalue;

            // Each pass parses one pair, starting where the previous one ended, just past its ';'.
            while (currentLength < connectionString.Length)
            {
                startPosition   = currentLength;
                currentPosition = GetKeyValuePair(connectionString, startPosition, buffer, out keyname, out keyvalue);

                // A pair with no key means only separators, whitespace or trailing '\0' characters
                // remained, so parsing ends with what was gathered so far.
                if (null == keyname || keyname.Length == 0)
                {
                    return sourceTable;
                }

                currentLength = currentPosition;
                
                // For "uid=a;UID=b" the second key matches the first case-insensitively, so the
                // table keeps uid=a.
                if (!sourceTable.Contains(keyname))
                {
                    // only keep the first instance of the key
                    sourceTable[keyname] = keyvalue;
                }
            }

            return sourceTable;
        }
        
        /// <summary>
        /// Gets a key/value pair.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <param name="currentPosition">The current position.</param>
        /// <param name="buffer">The reusable string buffer.</param>
        /// <param name="keyname">The key name.</param>
        /// <param name="keyvalue">The key value.</param>
        /// <returns>The position following the parsed key/value pair.</returns>
        private static int GetKeyValuePair(string connectionString, int currentPosition, StringBuilder buffer, out string keyname, out string keyvalue)
        {
            // startPosition is moved to the first character of the key, and every syntax error
            // reports that position.
            int startPosition      = currentPosition;

            // Resetting the shared buffer and both outputs means a call that finds no key returns
            // null for both.
            buffer.Length = 0;
            keyname       = null;
            keyvalue      = null;

            ParserState parserState = ParserState.NothingYet;
            int  length      = connectionString.Length;
            char currentChar = '\0';

            // A character is appended to the buffer after the switch only when its case ends with
            // break; continue skips the append, which keeps separators, '=', quotes and skipped
            // whitespace out of the key and value.
            for (; currentPosition < length; ++currentPosition)
            {
                currentChar = connectionString[currentPosition];
                
                switch (parserState)  
		          {			 
		              case ParserState.NothingYet :  
		              {  
                        // Leading ';' and whitespace between pairs are skipped; for "; ;a=1" the
                        // key starts at 'a'.
                        if ((';' == currentChar) || Char.IsWhiteSpace(currentChar))
                            continue;
                        
                        if (currentChar == '\0')
                        {
                            parserState = ParserState.NullTermination;
                            continue;
                        }
                        
                        if (Char.IsControl(currentChar))
                        {
                            throw new ArgumentException(SR.ExceptionInvalidConnectionStringSyntax(startPosition));
                        }
                            
	                    // break up the string into "keyname", "=", "value", [";"] chunks
	                    startPosition = currentPosition;
                        
                        // A pair that begins with '=' goes straight to KeyEqual; unless a second
                        // '=' follows, GetKeyName then finds an empty key and throws.
                        if ('=' == currentChar)
                        {
                            parserState = ParserState.KeyEqual;
                            continue;
                        }
                        
                        parserState = ParserState.Key;
                        break;
		              }
		              
		              case ParserState.Key :  
		              {  
                        if ('=' != currentChar)
                        {
                            // A key may hold any non-control character, including inner spaces,
                            // ';' and quotes; control characters that count as whitespace, such as
                            // tab, are kept too, and any other control character throws.
                            if (Char.IsWhiteSpace(currentChar) || !Char.IsControl(currentChar))
                                break;
                            
                            throw new ArgumentException(SR.ExceptionInvalidConnectionStringSyntax(startPosition));
                        }
                        
                        parserState = ParserState.KeyEqual;
                        continue;
		              }
		              
		              case ParserState.KeyEqual :  
		              {  
                        // A second '=' right after the first is an escaped '=' inside the key: for
                        // "a==b=c" the key is "a=b" and the value is "c".
                        if (currentChar == '=')
                        {
                            parserState = ParserState.Key;
                            break;
                        }
                        
                        // The key ends at the first single '='; GetKeyName trims trailing
                        // whitespace and lowercases it, so "Data Source =" gives "data source".
                        // The current character is then handled again in KeyEnd as the first
                        // character of the value.
                        keyname = GetKeyName(buffer);
                        
                        if (0 == keyname.Length)
                        {
                            throw new ArgumentException(SR.ExceptionInvalidConnectionStringSyntax(startPosition));
                        }
                        
                        buffer.Length = 0;
                        parserState   = ParserState.KeyEnd;
                        goto case ParserState.KeyEnd;
		              }
		              
		              case ParserState.KeyEnd :  
		              {  
                        // Whitespace before the value is skipped and an opening quote is not
                        // stored; a ';' or '\0' here ends the pair with a null value, as in "a=;".
                        if (Char.IsWhiteSpace(currentChar))
                            continue;

                        if ('\'' == currentChar)
                        {
                            parserState = ParserState.SingleQuoteValue;
                            continue;
                        }
                        
                        if ('"' == currentChar)
                        {
                            parserState = ParserState.DoubleQuoteValue;
                            continue;
                        }
                        
                        if ((';' == currentChar) || (currentChar == '\0'))
                        {
                            goto fin;
                        }
                        
                        if (Char.IsControl(currentChar))
                        {
                            throw new ArgumentException(SR.ExceptionInvalidConnectionStringSyntax(startPosition));
                        }

                        // The first value character is appended by the break below, so an unquoted
                        // value always holds at least one non-whitespace character when fin trims
                        // it.
                        parserState = ParserState.UnquotedValue;
                        break;
		              }

		              case ParserState.UnquotedValue :  
		              {  
                        // An unquoted value runs to the first ';' or non-whitespace control
                        // character, keeping inner spaces and quotes.
                        if (Char.IsWhiteSpace(currentChar) || (!Char.IsControl(currentChar) && (';' != currentChar)))
                            break;

                        goto fin;
		              }
		             
		              case ParserState.DoubleQuoteValue :  
		              {  
                        // Inside double quotes anything but '\0' is kept, including ';'; reaching
                        // the end of the string still inside the quotes throws at fin.
                        if ('"' != currentChar)
                        {
                            if (currentChar != '\0')
                                break;
                            
                            throw new ArgumentException(SR.ExceptionInvalidConnectionStringSyntax(startPosition));
                        }
                        
                        parserState = ParserState.DoubleQuoteValueQuote;
                        continue;
		              }
		              
		              case ParserState.DoubleQuoteValueQuote :  
		              {  
                        // A second quote right after the one just seen is an escaped quote and is
                        // appended, so x""y inside double quotes gives x"y; any other character
                        // closes the value and is handled again in QuotedValueEnd.
                        if ('"' == currentChar)
                        {
                            parserState = ParserState.DoubleQuoteValue;
                            break;
                        }
                        
                        keyvalue    = GetKeyValue(buffer, false);
                        parserState = ParserState.QuotedValueEnd;
                        goto case ParserState.QuotedValueEnd;
		              }
		              
		              case ParserState.SingleQuoteValue :  
		              {  
                        if ('\'' != currentChar)
                        {
                            if (currentChar != '\0')
                                break;
                            
                            throw new ArgumentException(SR.ExceptionInvalidConnectionStringSyntax(startPosition));
                        }
                        
                        parserState = ParserState.SingleQuoteValueQuote;
                        continue;
		        	  }

                      case ParserState.SingleQuoteValueQuote :  
		              {  
                        // The same rule applies to single quotes: 'x''y' gives x'y.
                        if ('\'' == currentChar)
                        {
                            parserState = ParserState.SingleQuoteValue;
                            break;
                        }
                        
                        keyvalue    = GetKeyValue(buffer, false);
                        parserState = ParserState.QuotedValueEnd;
                        goto case ParserState.QuotedValueEnd;
		              }
		              
		              case ParserState.BraceQuoteValue :  
		              {  
                        if ('}' != currentChar)
                        {
                            if (currentChar != '\0')
                                break;
                            
                            throw new ArgumentException(SR.ExceptionInvalidConnectionStringSyntax(startPosition));
                        } 
		                
		                parserState = ParserState.BraceQuoteValueQuote;
                        break;
		              }
		              
		              case ParserState.BraceQuoteValueQuote :  
		              {  
                        if ('}' == currentChar) 
                        {
                            parserState = ParserState.BraceQuoteValue;
                            break;
                        } 
                        
                        keyvalue    = GetKeyValue(buffer, false);
                        parserState = ParserState.QuotedValueEnd;
                        goto case ParserState.QuotedValueEnd;
		              }
		              
		              case ParserState.QuotedValueEnd :  
		              {  
                        // After a closing quote only whitespace and then ';' or '\0' may follow;
                        // "a='x'y" throws here.
                        if (Char.IsWhiteSpace(currentChar))
                            continue;

                        if (';' == currentChar)
                        {
                            goto fin;
                        }
                        
                        if ('\0' == currentChar)
                        {
                            parserState = ParserState.NullTermination;
                            continue;
                        }
                        
                        throw new ArgumentException(SR.ExceptionInvalidConnectionStringSyntax(startPosition));
		              }
		              
		              case ParserState.NullTermination :  
		              {  
                        // Once a '\0' has ended the text, only further '\0' or whitespace may
                        // follow; anything else throws.
                        if ((currentChar == '\0') || Char.IsWhiteSpace(currentChar))
                            continue;
                        
                        throw new ArgumentException(SR.ExceptionInvalidConnectionStringSyntax(startPosition));
		              }
		              
		              default:
		              
	                    throw new InvalidOperationException("Invalid ParseState value");
          		}
		        // copy a normal character into the buffer
		        buffer.Append(currentChar);
              }
              // Reached when the loop runs out of characters or a value ends on ';', '\0' or a
              // control character; the final state decides what the pair yields.
              fin:
              switch (parserState)
              {
        		case ParserState.NothingYet:
        		case ParserState.KeyEnd:
		        case ParserState.NullTermination:
        			// do nothing
        			
        			break;
        		
        		// Ending inside a key that has no '=', or inside a quoted value that was never
        		// closed, is a syntax error.
        		case ParserState.Key:
        		case ParserState.DoubleQuoteValue:
        		case ParserState.SingleQuoteValue:
        		case ParserState.BraceQuoteValue:
        		
        			throw new ArgumentException(SR.ExceptionInvalidConnectionStringSyntax(startPosition));
        		
        		// A key followed by '=' and then the end of the string yields that key with a null
        		// value.
        		case ParserState.KeyEqual:
        			// <key>=<EOS>
        			
                    keyname = GetKeyName(buffer);
	                
	                if (keyname.Length == 0)
	                {
                        throw new ArgumentException(SR.ExceptionInvalidConnectionStringSyntax(startPosition));
	                }
        			
        			break;
        		
        		case ParserState.UnquotedValue:
        			// <key>=<value><EOS>
        			
                    keyvalue = GetKeyValue(buffer, true);
                    // Indexing is safe because the trimmed value is never empty here; a trimmed
                    // unquoted value ending in a quote, as in "a=x'", is rejected.
                    char lastChar = keyvalue[keyvalue.Length - 1];
			        
			        if ('\'' == lastChar || '"' == lastChar)
			        {
			            throw new ArgumentException(SR.ExceptionInvalidConnectionStringSyntax(startPosition));
			        }
        			        
        			break;
        		
        		// The string ended right after a closing quote or the whitespace that followed it;
        		// keyvalue is read from the buffer again, which gives the same text when
        		// QuotedValueEnd had already set it.
        		case ParserState.DoubleQuoteValueQuote:
                case ParserState.SingleQuoteValueQuote:
                case ParserState.BraceQuoteValueQuote:
                case ParserState.QuotedValueEnd:
                    keyvalue = GetKeyValue(buffer, false);
                break;
                    
        		default:
        		
        			throw new InvalidOperationException("Invalid ParseState value");
        	}
            
            // Steps past the terminating ';' so the next call starts on the following pair; when
            // the loop ran to the end, currentPosition already equals the length and is returned
            // as it is.
            if ((';' == currentChar) && (currentPosition < connectionString.Length))
            {
                ++currentPosition;
            }

            return currentPosition;
        }

        /// <summary>
        /// Gets the key name of the key value pair.
        /// </summary>
        /// <param name="buffer">The reusable string buffer.</param>
        /// <returns>The key name.</returns>
        private static string GetKeyName(StringBuilder buffer)
        {
            // Only trailing whitespace is trimmed here; leading whitespace never reaches the
            // buffer because NothingYet skips it.
            int i = buffer.Length;
            while (0 < i && Char.IsWhiteSpace(buffer[i - 1]))
            {
                --i;
            }

            return buffer.ToString(0, i).ToLower(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Gets the key immediate value of the key value pair.
        /// </summary>
        /// <param name="buffer">The reusable string buffer.</param>
        /// <param name="trimWhitespace">The trim whitespace option.</param>
        /// <returns>The key immediate value.</returns>
        private static string GetKeyValue(StringBuilder buffer, bool trimWhitespace)
        {
            // Quoted values pass false so their inner leading and trailing spaces survive;
            // unquoted values are trimmed at both ends.
            int e = buffer.Length;
            int s = 0;

            if (trimWhitespace)
            {
                while (s < e && Char.IsWhiteSpace(buffer[s]))
                    ++s;

                while (0 < e && Char.IsWhiteSpace(buffer[e - 1]))
                    --e;
            }

            return buffer.ToString(s, e - s);
        }

        /// <summary>
        /// These three values are shared by EncryptValue and DecryptValue, and because the fields
        /// are public and writable, any change applies to every later call in the process.
        /// </summary>
        public static string passPhrase = "<pass-phrase>";        // can be any string
        public static string saltValue = "<salt-value>";        // can be any string
        public static string initVector =  "<init-vector>";

        /// <summary>
        /// Dispatches on the two-character marker, strips it and passes the rest along with the
        /// shared phrase, salt and vector: 2x goes to Decrypt_V2 and the result is then
        /// Base64-decoded as UTF-8, while 1x and 0x go to Decrypt with the algorithm names "Aes"
        /// and "Rijndael". A value without a marker, including an empty one, is returned unchanged.
        /// </summary>
        public static string DecryptValue(string value)
        {
            if (null == value)
                return null;

            if (value.StartsWith("2x"))
            {
                string value64 = VGSimpleEncryptor.Decrypt_V2(value.Substring(2), passPhrase, saltValue, "Aes", 2, initVector, 256);
                return Encoding.UTF8.GetString(Convert.FromBase64String(value64));
            }
            
            if (value.StartsWith("1x"))
                return VGSimpleEncryptor.Decrypt(value.Substring(2), passPhrase, saltValue, "Aes", 2, initVector, 256);
            
            if (value.StartsWith("0x"))
                return VGSimpleEncryptor.Decrypt(value.Substring(2), passPhrase, saltValue, "Rijndael", 2, initVector, 256);

            return value;
        }

        /// <summary>
        /// Always produces the 2x form: the UTF-8 bytes are Base64-encoded before Encrypt_V2, which
        /// DecryptValue undoes in reverse order. A value that already carries a marker is returned
        /// as it is, so calling this twice never wraps a value twice.
        /// </summary>
        public static string EncryptValue(string value)
        {
            if (null == value) return null;
            if (value.Length == 0) return string.Empty;
            if (value.StartsWith("2x"))
            {
                return value;
            }
            else if (value.StartsWith("1x"))
            {
                return value;
            }
            else if (value.StartsWith("0x"))
            {
                return value;
            }
            else
            {
                string value64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
                return "2x" + VGSimpleEncryptor.Encrypt_V2(value64, passPhrase, saltValue, "Aes", 2, initVector, 256);
            }
        }

        /// <summary>
        /// Looks under "integrated security" first, then "trusted_connection". A present key counts
        /// as enabled when its trimmed value is null, empty, "true", "sspi" or "yes", compared
        /// case-insensitively; "False", "no" or a missing key give false.
        /// </summary>
        public static bool GetIntegratedSecurityValue(IDictionary parseTable)
        {
            string name = null;
            if (parseTable.Contains("integrated security"))
            {
                name = "integrated security";
            }
            else if (parseTable.Contains("trusted_connection"))
            {
                name = "trusted_connection";
            }
            
            if (name != null)
            {
                string value = ((string)parseTable[name]);
                if (value != null) value = value.Trim();
                if ((value == null || value.Length == 0 || string.Compare(value, "true", true) == 0 || string.Compare(value, "sspi", true) == 0 || string.Compare(value, "yes", true) == 0)
                    )
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Writes only when the stored setting disagrees with value, using bool.ToString (True or
        /// False). For "integrated security=SSPI" and false the entry becomes False; with no key,
        /// false adds nothing and true adds "Integrated Security=True".
        /// </summary>
        public static void SetIntegratedSecurityValue(IDictionary parseTable, bool value)
        {
            string name = null;
            if (parseTable.Contains("integrated security"))
            {
                name = "integrated security";
            }
            else if (parseTable.Contains("trusted_connection"))
            {
                name = "trusted_connection";
            }
            
            if (name != null)
            {
                string txtValue = ((string)parseTable[name]);
                if (txtValue != null) txtValue = txtValue.Trim();
                if ((txtValue == null || txtValue.Length == 0 || string.Compare(txtValue, "true", true) == 0 || string.Compare(txtValue, "sspi", true) == 0 || string.Compare(txtValue, "yes", true) == 0))
                {
                    if (!value) parseTable[name] = value.ToString();
                }
                else
                {
                    if (value) parseTable[name] = value.ToString();
                }
            }
            else
            {
                if (value) parseTable.Add("Integrated Security", value.ToString());
            }
        }

        /// <summary>
        /// Applies the rules of SetIntegratedSecurityValue to the aliases "persist security info"
        /// and "persistsecurityinfo", with "sspi" and "yes" still counting as true;
        /// ChangeCredentials calls this with false every time.
        /// </summary>
        public static void SetPersistSecurityInfoValue(IDictionary parseTable, bool value)
        {
            string name = null;
            if (parseTable.Contains("persist security info"))
            {
                name = "persist security info";
            }
            else if (parseTable.Contains("persistsecurityinfo"))
            {
                name = "persistsecurityinfo";
            }
            
            if (name != null)
            {
                string txtValue = ((string)parseTable[name]);
                if (txtValue != null) txtValue = txtValue.Trim();
                if ((txtValue == null || txtValue.Length == 0 || string.Compare(txtValue, "true", true) == 0 || string.Compare(txtValue, "sspi", true) == 0 || string.Compare(txtValue, "yes", true) == 0))
                {
                    if (!value) parseTable[name] = value.ToString();
                }
                else
                {
                    if (value) parseTable[name] = value.ToString();
                }
            }
            else
            {
                if (value) parseTable.Add("Persist Security Info", value.ToString());
            }
        }
        /// <summary>
        /// Checks the aliases in this order and returns the first one found, trimmed, so with both
        /// "server" and "data source" present, data source wins. An empty string comes back when no
        /// alias is present or its value is null. Matching the lowercased keys from the parser
        /// relies on the dictionary's case-insensitive comparer.
        /// </summary>
        public static string GetServerName(IDictionary parseTable)
        {
            string name = null;
            if (parseTable.Contains("DataSource"))
            {
                name = "DataSource";
            }
            else if (parseTable.Contains("Data Source"))
            {
                name = "Data Source";
            }
            else if (parseTable.Contains("Server"))
            {
                name = "Server";
            }
            else if (parseTable.Contains("addr"))
            {
                name = "addr";
            }
            else if (parseTable.Contains("address"))
            {
                name = "address";
            }
            else if (parseTable.Contains("network address"))
            {
                name = "network address";
            }
            
            if (name != null)
            {
                string value = ((string)parseTable[name]);
                if (value != null) return value.Trim();
            }

            return "";
        }

        /// <summary>
        /// Prefers "database" over "Initial Catalog" and returns an empty string when neither is
        /// present or the value is null.
        /// </summary>
        public static string GetDatabaseName(IDictionary parseTable)
        {
            string name = null;
            if (parseTable.Contains("database"))
            {
                name = "database";
            }
            else if (parseTable.Contains("Initial Catalog"))
            {
                name = "Initial Catalog";
            }

            if (name != null)
            {
                string value = ((string)parseTable[name]);
                if (value != null) return value.Trim();
            }

            return "";
        }

        public static void ChangeCredentials(IDictionary parseTable, string userId, string pwd)
        {
            // The three-argument form also passes true, so an enabled integrated security entry is
            // set to False.
            ChangeCredentials(parseTable, userId, pwd, true);
        }

        /// <summary>
        /// A null password or user id removes all of its aliases; otherwise the first alias already
        /// present is updated, or "password" and "user id" are added. Only one alias is written, so
        /// with both "password" and "pwd" present only "password" changes. Persist security info is
        /// set off at the end whatever the arguments.
        /// </summary>
        public static void ChangeCredentials(IDictionary parseTable, string userId, string pwd, bool changeIntegratedSecurity)
        {
            if (null == pwd)
            {
                // Exceptions from Remove are ignored so that every alias is still attempted.
                try
                {
                    parseTable.Remove("password");
                }
                catch
                {
                }

                try
                {
                    parseTable.Remove("pwd");
                }
                catch
                {
                }
            }
            else
            {
                if (parseTable.Contains("password"))
                {
                    parseTable["password"] = pwd;
                }
                else if (parseTable.Contains("pwd"))
                {
                    parseTable["pwd"] = pwd;
                }
                else
                {
                    parseTable["password"] = pwd;
                }
            }

            if (null == userId)
            {
                try
                {
                    parseTable.Remove("user id");
                }
                catch
                {
                }

                try
                {
                    parseTable.Remove("uid");
                }
                catch
                {
                }

                try
                {
                    parseTable.Remove("user");
                }
                catch
                {
                }
            }
            else
            {
                if (parseTable.Contains("user id"))
                {
                    parseTable["user id"] = userId;
                }
                else if (parseTable.Contains("uid"))
                {
                    parseTable["uid"] = userId;
                }
                else if (parseTable.Contains("user"))
                {
                    parseTable["user"] = userId;
                }
                else
                {
                    parseTable["user id"] = userId;
                }
            }
            
            if (changeIntegratedSecurity)
            {
                SetIntegratedSecurityValue(parseTable, false);
            }
            SetPersistSecurityInfoValue(parseTable, false);
        }

        /// <summary>
        /// Reads the first present alias for each credential. When none is present, the fallback
        /// lookup of "password" or "user id" on a missing key yields null through the non-generic
        /// IDictionary indexer of Dictionary or Hashtable.
        /// </summary>
        public static void GetCredentials(IDictionary parseTable, out string userId, out string pwd)
        {
            if (parseTable.Contains("password"))
            {
                pwd = ((string)parseTable["password"]);
            }
            else if (parseTable.Contains("pwd"))
            {
                pwd = ((string)parseTable["pwd"]);
            }
            else
            {
                pwd = ((string)parseTable["password"]);
            }

            if (parseTable.Contains("user id"))
            {
                userId = ((string)parseTable["user id"]);
            }
            else if (parseTable.Contains("uid"))
            {
                userId = ((string)parseTable["uid"]);
            }
            else if (parseTable.Contains("user"))
            {
                userId = ((string)parseTable["user"]);
            }
            else
            {
                userId = ((string)parseTable["user id"]);
            }
        }

        /// <summary>
        /// Writes every entry as key=value; in enumeration order, with keys as stored, and a null
        /// or empty value gives "key=;". Values containing ';', a quote, or leading or trailing
        /// whitespace are wrapped in double quotes with inner double quotes doubled, which the
        /// scanner reads back; for example a;b"c becomes "a;b""c".
        /// </summary>
        public static string BuildConnectionString(IDictionary parseTable)
        {
            StringBuilder builder = new StringBuilder();
            foreach(DictionaryEntry entry in parseTable)
            {
                builder.Append((string)entry.Key);
                string value = (string)entry.Value;
                builder.Append('=');
                if (value != null && value.Length > 0)
                {
                    if (value.IndexOfAny(new char[] { ';', '"', '\'' }) >= 0 || value.Trim().Length != value.Length)
                    {
                        builder.Append('"').Append(value.Replace("\"", "\"\"")).Append('"');
                    }
                    else
                    {
                        builder.Append(value);
                    }
                }
                builder.Append(';');
            }
            
            return builder.ToString();
        }
    }
}
