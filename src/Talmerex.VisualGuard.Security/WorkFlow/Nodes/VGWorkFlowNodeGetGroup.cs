using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Node that finds one group by name or id and stores a list holding its id in a workflow
    /// variable.
    /// </summary>
    [Serializable]
    public sealed class VGWorkFlowNodeGetGroup : VGWorkFlowNode, ISerializable
    {
        /// <summary>
        /// Defaults to lookup by Id.
        /// </summary>
        private VGWorkFlowNodeGetGroupFindBy _findBy = VGWorkFlowNodeGetGroupFindBy.Id;
        /// <summary>
        /// Gets or sets the find by criteria.
        /// </summary>
        /// <value>The find by criteria.</value>
        public VGWorkFlowNodeGetGroupFindBy FindBy
        {
            get
            {
                return _findBy;
            }
            set
            {
                _findBy = value;
            }
        }

        /// <summary>
        /// FindValue is used exactly as entered; unlike the user node it is not resolved through
        /// GetValue.
        /// </summary>
        string _findValue;
        /// <summary>
        /// Gets or sets the find value.
        /// </summary>
        /// <value>The find value.</value>
        public string FindValue
        {
            get
            {
                return _findValue;
            }
            set
            {
                _findValue = value;
            }
        }

        /// <summary>
        /// The stored value is a List&lt;Guid&gt;, not a single id, and no VariableType is set.
        /// </summary>
        string _variableName = "GROUPS";
        /// <summary>
        /// Gets or sets the name of the variable.
        /// </summary>
        /// <value>The name of the variable.</value>
        public string VariableName
        {
            get
            {
                return _variableName;
            }
            set
            {
                _variableName = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowNodeGetGroup"/> class.
        /// </summary>
        public VGWorkFlowNodeGetGroup()
        {

        }

        protected override void ValidateNode(VGWorkFlowContext context)
        {
            // validate
            base.ValidateNode(context);

            VGArgumentValidation.CheckForEmptyString(this.FindValue, "FindValue");
        }

        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            try
            {
                // validate
                ValidateNode(context);

                List<Guid> groups = new List<Guid>();

                switch (this.FindBy)
                {
                    // Exactly one match is required; both zero and several same-named groups fail
                    // with the same "could not find" message.
                    case VGWorkFlowNodeGetGroupFindBy.Name:
                        List<VGGroup> groupCollection = context.Runtime.Groups.FindGroupsByName(this.FindValue);

                        if (1 == groupCollection.Count)
                        {
                            // Always yields one id, as Count is 1 here.
                            groups = groupCollection.ConvertAll<Guid>(X => X.Id);
                        }
                        else
                        {
                            throw new VGInvalidOperationException(string.Format("Could not find group with name: {0}", this.FindValue));
                        }

                        break;
                    case VGWorkFlowNodeGetGroupFindBy.Id:
                        Guid groupId;
                        // The parse result is ignored; for text that is not a Guid the lookup then
                        // depends on what TryParseGuid leaves in groupId.
                        VGCommonHelper.TryParseGuid(this.FindValue, out groupId);
                        VGGroup wantedGroup = context.Runtime.Groups.GetGroup(groupId);

                        if (null != wantedGroup)
                        {
                            groups.Add(wantedGroup.Id);
                        }
                        else
                        {
                            throw new VGInvalidOperationException(string.Format("Could not find group with id: {0}", this.FindValue));
                        }

                        break;
                }

                // create context for group collection
                context.Variables.Add(new VGWorkFlowVariable(this.VariableName) { Value = groups });

                transition.NextSequence = null;
                return transition;
            }
            catch (Exception ex)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeGetGroup.", ex);
            }
        }

        #region Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowNodeGetGroup"/> class.
        /// </summary>
        /// <param name="info">Indexed information table.</param>
        /// <param name="context">Stream where the object is serialized or deserialized.</param>
        protected VGWorkFlowNodeGetGroup(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Each key is optional, so older data keeps the defaults: FindBy Id and "GROUPS".
            if (_serializationValues.ContainsKey("findBy"))
            {
                _findBy = _serializationValues.GetValue<VGWorkFlowNodeGetGroupFindBy>("findBy");
            }
            if (_serializationValues.ContainsKey("findValue"))
            {
                _findValue = _serializationValues.GetValue<string>("findValue");
            }
            if (_serializationValues.ContainsKey("variableName"))
            {
                _variableName = _serializationValues.GetValue<string>("variableName");
            }
        }
        /// <summary>
        /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
        /// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
        /// <exception cref="T:System.Security.SecurityException">The caller does not have the required permission. </exception>
        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
            _serializationValues.SetValue<VGWorkFlowNodeGetGroupFindBy>("findBy", _findBy);
            _serializationValues.SetValue<string>("findValue", _findValue);
            _serializationValues.SetValue<string>("variableName", _variableName);

            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion
    }
}
