/*
 * Holds the runtime state of one run of a workflow process: a private copy of the process
 * definition, the node the run has reached, its status, dates, log and the contexts created for
 * the sequences it enters. The constructor takes a shallow clone of the definition and sets the
 * status to Wait. Callers then update CurrentNode, NextMoveOn and Status as the run advances.
 * GetContext creates contexts on demand and stores them by sequence id, so repeated calls for one
 * sequence return the same object. The serialization constructor and GetObjectData both pass the
 * state through a VGSerializationVersionning key/value store.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security;
using Talmerex.VisualGuard.Security.WorkFlow.Nodes;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.WorkFlow
{
    [Serializable]
    public sealed class VGWorkFlowProcessInstanceInformation : VGINamedInformation, ISerializable
    {
        #region Fields

        /// <summary>
        /// The serialization constructor rebuilds this from the SerializationInfo, and each
        /// GetObjectData call fills it again, so it is kept out of the serialized fields.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        /// <summary>
        /// Neither IsBuiltIn nor the repository id override is saved, so after deserialization they
        /// are back at false and null.
        /// </summary>
        [NonSerialized]
        private bool _isBuiltIn = false;
        [NonSerialized]
        private string _newRepositoryId = null;
        private Guid _id = Guid.NewGuid();
        private VGWorkFlowProcessInformation _vgWorkFlowProcess;
        private VGWorkFlowNode _currentNode = null;
        private DateTime _startDate = DateTime.MinValue;
        private DateTime _nextMoveOn = DateTime.MinValue;
        private string _log = string.Empty;
        private VGWorkFlowProcessStatus _status = VGWorkFlowProcessStatus.None;
        /// <summary>
        /// Holds one context per sequence id as long as contexts are added through GetContext.
        /// </summary>
        private List<VGWorkFlowContext> _contexts = new List<VGWorkFlowContext>();
        private string _name;
        private DateTime _timeStamp = DateTime.MinValue;

        #endregion

        #region Constructors

        public VGWorkFlowProcessInstanceInformation(VGWorkFlowProcessInformation processInfo)
        {
            // A new instance starts at Wait, not at the field default None.
            Status = VGWorkFlowProcessStatus.Wait;
            // MemberwiseClone copies only top-level fields, so the copy still shares RootSequence,
            // Variables and Trigger with processInfo. Later reassigning a property on the original
            // does not reach this instance, but edits inside the shared sequence do. A null
            // processInfo throws NullReferenceException here.
            _vgWorkFlowProcess = processInfo.Clone();
        }

        #endregion

        #region Public Properties

        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public List<VGWorkFlowContext> Contexts
        {
            get { return _contexts; }
            set { _contexts = value; }
        }

        public VGWorkFlowNode CurrentNode
        {
            get { return _currentNode; }
            set { _currentNode = value; }
        }

        public Guid VGWorkFlowProcessId
        {
            // Read through the cloned definition, whose Id the clone copied, so it equals the
            // original definition's Id.
            get { return _vgWorkFlowProcess.Id; }
        }

        public VGWorkFlowProcessInformation VGWorkFlowProcess
        {
            get
            {
                return _vgWorkFlowProcess;
            }
        }


        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        public DateTime NextMoveOn
        {
            get { return _nextMoveOn; }
            set { _nextMoveOn = value; }
        }

        public string Log
        {
            get { return _log; }
            set { _log = value; }
        }

        public VGWorkFlowProcessStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }

        #endregion

        #region Serialization method and constructor
        
        /// <summary>
        /// A field is overwritten only when its key is present, so missing keys keep the field
        /// initializers. For example, data without "Contexts" leaves an empty list, and data
        /// without "id" leaves a freshly generated Guid. The keys mix casing ("name", "id" versus
        /// "TimeStamp", "Status") and must match the ones written in GetObjectData exactly.
        /// </summary>
        public VGWorkFlowProcessInstanceInformation(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);
            if (_serializationValues.ContainsKey("name")) _name = _serializationValues.GetValue<string>("name");
            if (_serializationValues.ContainsKey("id")) _id = _serializationValues.GetValue<Guid>("id");
            if (_serializationValues.ContainsKey("TimeStamp")) _timeStamp = _serializationValues.GetValue<DateTime>("TimeStamp");
            if (_serializationValues.ContainsKey("CurrentNode")) _currentNode = _serializationValues.GetValue<VGWorkFlowNode>("CurrentNode");
            if (_serializationValues.ContainsKey("VGWorkFlowProcess")) _vgWorkFlowProcess = _serializationValues.GetValue<VGWorkFlowProcessInformation>("VGWorkFlowProcess");
            if (_serializationValues.ContainsKey("StartDate")) _startDate = _serializationValues.GetValue<DateTime>("StartDate");
            if (_serializationValues.ContainsKey("NextMoveOn")) _nextMoveOn = _serializationValues.GetValue<DateTime>("NextMoveOn");
            if (_serializationValues.ContainsKey("Log")) _log = _serializationValues.GetValue<string>("Log");
            // Status is read back as the enum itself, which matches how GetObjectData stores it.
            if (_serializationValues.ContainsKey("Status")) _status = _serializationValues.GetValue<VGWorkFlowProcessStatus>("Status");
            if (_serializationValues.ContainsKey("Contexts")) _contexts = _serializationValues.GetValue<List<VGWorkFlowContext>>("Contexts");
        }
                
        [SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Values are staged in the versioning store first, and only LoadSerializationInfo at
            // the end copies them into info, so any new key must be set before that call.
            _serializationValues.SetValue("name", _name);
            _serializationValues.SetValue("id", _id);
            _serializationValues.SetValue("TimeStamp", _timeStamp);
            _serializationValues.SetValue("CurrentNode", _currentNode);
            _serializationValues.SetValue("VGWorkFlowProcess", _vgWorkFlowProcess);
            _serializationValues.SetValue("StartDate", _startDate);
            _serializationValues.SetValue("NextMoveOn", _nextMoveOn);
            _serializationValues.SetValue("Log", _log);
            _serializationValues.SetValue("Status", _status);
            _serializationValues.SetValue("Contexts", _contexts);

            _serializationValues.LoadSerializationInfo(info);
        }
        
        #endregion

        #region Methods

        internal VGWorkFlowContext GetContext(Guid sequenceId, VGSecurityRuntime runtime)
        {
            // Same lookup-or-create, passing null as the context handed to a newly created
            // VGWorkFlowContext.
            return GetContext(sequenceId, runtime, null);
        }

        /// <summary>
        /// Only checks for a context; unlike GetContext it never adds one.
        /// </summary>
        internal bool HasContext(Guid sequenceId)
        {
            return Contexts.Exists(X => X.SequenceId == sequenceId);
        }

        internal VGWorkFlowContext GetContext(Guid sequenceId, VGSecurityRuntime runtime, VGWorkFlowContext cxt)
        {
            // Linear search by SequenceId; if the Contexts setter supplied duplicates, the first
            // match wins.
            VGWorkFlowContext context = Contexts.Find(X => X.SequenceId == sequenceId);

            if (context != null)
                return context;

            // When no context exists yet, a new one is built from the runtime, the optional cxt
            // and the id, then stored. For example, calls for ids A, B, A leave two contexts, and
            // the third call returns the one created first.
            context = new VGWorkFlowContext(runtime, cxt, sequenceId);
            Contexts.Add(context);

            return context;
        }

        #endregion

        #region VGINamedInformation Members

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Get the repository ID.
        /// </summary>
        /// <value>The repository id.</value>
        public string RepositoryId
        {
            get { return Id.ToString(); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is built in.
        /// </summary>
        /// <value><c>true</c> if this instance is built in; otherwise, <c>false</c>.</value>
        public bool IsBuiltIn
        {
            get { return _isBuiltIn; }
            set { _isBuiltIn = value; }
        }


        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        /// <value>The time stamp.</value>
        public DateTime TimeStamp
        {
            get { return _timeStamp; }
            set { _timeStamp = value; }
        }

        /// <summary>
        /// Gets the new repository id.
        /// </summary>
        /// <value>The new repository id.</value>
        public string NewRepositoryId
        {
            // Falls back to the Id text while no override is set, which makes it equal to
            // RepositoryId in that case.
            get { return (_newRepositoryId == null) ? Id.ToString() : _newRepositoryId; }
        }

        /// <summary>
        /// Evaluates wether this state is changed.
        /// </summary>
        /// <value><c>true</c> if this state is changed; otherwise, <c>false</c>.</value>
        public bool IsRepositoryIdChanged
        {
            get { return _newRepositoryId != null; }
        }
        #endregion
        public VGWorkFlowProcessInstanceInformation Clone()
        {
            // Shallow copy: the clone shares the Contexts list, CurrentNode and process definition
            // with this instance, so a context added by GetContext on either object appears in
            // both.
            VGWorkFlowProcessInstanceInformation newVGWorkFlowProcessInstanceInformation = (VGWorkFlowProcessInstanceInformation)MemberwiseClone();

            return newVGWorkFlowProcessInstanceInformation;
        }    
    }
}
