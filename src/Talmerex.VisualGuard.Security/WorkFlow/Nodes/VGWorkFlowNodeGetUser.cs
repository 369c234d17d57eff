using System;
using System.Security.Principal;

using System.Runtime.Serialization;

using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Node that finds one user by name or id and stores the user's RepositoryId as a VGUser
    /// variable.
    /// </summary>
    [Serializable]
    public sealed class VGWorkFlowNodeGetUser : VGWorkFlowNode, ISerializable
    {
        private VGWorkFlowNodeGetUserFindBy _findBy;

        /// <summary>
        /// Gets or sets the find by criteria.
        /// </summary>
        /// <value>The find by criteria.</value>
        [VGWorkflowDataMember]
        public VGWorkFlowNodeGetUserFindBy FindBy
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
        [VGWorkflowDataMember]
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
        /// Default variable name; document nodes find the user under it through EntityId.
        /// </summary>
        private string _variableName = "USER";
        /// <summary>
        /// Gets or sets the name of the variable.
        /// </summary>
        /// <value>The name of the variable.</value>
        [VGWorkflowDataMember]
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
        /// Initializes a new instance of the <see cref="VGWorkFlowNodeGetUser"/> class.
        /// </summary>
        public VGWorkFlowNodeGetUser()
        {
        }


        #region Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowNodeGetUser"/> class.
        /// </summary>
        /// <param name="info">Indexed information table.</param>
        /// <param name="context">Stream where the object is serialized or deserialized.</param>
        protected VGWorkFlowNodeGetUser(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Each key is optional, so older data keeps the defaults.
            if (_serializationValues.ContainsKey("findBy"))
            {
                _findBy = _serializationValues.GetValue<VGWorkFlowNodeGetUserFindBy>("findBy");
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
            _serializationValues.SetValue<VGWorkFlowNodeGetUserFindBy>("findBy", _findBy);
            _serializationValues.SetValue<string>("findValue", _findValue);
            _serializationValues.SetValue<string>("variableName", _variableName);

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

                string userId = null;

                VGMembershipUser user = null;
                // FindValue is resolved against the context first, so it may point at another
                // variable as well as being literal text.
                string value = GetValue<string>(context, this.FindValue);

                // get user
                switch (this.FindBy)
                {
                    case VGWorkFlowNodeGetUserFindBy.Name:
                        user = context.Runtime.Membership.GetUser(value);
                        break;
                    case VGWorkFlowNodeGetUserFindBy.Id:
                        user = context.Runtime.Membership.GetUserById(value);
                        break;
                }

                // A null result and a FindBy without a case both end in the same error, which
                // shows the configured FindValue, not the resolved value.
                if (user != null)
                {
                    userId = user.RepositoryId;
                }
                else
                {
                    throw new VGInvalidOperationException(string.Format("Could not find user with value: {0}", this.FindValue));
                }

                // create context with the userId
                context.Variables.Add(new VGWorkFlowVariable(this.VariableName) { Value = userId , VariableType = VGWorkFlowVariableType.VGUser });

                transition.Log = $"Node VGWorkFlowNodeGetUser '{Name}' completed to get user '{user.UserName}'";
                transition.NextSequence = null;
                return transition;
            }
            catch (Exception ex)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeGetUser.", ex);
            }
        }
    }
}
