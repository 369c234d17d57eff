/*
 * Carries the filter, paging and sort settings for a log query: application, event id, category,
 * user, machine, severity, a date range, attendance-hours time spans and two internal flags. Each
 * value sits in a private field behind a read-only property and is changed only through a public
 * or internal Set method, which stores its argument unchecked. GetObjectData writes all seventeen
 * fields through VGSerializationVersionning. The deserialization constructor reads eleven keys
 * without checking for them and reads the last six only when present, so older data lacking those
 * six keeps the field defaults.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Logging
{
    /// <summary>
    /// VGEventLogArgs class contains the arguments for getting logs.
    /// </summary>
    [Serializable]
    public sealed class VGEventLogArgs : ISerializable
    {
        #region fields

        /// <summary>
        /// Initial state of a new instance: -1 for event id and severity, null for the three
        /// strings, category All, and TimeSpan.Zero for both spans. These hold until a Set method
        /// or deserialization replaces them.
        /// </summary>
        private Guid _appId = Guid.Empty;
        private int _eventId = -1;
        private VGLogCategory _category = VGLogCategory.All;
        private string _userId = null;
        private string _userName = null;
        private string _machineName = null;
        private int _severity = -1;
        /// <summary>
        /// The default dates span the whole DateTime range, from DateTime.MinValue to
        /// DateTime.MaxValue.
        /// </summary>
        private DateTime _startDate = DateTime.MinValue;
        private DateTime _endDate = DateTime.MaxValue;
        private TimeSpan _startTimespan = TimeSpan.Zero;
        private TimeSpan _endTimespan = TimeSpan.Zero;
        private VGSortOrderType _sortOrder = VGSortOrderType.Descending;
        private VGEventLogSortByColumnType _sortBy = VGEventLogSortByColumnType.TimeStamp;
        /// <summary>
        /// Page 0 with a page size of int.MaxValue, the largest value an int allows, until
        /// SetPageIndex or SetPageSize change them.
        /// </summary>
        private int _pageIndex = 0;
        private int _pageSize = int.MaxValue;
        /// <summary>
        /// These two flags, together with sort order and sort by, keep their defaults when missing
        /// from serialized data.
        /// </summary>
        private bool _isFindLogsWithDataNotNull = false;
        private bool _isDataRequired = false;

        /// <summary>
        /// Replaced in the deserialization constructor by one built from the incoming info.
        /// GetObjectData writes every key into this instance and then loads it into the
        /// SerializationInfo.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        #endregion

        #region internals
        /// <summary>
        /// Both flags have private setters and internal getters, so only code in this assembly can
        /// read them, and they change only through the internal Set methods. They are still written
        /// and read by serialization.
        /// </summary>
        internal bool IsFindLogsWithDataNotNull
        {
            get { return _isFindLogsWithDataNotNull; }
            private set { _isFindLogsWithDataNotNull = value; }
        }

        internal bool IsDataRequired
        {
            get { return _isDataRequired; }
            private set { _isDataRequired = value; }
        }

        #endregion

        #region Public's Properties

        /// <summary>
        /// Gets the Sort Order Type.
        /// </summary>
        public VGSortOrderType SortOrder
        {
            get { return _sortOrder; }
            private set { _sortOrder = value; }
        }

        /// <summary>
        /// Gets Sort By Option.
        /// </summary>
        public VGEventLogSortByColumnType SortBy
        {
            get { return _sortBy; }
            private set { _sortBy = value; }
        }

        /// <summary>
        /// Gets the Page Index to Fetch Event Logs from database.
        /// </summary>
        public int PageIndex
        {
            get { return _pageIndex; }
            private set { _pageIndex = value; }
        }

        /// <summary>
        /// Gets the page size of result for getting logs.
        /// </summary>
        public int PageSize
        {
            get { return _pageSize; }
            private set { _pageSize = value; }
        }

        /// <summary>
        /// Gets the Application Id.
        /// </summary>
        public Guid ApplicationId
        {
            get { return _appId; }
            private set { _appId = value; }
        }
        /// <summary>
        /// Gets the Event Id.
        /// </summary>
        public int EventId
        {
            get { return _eventId; }
            private set { _eventId = value; }
        }
        /// <summary>
        /// Gets the Category of the Log Entry.
        /// </summary>
        public VGLogCategory Category
        {
            get { return _category; }
            private set { _category = value; }
        }

        /// <summary>
        /// Gets the User Id for which to get the Event Logs.
        /// </summary>
        public string UserId
        {
            get { return _userId; }
            private set { _userId = value; }
        }

        /// <summary>
        /// Gets the User Name for which to get the Event Logs.
        /// </summary>
        public string UserName
        {
            get { return _userName; }
            private set { _userName = value; }
        }

        /// <summary>
        /// Gets the Machine Name, where the Event Occured.
        /// </summary>
        public string MachineName
        {
            get { return _machineName; }
            private set { _machineName = value; }
        }

        /// <summary>
        /// Gets the Severity Level for Event Log.
        /// </summary>
        public int Severity
        {
            get { return _severity; }
            private set { _severity = value; }
        }

        /// <summary>
        /// Gets the Start Date.
        /// </summary>
        public DateTime StartDate
        {
            get { return _startDate; }
            private set { _startDate = value; }
        }

        /// <summary>
        /// Gets the End Date.
        /// </summary>
        public DateTime EndDate
        {
            get { return _endDate; }
            private set { _endDate = value; }
        }

        ///<summary>
        ///Gets the Attendance Hours Start Time Span.
        ///</summary>
        public TimeSpan AttendanceHoursStartTimespan
        {
            get { return _startTimespan; }
            private set { _startTimespan = value; }
        }

        ///<summary>
        ///Gets the Attendance Hours End Time Span.
        ///</summary>
        public TimeSpan AttendacneHoursEndTimespan
        {
            get { return _endTimespan; }
            private set { _endTimespan = value; }
        }

        #endregion

        #region public's methods

        /// <summary>
        /// Like every Set method here, this stores the argument with no range check. For example,
        /// SetPageIndex(-1) or SetPageSize(0) are kept exactly as given.
        /// </summary>
        public void SetPageIndex(int pageindex)
        {
            PageIndex = pageindex;
        }

        public void SetPageSize(int pagesize)
        {
            PageSize = pagesize;
        }

        public void SetApplicationId(Guid appId)
        {
            ApplicationId = appId;
        }

        public void SetEventId(int eventId)
        {
            EventId = eventId;
        }

        public void SetCategory(VGLogCategory vgLogCategory)
        {
            Category = vgLogCategory;
        }

        /// <summary>
        /// Passing null puts the field back to its initial value. The same holds for SetUserName
        /// and SetMachineName.
        /// </summary>
        public void SetUserId(string userId)
        {
            UserId = userId;
        }

        public void SetUserName(string userName)
        {
            UserName = userName;
        }

        public void SetMachineName(string machineName)
        {
            MachineName = machineName;
        }

        public void SetSeverity(int severity)
        {
            Severity = severity;
        }

        /// <summary>
        /// SetStartDate and SetEndDate do not compare the two dates, so a start later than the end
        /// is stored unchanged.
        /// </summary>
        public void SetStartDate(DateTime startdate)
        {
            StartDate = startdate;
        }

        public void SetEndDate(DateTime enddate)
        {
            EndDate = enddate;
        }
        /// <summary>
        /// Sets AttendanceHoursStartTimespan. SetEndTimespan below sets AttendacneHoursEndTimespan,
        /// and neither checks the pair against the other.
        /// </summary>
        public void SetStartTimespan(TimeSpan starttimespan)
        {
            AttendanceHoursStartTimespan = starttimespan;
        }

        public void SetEndTimespan(TimeSpan endtimespan)
        {
            AttendacneHoursEndTimespan = endtimespan;
        }

        public void SetSortOrder(VGSortOrderType sortOrder)
        {
            SortOrder = sortOrder;
        }

        public void SetSortBy(VGEventLogSortByColumnType sortBy)
        {
            SortBy = sortBy;
        }

        /// <summary>
        /// The method name differs from the property it sets, IsFindLogsWithDataNotNull. Being
        /// internal, it cannot be called from outside the assembly.
        /// </summary>
        internal void SetIsFindEventLogDataNotNull(bool value)
        {
            IsFindLogsWithDataNotNull = value;
        }

        internal void SetIsDataRequired(bool value)
        {
            IsDataRequired = value;
        }

        #endregion

        /// <summary>
        /// Leaves every field at its initializer value.
        /// </summary>
        public VGEventLogArgs()
        {
        }

        #region serialization methods

        /// <summary>
        /// Field initializers run before this body, so the keys read conditionally below fall back
        /// to them when absent.
        /// </summary>
        protected VGEventLogArgs(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            // These eleven keys are read without a ContainsKey check, unlike the six read after
            // them.
            _eventId = _serializationValues.GetValue<int>("eventId");
            _startDate = _serializationValues.GetValue<DateTime>("startDate");
            _endDate = _serializationValues.GetValue<DateTime>("endDate");
            _appId = _serializationValues.GetValue<Guid>("appId");
            // The enum is read directly as its own type here, whereas the other log classes store
            // enums as ints and cast them back.
            _category = _serializationValues.GetValue<VGLogCategory>("category");
            _pageIndex = _serializationValues.GetValue<int>("pageIndex");
            _pageSize = _serializationValues.GetValue<int>("pageSize");
            _userId = _serializationValues.GetValue<string>("userId");
            _userName = _serializationValues.GetValue<string>("userName");
            _machineName = _serializationValues.GetValue<string>("machineName");
            _severity = _serializationValues.GetValue<int>("severity");

            // Each remaining key is checked first. When one is absent, its field keeps the
            // initializer, for example SortOrder stays Descending and SortBy stays TimeStamp.
            if (_serializationValues.ContainsKey("startTimespan"))
            {
                _startTimespan = _serializationValues.GetValue<TimeSpan>("startTimespan");
            }
            if (_serializationValues.ContainsKey("endTimespan"))
            {
                _endTimespan = _serializationValues.GetValue<TimeSpan>("endTimespan");
            }
            if (_serializationValues.ContainsKey("sortOrder"))
            {
                _sortOrder = _serializationValues.GetValue<VGSortOrderType>("sortOrder");
            }
            if (_serializationValues.ContainsKey("sortBy"))
            {
                _sortBy = _serializationValues.GetValue<VGEventLogSortByColumnType>("sortBy");
            }
            if (_serializationValues.ContainsKey("isFindLogsWithDataNotNull"))
            {
                _isFindLogsWithDataNotNull = _serializationValues.GetValue<bool>("isFindLogsWithDataNotNull");
            }
            if (_serializationValues.ContainsKey("isDataRequired"))
            {
                _isDataRequired = _serializationValues.GetValue<bool>("isDataRequired");
            }
        }

        /// <summary>
        /// Writes all seventeen fields under the same key names the deserialization constructor
        /// looks up.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue<int>("eventId", _eventId);
            _serializationValues.SetValue<DateTime>("startDate", _startDate);
            _serializationValues.SetValue<DateTime>("endDate", _endDate);
            _serializationValues.SetValue<Guid>("appId", _appId);
            _serializationValues.SetValue<VGLogCategory>("category", _category);
            _serializationValues.SetValue<int>("pageIndex", _pageIndex);
            _serializationValues.SetValue<int>("pageSize", _pageSize);
            _serializationValues.SetValue<string>("userId", _userId);
            _serializationValues.SetValue<string>("userName", _userName);
            _serializationValues.SetValue<string>("machineName", _machineName);
            _serializationValues.SetValue<int>("severity", _severity);
            _serializationValues.SetValue<TimeSpan>("endTimespan", _endTimespan);
            _serializationValues.SetValue<TimeSpan>("startTimespan", _startTimespan);
            _serializationValues.SetValue<VGSortOrderType>("sortOrder", _sortOrder);
            _serializationValues.SetValue<VGEventLogSortByColumnType>("sortBy", _sortBy);
            _serializationValues.SetValue<bool>("isFindLogsWithDataNotNull", _isFindLogsWithDataNotNull);
            _serializationValues.SetValue<bool>("isDataRequired", _isDataRequired);

            // Runs last, once every SetValue call has filled the instance.
            _serializationValues.LoadSerializationInfo(info);

        }

        #endregion


    }
}
