/*
 * Looks up localized message text from the resources tied to the SR type. Each message property or
 * method of SR passes a key constant declared in the nested Keys class to Keys.GetString, which
 * asks a single static ResourceManager for that key in the culture held by Keys. Properties return
 * the raw text, while methods pass their arguments to string.Format to fill the placeholders in
 * order. The culture is one static value shared by all lookups; while it is null, ResourceManager
 * falls back to the current thread's UI culture.
 */
using global::System;
using global::System.Resources;
using global::System.Globalization;
using global::System.Reflection;

namespace Talmerex.VisualGuard.Security.SQLServer {
    using System.Security.Permissions;
    
    
    /// <summary>
    ///    A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class SR {
        /// <summary>
        ///    Gets or sets the culture.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            // Reads and writes the same static field as Keys.Culture, so setting either one
            // changes the language of every later message in the process.
            get {
                return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.Culture;
            }
            set {
                global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.Culture = value;
            }
        }


        /// <summary>
        /// Message thrown by CheckParameters as an ArgumentException when pageIndex is negative.
        /// </summary>
        internal static string ExceptionBadPageIndex {
            get {
                return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.ExceptionBadPageIndex);
            }
        }


        /// <summary>
        /// Message used by CheckParameters when pageSize is below 1.
        /// </summary>
        internal static string ExceptionBadPageSize {
            get {
                return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.ExceptionBadPageSize);
            }
        }


        /// <summary>
        /// Message used by CheckParameters when the last row of the requested page would exceed
        /// int.MaxValue.
        /// </summary>
        internal static string ExceptionBadPageSizePageIndex {
            get {
                return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.ExceptionBadPageSizePageIndex);
            }
        }


        /// <summary>
        /// This and the following argument-free properties return the stored text unformatted, or
        /// null if the resources hold no entry for the key.
        /// </summary>
        internal static string ExceptionRepositoryContentNotMigrated {
            get {
                return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.ExceptionRepositoryContentNotMigrated);
            }
        }


        internal static string ExceptionRuntimeNotSupportedByRepository {
            get {
                return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.ExceptionRuntimeNotSupportedByRepository);
            }
        }


        internal static string ExceptionVersionNotSupportedByRepository {
            get {
                return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.ExceptionVersionNotSupportedByRepository);
            }
        }


        internal static string InvalidSecurityRepository {
            get {
                return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.InvalidSecurityRepository);
            }
        }


        internal static string TestConnectionSucceeded {
            get {
                return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.TestConnectionSucceeded);
            }
        }


        /// <summary>
        /// Builds the repository's display text. VGSQLServerRepositoryData passes the parsed server
        /// name as argument 0 and the database name, received here as schema, as argument 1.
        /// </summary>
        internal static string DisplayInformation(object servername, object schema) {
            return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.DisplayInformation, servername, schema);
        }


        /// <summary>
        /// Messages that take arguments, like this one, go through string.Format. A missing
        /// resource entry therefore raises ArgumentNullException instead of returning null, and a
        /// text using more placeholders than the supplied arguments raises FormatException.
        /// </summary>
        internal static string ExceptionArrayEmpty(object arrayName) {
            return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.ExceptionArrayEmpty, arrayName);
        }


        /// <summary>
        /// The id fills the single format argument; string.Format converts it with ToString under
        /// the current culture.
        /// </summary>
        internal static string ExceptionConcurrency(object id) {
            return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.ExceptionConcurrency, id);
        }


        internal static string ExceptionConcurrencyItemAlreadyExist(object id) {
            return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.ExceptionConcurrencyItemAlreadyExist, id);
        }


        internal static string ExceptionExpectedType(object type) {
            return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.ExceptionExpectedType, type);
        }


        /// <summary>
        /// The operation fills the first format argument and the error the second.
        /// </summary>
        internal static string ExceptionInvalidCreationOperation(object operation, object error) {
            return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.ExceptionInvalidCreationOperation, operation, error);
        }


        /// <summary>
        /// Same two-argument pattern, with the SQL statement as the second argument.
        /// </summary>
        internal static string ExceptionInvalidSqlOperation(object operation, object sqlStatement) {
            return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.ExceptionInvalidSqlOperation, operation, sqlStatement);
        }


        /// <summary>
        /// Three arguments, filled in the order serialized type, repository id, expected type.
        /// </summary>
        internal static string ExceptionInvalidTypeForSerializedObject(object serializedType, object repositoryId, object expectedType) {
            return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.ExceptionInvalidTypeForSerializedObject, serializedType, repositoryId, expectedType);
        }


        /// <summary>
        /// Arguments in order: id, type, repository.
        /// </summary>
        internal static string ExceptionItemNotFound(object id, object type, object repository) {
            return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.ExceptionItemNotFound, id, type, repository);
        }


        internal static string ExceptionNotSupportedAuthenticationMode(object mode) {
            return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.ExceptionNotSupportedAuthenticationMode, mode);
        }


        internal static string ExceptionNotSupportedInformationType(object type) {
            return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.ExceptionNotSupportedInformationType, type);
        }


        /// <summary>
        /// The return value comes first and the stored procedure name second.
        /// </summary>
        internal static string ExceptionSqlErrorOnSP(object returnValue, object spName) {
            return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.ExceptionSqlErrorOnSP, returnValue, spName);
        }


        internal static string ExceptionTypeNotAssignableFrom(object type, object expectedType) {
            return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.ExceptionTypeNotAssignableFrom, type, expectedType);
        }


        internal static string FileNotFound(object path) {
            return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.FileNotFound, path);
        }


        /// <summary>
        /// Used by the VGSQLServerRepositoryConnection constructor with the message of the
        /// exception raised while decrypting or parsing the connection string.
        /// </summary>
        internal static string InvalidConnectionString(object message) {
            return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.InvalidConnectionString, message);
        }


        /// <summary>
        /// Used by ExecuteSql with the SQL error message, the failing batch text and a fixed
        /// literal for the file name, in that order.
        /// </summary>
        internal static string InvalidSqlCommandFromFile(object message, object sqlCommand, object filename) {
            return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.InvalidSqlCommandFromFile, message, sqlCommand, filename);
        }


        /// <summary>
        /// Takes only the failure message.
        /// </summary>
        internal static string TestConnectionFailed(object message) {
            return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.TestConnectionFailed, message);
        }


        internal static string TraceAuthenticationRepositoryInfo(object repositoryPath) {
            return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.TraceAuthenticationRepositoryInfo, repositoryPath);
        }


        /// <summary>
        /// The version argument is inserted with string.Format, so a null version shows as an empty
        /// string; the same holds for the schema version below.
        /// </summary>
        internal static string UnableToReadRepositoryVersion(object version) {
            return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.UnableToReadRepositoryVersion, version);
        }


        internal static string UnableToReadSchemaVersion(object version) {
            return global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.GetString(global::Talmerex.VisualGuard.Security.SQLServer.SR.Keys.UnableToReadSchemaVersion, version);
        }

        /// <summary>
        ///    The resource keys and the lookup of localized strings.
        /// </summary>
        internal class Keys {
            /// <summary>
            /// One ResourceManager serves the whole class; it locates resources by the full name
            /// and assembly of SR.
            /// </summary>
            private static global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager(typeof(SR));
            /// <summary>
            /// Static, so a value set on one thread applies to lookups on all threads.
            /// </summary>
            private static global::System.Globalization.CultureInfo _culture = null;
            /// <summary>
            /// Each constant's value equals its own name and must match an entry name in the
            /// resources, since GetString looks the text up by this exact string.
            /// </summary>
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
            internal const string ExceptionRepositoryContentNotMigrated = "ExceptionRepositoryContentNotMigrated";
            internal const string ExceptionRuntimeNotSupportedByRepository = "ExceptionRuntimeNotSupportedByRepository";
            internal const string ExceptionSqlErrorOnSP = "ExceptionSqlErrorOnSP";
            internal const string ExceptionTypeNotAssignableFrom = "ExceptionTypeNotAssignableFrom";
            internal const string ExceptionVersionNotSupportedByRepository = "ExceptionVersionNotSupportedByRepository";
            internal const string FileNotFound = "FileNotFound";
            internal const string InvalidConnectionString = "InvalidConnectionString";
            internal const string InvalidSecurityRepository = "InvalidSecurityRepository";
            internal const string InvalidSqlCommandFromFile = "InvalidSqlCommandFromFile";
            internal const string TestConnectionFailed = "TestConnectionFailed";
            internal const string TestConnectionSucceeded = "TestConnectionSucceeded";
            internal const string TraceAuthenticationRepositoryInfo = "TraceAuthenticationRepositoryInfo";
            internal const string UnableToReadRepositoryVersion = "UnableToReadRepositoryVersion";
            internal const string UnableToReadSchemaVersion = "UnableToReadSchemaVersion";
            
            internal static global::System.Globalization.CultureInfo Culture {
                get {
                    return _culture;
                }
                set {
                    _culture = value;
                }
            }


            /// <summary>
            /// Returns null when the resources hold no entry for the key; the properties above pass
            /// that null on to their callers.
            /// </summary>
            internal static string GetString(string key) {
                return resourceManager.GetString(key, _culture);
            }

            /// <summary>
            /// Looks up the format text in the same culture, then formats it with string.Format,
            /// which uses the current thread culture for numbers and dates in args rather than
            /// _culture.
            /// </summary>
            internal static string GetString(string key, params object[] args) {
                return string.Format(resourceManager.GetString(key, _culture), args);
            }
        }
    }
}
