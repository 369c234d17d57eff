/*
 * Builds the audit-log records that the VisualGuard logger writes. Each record holds an event id,
 * title, message, severity, UTC time stamp, machine name, user and application ids, and either a
 * named StringDictionary or an array of unnamed values. Every constructor ends in one of two
 * SetValues overloads, so construction fills the named properties or the unnamed ones, never both.
 * Entries built from a predefined message id also fetch a VGEventLogData object, and the private
 * Set...Affected helpers write into it the ids of the users, roles, groups, permissions,
 * permission sets or workflows an event touched. The internal static factories each choose a
 * predefined id, a title and a message (literal templates with [p:key] tokens, or SR and
 * StringResource texts), pack their arguments and return the entry.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

using System.Diagnostics;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.IdentityServer;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;

namespace Talmerex.VisualGuard.Security.Logging
{

    /// <summary>
    /// This class is used to write a log to the VisualGuard logger. 
    /// <example>
    /// To write an entry in the log, 
    /// <code>
    /// VGLogEntry entry = new VGLogEntry(eventId, title, message, severity);
    /// VGLogger.Default.Write(entry);
    /// </code>
    /// </example>
    /// To log something like a log for successfull login, you should create a VGLogEntry and call VGLogger.Default.Write(vgLogEntry). 
    /// <example>
    /// This is a example to write logEntry for successfull login
    /// <code>
    ///  VGLogEntry logEntry = VGLogEntry.GetLogEntryForSuccessfullLogonAttempt(userName, userId, applicationName, authenticationStatus, description);
    ///  VGLogger.Default.Write(logEntry);
    /// </code>
    /// </example>
    /// </summary>
    [Serializable()]
    [DebuggerDisplay("{Title} ({EventId})")]

    public sealed class VGLogEntry : ICloneable
    {

        /// <summary>
        /// For VGLogEXpress Internal Use only
        /// </summary>
        [NonSerialized]
        internal VGSerializationVersionning _serializationValues;
        /// <summary>
        /// Holds empty text rather than null after the public and predefined-id constructors and
        /// after SetUserId. Only the 10- and 11-argument internal constructors copy their
        /// repositoryId argument here unchecked, so only that path can leave it null.
        /// </summary>
        private string userId;
        /// <summary>
        /// Trimmed when set through SetUserName. The internal copy constructor assigns its argument
        /// untrimmed.
        /// </summary>
        private string userName;
        /// <summary>
        /// Static cache shared by every entry in the process. The first GetMachineName call fills
        /// it and nothing refreshes it later. Being static, it is not part of an instance's
        /// serialized state.
        /// </summary>
        private static string currentMachineName;
        /// <summary>
        /// Starts as the empty GUID's string form. SetApplicationId(Guid) stores the Guid's default
        /// hyphenated text, while the internal string overload stores whatever text it receives.
        /// </summary>
        private string applicationId;
        /// <summary>
        /// Per-entry copy of the machine name. It is taken from the static cache at construction,
        /// or comes from the internal constructor's argument or from SetMachineName.
        /// </summary>
        private string machineName;
        /// <summary>
        /// The public and predefined-id constructors set this to DateTime.UtcNow, so its Kind is
        /// Utc. The internal constructor and the public setter keep whatever Kind the caller
        /// supplies.
        /// </summary>
        private DateTime timeStamp;
        /// <summary>
        /// The public int constructors accept only 0 through 9999. The predefined-id constructors
        /// store the enum's numeric value without that range check.
        /// </summary>
        private int eventId;
        /// <summary>
        /// Information unless a factory chooses otherwise. Failed logons, invalid password changes,
        /// lockouts and MFA warnings use Warning, and workflow failures use Error.
        /// </summary>
        private TraceEventType severity;
        private string title;
        private string message;
        /// <summary>
        /// Filled only by the params constructors. A predefined-id call that passes nothing after
        /// the severity still lands there and gets an empty array, not null.
        /// </summary>
        private object[] unnamedProperties;
        /// <summary>
        /// Filled only by the StringDictionary constructors, so a null argument leaves it null.
        /// StringDictionary stores keys in lowercase and its Add throws ArgumentException on a
        /// duplicate key, so "psetName" and "psetname" would collide.
        /// </summary>
        private StringDictionary properties;
        /// <summary>
        /// Per-event variable bag looked up from VGEventLogDataManager by event id. The static
        /// Set...Affected helpers write into it. The internal copy constructors take it from the
        /// caller and may leave it null.
        /// </summary>
        private VGEventLogData _logData;

        /// <summary>
        /// No constructor assigns this, so it stays null until the internal Id setter is used.
        /// </summary>
        private string id;

        /// <summary>
        /// Gets or sets log entry id (not Event log id)
        /// </summary>
        internal string Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        /// <summary>
        /// Gets the current user id associated with the log entry. Specified in the "VisualGuardUserId" key
        /// </summary>
        public string UserId
        {
            // Read-only to outside code. It changes only through the internal SetUserId or the
            // internal constructors.
            get
            {
                return this.userId;
            }
        }

        /// <summary>
        /// Gets the current user name associated with the log entry. Specified in the "VisualGuardUserName" key
        /// </summary>
        public string UserName
        {
            // Read-only to outside code. SetUserName trims the value, but the internal
            // constructors store it as given.
            get
            {
                return this.userName;
            }
        }

        /// <summary>
        /// Gets the current application id associated with the log entry. Specified in the "VisualGuardApplicationId" key
        /// </summary>
        public string ApplicationId
        {
            // Outside code can change this only through the public SetApplicationId(Guid).
            get
            {
                return this.applicationId;
            }
        }

        /// <summary>
        /// Gets the machine name of the log entry.
        /// </summary>
        public string MachineName
        {
            // No setter: the value is fixed at construction or changed by the internal
            // SetMachineName.
            get
            {
                return this.machineName;
            }
        }

        /// <summary>
        /// Gets or sets the time stamp of the LogEntry
        /// </summary>
        public DateTime TimeStamp
        {
            get
            {
                return this.timeStamp;
            }

            // Lets callers replace the UTC stamp taken at construction. Nothing converts a local
            // time, so the Kind passed in is kept as is.
            set
            {
                this.timeStamp = value;
            }
        }

        /// <summary>
        /// Gets or sets the numeric id of the LogEntry. The operation is named EventId to be 
        /// consistent with the EventLog component and Event Log application on Windows.
        /// </summary>
        public int EventId
        {
            get
            {
                return this.eventId;
            }

            // This public setter skips the 0 to 9999 check the constructors make. It also does not
            // refresh LogData, which stays the event data looked up for the original id.
            set
            {
                this.eventId = value;
            }
        }

        /// <summary>
        /// Gets or sets the severity of the LogEntry. 
        /// </summary>
        public TraceEventType Severity
        {
            get
            {
                return this.severity;
            }

            // Changing severity after construction affects only this field. The event data chosen
            // for the id is not revisited.
            set
            {
                this.severity = value;
            }
        }

        /// <summary>
        /// Gets or sets the title of the LogEntry.
        /// </summary>
        public string Title
        {
            get
            {
                return this.title;
            }

            set
            {
                this.title = value;
            }
        }

        /// <summary>
        /// Gets or sets the message of the LogEntry.
        /// </summary>
        public string Message
        {
            get
            {
                return this.message;
            }

            set
            {
                this.message = value;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="StringDictionary"/> containing the properties of the LogEntry.
        /// </summary>
        public StringDictionary Properties
        {
            get
            {
                return this.properties;
            }

            // Replacing the dictionary does not clear UnnamedProperties, so an entry can carry
            // both collections if a caller sets this on a params-built entry.
            set
            {
                this.properties = value;
            }
        }

        /// <summary>
        /// Gets or sets the unnamed properties of the LogEntry. These properties will be stored in the data.
        /// <example>
        /// <code>
        /// VGLogEntry logEntry = new VGLogEntry();
        /// logEntry.UnnamedProperties = unnamedPropertyArray;
        /// </code>
        /// </example>
        /// </summary>
        public object[] UnnamedProperties
        {
            get
            {
                return this.unnamedProperties;
            }

            // Setting this does not clear Properties. Both collections can then be populated at
            // once, which construction alone never produces.
            set
            {
                this.unnamedProperties = value;
            }
        }

        /// <summary>
        /// The event data the Set...Affected helpers write into. The helpers change its contents
        /// but never replace the instance.
        /// </summary>
        internal VGEventLogData LogData
        {
            get
            {
                return this._logData;
            }

            // Private, so only the constructors decide which VGEventLogData instance an entry
            // carries.
            private set
            {
                this._logData = value;
            }
        }

        /// <summary>
        /// Guid.ToString() gives the 36-character hyphenated form, the same shape as the empty-GUID
        /// default set in the constructors.
        /// </summary>
        public void SetApplicationId(Guid appId)
        {
            this.applicationId = appId.ToString();
        }

        /// <summary>
        /// Overrides the name for this entry only. The static cache that later entries read is left
        /// unchanged.
        /// </summary>
        internal void SetMachineName(string machineName)
        {
            this.machineName = machineName;
        }

        /// <summary>
        /// Stores the text exactly as given, without the formatting step of the Guid overload. The
        /// application-attribute and web-portal factories use this overload.
        /// </summary>
        internal void SetApplicationId(string appId)
        {
            this.applicationId = appId;
        }

        /// <summary>
        /// Null is turned into empty text so UserId never becomes null through this method. Any
        /// other text, including whitespace, is kept untouched and untrimmed.
        /// </summary>
        internal void SetUserId(string userId)
        {
            if (userId == null)
            {
                this.userId = String.Empty;
            }
            else
            {
                this.userId = userId;
            }
        }

        /// <summary>
        /// Null becomes empty text, and anything else is trimmed, so " admin " is stored as
        /// "admin". SetUserId does no such trimming.
        /// </summary>
        internal void SetUserName(string userName)
        {
            if (userName == null)
            {
                this.userName = String.Empty;
            }
            else
            {
                this.userName = userName.Trim();
            }
        }

        /// <summary>
        /// Reads Environment.MachineName once per process and caches the result. If the read
        /// throws, for example InvalidOperationException, the exception is swallowed and an empty
        /// string is cached.
        /// </summary>
        private string GetMachineName()
        {
            // Null means the name has not been resolved yet. A failed read caches empty text,
            // which is not null, so the failed read is never retried and later entries keep the
            // empty name.
            if (currentMachineName == null)
            {
                try
                {
                    // The first successful value is kept for the rest of the process, even if the
                    // machine is renamed while it runs.
                    currentMachineName = System.Environment.MachineName;
                }
                catch (Exception)
                {
                    // Empty text rather than null, so machineName on entries is never null on this
                    // path.
                    currentMachineName = string.Empty;
                }
            }

            return currentMachineName;
        }

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VGLogEntry"/> class.
        /// </summary>
        public VGLogEntry() :
            this(0, null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGLogEntry"/> class.
        /// </summary>
        /// <param name="eventId">An event id of the LogEntry.</param>
        /// <param name="title">A Title of the LogEntry.</param>
        /// <param name="message">A Message of the LogEntry.</param>
        public VGLogEntry(int eventId, string title, string message):
            this(eventId, title, message, TraceEventType.Information)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGLogEntry"/> class.
        /// </summary>
        /// <param name="eventId">An event id of the LogEntry.</param>
        /// <param name="title">A Title of the LogEntry.</param>
        /// <param name="message">A Message of the LogEntry.</param>
        /// <param name="severity">The severity of the LogEntry.</param>
        public VGLogEntry(int eventId, string title, string message, TraceEventType severity) 
            : this(eventId, title, message, severity, (StringDictionary)null) 
        { 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGLogEntry"/> class.
        /// </summary>
        /// <param name="eventId">An event id of the LogEntry.</param>
        /// <param name="title">A Title of the LogEntry.</param>
        /// <param name="message">A Message of the LogEntry.</param>
        /// <param name="severity">The severity of the LogEntry.</param>
        /// <param name="properties">A <see cref="StringDictionary"/> containing the properties of the LogEntry.</param>
        public VGLogEntry(int eventId, string title, string message, TraceEventType severity, StringDictionary properties)
        {
            // Created fresh for each entry. The field is [NonSerialized] and formatter
            // deserialization runs no constructor, so a deserialized entry holds null here.
            this._serializationValues = new VGSerializationVersionning();

            // Identity fields start as empty text so callers reading UserId, UserName and
            // ApplicationId need no null checks. Factories overwrite them afterwards when they
            // know the user or application.
            this.userId = String.Empty;
            this.userName = String.Empty;
            this.applicationId = Guid.Empty.ToString();

            // Checked before any lookup, so an id such as 10000 or -1 throws
            // ArgumentOutOfRangeException and no entry is produced.
            if (eventId < 0 || eventId > 9999) throw new ArgumentOutOfRangeException(SR.InvalidEventIdValue);

            // Any in-range id, custom or predefined, goes through the same int-keyed event-data
            // lookup.
            this.LogData = VGEventLogDataManager.GetEventLogData(eventId);

            // Stamps the entry with the cached machine name and the current UTC time. This
            // SetValues overload sets Properties and leaves UnnamedProperties null.
            this.SetValues(this.GetMachineName(), DateTime.UtcNow, eventId, title, message, severity, properties);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGLogEntry"/> class.
        /// </summary>
        /// <param name="eventId">An event id of the LogEntry.</param>
        /// <param name="title">A Title of the LogEntry.</param>
        /// <param name="message">A Message of the LogEntry.</param>
        /// <param name="severity">The severity of the LogEntry.</param>
        /// <param name="unnamedProperties">An array containing the unnamed properties of the LogEntry.</param>
        public VGLogEntry(int eventId, string title, string message, TraceEventType severity, params object[] unnamedProperties)
        {
            // Same setup as the dictionary constructor above, kept in step so both paths start
            // with the same defaults.
            this._serializationValues = new VGSerializationVersionning();

            this.userId = String.Empty;
            this.userName = String.Empty;
            this.applicationId = Guid.Empty.ToString();

            // Same 0 to 9999 rule as the dictionary overload. It must run before the event-data
            // lookup for the same reason.
            if (eventId < 0 || eventId > 9999) throw new ArgumentOutOfRangeException(SR.InvalidEventIdValue);

            this.LogData = VGEventLogDataManager.GetEventLogData(eventId);

            // Routes to the params SetValues, so Properties stays null and UnnamedProperties keeps
            // the caller's values in order; for example, (name, id) becomes a two-element array.
            this.SetValues(this.GetMachineName(), DateTime.UtcNow, eventId, title, message, severity, unnamedProperties);
        }

        /// <summary>
        /// Internal overload used by the factories. The enum already names a predefined message, so
        /// no 0 to 9999 check is made.
        /// </summary>
        internal VGLogEntry(VGPredefinedMessageId eventId, string title, string message, TraceEventType severity, StringDictionary properties)
        {
            this._serializationValues = new VGSerializationVersionning();

            this.userId = String.Empty;
            this.userName = String.Empty;
            this.applicationId = Guid.Empty.ToString();

            // Uses the enum overload of GetEventLogData instead of the int one used by the public
            // constructors.
            this.LogData = VGEventLogDataManager.GetEventLogData(eventId);

            // The enum is cast to int, so EventId reads back as the predefined message's numeric
            // value.
            this.SetValues(this.GetMachineName(), DateTime.UtcNow, (int)eventId, title, message, severity, properties);
        }

        /// <summary>
        /// Receives every factory call that passes a predefined id and no dictionary. A call with
        /// exactly four arguments binds here in expanded params form and yields an empty array.
        /// </summary>
        internal VGLogEntry(VGPredefinedMessageId eventId, string title, string message, TraceEventType severity, params object[] unnamedProperties)
        {
            this._serializationValues = new VGSerializationVersionning();

            this.userId = String.Empty;
            this.userName = String.Empty;
            this.applicationId = Guid.Empty.ToString();

            this.LogData = VGEventLogDataManager.GetEventLogData(eventId);

            // Unlike the dictionary twin, Properties stays null here and any trailing values go to
            // UnnamedProperties.
            this.SetValues(this.GetMachineName(), DateTime.UtcNow, (int)eventId, title, message, severity, unnamedProperties);
        }

        /// <summary>
        /// Chains to the 11-argument form with null event data. Entries built this way, clones
        /// included, have LogData null, so the Set...Affected helpers, which dereference LogData,
        /// must not be used on them.
        /// </summary>
        internal VGLogEntry(string repositoryId, string userName, string applicationId, string machineName,
            DateTime timeStamp, int eventId, string title, string message, TraceEventType severity, StringDictionary properties)
            : this(repositoryId, userName, applicationId, machineName, timeStamp, eventId, title, message, severity, properties, null)
        {
        }

        /// <summary>
        /// Rebuilds an entry from stored values without touching the clock, the machine-name cache
        /// or the event-data manager. No range check is made, so any event id is accepted.
        /// </summary>
        internal VGLogEntry(string repositoryId, string userName, string applicationId, string machineName, DateTime timeStamp,
            int eventId, string title, string message, TraceEventType severity, StringDictionary properties, VGEventLogData data)
        {
            this._serializationValues = new VGSerializationVersionning();

            this.userId = String.Empty;
            this.userName = String.Empty;
            this.applicationId = Guid.Empty.ToString();

            // SetValues does not touch the identity fields, so the assignments below simply
            // replace the empty defaults set just above, including with null.
            SetValues(machineName, timeStamp, eventId, title, message, severity, properties);

            // The repositoryId argument goes into userId as is, without the null-to-empty rule
            // that SetUserId applies.
            this.userId = repositoryId;
            this.applicationId = applicationId;
            this.userName = userName;

            // Taken from the caller by reference and possibly null. The 10-argument chain always
            // passes null here.
            this.LogData = data;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Shared assignment step for the dictionary-based constructors. machineName has no setter
        /// and message is written straight to its field; the property setters involved only store
        /// values, so the result equals plain assignment.
        /// </summary>
        private void SetValues(string machineName, DateTime timeStamp, int eventId,
            string title, string message, TraceEventType severity, StringDictionary properties)
        {
            this.machineName = machineName;
            this.TimeStamp = timeStamp;
            this.EventId = eventId;
            this.Title = title;
            this.message = message;
            this.Severity = severity;
            this.Properties = properties;
        }

        /// <summary>
        /// Twin of the overload above for unnamed values. The constructor's last parameter type
        /// fixes which overload runs, and each sets only one of the two property collections.
        /// </summary>
        private void SetValues(string machineName, DateTime timeStamp, int eventId, string title, string message,
            TraceEventType severity, params object[] unnamedProperties)
        {
            this.machineName = machineName;
            this.TimeStamp = timeStamp;
            this.EventId = eventId;
            this.Title = title;
            this.message = message;
            this.Severity = severity;
            this.UnnamedProperties = unnamedProperties;
        }

        /// <summary>
        /// Adds text on a new line after the current message. Null, empty or whitespace-only input
        /// leaves the message untouched, so no stray newline appears. Example: "Logged on" plus
        /// "via token" gives "Logged on", Environment.NewLine, "via token".
        /// </summary>
        private void AppendMessage(string otherMessageInfo)
        {
            if (String.IsNullOrWhiteSpace(otherMessageInfo))
            {
                return;
            }

            // If Message is null, string concatenation treats it as empty, so the result would
            // begin with the newline.
            this.Message = Message + Environment.NewLine + otherMessageInfo;
        }

        object ICloneable.Clone()
        {
            // Reachable only through an ICloneable reference. The copy uses the 10-argument
            // constructor: scalars and the time stamp are copied and the Properties dictionary is
            // shared by reference. LogData, UnnamedProperties and Id come back null.
            return new VGLogEntry(this.userId, this.userName, this.applicationId, this.machineName, this.TimeStamp, this.EventId, this.Title, this.Message, this.Severity, this.Properties);
        }

        #endregion

        #region factory methods with not defined variables

        /// <summary>
        /// <see cref="VGLogEntry"/> for not Enough Privileges.
        /// </summary>
        /// <param name="methodName">The name of the method requiring the privilege.</param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForNotEnoughPrivileges(string methodName)
        {
            // The title and message are both built by SR helpers from methodName. The null is cast
            // so the StringDictionary overload is chosen over the params one; without the cast the
            // call would be ambiguous. Both property collections stay null.
            return new VGLogEntry(VGPredefinedMessageId.NotEnoughPrivileges, SR.NotEnoughPrivilegesLogTitle(methodName), SR.NotEnoughPrivilegesLogMessage(methodName), TraceEventType.Information, (StringDictionary)null);
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for Creating a Permission Folder.
        /// </summary>
        /// <param name="name">The name of the Permission Folder being Created.</param>
        /// <param name="id">The id of the Permission Folder being Created.</param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForPermissionFolderCreation(string name, string id)
        {
            // The [p:name] and [p:id] tokens in the templates below match the keys added here. A
            // null name or id is stored as a null value; only a null key would throw.
            StringDictionary properties = new StringDictionary();
            properties.Add("name", name);
            properties.Add("id", id);

            // Literal templates rather than SR texts. The folder id shows up only in the message,
            // not in the title.
            return new VGLogEntry(
                VGPredefinedMessageId.PermissionFolderCreated,
                "Created a new folder [p:name]",
                "Created a new folder [p:name] and id equals [p:id]",
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for Deleting a Permission Folder.
        /// </summary>
        /// <param name="name">The name of the Permission Folder being deleted.</param>
        /// <param name="id">The id of the Permission Folder being deleted.</param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForPermissionFolderDeletion(string name, string id)
        {
            // Same two keys as the creation factory, so readers of either entry find name and id
            // under identical keys.
            StringDictionary properties = new StringDictionary();
            properties.Add("name", name);
            properties.Add("id", id);

            return new VGLogEntry(
                VGPredefinedMessageId.PermissionFolderDeletion,
                "The folder [p:name] deleted",
                "The folder [p:name] deleted and Id equals [p:id]",
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for Updating a Permission Folder.
        /// </summary>
        /// <param name="name">The name of the Permission Folder being Modified.</param>
        /// <param name="id">The id of the Permission Folder being Modified.</param>
        /// <param name="changeLog">The changes performed on the Permission Folder.</param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForPermissionFolderModification(string name, string id, string changeLog)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", name);
            properties.Add("id", id);
            // The change log is stored under "change", and the message template places it after a
            // [newline] token.
            properties.Add("change", changeLog);

            return new VGLogEntry(
                VGPredefinedMessageId.PermissionFolderModified,
                "The folder [p:name] changed",
                "The folder [p:name] changed [newline] Details:[p:change]",
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for Application Creation.
        /// </summary>
        /// <param name="name">The name of the application being created.</param>
        /// <param name="id">The id of the application being created.</param>
        /// <param name="version">The version of the application being created.</param>
        /// <param name="anonymousRole">The anonymous role of the application being created.</param>
        /// <param name="defaultRole">The default role of the applciation being created.</param>
        /// <param name="accessLevel">The membership access of the application being created.</param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForAppCreation(string name, string id, Version version, string anonymousRole, string defaultRole, VGMembershipAccessLevel accessLevel)
        {
            // Passes six values through the params constructor in this order: name, id, version,
            // anonymous role, default role, access level. The Version object and the access-level
            // enum are stored as objects, not converted to text.
            return new VGLogEntry(
                VGPredefinedMessageId.ApplicationCreation,
                SR.AppCreationLogTitle,
                SR.AppCreationLogMessage,
                TraceEventType.Information,
                name,
                id,
                version,
                anonymousRole,
                defaultRole,
                accessLevel);
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for Application Deletion.
        /// </summary>
        /// <param name="name">The name of the application being deleted.</param>
        /// <param name="id">The id of the application being deleted.</param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForAppDeletion(string name, string id)
        {
            // Two unnamed values: the name first, then the id.
            return new VGLogEntry(
                VGPredefinedMessageId.ApplicationDeletion,
                SR.AppDeletionLogTitle,
                SR.AppDeletionLogMessage,
                TraceEventType.Information,
                name,
                id);
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for Application Modification.
        /// </summary>
        /// <param name="id">The id of the application being modified.</param>
        /// <param name="name">The name of the application being modified.</param>
        /// <param name="changeLog">The list of what has been changed.</param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForAppModification(string id, string name, string changeLog)
        {
            // The method takes id before name but stores name first, then id, then the change log.
            // This matches the name-then-id order of the creation and deletion factories.
            return new VGLogEntry(
                VGPredefinedMessageId.ApplicationSettingsModification,
                SR.AppModificationLogTitle,
                SR.AppModificationLogMessage,
                TraceEventType.Information,
                name,
                id,
                changeLog);
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for Application Modification.
        /// </summary>
        /// <param name="changeLog">The list of what has been changed.</param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForAppSettingsModification(string changeLog)
        {
            // Shares the ApplicationSettingsModification id with the factory above; the entries
            // differ in title, and here the caller's change log is the whole message. Nothing
            // follows the severity, so UnnamedProperties is an empty array.
            return new VGLogEntry(
                VGPredefinedMessageId.ApplicationSettingsModification,
                SR.ApplicationSettingModificationTitle,
                changeLog,
                TraceEventType.Information);
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for Application Name Modification.
        /// </summary>
        /// <param name="id">The Id of the application being modified.</param>
        /// <param name="oldName">The old name of the Application</param>
        /// <param name="newName">The new name of the Application</param>
        /// <returns>VGLogEntry</returns>
        internal static VGLogEntry GetLogEntryForAppNameModification(string id, string oldName, string newName)
        {
            // Keeps both the old and the new name under separate keys next to the id, so one entry
            // holds both sides of the rename.
            StringDictionary properties = new StringDictionary();
            properties.Add("oldname", oldName);
            properties.Add("newname", newName);
            properties.Add("id", id);

            return new VGLogEntry(
                VGPredefinedMessageId.ApplicationNameModified,
                SR.ApplicationNameChangedLogTitle,
                SR.ApplicationNameChangedLogMessage,
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for Membership Permission Granted.
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="userId"></param>
        /// <param name="appName"></param>
        /// <param name="appId"></param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForMembershipPermissionGranted(string userName, string userId, string appName, string appId)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("appname", appName);
            // appId must not be null, because ToString is called on it before Add; a null appId
            // throws NullReferenceException here rather than storing a null value.
            properties.Add("appid", appId.ToString());
            properties.Add("username", userName);
            properties.Add("userid", userId);

            // The templates come from SR. Only the dictionary carries the four identifiers, and no
            // event-data variable is set.
            return new VGLogEntry(
                VGPredefinedMessageId.MembershipPermissionGranted,
                SR.MembershipPermissionGrantedLogTitle,
                SR.MembershipPermissionGrantedLogMessage,
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// Builds the entry with no properties, then tags it with the application through the
        /// string overload of SetApplicationId, so ApplicationId holds appId exactly as passed.
        /// </summary>
        internal static VGLogEntry GetLogEntryForUpdatingApplicationAttribute(string changelog, string appId)
        {
            VGLogEntry logEntry = new VGLogEntry(
                               VGPredefinedMessageId.ApplicationAttributeUpdation,
                               "Application's attribute Updated",
                               changelog,
                               TraceEventType.Information);

            // Runs after construction, replacing the empty-GUID default. Without it the entry
            // would carry the empty GUID as its application.
            logEntry.SetApplicationId(appId);
            return logEntry;
        }


        /// <summary>
        /// Same shape as the updation factory: change log as the message, with the application id
        /// set afterwards.
        /// </summary>
        internal static VGLogEntry GetLogEntryForCreatingApplicationAttribute(string changelog, string appId)
        {
            VGLogEntry logEntry = new VGLogEntry(
               VGPredefinedMessageId.ApplicationAttributeCreation,
               "Application's attribute created",
               changelog,
               TraceEventType.Information);

            logEntry.SetApplicationId(appId);
            return logEntry;
        }

        /// <summary>
        /// Deletion counterpart. Only the event id and title differ from the creation and updation
        /// factories.
        /// </summary>
        internal static VGLogEntry GetLogEntryForDeletingApplicationAttribute(string changelog, string appId)
        {
            VGLogEntry logEntry = new VGLogEntry(
              VGPredefinedMessageId.ApplicationAttributeDeletion,
              "Application's attribute deleted",
              changelog,
              TraceEventType.Information);

            logEntry.SetApplicationId(appId);
            return logEntry;
        }
        /// <summary>
        /// Records profile-value changes under its own event id. Like its neighbours, the caller's
        /// change log is the whole message.
        /// </summary>
        internal static VGLogEntry GetLogEntryForUpdatingApplicationProfileValues(string changelog, string appId)
        {
            VGLogEntry logEntry = new VGLogEntry(
              VGPredefinedMessageId.ApplicationAttributeProfileValueUpdation,
              "Application's profile values updated",
              changelog,
              TraceEventType.Information);

            logEntry.SetApplicationId(appId);
            return logEntry;
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for Membership Permission Revoked.
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="userId"></param>
        /// <param name="appName"></param>
        /// <param name="appId"></param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForMembershipPermissionRevoked(string userName, string userId, string appName, string appId)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("appname", appName);
            // The same non-null requirement on appId applies as in the granted factory, since
            // ToString is called before Add.
            properties.Add("appid", appId.ToString());
            properties.Add("username", userName);
            properties.Add("userid", userId);

            // Mirrors the granted factory with the revoked id and SR texts. Keys and their order
            // are identical.
            return new VGLogEntry(VGPredefinedMessageId.MembershipPermissionRevoked,
                SR.MembershipPermissionRevokedLogTitle,
                SR.MembershipPermissionRevokedLogMessage, TraceEventType.Information, properties);
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for webportal Updation.
        /// </summary>
        /// <param name="changelog"></param>
        /// <param name="appId"></param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForUpdatingApplicationWebPortal(string changelog, string appId)
        {
            // Sets the application through the string overload after construction, like the
            // attribute factories.
            VGLogEntry logEntry = new VGLogEntry(
                            VGPredefinedMessageId.ApplicationWebPortalUpdation,
                            "Application's WebPortal Updated",
                            changelog,
                            TraceEventType.Information);

            logEntry.SetApplicationId(appId);
            return logEntry;
        }

        /// <summary>
        /// Returns a description of where a token came from, or empty text when the request or its
        /// TokenDetails is null. The four values fill the SR.TokenInformationDescription format
        /// slots in this order: IP, MAC address, machine name, FromInformation. It builds no entry
        /// itself.
        /// </summary>
        internal static string GetTokenInformationForLog(VGCraftAuthorizationRequest authorizationRequest)
        {
            // Both checks are needed: a request without TokenDetails would otherwise throw on the
            // first property read.
            if (authorizationRequest != null && authorizationRequest.TokenDetails != null)
            {
                string tokenInformationDescription = String.Format(SR.TokenInformationDescription,
                    authorizationRequest.TokenDetails.IP,
                    authorizationRequest.TokenDetails.MacAddress,
                    authorizationRequest.TokenDetails.MachineName,
                    authorizationRequest.TokenDetails.FromInformation);

                return tokenInformationDescription;
            }

            // Empty rather than null, so callers can concatenate the result without a null check.
            return string.Empty;
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for Clear Log.
        /// </summary>
        /// <param name="olderThan">The date based on which log entries are removed</param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForClearLog(DateTime olderThan)
        {
            // ToShortDateString uses the current thread culture, so the stored text depends on the
            // culture of the process writing the log.
            StringDictionary properties = new StringDictionary();
            properties.Add("olderthan", olderThan.ToShortDateString());

            // DateTime.MaxValue marks a full clear and selects SR.ClearLogMessage; any other date
            // selects the older-than message. The olderthan property is added in both cases, even
            // when it holds the MaxValue date.
            return new VGLogEntry(VGPredefinedMessageId.ClearLog, SR.ClearLogTitle, olderThan == DateTime.MaxValue ? SR.ClearLogMessage : SR.ClearLogOlderThanMessage, TraceEventType.Information, properties);
        }

        internal static VGLogEntry GetLogEntryForClearLogForApplication(string appName, string applicationId, DateTime olderThan)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("appname", appName);
            // applicationId must be non-null, because ToString is called on it.
            properties.Add("appid", applicationId.ToString());
            properties.Add("olderthan", olderThan.ToShortDateString());

            // Same MaxValue test as GetLogEntryForClearLog. The title also embeds appName through
            // SR.ClearLogForApplicationTitle.
            return new VGLogEntry(VGPredefinedMessageId.ClearLogForApplication, SR.ClearLogForApplicationTitle(appName), olderThan == DateTime.MaxValue ? SR.ClearLogForApplicationMessage : SR.ClearLogForApplicationOlderThanMessage, TraceEventType.Information, properties);
        }


        /// <summary>
        /// <see cref="VGLogEntry"/> for Repository Migration
        /// </summary>
        /// <param name="currentVersion">The current version of the repository</param>
        /// <param name="migratedVersion">The upgraded version of the repository</param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForRepositoryMigration(Version currentVersion, Version migratedVersion)
        {
            // Both versions feed only the message text built by SR.RepositoryMigrationLogMessage.
            // The entry ends up with no dictionary and an empty unnamed array.
            return new VGLogEntry(VGPredefinedMessageId.RepositoryMigration, SR.RepositoryMigrationLogTitle, SR.RepositoryMigrationLogMessage(currentVersion, migratedVersion), TraceEventType.Information);
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for Repository Settings Modification.
        /// </summary>
        /// <param name="changeLog">The list of what has been changed.</param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForRepositorySettingsModification(string changeLog)
        {
            // The caller's change log becomes the entire message, and no structured property is
            // kept.
            return new VGLogEntry(
                VGPredefinedMessageId.RepositorySettingsModification,
                SR.RepositorySettingModificationTitle,
                changeLog,
                TraceEventType.Information);
        }
        
        /// <summary>
        /// <see cref="VGLogEntry"/> for Changing Minimum Runtime Version Required.
        /// </summary>
        /// <param name="oldVersion">Minimum Runtime Version Required</param>
        /// <param name="newVersion">New Minimum Runtime Version Required</param>
        /// <returns>VGLogEntry</returns>
        internal static VGLogEntry GetLogEntryForMinimumRuntimeVersionModification(Version oldVersion, Version newVersion)
        {
            // The two Version objects become the unnamed values, old first and then new.
            return new VGLogEntry(VGPredefinedMessageId.MinimumRuntimeVersionRequiredModified, SR.MinimumRuntimeVersionRequiredChangedLogTitle, SR.MinimumRuntimeVersionRequiredChangedLogMessage, TraceEventType.Information, oldVersion, newVersion);
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for Sub PermissionSet Granted
        /// </summary>
        /// <param name="psetName">The name of the parent permission set</param>
        /// <param name="psetId">The id of the parent permission set</param>
        /// <param name="subName">The name of the child permission set</param>
        /// <param name="subId">The id of the child permission set</param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForSubPermissionSetGranted(string psetName, string psetId, string subName, string subId)
        {
            // Keys are written in mixed case but StringDictionary stores them lowercase, so
            // "psetName" is held as "psetname". Lookups ignore case, so either spelling finds the
            // value.
            StringDictionary properties = new StringDictionary();
            properties.Add("psetName", psetName);
            properties.Add("psetId", psetId);
            properties.Add("subName", subName);
            properties.Add("subId", subId);

            return new VGLogEntry(
                VGPredefinedMessageId.PermissionGranted,
                SR.SubPermissionSetGrantedLogTitle,
                SR.SubPermissionSetGrantedLogMessage,
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for Subpermission revoked.
        /// </summary>
        /// <param name="psetName">The name of the parent permission set</param>
        /// <param name="psetId">The id of the parent permission set</param>
        /// <param name="subName">The name of the child permission set</param>
        /// <param name="subId">The id of the child permission set</param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForSubPermissionSetRevoked(string psetName, string psetId, string subName, string subId)
        {
            // Same four keys as the granted factory, under the SubPermissionSetRevoked id.
            StringDictionary properties = new StringDictionary();
            properties.Add("psetName", psetName);
            properties.Add("psetId", psetId);
            properties.Add("subName", subName);
            properties.Add("subId", subId);

            return new VGLogEntry(
                VGPredefinedMessageId.SubPermissionSetRevoked,
                SR.SubPermissionSetRevokedLogTitle,
                SR.SubPermissionSetRevokedLogMessage,
                TraceEventType.Information,
                properties);
        }


        /// <summary>
        /// <see cref="VGLogEntry"/> for User added in to group.
        /// </summary>
        /// <param name="groupName">The name of the Group</param>
        /// <param name="userName">The User to be added in to the group</param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForUserAddedInGroup(string groupName, string userName)
        {
            // Name-only overload. It records the two names and marks no user or group as affected;
            // the four-argument overload further down sets both variables.
            StringDictionary properties = new StringDictionary();
            properties.Add("groupName", groupName);
            properties.Add("userName", userName);

            return new VGLogEntry(
                VGPredefinedMessageId.UserAddedInGroup,
                "Add [p:userName] into [p:groupName] group",
                "Add [p:userName] into [p:groupName] group",
                TraceEventType.Information,
                properties);
        }


        /// <summary>
        /// <see cref="VGLogEntry"/> for User removed in to group.
        /// </summary>
        /// <param name="groupName">The name of the Group</param>
        /// <param name="userName">The User to be removed in to the group</param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForUserRemovedInGroup(string groupName, string userName)
        {
            // Name-only variant of the removal factory, with no affected-entity variables. Title
            // and message use the same template.
            StringDictionary properties = new StringDictionary();
            properties.Add("groupName", groupName);
            properties.Add("userName", userName);

            return new VGLogEntry(
                VGPredefinedMessageId.UserRemovedInGroup,
                "Remove User in group=[p:groupName] , user=[p:userName]",
                "Remove User in group=[p:groupName] , user=[p:userName]",
                TraceEventType.Information,
                properties);
        }


        /// <summary>
        /// <see cref="VGLogEntry"/> for Role Added in to a group.
        /// </summary>
        /// <param name="groupName">The name of the Group </param>
        /// <param name="roleName">The role to be added in to the group</param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForRoleAddedInGroup(string groupName, string roleName)
        {
            // Name-only variant. The six-argument overload below records ids, application details
            // and the affected group and role.
            StringDictionary properties = new StringDictionary();
            properties.Add("groupName", groupName);
            properties.Add("roleName", roleName);

            return new VGLogEntry(
                VGPredefinedMessageId.RoleAddedInGroup,
                "Added Role in group=[p:groupName], role=[p:roleName]",
                "Added Role in group=[p:groupName], role=[p:roleName]",
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for Role Removed in to a group.
        /// </summary>
        /// <param name="groupName">The name of the Group </param>
        /// <param name="roleName">The role to be removed from the group</param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForRoleRemovedInGroup(string groupName, string roleName)
        {
            // Counterpart to the role-added factory, again without ids or event-data variables.
            StringDictionary properties = new StringDictionary();
            properties.Add("groupName", groupName);
            properties.Add("roleName", roleName);

            return new VGLogEntry(
                VGPredefinedMessageId.RoleRemovedInGroup,
                "Removed Role in group=[p:groupName] role=[p:roleName]",
                "Removed Role in group=[p:groupName] role=[p:roleName]",
                TraceEventType.Information,
                properties);
        }



        /// <summary>
        /// <see cref="VGLogEntry"/> for WebUserInterface created
        /// </summary>
        /// <param name="type"></param>
        /// <param name="information"></param>
        /// <returns>VGLogEntry</returns>
        internal static VGLogEntry GetLogEntryForWebUserInterfaceCreation(string type, string information)
        {
            // Only the type and information are stored. The message is just the [p:information]
            // token, so the caller's information text is the whole message body.
            StringDictionary properties = new StringDictionary();
            properties.Add("type", type);
            properties.Add("information", information);

            return new VGLogEntry(
                VGPredefinedMessageId.WebUserInterfaceCreated,
                "Created a new WebUserInterface [p:type] type",
                "[p:information]",
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for WebUserInterface Modified
        /// </summary>
        /// <param name="id"></param>
        /// <param name="changeLog"></param>
        /// <returns>VGLogEntry</returns>
        internal static VGLogEntry GetLogEntryForWebUserInterfaceModification(string id, string changeLog)
        {
            // The id goes into the title, and the change log alone forms the message.
            StringDictionary properties = new StringDictionary();
            properties.Add("id", id);
            properties.Add("changeLog", changeLog);

            return new VGLogEntry(
                VGPredefinedMessageId.WebUserInterfaceModified,
                "Updated a WebUserInterface [p:id]",
                "[p:changeLog]",
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for WebUserInterface deleted
        /// </summary>
        /// <param name="id"></param>
        /// <param name="changeLog"></param>
        /// <returns>VGLogEntry</returns>
        internal static VGLogEntry GetLogEntryForWebUserInterfaceDeletion(string id, string changeLog)
        {
            // Same keys as the modification factory, so both entries can be read the same way.
            StringDictionary properties = new StringDictionary();
            properties.Add("id", id);
            properties.Add("changeLog", changeLog);

            return new VGLogEntry(
                VGPredefinedMessageId.WebUserInterfaceDeletion,
                "Deleted a WebUserInterface ([p:id])",
                "[p:changeLog]",
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// Creation, update and deletion of profile attributes share this two-key shape and differ
        /// only in event id and title text.
        /// </summary>
        internal static VGLogEntry GetLogEntryForProfileCreation(string id, string propertyName)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("id", id);
            properties.Add("propertyName", propertyName);

            return new VGLogEntry(
                VGPredefinedMessageId.ProfileAttributeCreation,
                "Created a new profile attribute [p:propertyName]",
                "id: [p:id]",
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// Takes no change log, so the entry records only which attribute was touched.
        /// </summary>
        internal static VGLogEntry GetLogEntryForProfileUpdation(string id, string propertyName)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("id", id);
            properties.Add("propertyName", propertyName);

            return new VGLogEntry(
                VGPredefinedMessageId.ProfileAttributeModification,
                "Updated a profile attribute [p:propertyName]",
                "id: [p:id]",
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// Deletion counterpart with the same id and propertyName keys.
        /// </summary>
        internal static VGLogEntry GetLogEntryForProfileDeletion(string id, string propertyName)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("id", id);
            properties.Add("propertyName", propertyName);

            return new VGLogEntry(
                VGPredefinedMessageId.ProfileAttributeDeletion,
                "Deleted a profile attribute [p:propertyName]",
                "id: [p:id]",
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// Stores six keys, four describing the module side. StringDictionary lowercases them,
        /// while the templates keep their mixed-case tokens.
        /// </summary>
        internal static VGLogEntry GetLogEntryForProfileMappingCreation(string vgAttributeid, string vgAttributePropertyName, string moduleId, string moduleName, string moduleAttributeId, string moduleAttributePropertyName)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("vgAttributeid", vgAttributeid);
            properties.Add("vgAttributePropertyName", vgAttributePropertyName);

            properties.Add("moduleId", moduleId);
            properties.Add("moduleName", moduleName);
            properties.Add("moduleAttributeId", moduleAttributeId);
            properties.Add("moduleAttributePropertyName", moduleAttributePropertyName);

            // The message lists the fields on separate lines, divided by [newline] tokens.
            return new VGLogEntry(
                VGPredefinedMessageId.ProfileAttributeMappingCreation,
                "Created a profile attribute mapping for [p:vgAttributePropertyName]",
                "VG Profile Attribute id: [p:vgAttributeid],[newline]VG Profile Attribute Propertyname: [p:vgAttributePropertyName],[newline]Module Id: [p:moduleId],[newline]Module Attribute Id: [p:moduleAttributeId],[newline]Module Attribute Propertyname: [p:moduleAttributePropertyName]",
                TraceEventType.Information,
                properties);

        }

        /// <summary>
        /// Three keys. Only the VG attribute id and module id are referenced in the message.
        /// </summary>
        internal static VGLogEntry GetLogEntryForProfileMappingDeletion(string vgAttributeid, string moduleId, string moduleAttributeId)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("vgAttributeid", vgAttributeid);

            properties.Add("moduleId", moduleId);
            properties.Add("moduleAttributeId", moduleAttributeId);

            // The title has no token, so it carries no identifying value; the ids appear only in
            // the message.
            return new VGLogEntry(
                VGPredefinedMessageId.ProfileAttributeMappingDeletion,
                "Deleted a profile attribute mapping for",
                "VG Profile Attribute id: [p:vgAttributeid],[newline]Module Id: [p:moduleId]",
                TraceEventType.Information,
                properties);

        }

        /// <summary>
        /// The token value is stored under "token" and shown in the message, while the title names
        /// only the user id.
        /// </summary>
        internal static VGLogEntry GetLogEntryForTokenDeletion(string token, string userId)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("userId", userId);
            properties.Add("token", token);

            return new VGLogEntry(
                VGPredefinedMessageId.VGTokenDeleted,
                "Deleted a token for user id [p:userId]",
                "id: [p:token]",
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// The title carries the domain, and the message puts username and domain on separate
        /// lines.
        /// </summary>
        internal static VGLogEntry GetLogEntryForDomainCreation(string id, string domain, string username)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("id", id);
            properties.Add("domain", domain);
            properties.Add("username", username);

            return new VGLogEntry(
                VGPredefinedMessageId.DomainCreation,
                "Created a new Domain [p:domain]  ",
                "username: [p:username] [newline]Domain: [p:domain]",
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// The change log forms the whole message, and the title names the domain by id.
        /// </summary>
        internal static VGLogEntry GetLogEntryForDomainModification(string id, string changeLog)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("id", id);
            properties.Add("changeLog", changeLog);

            return new VGLogEntry(
                VGPredefinedMessageId.DomainModification,
                "Updated a Domain [p:id]",
                "[p:changeLog]",
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// Same keys as the modification factory, under the DomainDeletion id.
        /// </summary>
        internal static VGLogEntry GetLogEntryForDomainDeletion(string id, string changeLog)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("id", id);
            properties.Add("changeLog", changeLog);

            return new VGLogEntry(
                VGPredefinedMessageId.DomainDeletion,
                "Deleted a Domain ([p:id])",
                "[p:changeLog]",
                TraceEventType.Information,
                properties);
        }

        internal static VGLogEntry GetLogEntryForModuleCreation(string id,
            string moduleName,
            string moduleVersion,
            string targetFilename,
            string moduleTarget)
        {
            // Five keys. "ModuleName" and the other capitalized keys are stored lowercase by
            // StringDictionary.
            StringDictionary properties = new StringDictionary();
            properties.Add("id", id);
            properties.Add("ModuleName", moduleName);
            properties.Add("ModuleVersion", moduleVersion);
            properties.Add("TargetFilename", targetFilename);
            properties.Add("Target", moduleTarget);


            return new VGLogEntry(
                VGPredefinedMessageId.ModuleCreation,
                "Created new module - [p:ModuleName]",
                "Module Id - [p:id],[newline]Module Version - [p:ModuleVersion],[newline]Module Target - [p:Target]",
                TraceEventType.Information,
                properties);

        }

        /// <summary>
        /// Stores id, name and version. The title shows the module name and the message shows id
        /// and version.
        /// </summary>
        internal static VGLogEntry GetLogEntryForModuleDeletion(string id,
            string moduleName,
            string moduleVersion)
        {

            StringDictionary properties = new StringDictionary();
            properties.Add("id", id);
            properties.Add("ModuleName", moduleName);
            properties.Add("ModuleVersion", moduleVersion);

            return new VGLogEntry(
                VGPredefinedMessageId.ModuleDeleted,
                "Deleted module - [p:ModuleName]",
                "Module Id - [p:id],[newline]Module version - [p:ModuleVersion]",
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        ///  Returns logEntry for Module upgradation.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="moduleName"></param>
        /// <param name="changelog"></param>
        /// <returns>LogEntry</returns>
        internal static VGLogEntry GetLogEntryForModuleUpgradation(string id,
            string moduleName,
            string changelog)
        {

            // The change log follows the module id on a new line of the message.
            StringDictionary properties = new StringDictionary();
            properties.Add("id", id);
            properties.Add("ModuleName", moduleName);
            properties.Add("changelog", changelog);

            return new VGLogEntry(
                VGPredefinedMessageId.ModuleUpgradation,
                "Upgraded module - [p:ModuleName]",
                "Module id - [p:id],[newline][p:changelog]",
                TraceEventType.Information,
                properties);

        }

        /// <summary>
        /// Returns logEntry for VG module update, toggles activation
        /// </summary>
        /// <param name="id"></param>
        /// <param name="moduleName"></param>
        /// <param name="changelog"></param>
        /// <returns>LogEntry</returns>
        internal static VGLogEntry GetLogEntryForModuleUpdate(string id,
            string moduleName,
            string changelog)
        {

            // Same keys and templates as the upgrade factory, but under the ModuleUpdated id.
            StringDictionary properties = new StringDictionary();
            properties.Add("id", id);
            properties.Add("ModuleName", moduleName);
            properties.Add("changelog", changelog);

            return new VGLogEntry(
                VGPredefinedMessageId.ModuleUpdated,
                "Updated module - [p:ModuleName]",
                "Module id - [p:id],[newline][p:changelog]",
                TraceEventType.Information,
                properties);

        }
        

        /// <summary>
        /// <see cref="VGLogEntry"/> for License Modification
        /// </summary>
        /// <param name="changelog"></param>
        /// <returns></returns>
        internal static VGLogEntry GetLogEntryForLicenseModification(string changelog)
        {
            // Both license factories use LicenseModification, so repository and MFA license
            // changes are told apart only by title text.
            return new VGLogEntry(
                VGPredefinedMessageId.LicenseModification,
                "Repository License Updated",
                changelog,
                TraceEventType.Information
            );
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for Modification of license of MFA
        /// </summary>
        /// <param name="changelog"></param>
        /// <returns></returns>
        internal static VGLogEntry GetLogEntryForMFALicenseModification(string changelog)
        {
            // Same event id as the repository license factory; only the title names MFA.
            return new VGLogEntry(
                VGPredefinedMessageId.LicenseModification,
                "Repository MFA License Updated",
                changelog,
                TraceEventType.Information
            );
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for Replacing Encryption Key used for encrypting static storage.
        /// </summary>
        /// <param name="changelog"></param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForReplaceStorageKey(string changelog)
        {
            // Each key-management factory passes the caller's change log as the full message with
            // no properties, so the only structured data is the predefined id.
            return new VGLogEntry(
                VGPredefinedMessageId.ReplaceStorageKey,
                "Storage Key Replaced",
                changelog,
                TraceEventType.Information
            );
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for Replacing Encryption Key used for encrypting communication between application and VG
        /// </summary>
        /// <param name="changelog"></param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForReplaceCommunicationKey(string changelog)
        {
            // Communication-key replacement gets its own event id but otherwise has the same shape
            // as the storage-key factory.
            return new VGLogEntry(
                VGPredefinedMessageId.ReplaceCommunicationKey,
                "Communication Key Replaced",
                changelog,
                TraceEventType.Information
                );
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for taking backup of Encryption Key.
        /// </summary>
        /// <param name="changelog"></param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForBackupEncryptionKey(string changelog)
        {
            // Records a key backup under its own id, with the change log as the message.
            return new VGLogEntry(
                VGPredefinedMessageId.BackupEncryptionKey,
                "Encryption Key Backed up",
                changelog,
                TraceEventType.Information
                );
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for activating new Encryption Key used for encrypting static storage.
        /// </summary>
        /// <param name="changelog"></param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForEncryptionKeyActivation(string changelog)
        {
            // Activation of a new key, logged with the same shape as the other key factories.
            return new VGLogEntry(
                VGPredefinedMessageId.ActivatedEncryptionKey,
                "Encryption Key Activated",
                changelog,
                TraceEventType.Information
            );
        }

        /// <summary>
        /// Group profile attributes use the same id and propertyName keys as user profile
        /// attributes, but different event ids.
        /// </summary>
        internal static VGLogEntry GetLogEntryForGroupProfileCreation(string id, string propertyName)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("id", id);
            properties.Add("propertyName", propertyName);

            return new VGLogEntry(
                VGPredefinedMessageId.GroupProfileAttributeCreation,
                "Created a new group profile attribute: [p:propertyName]",
                "id: [p:id]",
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// Adds the change log as a third key, placed after a [newline] token in the message.
        /// </summary>
        internal static VGLogEntry GetLogEntryForGroupProfileUpdation(string id, string propertyName, string changeLog)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("id", id);
            properties.Add("propertyName", propertyName);
            properties.Add("changeLog", changeLog);

            return new VGLogEntry(
                VGPredefinedMessageId.GroupProfileAttributeModification,
                "Updated a group profile attribute: [p:propertyName]",
                "id: [p:id], [newline][p:changeLog]",
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// Deletion counterpart with the two-key shape.
        /// </summary>
        internal static VGLogEntry GetLogEntryForGroupProfileDeletion(string id, string propertyName)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("id", id);
            properties.Add("propertyName", propertyName);

            return new VGLogEntry(
                VGPredefinedMessageId.GroupProfileAttributeDeletion,
                "Deleted a group profile attribute: [p:propertyName]",
                "id: [p:id]",
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// Role profile attribute creation, with the same two keys as the group and user variants.
        /// </summary>
        internal static VGLogEntry GetLogEntryForRoleProfileCreation(string id, string propertyName)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("id", id);
            properties.Add("propertyName", propertyName);

            return new VGLogEntry(
                VGPredefinedMessageId.RoleProfileAttributeCreation,
                "Created a new role profile attribute [p:propertyName]",
                "id: [p:id]",
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// Unlike its siblings, the message comes straight from the caller instead of a template,
        /// and no change-log key is stored.
        /// </summary>
        internal static VGLogEntry GetLogEntryForRoleProfileUpdation(string id, string propertyName, string message)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("id", id);
            properties.Add("propertyName", propertyName);

            // The caller's message is stored verbatim, with only the title templated.
            return new VGLogEntry(
                VGPredefinedMessageId.RoleProfileAttributeModification,
                "Updated a role profile attribute [p:propertyName]",
                message,
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// Deletion counterpart with the id shown in the message.
        /// </summary>
        internal static VGLogEntry GetLogEntryForRoleProfileDeletion(string id, string propertyName)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("id", id);
            properties.Add("propertyName", propertyName);

            return new VGLogEntry(
                VGPredefinedMessageId.RoleProfileAttributeDeletion,
                "Deleted a role profile attribute [p:propertyName]",
                "id: [p:id]",
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// The selected groups are stored as a single text value and appear after a [newline] token
        /// in the message.
        /// </summary>
        internal static VGLogEntry GetLogEntryForAuthorizationUpdateByGroupSelection(string userName, string appName, string selectedGroups)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("userName", userName);
            properties.Add("appName", appName);
            properties.Add("selectedGroups", selectedGroups);

            return new VGLogEntry(
                VGPredefinedMessageId.AuthorizationUpdateByGroupSelection,
                "Authorization update by change in group selection in application '[p:appName]' for User: [p:userName]",
                "Selected Groups: [newline][p:selectedGroups]", 
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// Role-selection twin of the group-selection factory, with the same key layout.
        /// </summary>
        internal static VGLogEntry GetLogEntryForAuthorizationUpdateByRoleSelection(string userName, string appName, string selectedRoles)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("userName", userName);
            properties.Add("appName", appName);
            properties.Add("selectedRoles", selectedRoles);

            return new VGLogEntry(
                VGPredefinedMessageId.AuthorizationUpdateByRoleSelection,
                "Authorization update by change in role selection in application '[p:appName]' for User: [p:userName]",
                "Selected Roles: [newline][p:selectedRoles]",
                TraceEventType.Information,
                properties);
        }


        /// <summary>
        /// Records who read a password and for whom, as two plain names. No affected-user variable
        /// is set.
        /// </summary>
        internal static VGLogEntry GetLogEntryForGetPassword(string byUser, string forUser)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("byUser", byUser);
            properties.Add("forUser", forUser);

            return new VGLogEntry(
                VGPredefinedMessageId.MembershipUserGetPassword,
                "Password Retrieved",
                "Password retrieved by user '[p:byUser]' for user '[p:forUser]'",
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// Reads Name, Id, IsActive, the trigger's type and Description from the process, so a null
        /// process or a null Trigger throws before any entry is built. Unlike the creation,
        /// updation and deletion factories, this one does not write WorkFlowAffected.
        /// </summary>
        internal static VGLogEntry GetLogEntryForWorkFlowProcessExport(VGWorkFlowProcessInformation processInformation)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", processInformation.Name);
            properties.Add("id", processInformation.Id.ToString());
            // Boolean.ToString() gives "True" or "False".
            properties.Add("isactive", processInformation.IsActive.ToString());
            // The trigger type enum is stored by member name.
            properties.Add("trigger", processInformation.Trigger.TriggerType.ToString());
            properties.Add("desc", processInformation.Description);

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.WorkFlowProcessExport,
                SR.WorkFlowProcessExportLogTitle,
                SR.WorkFlowProcessExportLogMessage,
                TraceEventType.Information,
                properties);

            return vgLogEntry;
        }

        /// <summary>
        /// Same five keys as the export factory. It also marks the workflow as affected.
        /// </summary>
        internal static VGLogEntry GetLogEntryForWorkFlowProcessCreation(VGWorkFlowProcessInformation processInformation)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", processInformation.Name);
            properties.Add("id", processInformation.Id.ToString());
            properties.Add("isactive", processInformation.IsActive.ToString());
            properties.Add("trigger", processInformation.Trigger.TriggerType.ToString());
            properties.Add("desc", processInformation.Description);

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.WorkFlowProcessCreation,
                SR.WorkFlowProcessCreationLogTitle,
                SR.WorkFlowProcessCreationLogMessage,
                TraceEventType.Information,
                properties);
            
            // Writes the process id, as text, into the WorkFlowAffected variable. This needs the
            // LogData obtained by the predefined-id constructor.
            SetWorkFlowAffected(vgLogEntry, processInformation.Id.ToString());

            return vgLogEntry;
        }

        /// <summary>
        /// Keys are added in the order changelog, id, name. Order has no effect on lookups in a
        /// StringDictionary.
        /// </summary>
        internal static VGLogEntry GetLogEntryForWorkFlowProcessUpdation(string id, string name, string changeLog)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("changelog", changeLog);
            properties.Add("id", id);
            properties.Add("name", name);

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.WorkFlowProcessUpdation,
                SR.WorkFlowProcessUpdationLogTitle,
                SR.WorkFlowProcessUpdationLogMessage,
                TraceEventType.Information,
                properties);

            SetWorkFlowAffected(vgLogEntry, id);

            return vgLogEntry;
        }

        /// <summary>
        /// Takes plain id and name strings instead of a process object, so it works after the
        /// process itself is gone.
        /// </summary>
        internal static VGLogEntry GetLogEntryForWorkFlowProcessDeletion(string id, string name )
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", name);
            properties.Add("id", id);

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.WorkFlowProcessDeletion,
                SR.WorkFlowProcessDeletionLogTitle,
                SR.WorkFlowProcessDeletionLogMessage,
                TraceEventType.Information,
                properties);
            
            SetWorkFlowAffected(vgLogEntry, id);

            return vgLogEntry;
        }

        /// <summary>
        /// The transition status is stored under "transitionstatus" alongside the name and id.
        /// </summary>
        internal static VGLogEntry GetLogEntryForWorkFlowProcessCompleted(string id, string name, string transitionstatus)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", name);
            properties.Add("id", id);
            properties.Add("transitionstatus", transitionstatus);

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.WorkFlowProcessCompleted,
                SR.WorkFlowProcessCompletedLogTitle,
                SR.WorkFlowProcessCompletedLogMessage,
                TraceEventType.Information,
                properties);

            SetWorkFlowAffected(vgLogEntry, id);

            return vgLogEntry;
        }

        /// <summary>
        /// The only workflow factory logged at TraceEventType.Error. The exception text is kept
        /// under "exceptionmessage".
        /// </summary>
        internal static VGLogEntry GetLogEntryForWorkFlowProcessFailure(string id, string name, string exceptionMessage)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", name);
            properties.Add("id", id);
            properties.Add("exceptionmessage", exceptionMessage);

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.WorkFlowProcessFailure,
                SR.WorkFlowProcessFailureLogTitle,
                SR.WorkFlowProcessFailureLogMessage,
                TraceEventType.Error,
                properties);

            // Failures also mark the workflow as affected, like the other lifecycle factories.
            SetWorkFlowAffected(vgLogEntry, id);

            return vgLogEntry;
        }

        /// <summary>
        /// Stores the variable's name and id. No workflow-affected variable is set for variables.
        /// </summary>
        internal static VGLogEntry GetLogEntryForWorkFlowVariableCreation(VGWorkFlowVariable newVariable)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", newVariable.Name);
            properties.Add("id", newVariable.Id.ToString());

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.WorkFlowVariableCreation,
                SR.WorkFlowVariableCreationTitle,
                SR.WorkFlowVariableCreationMessage,
                TraceEventType.Information,
                properties);

            return vgLogEntry;
        }

        /// <summary>
        /// Only the name is stored, and the change log becomes the message directly, unlike
        /// creation and deletion, which use SR templates.
        /// </summary>
        internal static VGLogEntry GetLogEntryForWorkFlowVariableUpdation(string name, string changeLog)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", name);

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.WorkFlowVariableUpdation,
                SR.WorkFlowVariableUpdationTitle,
                changeLog,
                TraceEventType.Information,
                properties);
            return vgLogEntry;
        }

        internal static VGLogEntry GetLogEntryForWorkFlowVariableDeletion(Guid id, string name)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", name);
            // The Guid id is stored in its default hyphenated text form.
            properties.Add("id", id.ToString());

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.WorkFlowVariableDeletion,
                SR.WorkFlowVariableDeletionTitle,
                SR.WorkFlowVariableDeletionMessage,
                TraceEventType.Information,
                properties);

            return vgLogEntry;
        }

        internal static VGLogEntry GetLogEntryForWorkflowServerSuccessfullLogonAttempt(string userName, string applicationName, VGAuthenticationStatus status, string description)
        {
            // Four unnamed values, in order: user name, application name, the status from format
            // "F", and the description. Format "F" gives the member name, or comma-separated names
            // when the value is a combination.
            VGLogEntry loge = new VGLogEntry(VGPredefinedMessageId.WorkflowServerSuccessfullLogonAttempt, SR.WorkflowServerSuccessfullLogonAttemptLogTitle, SR.WorkflowServerSuccessfullLogonAttemptLogMessage, TraceEventType.Information, userName, applicationName, status.ToString("F"), description);

            // Both UserName and UserId receive the user name, since this factory has no separate
            // user id. No UserAffected variable is set.
            loge.SetUserName(userName);
            loge.SetUserId(userName);

            return loge;
        }

        internal static VGLogEntry GetLogEntryForIdentityServerSuccessfullLogonAttempt(string userName, string applicationName, VGAuthenticationStatus status, string description)
        {
            // Same layout as the workflow-server logon factory, under the identity-server id and
            // SR texts.
            VGLogEntry loge = new VGLogEntry(VGPredefinedMessageId.VGIdentityServerSuccessfullLogonAttempt, SR.IdentityServerSuccessfullLogonAttemptLogTitle, SR.IdentityServerSuccessfullLogonAttemptLogMessage, TraceEventType.Information, userName, applicationName, status.ToString("F"), description);

            loge.SetUserName(userName);
            loge.SetUserId(userName);

            return loge;
        }

        /// <summary>
        /// Stores name, id as text and description, and no event-data variable.
        /// </summary>
        internal static VGLogEntry GetLogEntryForVGIdentityServerCreation(VGIdentityServerInformation serverInformation)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", serverInformation.Name);
            properties.Add("id", serverInformation.Id.ToString());
            properties.Add("desc", serverInformation.Description);

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.VGIdentityServerCreation,
                SR.IdentityServerCreationLogTitle,
                SR.IdentityServerCreationLogMessage,
                TraceEventType.Information,
                properties);

            return vgLogEntry;
        }

        /// <summary>
        /// Deletion keeps only name and id; the description is not recorded.
        /// </summary>
        internal static VGLogEntry GetLogEntryForVGIdentityServerDeletion(VGIdentityServerInformation serverInformation)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", serverInformation.Name);
            properties.Add("id", serverInformation.Id.ToString());
            

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.VGIdentityServerDeletion,
                SR.IdentityServerDeletionLogTitle,
                SR.IdentityServerDeletionLogMessage,
                TraceEventType.Information,
                properties);

            return vgLogEntry;
        }

        /// <summary>
        /// Same three keys as creation, so the stored description reflects the state after the
        /// update.
        /// </summary>
        internal static VGLogEntry GetLogEntryForVGIdentityServerUpdation(VGIdentityServerInformation serverInformation)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", serverInformation.Name);
            properties.Add("id", serverInformation.Id.ToString());
            properties.Add("desc", serverInformation.Description);

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.VGIdentityServerUpdation,
                SR.IdentityServerUpdationLogTitle,
                SR.IdentityServerUpdationLogMessage,
                TraceEventType.Information,
                properties);

            return vgLogEntry;
        }

        internal static VGLogEntry GetLogEntryForVGIdentityAppClientCreation(VGIdentityAppClientInformation clientInformation)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", clientInformation.Name);
            // AppId and Id go through ToString, and PlatformType is stored as its enum member
            // name.
            properties.Add("appId", clientInformation.AppId.ToString());
            properties.Add("id", clientInformation.Id.ToString());
            properties.Add("desc", clientInformation.Description);
            properties.Add("platform", clientInformation.PlatformType.ToString());

            // App client creation, like delete and update, uses its own app client resources.
            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.VGIdentityAppClientCreation,
                SR.IdentityAppClientCreationLogTitle,
                SR.IdentityAppClientCreationLogMessage,
                TraceEventType.Information,
                properties);

            return vgLogEntry;
        }

        /// <summary>
        /// Omits appId and description, keeping name, id and platform.
        /// </summary>
        internal static VGLogEntry GetLogEntryForVGIdentityAppClientDeletion(VGIdentityAppClientInformation clientInformation)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", clientInformation.Name);
            properties.Add("id", clientInformation.Id.ToString());            
            properties.Add("platform", clientInformation.PlatformType.ToString());

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.VGIdentityAppClientDeletion,
                SR.IdentityAppClientDeletionLogTitle,
                SR.IdentityAppClientDeletionLogMessage,
                TraceEventType.Information,
                properties);

            return vgLogEntry;
        }

        /// <summary>
        /// Same as creation minus the appId key.
        /// </summary>
        internal static VGLogEntry GetLogEntryForVGIdentityAppClientUpdation(VGIdentityAppClientInformation clientInformation)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", clientInformation.Name);
            properties.Add("id", clientInformation.Id.ToString());
            properties.Add("desc", clientInformation.Description);
            properties.Add("platform", clientInformation.PlatformType.ToString());

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.VGIdentityAppClientUpdation,
                SR.IdentityAppClientUpdationLogTitle,
                SR.IdentityAppClientUpdationLogMessage,
                TraceEventType.Information,
                properties);

            return vgLogEntry;
        }

        /// <summary>
        /// Authentication options follow the identity-server pattern of name, id and description.
        /// </summary>
        internal static VGLogEntry GetLogEntryForVGAuthenticationOptionCreation(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", authenticationOptionInformation.Name);
            properties.Add("id", authenticationOptionInformation.Id.ToString());
            properties.Add("desc", authenticationOptionInformation.Description);

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.VGAuthenticationOptionCreation,
                SR.VGAuthOptionCreationLogTitle,
                SR.VGAuthOptionCreationLogMessage,
                TraceEventType.Information,
                properties);

            return vgLogEntry;
        }

        /// <summary>
        /// Deletion keeps only name and id.
        /// </summary>
        internal static VGLogEntry GetLogEntryForVGAuthenticationOptionDeletion(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", authenticationOptionInformation.Name);
            properties.Add("id", authenticationOptionInformation.Id.ToString());


            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.VGAuthenticationOptionDeletion,
                SR.VGAuthOptionDeletionLogTitle,
                SR.VGAuthOptionDeletionLogMessage,
                TraceEventType.Information,
                properties);

            return vgLogEntry;
        }

        /// <summary>
        /// Update keeps the description, matching creation.
        /// </summary>
        internal static VGLogEntry GetLogEntryForVGAuthenticationOptionUpdation(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", authenticationOptionInformation.Name);
            properties.Add("id", authenticationOptionInformation.Id.ToString());
            properties.Add("desc", authenticationOptionInformation.Description);

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.VGAuthenticationOptionUpdation,
                SR.VGAuthOptionUpdationLogTitle,
                SR.VGAuthOptionUpdationLogMessage,
                TraceEventType.Information,
                properties);

            return vgLogEntry;
        }

        /// <summary>
        /// The permission-set list is stored as one text value. The role id is also written to
        /// RoleAffected in the event data.
        /// </summary>
        internal static VGLogEntry GetLogEntryForRoleCreation(string roleName, string roleId, string appId, string psetList)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", roleName);
            properties.Add("id", roleId);
            properties.Add("appId", appId);
            properties.Add("psetList", psetList);

            VGLogEntry vgLogEntry = new VGLogEntry(
                 VGPredefinedMessageId.RoleCreation,
                 SR.RoleCreationLogTitle,
                 SR.RoleCreationLogMessage,
                 TraceEventType.Information,
                 properties);
            SetRoleAffected(vgLogEntry, roleId);

            return vgLogEntry;
        }

        /// <summary>
        /// Values go in unnamed, role name then id. The profile attribute list is attached only
        /// when non-null.
        /// </summary>
        internal static VGLogEntry GetLogEntryForRoleDeletion(string roleName, string roleId, List<VGLogEntryAttribute> lstLogAttributes)
        {
            VGLogEntry vgLogEntry = new VGLogEntry(
                 VGPredefinedMessageId.RoleDeletion,
                 SR.RoleDeletionLogTitle,
                 SR.RoleDeletionLogMessage,
                 TraceEventType.Information,
                 roleName, roleId);
            SetRoleAffected(vgLogEntry, roleId);
            // Runs after SetRoleAffected, and each writes its own variable, so their order does
            // not change the result.
            SetEntityProfileAttributes(vgLogEntry, lstLogAttributes);

            return vgLogEntry;
        }

        /// <summary>
        /// Title and message are built in full by SR helpers from the name, id and change list.
        /// There is no dictionary, but RoleAffected is set and, when given, the attribute list.
        /// </summary>
        internal static VGLogEntry GetLogEntryForRoleModification(string name, string id, string changeList, List<VGLogEntryAttribute> lstLogAttributes)
        {
            VGLogEntry vgLogEntry = new VGLogEntry(
                 VGPredefinedMessageId.RoleModification,
                 SR.RoleModificationLogTitle(name),
                 SR.RoleModificationLogMessage(name, id, changeList),
                 TraceEventType.Information,
                 (StringDictionary)null);
            SetRoleAffected(vgLogEntry, id);
            SetEntityProfileAttributes(vgLogEntry, lstLogAttributes);

            return vgLogEntry;
        }

        /// <summary>
        /// Keeps the old and new names plus the id, and marks the role as affected.
        /// </summary>
        internal static VGLogEntry GetLogEntryForRoleNameModification(string id, string oldName, string newName)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("oldname", oldName);
            properties.Add("newname", newName);
            properties.Add("id", id);

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.RoleNameModified,
                SR.RoleNameChangedLogTitle,
                SR.RoleNameChangedLogMessage,
                TraceEventType.Information,
                properties);
            SetRoleAffected(vgLogEntry, id);

            return vgLogEntry;
        }


        /// <summary>
        /// Stores both the old and new permission lists. The event data is not touched, unlike the
        /// permission-set variants below.
        /// </summary>
        internal static VGLogEntry GetLogEntryForRolePermissionAdded(string roleId, string roleName, string oldPermissions, string newPermissions)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", roleName);
            properties.Add("id", roleId);
            properties.Add("newpermissions", newPermissions);
            properties.Add("oldpermissions", oldPermissions);

            return new VGLogEntry(
                 VGPredefinedMessageId.PermissionGrantedToRole,
                 SR.RolePermissionChangedLogTitle,
                 SR.PermissionAddedToRoleLogMessage,
                 TraceEventType.Information,
                 properties);
        }

        /// <summary>
        /// Same keys as the added factory, with the revoked id and SR removal message.
        /// </summary>
        internal static VGLogEntry GetLogEntryForRolePermissionRemoved(string roleId, string roleName, string oldPermissions, string newPermissions)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", roleName);
            properties.Add("id", roleId);
            properties.Add("newpermissions", newPermissions);
            properties.Add("oldpermissions", oldPermissions);

            return new VGLogEntry(
                 VGPredefinedMessageId.PermissionRevokedFromRole,
                 SR.RolePermissionChangedLogTitle,
                 SR.PermissionRemovedFromRoleLogMessage,
                 TraceEventType.Information,
                 properties);
        }

        /// <summary>
        /// newPermissionSetIds goes only to SetPermissionSetsAffected, which strips trailing '|'
        /// characters, so "id1|id2|" is recorded as "id1|id2". It must not be null.
        /// </summary>
        internal static VGLogEntry GetLogEntryForRolePermissionSetAdded(string roleId, string roleName, string oldPermissionSets, string newPermissionSets, string newPermissionSetIds)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", roleName);
            properties.Add("id", roleId);
            properties.Add("newpset", newPermissionSets);
            properties.Add("oldpset", oldPermissionSets);

            VGLogEntry vgLogEntry = new VGLogEntry(
                 VGPredefinedMessageId.PermissionSetGrant,
                 SR.RolePermissionSetChangedLogTitle,
                 SR.RolePermissionSetChangedLogMessage,
                 TraceEventType.Information,
                 properties);
            SetRoleAffected(vgLogEntry, roleId);
            SetPermissionSetsAffected(vgLogEntry, newPermissionSetIds);

            return vgLogEntry;
        }

        /// <summary>
        /// Same pattern as the add case, but the affected permission sets are the revoked ones,
        /// trimmed of trailing pipes in the same way.
        /// </summary>
        internal static VGLogEntry GetLogEntryForRolePermissionSetRemoved(string roleId, string roleName, string oldPermissionSets, string newPermissionSets, string revokedPermissionSets)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", roleName);
            properties.Add("id", roleId);           
            properties.Add("newpset", newPermissionSets);
            properties.Add("oldpset", oldPermissionSets);

            VGLogEntry vgLogEntry = new VGLogEntry(
                 VGPredefinedMessageId.PermissionSetRevoke,
                 SR.RolePermissionSetChangedLogTitle,
                 SR.RolePermissionSetChangedLogMessage,
                 TraceEventType.Information,
                 properties);
            SetRoleAffected(vgLogEntry, roleId);
            SetPermissionSetsAffected(vgLogEntry, revokedPermissionSets);

            return vgLogEntry;
        }



        /// <summary>
        /// roleId must be non-null, because ToString is called on it. This factory writes no
        /// affected-user or affected-role variables, while the add factory below writes both.
        /// </summary>
        internal static VGLogEntry GetLogEntryForRoleMemberRemoved(string userName, string userId, string roleName, string roleId, string applicationName, string appId)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("rolename", roleName);
            properties.Add("roleid", roleId.ToString());
            properties.Add("username", userName);
            properties.Add("userid", userId);
            properties.Add("applicationName", applicationName);
            properties.Add("appId", appId);
            return new VGLogEntry(VGPredefinedMessageId.RoleMemberRemoved,
                SR.RoleMemberRemovedLogTitle,
                SR.RoleMemberRemovedLogMessage, TraceEventType.Information, properties);
        }

        internal static VGLogEntry GetLogEntryForRoleMemberAdded(string userName, string userId, string roleName, string roleId, string applicationName, string appId)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("rolename", roleName);
            properties.Add("roleid", roleId.ToString());
            properties.Add("username", userName);
            properties.Add("userid", userId);
            properties.Add("applicationName", applicationName);
            properties.Add("appId", appId);

            VGLogEntry vgLogEntry = new VGLogEntry(VGPredefinedMessageId.RoleMemberAdded,
                SR.RoleMemberAddedLogTitle,
                SR.RoleMemberAddedLogMessage, TraceEventType.Information, properties);

            // User is marked before role. Each call sets an independent variable, so the order has
            // no effect.
            SetUserAffected(vgLogEntry, userId);
            SetRoleAffected(vgLogEntry, roleId);

            return vgLogEntry;
        }

        /// <summary>
        /// The caller supplies the whole message, and only the title uses the group and role
        /// tokens.
        /// </summary>
        internal static VGLogEntry GetLogEntryForGroupRoleRelationDetailsUpdated(string groupName, string roleName, string message)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("groupName", groupName);
            properties.Add("roleName", roleName);

            return new VGLogEntry(
                VGPredefinedMessageId.GroupRoleRelationDetailsUpdated,
                "Group-Role relation details updated for group=[p:groupName], role=[p:roleName]",
                message,
                TraceEventType.Information,
                properties);
        }

        /// <summary>
        /// Text comes from SR helpers. The user is marked as affected and the attribute list is
        /// attached when present.
        /// </summary>
        internal static VGLogEntry GetLogEntryForAccountUnlocked(string userName, string userId, List<VGLogEntryAttribute> attributes)
        {
            VGLogEntry vgLogEntry = new VGLogEntry(VGPredefinedMessageId.AccountUnlocked,
                 SR.AccountUnlockedLogTitle(userName),
                 SR.AccountUnlockedLogMessage(userName),
                 TraceEventType.Information,
                 (StringDictionary)null);
            SetUserAffected(vgLogEntry, userId);
            SetEntityProfileAttributes(vgLogEntry, attributes);

            return vgLogEntry;
        }

        /// <summary>
        /// <see cref="VGLogEntry"/> for LogonAttempt with the Error status
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="userId"></param>
        /// <param name="applicationName"></param>
        /// <param name="status"></param>
        /// <param name="description"></param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForInvalidLogonAttempt(string userName, string userId, string applicationName, VGAuthenticationStatus status, string description)
        {
            // Warning severity, with the same four unnamed values as the successful-logon factory.
            VGLogEntry loge = new VGLogEntry(VGPredefinedMessageId.InvalidLogonAttempt, SR.InvalidLogonAttemptLogTitle, SR.InvalidLogonAttemptLogMessage, TraceEventType.Warning, userName, applicationName, status.ToString("F"), description);
            // The entry's UserId takes the argument as given, so a null id becomes empty text, not
            // "Unknown".
            loge.SetUserId(userId);
            loge.SetUserName(userName);

            // Blank or missing ids are replaced only for the affected-user variable. For example,
            // a null userId gives UserId "" on the entry but UserAffected "Unknown" in the event
            // data.
            if (String.IsNullOrWhiteSpace(userId))
            {
                userId = "Unknown";
            }

            SetUserAffected(loge, userId);

            return loge;
        }


        /// <summary>
        /// <see cref="VGLogEntry"/> for LogonAttempt with the Success status
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="userId"></param>
        /// <param name="applicationName"></param>
        /// <param name="status"></param>
        /// <param name="description"></param>
        /// <returns><see cref="VGLogEntry"/></returns>
        internal static VGLogEntry GetLogEntryForSuccessfullLogonAttempt(string userName, string userId, string applicationName, VGAuthenticationStatus status, string description)
        {
            // Delegates with no extra information, so the message is the template text alone.
            return GetLogEntryForSuccessfullLogonAttempt(userName, userId, applicationName, status, description, null);
        }

        internal static VGLogEntry GetLogEntryForSuccessfullLogonAttempt(string userName, string userId, string applicationName, VGAuthenticationStatus status, string description, string otherMessageInfo)
        {
            // Normalizing blank input to empty matches AppendMessage, which also ignores blank
            // text, so nothing is appended either way.
            if (String.IsNullOrWhiteSpace(otherMessageInfo))
            {
                otherMessageInfo = String.Empty;
            }

            VGLogEntry loge = new VGLogEntry(VGPredefinedMessageId.SuccessfullLogonAttempt, SR.SuccessfullLogonAttemptLogTitle, SR.SuccessfullLogonAttemptLogMessage, TraceEventType.Information, userName, applicationName, status.ToString("F"), description);

            loge.SetUserName(userName);
            // UserId is set to the user name, not to the userId argument; the userId argument is
            // written only to UserAffected below.
            loge.SetUserId(userName);
            // Runs after the constructor has set the message, so the extra line follows the SR
            // template text.
            loge.AppendMessage(otherMessageInfo);

            // userId is passed as given, without the "Unknown" substitution used for failed
            // logons.
            SetUserAffected(loge, userId);

            return loge;
        }

        /// <summary>
        /// Uses the four-argument predefined-id form, so the entry gets an empty unnamed array and
        /// no dictionary. Its text comes wholly from SR helpers.
        /// </summary>
        internal static VGLogEntry GetLogEntryForUserModification(string userName, string userId, string changeList, List<VGLogEntryAttribute> attributes)
        {
            VGLogEntry vgLogEntry = new VGLogEntry(VGPredefinedMessageId.AccountModified,
                 SR.UserModifiedLogTitle(userName),
                 SR.UserModifiedLogMessage(userName, changeList),
                 TraceEventType.Information);
            SetUserAffected(vgLogEntry, userId);
            SetEntityProfileAttributes(vgLogEntry, attributes);

            return vgLogEntry;
        }

        /// <summary>
        /// Differs from GetLogEntryForUserModification only in event id and title helper; the
        /// message helper is the same.
        /// </summary>
        internal static VGLogEntry GetLogEntryForUserModificationByAuthentification(string userName, string userId, string changeList, List<VGLogEntryAttribute> attributes)
        {
            VGLogEntry vgLogEntry = new VGLogEntry(VGPredefinedMessageId.AccountModifiedByAuthentification,
                 SR.UserModifiedLogByAuthenticationTitle(userName),
                 SR.UserModifiedLogMessage(userName, changeList),
                 TraceEventType.Information);
            SetUserAffected(vgLogEntry, userId);
            SetEntityProfileAttributes(vgLogEntry, attributes);

            return vgLogEntry;
        }

        /// <summary>
        /// Start and end are formatted with the "s" sortable pattern (year-month-day, 'T',
        /// hours:minutes:seconds), so they read the same under any culture.
        /// </summary>
        internal static VGLogEntry GetLogEntryForUserCreation(string userName, string userId, DateTime start, DateTime end, bool isApproved)
        {
            VGLogEntry vgLogEntry = new VGLogEntry(VGPredefinedMessageId.AccountCreated,
                 SR.UserCreationLogTitle(userName),
                 SR.UserCreationLogMessage(userName, userId, isApproved, start.ToString("s"), end.ToString("s")),
                 TraceEventType.Information,
                 (StringDictionary)null);
            SetUserAffected(vgLogEntry, userId);

            return vgLogEntry;
        }

        /// <summary>
        /// The longer variant adds title, names, email and comment to the message. The SR helper
        /// receives them as title, firstName, lastName, email, comment, an order that differs from
        /// the parameter list.
        /// </summary>
        internal static VGLogEntry GetLogEntryForUserCreation(string userName, string userId, DateTime start, DateTime end, bool isApproved, string email, string title, string firstName,
           string lastName, string comment)
        {
            VGLogEntry vgLogEntry = new VGLogEntry(VGPredefinedMessageId.AccountCreated,
                 SR.UserCreationLogTitle(userName),
                 SR.UserCreationLongLogMessage(userName, userId, isApproved, start.ToString("s"), end.ToString("s"), title, firstName, lastName, email, comment),
                 TraceEventType.Information,
                 (StringDictionary)null);
            SetUserAffected(vgLogEntry, userId);

            return vgLogEntry;
        }

        /// <summary>
        /// Text comes from SR helpers. The user is marked as affected and any attribute list is
        /// attached.
        /// </summary>
        internal static VGLogEntry GetLogEntryForUserDeletion(string userName, string userId, List<VGLogEntryAttribute> attributes)
        {
            VGLogEntry vgLogEntry = new VGLogEntry(VGPredefinedMessageId.AccountDeleted,
                                                   SR.UserDeletionLogTitle(userName),
                                                   SR.UserDeletionLogMessage(userName, userId),
                                                   TraceEventType.Information,
                                                   (StringDictionary)null);
            SetUserAffected(vgLogEntry, userId);
            SetEntityProfileAttributes(vgLogEntry, attributes);

            return vgLogEntry;
        }


        internal static VGLogEntry GetLogEntryForInvalidChangePasswordAttempt(string userName, string userId, VGPasswordModificationStatus status)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("username", userName);
            // The status enum is stored by member name through format "F".
            properties.Add("status", status.ToString("F"));

            VGLogEntry vgLogEntry = new VGLogEntry(
                            VGPredefinedMessageId.InvalidChangePasswordAttempt,
                            SR.InvalidChangePasswordAttemptLogTitle,
                            SR.InvalidChangePasswordAttemptLogMessage,
                            TraceEventType.Warning,
                            properties);
            SetUserAffected(vgLogEntry, userId);

            return vgLogEntry;
        }

        /// <summary>
        /// Built with the four-argument form, so it carries no properties. The user id goes only to
        /// UserAffected.
        /// </summary>
        internal static VGLogEntry GetLogEntryForPasswordModification(string userName, string userId)
        {
            VGLogEntry vgLogEntry = new VGLogEntry(
                               VGPredefinedMessageId.PasswordModification,
                               SR.PasswordModificationLogTitle(userName),
                               SR.PasswordModificationLogMessage(userName),
                               TraceEventType.Information);

            SetUserAffected(vgLogEntry, userId);

            return vgLogEntry;
        }

        /// <summary>
        /// Warning severity. The user id is kept both as a property and as UserAffected.
        /// </summary>
        internal static VGLogEntry GetLogEntryForAccountLockedOut(string userName, string userId, List<VGLogEntryAttribute> attributes)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("username", userName);
            properties.Add("userId", userId);

            VGLogEntry vgLogEntry = new VGLogEntry(
                            VGPredefinedMessageId.AccountLockedOut,
                            SR.AccountLockedOutLogTitle,
                            SR.AccountLockedOutLogMessage,
                            TraceEventType.Warning,
                            properties);

            SetUserAffected(vgLogEntry, userId);
            SetEntityProfileAttributes(vgLogEntry, attributes);

            return vgLogEntry;
        }

        /// <summary>
        /// Only the name is stored as a property. The group id goes to GroupAffected.
        /// </summary>
        internal static VGLogEntry GetLogEntryForGroupCreation(string name, string groupId)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", name);

            VGLogEntry vgLogEntry = new VGLogEntry(
                            VGPredefinedMessageId.GroupCreation,
                            "New VGGroup [p:name]", // Event Log
                            "New VGGroup [p:name]",
                            TraceEventType.Information,
                            properties);
            SetGroupAffected(vgLogEntry, groupId);

            return vgLogEntry;
        }

        /// <summary>
        /// The change description goes under "changed" and is shown after a [newline] token.
        /// </summary>
        internal static VGLogEntry GetLogEntryForGroupModification(string name, string groupId, string changedMessage, List<VGLogEntryAttribute> lstAttributes)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", name);
            properties.Add("changed", changedMessage);
            
            VGLogEntry vgLogEntry = new VGLogEntry(
                           VGPredefinedMessageId.GroupModified,
                            "Modification of VGGroup [p:name]", //Event Log
                            "Group updated: [newline][p:changed]",
                            TraceEventType.Information,
                            properties);
            SetGroupAffected(vgLogEntry, groupId);
            SetEntityProfileAttributes(vgLogEntry, lstAttributes);

            return vgLogEntry;
        }

        /// <summary>
        /// Deletion marks the group as affected and attaches profile attributes when the list is
        /// non-null.
        /// </summary>
        internal static VGLogEntry GetLogEntryForGroupDeletion(string name, string groupId, List<VGLogEntryAttribute> lstAttributes)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", name);

            VGLogEntry vgLogEntry = new VGLogEntry(
                            VGPredefinedMessageId.GroupDeletion,
                            "Delete VGGroup [p:name]", //Event Log
                            "Delete VGGroup [p:name]",
                            TraceEventType.Information,
                            properties);
            SetGroupAffected(vgLogEntry, groupId);
            SetEntityProfileAttributes(vgLogEntry, lstAttributes);

            return vgLogEntry;
        }

        /// <summary>
        /// Unlike the name-only overload above, this one marks both the user and the group as
        /// affected.
        /// </summary>
        internal static VGLogEntry GetLogEntryForUserAddedInGroup(string groupName, string groupId, string userName, string userId)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("groupName", groupName);
            properties.Add("userName", userName);

            VGLogEntry vgLogEntry = new VGLogEntry(
                                VGPredefinedMessageId.UserAddedInGroup,
                                "Add [p:userName] into [p:groupName] group", // Event Log
                                "Add [p:userName] into [p:groupName] group",
                                TraceEventType.Information,
                                properties);

            SetUserAffected(vgLogEntry, userId);
            SetGroupAffected(vgLogEntry, groupId);

            return vgLogEntry;
        }

        /// <summary>
        /// Removal counterpart, also setting both affected variables.
        /// </summary>
        internal static VGLogEntry GetLogEntryForUserRemovedInGroup(string groupName, string groupId, string userName, string userId)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("groupName", groupName);
            properties.Add("userName", userName);

            VGLogEntry vgLogEntry = new VGLogEntry(
                                VGPredefinedMessageId.UserRemovedInGroup,
                                "Remove User in group=[p:groupName] , user=[p:userName]", //Event Log
                                "Remove User in group=[p:groupName] , user=[p:userName]",
                                TraceEventType.Information,
                                properties);
            SetUserAffected(vgLogEntry, userId);
            SetGroupAffected(vgLogEntry, groupId);

            return vgLogEntry;
        }

        /// <summary>
        /// Templates come from StringResource rather than SR. Five keys describe the group, role
        /// and application, and the group and role ids go to the event data.
        /// </summary>
        internal static VGLogEntry GetLogEntryForRoleAddedInGroup(string groupName, string groupId, string roleName, string roleId, string applicationName, string appId)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("groupName", groupName);
            properties.Add("roleid", roleId);
            properties.Add("roleName", roleName);
            properties.Add("applicationName", applicationName);
            properties.Add("appId", appId);

            VGLogEntry vgLogEntry =  new VGLogEntry(
                                VGPredefinedMessageId.RoleAddedInGroup,
                                StringResource.RoleMemberAddedToGroupLogTitle,
                                StringResource.RoleMemberAddedToGroupLogMessage,
                                TraceEventType.Information,
                                properties);

            SetGroupAffected(vgLogEntry, groupId);
            SetRoleAffected(vgLogEntry, roleId);

            return vgLogEntry;
        }

        /// <summary>
        /// Mirror of the role-added overload, under the removal id and StringResource texts.
        /// </summary>
        internal static VGLogEntry GetLogEntryForRoleRemovedInGroup(string groupName, string groupId, string roleName, string roleId, string applicationName, string appId)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("groupName", groupName);
            properties.Add("roleid", roleId);
            properties.Add("roleName", roleName);
            properties.Add("applicationName", applicationName);
            properties.Add("appId", appId);

            VGLogEntry vgLogEntry = new VGLogEntry(
                                VGPredefinedMessageId.RoleRemovedInGroup,
                                StringResource.RoleMemberRemovedFromGroupLog,
                                StringResource.RoleMemberRemovedFromGroupLogMessage,
                                TraceEventType.Information,
                                properties);

            SetGroupAffected(vgLogEntry, groupId);
            SetRoleAffected(vgLogEntry, roleId);

            return vgLogEntry;
        }

        /// <summary>
        /// The permission-set id appears both as a property and as PermissionSetAffected.
        /// </summary>
        internal static VGLogEntry GetLogEntryForPermissionSetCreation(string name, string id)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", name);
            properties.Add("id", id);

            VGLogEntry vgLogEntry = new VGLogEntry(
                 VGPredefinedMessageId.PermissionSetCreation,
                 SR.PermissionSetCreationLogTitle,
                 SR.PermissionSetCreationLogMessage,
                 TraceEventType.Information,
                 properties);

            SetPermissionSetAffected(vgLogEntry, id);

            return vgLogEntry;
        }

        /// <summary>
        /// Deletion stores name and id as unnamed values rather than a dictionary, unlike creation
        /// and modification.
        /// </summary>
        internal static VGLogEntry GetLogEntryForPermissionSetDeletion(string name, string id)
        {
            VGLogEntry vgLogEntry = new VGLogEntry(
                 VGPredefinedMessageId.PermissionSetDeletion,
                 SR.PermissionSetDeletionLogTitle,
                 SR.PermissionSetDeletionLogMessage,
                 TraceEventType.Information,
                 name, id);

            SetPermissionSetAffected(vgLogEntry, id);

            return vgLogEntry;
        }

        internal static VGLogEntry GetLogEntryForPermissionSetModification(string name, string id, string changeLog)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", name);
            properties.Add("id", id);
            properties.Add("change", changeLog);

            VGLogEntry vgLogEntry = new VGLogEntry(
                 VGPredefinedMessageId.PermissionSetModification,
                 SR.PermissionSetModificationLogTitle,
                 SR.PermissionSetModificationLogMessage,
                 TraceEventType.Information,
                 properties);

            SetPermissionSetAffected(vgLogEntry, id);

            return vgLogEntry;
        }

        /// <summary>
        /// Same layout as permission-set creation, but it writes PermissionAffected.
        /// </summary>
        internal static VGLogEntry GetLogEntryForPermissionCreation(string name, string id)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", name);
            properties.Add("id", id);

            VGLogEntry vgLogEntry = new VGLogEntry(
                 VGPredefinedMessageId.PermissionCreation,
                 SR.PermissionCreationLogTitle,
                 SR.PermissionCreationLogMessage,
                 TraceEventType.Information,
                 properties);

            SetPermissionAffected(vgLogEntry, id);

            return vgLogEntry;
        }

        /// <summary>
        /// Unnamed values, name then id, as in the permission-set deletion factory.
        /// </summary>
        internal static VGLogEntry GetLogEntryForPermissionDeletion(string name, string id)
        {
            VGLogEntry vgLogEntry = new VGLogEntry(
                 VGPredefinedMessageId.PermissionDeletion,
                 SR.PermissionDeletionLogTitle,
                 SR.PermissionDeletionLogMessage,
                 TraceEventType.Information,
                 name, id);

            SetPermissionAffected(vgLogEntry, id);

            return vgLogEntry;
        }

        /// <summary>
        /// The change log is stored under "change", alongside name and id.
        /// </summary>
        internal static VGLogEntry GetLogEntryForPermissionModification(string name, string id, string changeLog)
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("name", name);
            properties.Add("id", id);
            properties.Add("change", changeLog);

            VGLogEntry vgLogEntry = new VGLogEntry(
                 VGPredefinedMessageId.PermissionModification,
                 SR.PermissionModificationLogTitle,
                 SR.PermissionModificationLogMessage,
                 TraceEventType.Information,
                 properties);

            SetPermissionAffected(vgLogEntry, id);

            return vgLogEntry;
        }

        #endregion

        #region private entity methods

        /// <summary>
        /// Every Set...Affected helper writes one named variable and dereferences LogData directly.
        /// The entry must therefore come from a constructor that looked up event data, not from the
        /// internal constructor with null data.
        /// </summary>
        private static void SetUserAffected(VGLogEntry logEntry, string userId)
        {
            logEntry.LogData.SetVariableValue<string>(VGEventLogVariableName.UserAffected, userId);
        }

        /// <summary>
        /// Stores the role id as text under RoleAffected.
        /// </summary>
        private static void SetRoleAffected(VGLogEntry logEntry, string roleId)
        {
            logEntry.LogData.SetVariableValue<string>(VGEventLogVariableName.RoleAffected, roleId);
        }

        /// <summary>
        /// Stores the group id as text under GroupAffected.
        /// </summary>
        private static void SetGroupAffected(VGLogEntry logEntry, string groupId)
        {
            logEntry.LogData.SetVariableValue<string>(VGEventLogVariableName.GroupAffected, groupId);
        }

        /// <summary>
        /// Removes only trailing '|' characters; leading or doubled ones stay, so "|a||b|" becomes
        /// "|a||b". A null argument throws NullReferenceException.
        /// </summary>
        private static void SetPermissionSetsAffected(VGLogEntry logEntry, string permissionSetIds)
        {
            permissionSetIds = permissionSetIds.TrimEnd('|');
            logEntry.LogData.SetVariableValue<string>(VGEventLogVariableName.PermissionSetsAffected, permissionSetIds);
        }

        /// <summary>
        /// Singular variant for a single permission-set id, with no trimming.
        /// </summary>
        private static void SetPermissionSetAffected(VGLogEntry logEntry, string permissionSetId)
        {
            logEntry.LogData.SetVariableValue<string>(VGEventLogVariableName.PermissionSetAffected, permissionSetId);
        }

        /// <summary>
        /// Stores the permission id under PermissionAffected.
        /// </summary>
        private static void SetPermissionAffected(VGLogEntry logEntry, string permissionId)
        {
            logEntry.LogData.SetVariableValue<string>(VGEventLogVariableName.PermissionAffected, permissionId);
        }

        /// <summary>
        /// Stores the workflow id under WorkFlowAffected.
        /// </summary>
        private static void SetWorkFlowAffected(VGLogEntry logEntry, string workFlowId)
        {
            logEntry.LogData.SetVariableValue<string>(VGEventLogVariableName.WorkFlowAffected, workFlowId);
        }

        /// <summary>
        /// A null list is skipped, leaving the EntityProfileAttributes variable as the event data
        /// had it. An empty list is still written.
        /// </summary>
        private static void SetEntityProfileAttributes(VGLogEntry logEntry, List<VGLogEntryAttribute> lstAttributes)
        {
            if (lstAttributes != null)
            {
                logEntry.LogData.SetVariableValue<List<VGLogEntryAttribute>>(VGEventLogVariableName.EntityProfileAttributes, lstAttributes);
            }
        }
        #endregion

        #region Methods for MFA

        /// <summary>
        /// Gets log entry for mfa policy updation
        /// </summary>
        /// <param name="id">Id of Policy</param>
        /// <param name="name">Name of Policy</param>
        /// <param name="changeList">Change list</param>
        /// <returns>Returns VGLogEntry</returns>
        internal static VGLogEntry GetLogEntryForMFAPolicyUpdation(Guid id, string name, string changeList)
        {
            // The Guid id is used twice: as text under "id", and as the Guid handed to the SR
            // message helper with the name and change list. The change list is not stored as a
            // property.
            StringDictionary properties = new StringDictionary();
            properties.Add("id", id.ToString());
            properties.Add("name", name);

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.MFAPolicyModification,
                SR.MFAPolicyModificationLogTitle,
                SR.MFAPolicyModificationLogMessage(id, name, changeList),
                TraceEventType.Information,
                properties);

            return vgLogEntry;
        }

        /// <summary>
        /// Gets log entry for mfa enrollment
        /// </summary>
        /// <param name="name">User Name</param>
        /// <param name="mode">MFAService TransportMode</param>
        /// <returns>Returns VGLogEntry</returns>
        internal static VGLogEntry GetLogEntryForMFAEnrollment(string name, VGMFATransportMode mode)
        {
            // mode.ToString() gives the enum member name. It is stored as a property and also
            // passed to both SR helpers, the title helper receiving only the name.
            StringDictionary properties = new StringDictionary();
            properties.Add("name", name);
            properties.Add("mode", mode.ToString());

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.MFAEnrollment,
                SR.MFAEnrollmentTitle(name),
                SR.MFAEnrollmentMessage(name, mode.ToString()),
                TraceEventType.Information,
                properties);

            return vgLogEntry;
        }

        /// <summary>
        /// Gets log entry for mfa reset enrollment
        /// </summary>
        /// <param name="name">User Name</param>
        /// <param name="mode">MFAService TransportMode</param>
        /// <returns>Returns VGLogEntry</returns>
        internal static VGLogEntry GetLogEntryForMFAResetEnrollment(string name, VGMFATransportMode mode)
        {
            // Same shape as enrollment, under the reset id and reset SR texts.
            StringDictionary properties = new StringDictionary();
            properties.Add("name", name);
            properties.Add("mode", mode.ToString());

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.MFAResetEnrollment,
                SR.MFAEnrollmentResetTitle(name),
                SR.MFAEnrollmentResetMessage(name, mode.ToString()),
                TraceEventType.Information,
                properties);

            return vgLogEntry;
        }

        /// <summary>
        /// Gets log entry for mfa global warning
        /// </summary>
        /// <param name="title">Title of warning</param>
        /// <param name="message">Message of warning</param>
        /// <returns>Returns VGLogEntry</returns>
        internal static VGLogEntry GetMFAGlobalPolicyWarning(string title, string message)
        {
            // Warning severity. The caller's title and message are stored raw as properties and
            // also wrapped by SR helpers for the entry's own title and message.
            StringDictionary properties = new StringDictionary();
            properties.Add("title", title);
            properties.Add("message", message);

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.MFAGlobalPolicyWarning,
                SR.MFAGlobalPolicyWarningTitle(title),
                SR.MFAGlobalPolicyWarning(message),
                TraceEventType.Warning,
                properties);

            return vgLogEntry;        
        }

        /// <summary>
        /// Gets log entry for mfa application policy warning
        /// </summary>
        /// <param name="title">Title of warning</param>
        /// <param name="userId">User Id</param>
        /// <param name="userName">User Name</param>
        /// <param name="message">Message of warning</param>
        /// <returns>Returns VGLogEntry</returns>
        internal static VGLogEntry GetMFAApplicationPolicyWarning(string title, string userId, string userName, string message)
        {
            // Same as the global warning but tied to a user.
            StringDictionary properties = new StringDictionary();
            properties.Add("title", title);
            properties.Add("message", message);

            VGLogEntry vgLogEntry = new VGLogEntry(
                VGPredefinedMessageId.MFAApplicationPolicyWarning,
                SR.MFAApplicationPolicyWarningTitle(title),
                SR.MFAApplicationPolicyWarning(message),
                TraceEventType.Warning,
                properties);

            // SetUserId turns a null id into empty text, and SetUserName trims the name. No
            // UserAffected variable is set.
            vgLogEntry.SetUserId(userId);
            vgLogEntry.SetUserName(userName);

            return vgLogEntry;
        }

        #endregion

    }
}
