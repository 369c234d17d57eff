/*
 * A named workflow variable holding an untyped value together with a VGWorkFlowVariableType, a
 * description and a Guid id. The public constructors require a non-empty name, and the id is a
 * fresh Guid unless one is passed in. Serialization goes through a VGSerializationVersionning
 * store: GetObjectData writes five keys into it and loads them into info, and the private
 * constructor reads back only the keys that exist. GetValue(context) turns VGUser variables into a
 * membership user, and Clone makes a shallow copy.
 */
using System;
using System.Security.Permissions;
using System.Diagnostics;
using System.Runtime.Serialization;

using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.WorkFlow
{
    /// <summary>
    /// This class enables to create workflow variables
    /// </summary>
    [Serializable]
    [DebuggerDisplay("Name = {Name}, Value = {Value}, VariableType = {VariableType}")]
    public sealed class VGWorkFlowVariable : System.Runtime.Serialization.ISerializable
    {
        #region Private constructors

        /// <summary>
        /// Initializes a new instance of VGWorkFlowVariable using serialized data.
        /// </summary>
        private VGWorkFlowVariable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctxt)
        {
            // Replaces the empty store created by the field initializer with one filled from info,
            // so the ContainsKey checks below see the saved keys.
            _serializationValues = new VGSerializationVersionning(info);
            if (_serializationValues.ContainsKey("Id"))
            {
                // When "Id" is absent, the Guid.NewGuid() from the field initializer stays, so
                // such data gets a new id on every load.
                this._id = this._serializationValues.GetValue<Guid>("Id");
            }
            if (_serializationValues.ContainsKey("Name"))
            {
                this._name = this._serializationValues.GetValue<System.String>("Name");
            }
            if (_serializationValues.ContainsKey("Description"))
            {
                this._description = this._serializationValues.GetValue<System.String>("Description");
            }
            if (_serializationValues.ContainsKey("Value"))
            {
                this._value = this._serializationValues.GetValue<System.Object>("Value");
            }
            if (_serializationValues.ContainsKey("VariableType"))
            {
                this._variableType = this._serializationValues.GetValue<VGWorkFlowVariableType>("VariableType");
            }
        }

        #endregion

        #region ISerializable Members

        /// <summary>
        /// Implements ISerializable.GetObjectData to serialize information about the variable.
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming context.</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public void GetObjectData(SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // The key names must match the ones the private constructor reads, or those values
            // fall back to field defaults on load.
            this._serializationValues.SetValue("Id", this._id);
            this._serializationValues.SetValue("Name", this._name);
            this._serializationValues.SetValue("Description", this._description);
            this._serializationValues.SetValue("Value", this._value);
            this._serializationValues.SetValue("VariableType", this._variableType);
            // Runs after all five SetValue calls so every value reaches info.
            this._serializationValues.LoadSerializationInfo(info);
        }

        #endregion

       /// <summary>
       /// Not serialized itself; its contents are copied into info explicitly by GetObjectData.
       /// </summary>
       [NonSerialized]
       private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();


        object _value = null;
        /// <summary>
        /// New variables are String-typed with an empty name and null description until set.
        /// </summary>
        VGWorkFlowVariableType _variableType = VGWorkFlowVariableType.String;
        string _name = String.Empty;
        string _description = null;
        /// <summary>
        /// Each instance gets its own id; the (Guid, string) constructor overwrites it with the
        /// given id.
        /// </summary>
        Guid _id = Guid.NewGuid();

        public VGWorkFlowVariable(string name)
        {
            // The name is checked before it is stored, so a variable built by these constructors
            // is never left with an invalid name.
            VGArgumentValidation.CheckForEmptyString(name, "name");
            Name = name;
        }

        public VGWorkFlowVariable(Guid id, string name)
        {
            VGArgumentValidation.CheckForEmptyString(name, "name");
            Id = id;
            Name = name;
        }

        /// <summary>
        /// Retrives the global unique identifier of the variable
        /// </summary>
        public Guid Id
        {
            get { return _id; }
            internal set { _id = value; }
        }

        /// <summary>
        /// Gets the name of the variable
        /// </summary>
        public string Name
        {
            get { return _name; }
            // The private setter fixes the name after construction; only the constructors and
            // deserialization set it.
            private set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Gets or sets the description of the variable
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Gets or sets the value of the workflow variable
        /// </summary>
        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Gets or sets the type of the variable
        /// </summary>
        public VGWorkFlowVariableType VariableType
        {
            get { return _variableType; }
            set { _variableType = value; }
        }

        /// <summary>
        /// Returns the value of the workflow variable
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T GetValue<T>()
        {
            // A direct cast: a boxed value needs its exact type, e.g. a boxed int read with
            // GetValue<long> throws InvalidCastException, and a null value with a non-nullable
            // value type T throws NullReferenceException.
            return (T)Value;
        }

        internal object GetValue(VGWorkFlowContext context)
        {
            // For VGUser the stored value is treated as a user id: its ToString() result is looked
            // up in membership, so _value must be non-null here.
            if (VariableType == VGWorkFlowVariableType.VGUser)
                return context.Runtime.Membership.GetUserById(_value.ToString());

            return _value;
        }

        #region Cloning

        public VGWorkFlowVariable Clone()
        {
            // Shallow copy: the clone shares the same Value object and the same serialization
            // store as the original.
            return (VGWorkFlowVariable)this.MemberwiseClone();
        }

        #endregion
    }
}
