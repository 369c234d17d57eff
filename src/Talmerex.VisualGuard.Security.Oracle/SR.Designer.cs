using System;
using System.CodeDom.Compiler;
using System.Globalization;
using System.Resources;

namespace Talmerex.VisualGuard.Security.Oracle {
    /// <summary>
    /// Typed accessors for localized repository messages. Each one looks up the key with the same
    /// name in the resource set tied to SR and formats any arguments into it.
    /// </summary>
    internal class SR {

        public SR() {
        }

        /// <summary>
        /// The arguments fill placeholders {0} and {1} in the resource text, in the order given.
        /// </summary>
        internal static string DisplayInformation(object servername, object schema) {
            return Keys.GetString("DisplayInformation", servername, schema);
        }

        internal static string ExceptionArrayEmpty(object arrayName) {
            return Keys.GetString("ExceptionArrayEmpty", arrayName);
        }

        /// <summary>
        /// Properties with no arguments return the raw resource text without String.Format, so
        /// braces in that text are kept as written.
        /// </summary>
        internal static string ExceptionBadPageIndex {
            get {
                return Keys.GetString("ExceptionBadPageIndex");
            }
        }

        internal static string ExceptionBadPageSize {
            get {
                return Keys.GetString("ExceptionBadPageSize");
            }
        }

        internal static string ExceptionBadPageSizePageIndex {
            get {
                return Keys.GetString("ExceptionBadPageSizePageIndex");
            }
        }

        /// <summary>
        /// The id fills {0} in the message.
        /// </summary>
        internal static string ExceptionConcurrency(object id) {
            return Keys.GetString("ExceptionConcurrency", id);
        }

        internal static string ExceptionConcurrencyItemAlreadyExist(object id) {
            return Keys.GetString("ExceptionConcurrencyItemAlreadyExist", id);
        }

        internal static string ExceptionExpectedType(object type) {
            return Keys.GetString("ExceptionExpectedType", type);
        }

        internal static string ExceptionInvalidCreationOperation(object operation, object error) {
            return Keys.GetString("ExceptionInvalidCreationOperation", operation, error);
        }

        internal static string ExceptionInvalidSqlOperation(object operation, object sqlStatement) {
            return Keys.GetString("ExceptionInvalidSqlOperation", operation, sqlStatement);
        }

        /// <summary>
        /// The three arguments fill {0}, {1} and {2} in this order: serialized type, repository id,
        /// expected type.
        /// </summary>
        internal static string ExceptionInvalidTypeForSerializedObject(object serializedType, object repositoryId, object expectedType) {
            return Keys.GetString("ExceptionInvalidTypeForSerializedObject", serializedType, repositoryId, expectedType);
        }

        /// <summary>
        /// The arguments fill {0} to {2} in this order: id, type, repository.
        /// </summary>
        internal static string ExceptionItemNotFound(object id, object type, object repository) {
            return Keys.GetString("ExceptionItemNotFound", id, type, repository);
        }

        internal static string ExceptionNotSupportedAuthenticationMode(object mode) {
            return Keys.GetString("ExceptionNotSupportedAuthenticationMode", mode);
        }

        internal static string ExceptionNotSupportedInformationType(object type) {
            return Keys.GetString("ExceptionNotSupportedInformationType", type);
        }

        internal static string ExceptionSqlErrorOnSP(object returnValue, object spName) {
            return Keys.GetString("ExceptionSqlErrorOnSP", returnValue, spName);
        }

        internal static string ExceptionTypeNotAssignableFrom(object type, object expectedType) {
            return Keys.GetString("ExceptionTypeNotAssignableFrom", type, expectedType);
        }

        internal static string FileNotFound(object path) {
            return Keys.GetString("FileNotFound", path);
        }

        internal static string InvalidConnectionString(object message) {
            return Keys.GetString("InvalidConnectionString", message);
        }

        internal static string InvalidSecurityRepository {
            get {
                return Keys.GetString("InvalidSecurityRepository");
            }
        }

        internal static string InvalidSqlCommandFromFile(object message, object sqlCommand, object filename) {
            return Keys.GetString("InvalidSqlCommandFromFile", message, sqlCommand, filename);
        }

        internal static string TestConnectionFailed(object message) {
            return Keys.GetString("TestConnectionFailed", message);
        }

