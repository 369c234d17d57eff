using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.WorkFlow.Triggers;

namespace Talmerex.VisualGuard.Security.WorkFlow
{
	/// <summary>
	/// Represents a workflow process.
	/// This is a class used internally by the module.  You do not need to use it explicitly.
	/// </summary>
    [Serializable]
    [DebuggerDisplay("{Name} (Id={Id})")]
	public sealed class VGWorkFlowProcessInformation : VGINamedInformation, ISerializable
	{
        #region VGINamedInformation Members

        private Guid _id = Guid.NewGuid();

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name;


        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _description = "";

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        private bool _isActive = false;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is active.
        /// </summary>
        /// <value><c>true</c> if this instance is active; otherwise, <c>false</c>.</value>
        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        private bool _isConcurrency;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is concurrency.
        /// </summary>
        /// <value><c>true</c> if this instance is concurrency; otherwise, <c>false</c>.</value>
        public bool IsConcurrency
        {
            get { return _isConcurrency; }
            set { _isConcurrency = value; }
        }

        private bool _isCustomProcess;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is custom process.
        /// </summary>
        /// <value><c>true</c> if this instance is custom process; otherwise, <c>false</c>.</value>
        public bool IsCustomProcess
        {
            get { return _isCustomProcess; }
            set { _isCustomProcess = value; }
        }

        private VGWorkFlowTrigger _trigger = null;

        /// <summary>
        /// Gets or sets the trigger.
        /// </summary>
        /// <value>The trigger.</value>
        public VGWorkFlowTrigger Trigger
        {
            get { return _trigger; }
            set { _trigger = value; }
        }

        private TraceLevel _traceLevel = TraceLevel.Info;

        /// <summary>
        /// Gets or sets the level of the trace.
        /// </summary>
        /// <value>The level of the trace.</value>
        public TraceLevel TraceLevel
        {
            get { return _traceLevel; }
            set { _traceLevel = value; }
        }

        private int _traceLevelInt;

        public string RepositoryId
        {
            get { return Id.ToString(); }
        }

        [NonSerialized]
        private bool _isBuiltIn = false;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is built in.
        /// </summary>
        /// <value><c>true</c> if this instance is built in; otherwise, <c>false</c>.</value>
        public bool IsBuiltIn
        {
            get { return _isBuiltIn; }
            set { _isBuiltIn = value; }
        }

        [NonSerialized]
        private string _newRepositoryId = null;

        private DateTime _timeStamp = DateTime.MinValue;

        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        /// <value>The time stamp.</value>
        public DateTime TimeStamp
        {
            get { return _timeStamp; }
            set { _timeStamp = value; }
        }

        public string NewRepositoryId
        {
            get { return (_newRepositoryId == null) ? Id.ToString() : _newRepositoryId; }
        }

        public bool IsRepositoryIdChanged
        {
            get { return _newRepositoryId != null; }
        }

        #endregion

        #region Fields

        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        private VGWorkFlowSequence _rootSequence = null;
        private VGWorkFlowVariables _variables = new VGWorkFlowVariables();
        private VGWorkFlowProcessType _processType = VGWorkFlowProcessType.ProcessDefinedVG;
        private int _processTypeInt = 0;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the root sequence.
        /// </summary>
        /// <value>The root sequence.</value>
        public VGWorkFlowSequence RootSequence
        {
            get { return _rootSequence; }
            internal set { _rootSequence = value; }
        }

        /// <summary>
        /// Gets or sets the variables.
        /// </summary>
        /// <value>The variables.</value>
        public VGWorkFlowVariables Variables
        {
            get { return _variables; }
            set { _variables = value; }
        }

        /// <summary>
        /// Gets or sets the type of the process.
        /// </summary>
        /// <value>The type of the process.</value>
        public VGWorkFlowProcessType ProcessType
        {
            get { return _processType; }
            set { _processType = value; }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowProcessInformation"/> class.
        /// </summary>
        /// <param name="processInfoName">Name of the process info.</param>
        internal VGWorkFlowProcessInformation(string processInfoName)
        {
            _name = processInfoName;
            _rootSequence = new VGWorkFlowSequence(processInfoName);
        }

        #endregion

		#region Public methods

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
	    public VGWorkFlowProcessInformation Clone()
	    {
		    return (VGWorkFlowProcessInformation) MemberwiseClone();
	    }

		#endregion

		#region ISerializable Members

		private VGWorkFlowProcessInformation(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);
			if (_serializationValues.ContainsKey("name")) _name = _serializationValues.GetValue<string>("name");
            if (_serializationValues.ContainsKey("id")) _id = _serializationValues.GetValue<Guid>("id");
            if (_serializationValues.ContainsKey("timeStamp")) _timeStamp = _serializationValues.GetValue<DateTime>("timeStamp");
            if (_serializationValues.ContainsKey("description")) _description = _serializationValues.GetValue<string>("description");
            if (_serializationValues.ContainsKey("isActive")) _isActive = _serializationValues.GetValue<bool>("isActive");
            if (_serializationValues.ContainsKey("isConcurrency")) _isConcurrency = _serializationValues.GetValue<bool>("isConcurrency");
            if (_serializationValues.ContainsKey("trigger")) _trigger = _serializationValues.GetValue<VGWorkFlowTrigger>("trigger");
            if (_serializationValues.ContainsKey("traceLevel"))
            {
                _traceLevelInt = _serializationValues.GetValue<int>("traceLevel");
                _traceLevel = (TraceLevel)_traceLevelInt;
            }
            if (_serializationValues.ContainsKey("rootSequence")) _rootSequence = _serializationValues.GetValue<VGWorkFlowSequence>("rootSequence"); 
			if(_serializationValues.ContainsKey("isCustomProcess")) _isCustomProcess = _serializationValues.GetValue<bool>("isCustomProcess");
            if(_serializationValues.ContainsKey("processType"))
            {
                _processTypeInt = _serializationValues.GetValue<int>("processType");
                _processType = (VGWorkFlowProcessType)_processTypeInt;
            }
            if (_serializationValues.ContainsKey("variables")) _variables = _serializationValues.GetValue<VGWorkFlowVariables>("variables");
		}

        [SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue("name", _name);
            _serializationValues.SetValue("id", _id);
            _serializationValues.SetValue("timeStamp", _timeStamp);
            _serializationValues.SetValue("description", _description);
            _serializationValues.SetValue("trigger", _trigger);
            
            _serializationValues.SetValue("traceLevel", (int)_traceLevel);

            _serializationValues.SetValue("isActive", _isActive);
            _serializationValues.SetValue("isConcurrency", _isConcurrency);
            _serializationValues.SetValue("rootSequence", _rootSequence);
			_serializationValues.SetValue("isCustomProcess", _isCustomProcess);
            _serializationValues.SetValue("processType", (int) _processType);
            _serializationValues.SetValue("variables", _variables);
            _serializationValues.LoadSerializationInfo(info);
        }

		#endregion
	}
}
