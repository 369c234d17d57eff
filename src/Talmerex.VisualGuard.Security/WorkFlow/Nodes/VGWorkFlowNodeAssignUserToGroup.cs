using System;
using Talmerex.VisualGuard.Security.Common;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Assigns a user to a group.
    /// </summary>
    [Serializable]
    public sealed class VGWorkFlowNodeAssignUserToGroup : VGWorkFlowNode, ISerializable
    {
        #region Public properties

        /// <summary>
        /// Gets or sets the id of the user who is assigned to the group.
        /// </summary>
        /// <value>The user id.</value>
        public string UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary>
        /// Gets or sets the id of the group to which the user will be assigned.
        /// </summary>
        /// <value>The group id.</value>
        public string GroupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Creates a new instance of VGWorkFlowNodeAssignUserToGroup.
        /// </summary>
        public VGWorkFlowNodeAssignUserToGroup()
        {
        }

        #endregion

        #region Public constructors

        /// <summary>
        /// Initializes a new instance of the VGWorkFlowNodeAssignUserToGroup class using serialized data.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        private VGWorkFlowNodeAssignUserToGroup(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Absent keys leave the fields null, which Execute then rejects.
            if (_serializationValues.ContainsKey("userId"))
            {
                this._userId = this._serializationValues.GetValue<System.String>("userId");
            }
            if (_serializationValues.ContainsKey("groupId"))
            {
                this._groupId = this._serializationValues.GetValue<System.String>("groupId");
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
            // Order matters: the store is filled completely before it is loaded into info.
            this.GetObjectData(info, context);
            this._serializationValues.SetValue("userId", this._userId);
            this._serializationValues.SetValue("groupId", this._groupId);
            this._serializationValues.LoadSerializationInfo(info);
        }

        /// <summary>
        /// Executes the node by assigning a user to a group.
        /// </summary>
        /// <param name="context">The context of the current workflow.</param>
        /// <param name="transition">The current transition.</param>
        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            // Like the role-to-user node, this checks its ids inline and does not call
            // ValidateNode.
            try
            {
                VGArgumentValidation.CheckForEmptyString(GroupId, "GroupId");
                VGArgumentValidation.CheckForEmptyString(UserId, "UserId");

                AssignUserToGroup(context);

                transition.NextSequence = null;
                return transition;
            }
            catch (Exception e)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeAssignUserToGroup.", e);
            }
        }

        void AssignUserToGroup(VGWorkFlowContext context)
        {
            // The user id stays a string for the membership lookup, while the group id must parse
            // as a Guid.
            string userId = GetValue<string>(context, UserId);
            Guid groupId = GetValue<Guid>(context, GroupId);

            VGMembershipUser user = null;
            VGGroup group = null;

            user = context.Runtime.Membership.GetUser(userId);

            // The user is checked before the group, so the group is not fetched for an unknown
            // user.
            if (user == null)
                throw new VGInvalidOperationException(String.Format("Could not find user for: {0}", userId));

            // Gets the group.
            group = context.Runtime.Groups.GetGroup(groupId);

            if (null == group)
                throw new VGInvalidOperationException(String.Format("Could not find group for: {0}", groupId));

            context.Runtime.Groups.AddUserToGroup(user, group);
        }

        #region Private fields.

        string _groupId;
        string _userId;

        #endregion
    }
}