        internal static string TestConnectionSucceeded {
            get {
                return Keys.GetString("TestConnectionSucceeded");
            }
        }

        internal static string TraceAuthenticationRepositoryInfo(object repositoryPath) {
            return Keys.GetString("TraceAuthenticationRepositoryInfo", repositoryPath);
        }

        internal static string UnableToReadRepositoryVersion(object version) {
            return Keys.GetString("UnableToReadRepositoryVersion", version);
        }

        internal static string UnableToReadSchemaVersion(object version) {
            return Keys.GetString("UnableToReadSchemaVersion", version);
        }
        
        /// <summary>
        /// Setting this changes the lookup culture for every caller in the process, because it is
        /// stored in a static field.
        /// </summary>
        internal static CultureInfo Culture {
            get {
                return Keys.Culture;
            }
            set {
                Keys.Culture = value;
            }
        }
        
        /// <summary>
        /// The constants must match the resource names exactly. A renamed resource makes lookups
        /// return null instead of failing at compile time.
        /// </summary>
        internal class Keys {
            
            /// <summary>
            /// The resources are located by SR's full type name, so moving or renaming SR changes
            /// which resource set is found.
            /// </summary>
            static ResourceManager resourceManager = new ResourceManager(typeof(SR));
            
            /// <summary>
            /// A null culture makes ResourceManager use the current thread's UI culture for each
            /// lookup.
            /// </summary>
            static CultureInfo _culture = null;

            internal const string DisplayInformation = "DisplayInformation";

            internal const string ExceptionArrayEmpty = "ExceptionArrayEmpty";

            internal const string ExceptionBadPageIndex = "ExceptionBadPageIndex";

            internal const string ExceptionBadPageSize = "ExceptionBadPageSize";

            internal const string ExceptionBadPageSizePageIndex = "ExceptionBadPageSizePageIndex";

            internal const string ExceptionConcurrency = "ExceptionConcurrency";

            internal const string ExceptionConcurrencyItemAlreadyExist = "ExceptionConcurrencyItemAlreadyExist";

            internal const string ExceptionExpectedType = "ExceptionExpectedType";

            internal const string ExceptionInvalidCreationOperation = "ExceptionInvalidCreationOperation";

            internal const string ExceptionInvalidSqlOperation = "ExceptionInvalidSqlOperation";

            internal const string ExceptionInvalidTypeForSerializedObject = "ExceptionInvalidTypeForSerializedObject";

            internal const string ExceptionItemNotFound = "ExceptionItemNotFound";

            internal const string ExceptionNotSupportedAuthenticationMode = "ExceptionNotSupportedAuthenticationMode";

            internal const string ExceptionNotSupportedInformationType = "ExceptionNotSupportedInformationType";

            internal const string ExceptionSqlErrorOnSP = "ExceptionSqlErrorOnSP";

            internal const string ExceptionTypeNotAssignableFrom = "ExceptionTypeNotAssignableFrom";

            internal const string FileNotFound = "FileNotFound";

            internal const string InvalidConnectionString = "InvalidConnectionString";

            internal const string InvalidSecurityRepository = "InvalidSecurityRepository";

            internal const string InvalidSqlCommandFromFile = "InvalidSqlCommandFromFile";

            internal const string TestConnectionFailed = "TestConnectionFailed";

            internal const string TestConnectionSucceeded = "TestConnectionSucceeded";

            internal const string TraceAuthenticationRepositoryInfo = "TraceAuthenticationRepositoryInfo";

            internal const string UnableToReadRepositoryVersion = "UnableToReadRepositoryVersion";

            internal const string UnableToReadSchemaVersion = "UnableToReadSchemaVersion";
            
            internal static CultureInfo Culture {
                get {
                    return _culture;
                }
                set {
                    _culture = value;
                }
            }
            
            /// <summary>
            /// Returns null when the key is missing for the culture and all of its fallbacks.
            /// </summary>
            internal static string GetString(string key) {
                return resourceManager.GetString(key, _culture);
            }
            
            /// <summary>
            /// String.Format throws if the resource is missing, because the format string is then
            /// null. It also throws if the text refers to a placeholder index beyond the arguments
            /// passed.
            /// </summary>
            internal static string GetString(string key, params object[] args) {
                return String.Format(resourceManager.GetString(key, _culture), args);
            }
        }
    }
}
