using System;
using System.Runtime.Serialization;
using System.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Workflow node that removes one user from one group; the user is found with GetUserById and the
    /// group by Guid.
    /// </summary>
    [Serializable()]
    public sealed class VGWorkFlowNodeRemoveUserFromGroup : VGWorkFlowNode, ISerializable
    {
        #region Variables
        string _groupId;
        string _userId;
        #endregion Variables

        #region Properties

        /// <summary>
        /// Gets or sets the User identifier contained in VGWorkFlowNodeRemoveUserFromGroup node.
        /// </summary>
        /// <value>The User identifier to be removed from the Group.</value>
        public string UserId
        {
            get { return this._userId; }
            set { this._userId = value; }
        }

        /// <summary>
        /// Gets or sets the Group identifier contained in VGWorkFlowNodeRemoveUserFromGroup node.
        /// </summary>
        /// <value>The Group identifier from which the user will be removed.</value>
        public string GroupId
        {
            get { return this._groupId; }
            set { this._groupId = value; }
        }


        #endregion Properties

        #region Constructor
        
        #region VGWorkFlowNodeRemoveUserFromGroup
        /// <summary>
        /// Constructor.
        /// </summary>
        public VGWorkFlowNodeRemoveUserFromGroup() { }
        #endregion VGWorkFlowNodeRemoveUserFromGroup

        #endregion Constructor


        #region Methods


        #region Execute
        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            try
            {
                this.ValidateNode(context);
                this.RemoveUserFromGroup(context);
                // NextSequence is cleared so the workflow ends this branch.
                transition.NextSequence = null;
                return transition;
            }
            catch (Exception ex)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeRemoveUserFromGroup.", ex);
            }
        }
        #endregion Execute


        #region ValidateNode
        protected override void ValidateNode(VGWorkFlowContext context)
        {
            base.ValidateNode(context);
            // Both values must be non-empty before they are resolved.
            VGArgumentValidation.CheckForEmptyString(this.GroupId, "GroupId");
            VGArgumentValidation.CheckForEmptyString(this.UserId, "UserId");
        }
        #endregion ValidateNode


        #region RemoveUserFromGroup
        private void RemoveUserFromGroup(VGWorkFlowContext context)
        {
            // Here the user id is passed to GetUserById, as in the role node.
            string userId = this.GetValue<string>(context, UserId);
            Guid groupId = this.GetValue<Guid>(context, GroupId);
            VGMembershipUser user = null;
            VGGroup group = null;

            //Get User
            user = context.Runtime.Membership.GetUserById(userId);
            // The user is checked before the group; either one missing throws before anything
            // changes.
            if (user == null)
                throw new VGInvalidOperationException(string.Format("Could not find user for: {0}", userId));

            //Get Group
            group = context.Runtime.Groups.GetGroup(groupId);
            if (null == group)
                throw new VGInvalidOperationException(string.Format("Could not find group for: {0}", groupId));

            //Remove User from Group
            context.Runtime.Groups.RemoveUserFromGroup(user, group);
        }
        #endregion RemoveUserFromGroup


        #endregion Methods


        #region Serialization Constructor

        #region VGWorkFlowNodeRemoveUserFromGroup
        /// <summary>
        /// This constructor is required for Serializable object. 
        /// Therefore it must not be private, in order to allow derivation.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        private VGWorkFlowNodeRemoveUserFromGroup(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Keys are optional, so data missing one leaves that id null until ValidateNode
            // rejects it.
            if (this._serializationValues.ContainsKey("userId"))
            {
                this._userId = this._serializationValues.GetValue<string>("userId");
            }

            if (this._serializationValues.ContainsKey("groupId"))
            {
                this._groupId = this._serializationValues.GetValue<string>("groupId");
            }
        }
        #endregion VGWorkFlowNodeRemoveUserFromGroup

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
            // This node's keys are added after the base state and before the final load into info.
            base.GetObjectData(info, context);

            this._serializationValues.SetValue<string>("userId", this._userId);
            this._serializationValues.SetValue<string>("groupId", this._groupId);

            this._serializationValues.LoadSerializationInfo(info);
        }
        #endregion ISerializable


        #endregion Serialization

    }
}
