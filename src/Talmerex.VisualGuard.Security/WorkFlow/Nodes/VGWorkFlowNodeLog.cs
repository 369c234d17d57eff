using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Workflow node that writes one log entry built from EventId, Title and Message, each resolved
    /// through the workflow context, at the configured Severity.
    /// </summary>
    [Serializable()]
    public sealed class VGWorkFlowNodeLog : VGWorkFlowNode, ISerializable
    {
        #region Variables
        string _message;
        string _title;
        string _eventId;
        /// <summary>
        /// Defaults to Information, so a node that never sets Severity, or one deserialized without
        /// a "severity" key, logs at that level.
        /// </summary>
        TraceEventType _severity = TraceEventType.Information;
        #endregion Variables

        #region Constructor

        #region VGWorkFlowNodeLog
        /// <summary>
        /// Constructor.
        /// </summary>
        public VGWorkFlowNodeLog() { }
        #endregion VGWorkFlowNodeLog

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Gets or sets the event id contained in VGWorkFlowNodeLog node.
        /// </summary>
        /// <value>The event id to be logged.</value>
        public string EventId
        {
            get { return this._eventId; }
            set { this._eventId = value; }
        }

        /// <summary>
        /// Gets or sets the title contained in VGWorkFlowNodeLog node.
        /// </summary>
        /// <value>The event title to be logged.</value>
        public string Title
        {
            get { return this._title; }
            set { this._title = value; }
        }

        /// <summary>
        /// Gets or sets the message contained in VGWorkFlowNodeLog node.
        /// </summary>
        /// <value>The event message to be logged.</value>
        public string Message
        {
            get { return this._message; }
            set { this._message = value; }
        }

        /// <summary>
        /// Gets or sets the severity contained in VGWorkFlowNodeLog node.
        /// </summary>
        /// <value>The event severity to be logged.</value>
        public TraceEventType Severity
        {
            get { return this._severity; }
            set { this._severity = value; }
        }

        #endregion Properties

        #region Methods


        #region Execute
        /// <summary>
        /// Ends the branch: NextSequence is cleared, and any failure, validation included, comes
        /// back wrapped in VGInvalidOperationException.
        /// </summary>
        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            try
            {
                this.ValidateNode(context);
                this.WriteLog(context);
                // Set only after WriteLog returns, so this text never appears on a transition
                // whose write failed.
                transition.Log = "Log written";
                transition.NextSequence = null;
                return transition;
            }
            catch (Exception ex)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeLog.", ex);
            }
        }
        #endregion Execute


        #region ValidateNode
        protected override void ValidateNode(VGWorkFlowContext context)
        {
            base.ValidateNode(context);
            // All three values must be non-empty before anything is resolved; an empty one stops
            // the node before a log entry is built.
            VGArgumentValidation.CheckForEmptyString(this.EventId, "EventId");
            VGArgumentValidation.CheckForEmptyString(this.Title, "Title");
            VGArgumentValidation.CheckForEmptyString(this.Message, "Message");
        }
        #endregion ValidateNode


        #region Log
        private void WriteLog(VGWorkFlowContext context)
        {
            VGLogEntry logEntry = new VGLogEntry();

            // EventId is kept as text but must resolve to an int; text that cannot convert fails
            // here and is wrapped by Execute.
            logEntry.EventId = this.GetValue<int>(context, EventId);
            logEntry.Message = this.GetValue<string>(context, Message);
            // Severity is taken as stored and is not resolved through the context like the other
            // fields.
            logEntry.Severity = Severity;
            logEntry.Title = this.GetValue<string>(context, Title);

            context.Runtime.WriteLog(logEntry);
        }
        #endregion Log


        #endregion Methods


        #region Serialization Constructor

        #region VGWorkFlowNodeLog
        /// <summary>
        /// This constructor is required for Serializable object. 
        /// Therefore it must not be private, in order to allow derivation.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        protected VGWorkFlowNodeLog(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Each key is optional, so data missing a field leaves that field at its default
            // instead of failing to load.
            if (this._serializationValues.ContainsKey("eventId"))
            {
                this._eventId = this._serializationValues.GetValue<string>("eventId");
            }

            if (this._serializationValues.ContainsKey("title"))
            {
                this._title = this._serializationValues.GetValue<string>("title");
            }

            if (this._serializationValues.ContainsKey("message"))
            {
                this._message = this._serializationValues.GetValue<string>("message");
            }

            if (this._serializationValues.ContainsKey("severity"))
            {
                this._severity = this._serializationValues.GetValue<TraceEventType>("severity");
            }
        }
        #endregion VGWorkFlowNodeLog

        #endregion Serialization Constructor


        #region Serialization


        #region ISerializable

        /// <summary>
        /// Populates a System.Runtime.Serialization.SerializationInfo 
        /// with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The information and data needed to serialize or deserialize an object.</param>
        /// <param name="context">The streaming context for the serialization.</param>
        [SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base state is written first, then these keys go into the same shared values, and
            // only then is everything copied into info.
            base.GetObjectData(info, context);

            this._serializationValues.SetValue<string>("eventId", this._eventId);
            this._serializationValues.SetValue<string>("title", this._title);
            this._serializationValues.SetValue<string>("message", this._message);

            this._serializationValues.SetValue<System.Diagnostics.TraceEventType>("severity", this._severity);

            this._serializationValues.LoadSerializationInfo(info);
        }
        #endregion ISerializable
        #endregion Serialization

    }
}
