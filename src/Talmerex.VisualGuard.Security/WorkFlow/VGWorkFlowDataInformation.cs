/*
 * Holds a process instance's global data: a variable collection, a timestamp and a Guid id. Custom
 * ISerializable code stores these through a versioning helper. On read, id and timestamp are
 * optional, but the variable collection is always read. The id is created once at construction and
 * its setter throws, so RepositoryId and NewRepositoryId always report that id unless a new
 * repository id has been assigned.
 */
using System;
using System.Runtime.Serialization;
using System.Security;

using Talmerex.VisualGuard.Security.Common;


namespace Talmerex.VisualGuard.Security.WorkFlow
{
    /// <summary>
    /// represente la variable globale d'un process instance.
    /// </summary>
    [Serializable]
    public sealed class VGWorkFlowDataInformation : VGIInformation, ISerializable
    {

        #region Serialization Values

        /// <summary>
        /// Rebuilt in each constructor. In the deserialization constructor it wraps the incoming
        /// SerializationInfo.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        #endregion Serialization Values

        #region Private Fields

        /// <summary>
        /// Replaced by the deserialized collection in the serialization constructor, or through the
        /// internal Variables setter.
        /// </summary>
        private VGWorkFlowVariables _variables = new VGWorkFlowVariables();


        private DateTime _timeStamp;
        internal VGWorkFlowVariables Variables
        {
            get { return this._variables; }
            set { this._variables = value; }
        }

        public DateTime TimeStamp
        {
            get { return this._timeStamp; }
            set { this._timeStamp = value; }
        }

        [NonSerialized]
        private bool _isBuiltIn = false;

        #endregion Private Fields

        #region Constructors

        /// <summary>
        /// Creates a new instance of VGWorkFlowDataInformation class.
        /// </summary>
        internal VGWorkFlowDataInformation()
        {
            // Each instance created this way gets a fresh id, including the result of Clone.
            this._id = Guid.NewGuid();
        }

        /// <summary>
        /// Initializes a new instance of VGWorkFlowDataInformation class.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="ctxt">Streaming context.</param>
        private VGWorkFlowDataInformation(SerializationInfo info, StreamingContext ctxt)
        {
            // Reading through the helper lets older payloads lacking id or timestamp load with
            // default values, for example Guid.Empty and DateTime.MinValue.
            this._serializationValues = new VGSerializationVersionning(info);

            if (this._serializationValues.ContainsKey("id"))
                this._id = this._serializationValues.GetValue<Guid>("id");
            
			if (this._serializationValues.ContainsKey("timestamp"))
                this._timeStamp = this._serializationValues.GetValue<DateTime>("timestamp");
            // Unlike id and timestamp, Variables is read without a ContainsKey check.
            this._variables = this._serializationValues.GetValue<VGWorkFlowVariables>("Variables");
            

        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"></see> with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"></see> to populate with data.</param>
        /// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"></see>) for this serialization.</param>
        [SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // These three keys must match the names the deserialization constructor reads.
            // Serialization still writes _isBuiltIn only through its NonSerialized status, so it
            // is false after a round trip.
            this._serializationValues.SetValue<Guid>("id", this._id);
            this._serializationValues.SetValue<DateTime>("timestamp", this._timeStamp);
            this._serializationValues.SetValue<VGWorkFlowVariables>("Variables", this._variables);
            
            // Values are collected in the helper first and then copied into info in one step.
            this._serializationValues.LoadSerializationInfo(info);
        }


        /// <summary>
        /// Returns an instance with a new id, the same timestamp and each variable object of this
        /// instance added to a new collection.
        /// </summary>
        public VGWorkFlowDataInformation Clone()
        {
            VGWorkFlowDataInformation result = new VGWorkFlowDataInformation();

            foreach (VGWorkFlowVariable variable in this.Variables)
            {
                result.Variables.Add(variable);
                
            }
            result.TimeStamp = this.TimeStamp;
            return result;
        }


        #endregion Methods
        #region IVGInformation Members

        #region Fields
        #region Private Fields

        private Guid _id;

        #endregion Private Fields
        #endregion Fields

        #region Properties

        public Guid Id
        {
            get { return this._id; }
            // The id cannot be changed after construction; any assignment throws.
            set
            {
                throw new NotSupportedException();
            }
        }

        #endregion Properties
        /// <summary>
        /// Derived from the id on each read, so it is the Guid in its default string form.
        /// </summary>
        public string RepositoryId
        {
            get { return this._id.ToString(); }
        }

        

        #region IVGInformation Members
        public bool IsBuiltIn
        {
            get { return this._isBuiltIn; }
            set { this._isBuiltIn = value; }
        }
        #endregion

        #endregion IVGInformation Members

      
        [NonSerialized]
        private string _newRepositoryId = null;

        /// <summary>
        /// Get RepositoryId is RepositoryId is changed. 
        /// </summary>
        public string NewRepositoryId
        {
            get
            {
                // Falls back to the current id as a string while no new repository id is set.
                if (this._newRepositoryId == null)
                    return this.Id.ToString();
                else
                    return this._newRepositoryId;
            }
        }

        /// <summary>
        /// Indicates if the ObjectId was modified.
        /// </summary>
        public bool IsRepositoryIdChanged
        {
            get
            {
                return this._newRepositoryId != null;
            }
        }

    }
}
