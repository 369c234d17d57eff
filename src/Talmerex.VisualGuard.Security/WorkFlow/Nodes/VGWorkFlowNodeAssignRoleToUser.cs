using System;
using Talmerex.VisualGuard.Security.Common;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Assigns a role to a user.
    /// </summary>
    [Serializable]
    public sealed class VGWorkFlowNodeAssignRoleToUser : VGWorkFlowNode,ISerializable
    {

        #region Public properties

        /// <summary>
        /// Gets or sets the id of the user on which the role is assigned.
        /// You can use a global variable by using the $ sign as a prefix.
        /// </summary>
        /// <value>The id of the user.</value>
        [VGWorkflowDataMember]
        public string UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary>
        /// Gets or sets the id of the role which is assigned to the user.
        /// You can use a global variable by using the $ sign as a prefix.
        /// </summary>
        /// <value>The id of the role.</value>
        [VGWorkflowDataMember]
        public string RoleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Creates a new instance of VGWorkFlowNodeAssignRoleToUser.
        /// </summary>
        public VGWorkFlowNodeAssignRoleToUser()
        {
        }

        /// <summary>
        /// Executes the node by assigning a role to a user.
        /// </summary>
        /// <param name="context">The context of the current workflow.</param>
        /// <param name="transition">The current transition.</param>
        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            // Validation is done inline here rather than through ValidateNode, so base validation
            // does not run for this node.
            try
            {
                // Checks the validity of parameters.
                VGArgumentValidation.CheckForEmptyString(UserId, "UserId");
                VGArgumentValidation.CheckForEmptyString(RoleId, "RoleId");
                
                // Sets transition.Log on success, so the log must be written before the transition
                // is returned.
                AssignRoleToUser(context, transition);
                transition.NextSequence = null;

                return transition;
            }
            catch (Exception e)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeAssignRoleToUser.", e);
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Assigns a role to a user.
        /// </summary>
        /// <param name="context">The context the current context.</param>
        void AssignRoleToUser(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            // The user id stays a string because membership looks users up by string, while the
            // role id must parse as a Guid.
            Guid roleId = GetValue<Guid>(context, RoleId);
            string userId = GetValue<string>(context, UserId);

            VGMembershipUser user = null;
            VGRole role = null;

            // Gets the user.
            user = context.Runtime.Membership.GetUser(userId);

            // User is checked before role, so when both are missing only the user error is
            // reported.
            if (user == null)
                throw new VGInvalidOperationException(String.Format("Could not find user for: {0}", userId));

            // Gets the role.
            role = context.Runtime.Roles.GetRole(roleId);

            if (null == role)
                throw new VGInvalidOperationException(String.Format("Could not find role for: {0}", roleId));

            // Assigns the role to the user.
            context.Runtime.Roles.AddUserToRole(user, role);
            // Names come from the fetched objects, not from the raw ids.
            transition.Log = String.Format("Node VGWorkFlowNodeAssignRoleToUser '{0}' completed to assign role '{1}' to user '{2}'",
                  this.Name, role.Name, user.UserName);
            return;
        }

        #endregion

        #region Public constructors

        /// <summary>
        /// Initializes a new instance of the VGWorkFlowNodeAssignRoleToUser class using serialized data.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        private VGWorkFlowNodeAssignRoleToUser(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Keys are optional; missing ones leave the ids null, which fails validation at
            // execution.
            if (_serializationValues.ContainsKey("userId"))
            {
                this._userId = this._serializationValues.GetValue<System.String>("userId");
            }
            if (_serializationValues.ContainsKey("roleId"))
            {
                this._roleId = this._serializationValues.GetValue<System.String>("roleId");
            }
        }

        #endregion ISerializable Members

        /// <summary>
        /// Implements ISerializable.GetObjectData to serialize information about the node.
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming context.</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        void ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Base data goes first, then this node's ids, then one load into info.
            this.GetObjectData(info, context);
            this._serializationValues.SetValue("userId", this._userId);
            this._serializationValues.SetValue("roleId", this._roleId);
            this._serializationValues.LoadSerializationInfo(info);
        }


        #region Private fields.

        string _userId;
        string _roleId;

        #endregion

    }
}
