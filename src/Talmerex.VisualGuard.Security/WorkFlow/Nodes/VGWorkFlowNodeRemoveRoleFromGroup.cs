using System;
using System.Runtime.Serialization;
using System.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Workflow node that removes one role from one group; both ids are stored as text and resolved
    /// through the context when the node runs.
    /// </summary>
    [Serializable()]
    public sealed class VGWorkFlowNodeRemoveRoleFromGroup : VGWorkFlowNode, ISerializable
    {
        #region Variables
        string _groupId;
        string _roleId;
        #endregion Variables

        #region Properties

        /// <summary>
        /// Gets or sets the Group identifier contained in VGWorkFlowNodeRemoveRoleFromGroup node.
        /// </summary>
        /// <value>The Group identifier to which the Role will be removed.</value>
        public string GroupId
        {
            get { return this._groupId; }
            set { this._groupId = value; }
        }

        /// <summary>
        /// Gets or sets the Role identifier contained in VGWorkFlowNodeRemoveRoleFromGroup node.
        /// </summary>
        /// <value>The Role identifier to be removed.</value>
        public string RoleId
        {
            get { return this._roleId; }
            set { this._roleId = value; }
        }


        #endregion Properties

        #region Constructor
        
        #region VGWorkFlowNodeRemoveRoleFromGroup
        /// <summary>
        /// Constructor.
        /// </summary>
        public VGWorkFlowNodeRemoveRoleFromGroup() { }
        #endregion VGWorkFlowNodeRemoveRoleFromGroup

        #endregion Constructor


        #region Methods


        #region Execute
        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            try
            {
                this.ValidateNode(context);
                this.RemoveRoleFromGroup(context);
                // Clearing NextSequence ends this branch after the removal.
                transition.NextSequence = null;
                return transition;
            }
            catch (Exception ex)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeRemoveRoleFromGroup.", ex);
            }
        }
        #endregion Execute


        #region ValidateNode
        protected override void ValidateNode(VGWorkFlowContext context)
        {
            base.ValidateNode(context);
            // Both ids must be non-empty; this is checked before either is resolved or converted.
            VGArgumentValidation.CheckForEmptyString(this.GroupId, "GroupId");
            VGArgumentValidation.CheckForEmptyString(this.RoleId, "RoleId");
        }
        #endregion ValidateNode


        #region RemoveRoleToGroup
        private void RemoveRoleFromGroup(VGWorkFlowContext context)
        {
            // Both resolved values must convert to Guid; a value that is not a Guid fails before
            // any lookup.
            Guid roleId = this.GetValue<Guid>(context, RoleId);
            Guid groupId = this.GetValue<Guid>(context, GroupId);
            VGRole role = null;
            VGGroup group = null;

            //Get Role
            role = context.Runtime.Roles.GetRole(roleId);
            // The role is looked up before the group, so when both are missing the error names the
            // role.
            if (null == role)
                throw new VGInvalidOperationException(string.Format("Could not find role for: {0}", roleId));

            //Get Group
            group = context.Runtime.Groups.GetGroup(groupId);
            // A missing group throws before any change is made, so the removal is never partly
            // applied.
            if (null == group)
                throw new VGInvalidOperationException(string.Format("Could not find group for: {0}", groupId));

            //Remove Role from Group
            context.Runtime.Groups.RemoveRoleFromGroup(role, group);
        }
        #endregion RemoveRoleToGroup


        #endregion Methods


        #region Serialization Constructor

        #region VGWorkFlowNodeRemoveRoleFromGroup
        /// <summary>
        /// This constructor is required for Serializable object. 
        /// Therefore it must not be private, in order to allow derivation.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        private VGWorkFlowNodeRemoveRoleFromGroup(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Keys are optional; an absent key leaves the id null, which ValidateNode rejects at
            // run time.
            if (this._serializationValues.ContainsKey("groupId"))
            {
                this._groupId = this._serializationValues.GetValue<string>("groupId");
            }

            if (this._serializationValues.ContainsKey("roleId"))
            {
                this._roleId = this._serializationValues.GetValue<string>("roleId");
            }
        }
        #endregion VGWorkFlowNodeRemoveRoleFromGroup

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
            // Base state first, then this node's keys, then all of it is loaded into info in one
            // step.
            base.GetObjectData(info, context);

            this._serializationValues.SetValue<string>("groupId", this._groupId);
            this._serializationValues.SetValue<string>("roleId", this._roleId);

            this._serializationValues.LoadSerializationInfo(info);
        }
        #endregion ISerializable


        #endregion Serialization

    }
}
