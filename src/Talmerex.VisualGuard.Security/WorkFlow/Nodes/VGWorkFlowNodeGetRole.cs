using System;
using System.Linq;
using System.Runtime.Serialization;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Node that finds one role by name within an application or by id and stores the role's
    /// RepositoryId as text.
    /// </summary>
    [Serializable]
    public sealed class VGWorkFlowNodeGetRole : VGWorkFlowNode, ISerializable
    {
        /// <summary>
        /// With no initializer this takes the enum's zero value.
        /// </summary>
        private VGWorkFlowNodeGetRoleFindBy _findBy;

        /// <summary>
        /// Gets or sets the find by criteria.
        /// </summary>
        /// <value>The find by criteria.</value>
        public VGWorkFlowNodeGetRoleFindBy FindBy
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

        private string _findValue;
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
        /// Kept as text and parsed only for name lookups; roles are searched within that
        /// application.
        /// </summary>
        private string _applicationId;
        public string ApplicationId
        {
            get
            {
                return _applicationId;
            }
            set
            {
                _applicationId = value;
            }
        }


        private string _variableName = "ROLE";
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
        /// Initializes a new instance of the <see cref="VGWorkFlowNodeGetRole"/> class.
        /// </summary>
        public VGWorkFlowNodeGetRole()
        {

        }

        #region Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowNodeGetRole"/> class.
        /// </summary>
        /// <param name="info">Indexed information table.</param>
        /// <param name="context">Stream where the object is serialized or deserialized.</param>
        protected VGWorkFlowNodeGetRole(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Missing keys keep the defaults, e.g. VariableName "ROLE".
            if (_serializationValues.ContainsKey("findBy"))
            {
                _findBy = _serializationValues.GetValue<VGWorkFlowNodeGetRoleFindBy>("findBy");
            }
            if (_serializationValues.ContainsKey("findValue"))
            {
                _findValue = _serializationValues.GetValue<string>("findValue");
            }
            if (_serializationValues.ContainsKey("variableName"))
            {
                _variableName = _serializationValues.GetValue<string>("variableName");
            }
            if (_serializationValues.ContainsKey("applicationId"))
            {
                _applicationId = _serializationValues.GetValue<string>("applicationId");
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
            _serializationValues.SetValue<VGWorkFlowNodeGetRoleFindBy>("findBy", _findBy);
            _serializationValues.SetValue<string>("findValue", _findValue);
            _serializationValues.SetValue<string>("variableName", _variableName);
            _serializationValues.SetValue<string>("applicationId", _applicationId);

            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion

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

                string roleId = null;

                // Get Role
                VGRole role = null;
                switch (this.FindBy)
                {
                    case VGWorkFlowNodeGetRoleFindBy.Name:

                        Guid applicationId;
                        // The parse result is ignored, so the lookup depends on what TryParseGuid
                        // leaves in applicationId when ApplicationId is not a Guid.
                        VGCommonHelper.TryParseGuid(this.ApplicationId, out applicationId);

                        VGRoleCollection roles = context.Runtime.Roles.FindRolesByName(this.FindValue, applicationId);

                        // Exactly one role must match; zero and several duplicates fail alike.
                        if (1 == roles.Count)
                        {
                            role = roles[0];
                        }
                        else
                        {
                            throw new VGInvalidOperationException(string.Format("Could not find role with name: {0}", this.FindValue));
                        }
                        break;
                    case VGWorkFlowNodeGetRoleFindBy.Id:
                        Guid roleGuid;
                        // The parse result is ignored; an unparsed id reaches GetRole, and a null
                        // result is caught below.
                        VGCommonHelper.TryParseGuid(this.FindValue, out roleGuid);
                        role = context.Runtime.Roles.GetRole(roleGuid);
                        break;
                }

                // The Id path relies on this check; for a FindBy without a case role stays null
                // and this throws too.
                if (null != role)
                {
                    roleId = role.RepositoryId.ToString();
                }
                else
                {
                    throw new VGInvalidOperationException(string.Format("Could not find role with id: {0}", this.FindValue));
                }

                // create context with the roleId
                context.Variables.Add(new VGWorkFlowVariable(this.VariableName) { Value = roleId });

                transition.Log = $"Node VGWorkFlowNodeGetRole '{Name}' completed to get role '{role.Name}'";
                transition.NextSequence = null;
                return transition;
            }
            catch (Exception ex)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeGetRole.", ex);
            }
        }
    }
}
