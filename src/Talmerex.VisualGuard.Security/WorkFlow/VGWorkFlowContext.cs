/*
 * Carries a workflow run's Id, a sequence id, its variables and the security runtime it was
 * created with. New contexts get a fresh Id, and the copying constructor starts from another
 * context's variables. GetObjectData writes Id, SequenceId and the variables under fixed keys
 * through VGSerializationVersionning. The private constructor reads back only the keys present, so
 * a deserialized context has no runtime.
 */
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Security;
using Talmerex.VisualGuard.Security;


namespace Talmerex.VisualGuard.Security.WorkFlow
{
	[global::System.Diagnostics.DebuggerDisplay("Id = {Id}, SequenceId = {SequenceId}")]
	[global::System.Serializable]
	public class VGWorkFlowContext : IDisposable, ISerializable
	{
		public System.Guid Id
		{
			get
			{ return _id; }
			set { _id = value; }
		}

		public System.Guid SequenceId
		{
			private set { _sequenceId = value; }
			get { return _sequenceId; }
		}

		private VGSecurityRuntime __runtime;

		internal VGSecurityRuntime Runtime
		{
			get { return __runtime; }
		}

		private VGWorkFlowVariables _variables;

		public VGWorkFlowVariables Variables
		{
			get { return _variables; }
			set { _variables = value; }
		}

		/// <summary>
		/// Field initializers also run in the deserialization constructor, so a stream without an
		/// "Id" entry leaves a freshly generated Id rather than an empty one.
		/// </summary>
		private System.Guid _id = System.Guid.NewGuid();

		private System.Guid _sequenceId;

		[NonSerialized]
		private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

		internal VGWorkFlowContext(VGSecurityRuntime runtime)
		{
			__runtime = runtime;
			_variables = new VGWorkFlowVariables();
		}

		public VGWorkFlowContext(VGSecurityRuntime runtime, VGWorkFlowContext cxt, System.Guid sequenceId)
		{
			__runtime = runtime;
			_variables = new VGWorkFlowVariables();
			_sequenceId = sequenceId;
			// Entries are added one by one to a new collection, so later additions or removals in
			// either context do not show in the other.
			if (cxt != null)
				cxt._variables.ToList().ForEach(X => _variables.Add(X));
		}

		public void Dispose()
		{
		}

		private VGWorkFlowContext(SerializationInfo info, StreamingContext ctxt)
		{
			_serializationValues = new VGSerializationVersionning(info);

			if (_serializationValues.ContainsKey("Id"))
			{
				_id = _serializationValues.GetValue<System.Guid>("Id");
			}

			if (_serializationValues.ContainsKey("SequenceId"))
			{
				_sequenceId = _serializationValues.GetValue<System.Guid>("SequenceId");
			}

			if (_serializationValues.ContainsKey("VGWorkFlowVariables"))
			{
				_variables = _serializationValues.GetValue<Talmerex.VisualGuard.Security.WorkFlow.VGWorkFlowVariables>("VGWorkFlowVariables");
			}
		}

		[SecurityCriticalAttribute]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			_serializationValues.SetValue<System.Guid>("Id", _id);
			_serializationValues.SetValue<System.Guid>("SequenceId", _sequenceId);
			_serializationValues.SetValue<Talmerex.VisualGuard.Security.WorkFlow.VGWorkFlowVariables>("VGWorkFlowVariables", _variables);
			_serializationValues.LoadSerializationInfo(info);
		}
	}
}
