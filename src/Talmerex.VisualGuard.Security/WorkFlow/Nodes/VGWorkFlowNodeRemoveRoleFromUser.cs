using System;
using System.Runtime.Serialization;
using System.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Workflow node that takes one role away from one user, found by its user id.
    /// </summary>
    [Serializable()]
    public sealed class VGWorkFlowNodeRemoveRoleFromUser : VGWorkFlowNode, ISerializable
    {
        #region Variables
        string _userId;
        string _roleId;
        #endregion Variables

        #region Properties

        /// <summary>
        /// Gets or sets the User identifier contained in VGWorkFlowNodeRemoveRoleFromUser node.
        /// </summary>
        /// <value>The User identifier to which the Role will be removed.</value>
        public string UserId
        {
            get { return this._userId; }
            set { this._userId = value; }
        }

        /// <summary>
        /// Gets or sets the Role identifier contained in VGWorkFlowNodeRemoveRoleFromUser node.
        /// </summary>
        /// <value>The Role identifier to be removed.</value>
        public string RoleId
        {
            get { return this._roleId; }
            set { this._roleId = value; }
        }


        #endregion Properties

        #region Constructor
        
        #region VGWorkFlowNodeRemoveRoleFromUser
        /// <summary>
        /// Constructor.
        /// </summary>
        public VGWorkFlowNodeRemoveRoleFromUser() { }
        #endregion VGWorkFlowNodeRemoveRoleFromUser

        #endregion Constructor


        #region Methods


        #region Execute
        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            try
            {
                this.ValidateNode(context);
                this.RemoveRoleFromUser(context);
                // NextSequence is cleared so this branch ends here.
                transition.NextSequence = null;
                return transition;
            }
            catch (Exception ex)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeRemoveRoleFromUser.", ex);
            }
        }
        #endregion Execute


        #region ValidateNode
        protected override void ValidateNode(VGWorkFlowContext context)
        {
            base.ValidateNode(context);
            // Both ids must be non-empty before they are resolved through the context.
            VGArgumentValidation.CheckForEmptyString(this.UserId, "UserId");
            VGArgumentValidation.CheckForEmptyString(this.RoleId, "RoleId");
        }
        #endregion ValidateNode


        #region RemoveRoleFromUser
        private void RemoveRoleFromUser(VGWorkFlowContext context)
        {
            // The role id must resolve to a Guid; the user id stays a string and is looked up with
            // GetUserById.
            Guid roleId = this.GetValue<Guid>(context, RoleId);
            string userId = this.GetValue<string>(context, UserId);
            VGRole role = null;
            VGMembershipUser user = null;

            //Get Role
            role = context.Runtime.Roles.GetRole(roleId);
            // Both lookups must succeed before RemoveUserFromRole is called, so a missing role or
            // user leaves membership unchanged.
            if (null == role)
                throw new VGInvalidOperationException(string.Format("Could not find role for: {0}", roleId));
            
            //Get User
            user = context.Runtime.Membership.GetUserById(userId);

            // Only the user lookup result is checked here; the error text carries the resolved id,
            // not the raw setting.
            if (user == null)
                throw new VGInvalidOperationException(string.Format("Could not find user for: {0}", userId));

            //Remove Role from User
            context.Runtime.Roles.RemoveUserFromRole(user, role);
        }
        #endregion RemoveRoleFromUser


        #endregion Methods


        #region Serialization Constructor

        #region VGWorkFlowNodeRemoveRoleFromUser
        /// <summary>
        /// This constructor is required for Serializable object. 
        /// Therefore it must not be private, in order to allow derivation.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        private VGWorkFlowNodeRemoveRoleFromUser(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Missing keys leave the fields null, and ValidateNode then rejects the node when it
            // runs.
            if (this._serializationValues.ContainsKey("userId"))
            {
                this._userId = this._serializationValues.GetValue<string>("userId");
            }

            if (this._serializationValues.ContainsKey("roleId"))
            {
                this._roleId = this._serializationValues.GetValue<string>("roleId");
            }
        }
        #endregion VGWorkFlowNodeRemoveRoleFromUser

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
            // The shared values are filled after the base call and then copied into info together.
            base.GetObjectData(info, context);

            this._serializationValues.SetValue<string>("userId", this._userId);
            this._serializationValues.SetValue<string>("roleId", this._roleId);

            this._serializationValues.LoadSerializationInfo(info);
        }
        #endregion ISerializable


        #endregion Serialization

    }
}
