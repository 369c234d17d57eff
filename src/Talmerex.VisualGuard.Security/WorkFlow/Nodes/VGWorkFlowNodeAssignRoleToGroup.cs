using System;
using Talmerex.VisualGuard.Security.Common;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Assigns a role to a group.
    /// </summary>
    [Serializable]
    public sealed class VGWorkFlowNodeAssignRoleToGroup : VGWorkFlowNode, ISerializable
    {
        #region Public properties

        /// <summary>
        /// Gets or sets the id of the group on which the role is assigned.
        /// You can use a global variable by using the $ sign as a prefix.
        /// </summary>
        /// <value>The id of the group.</value>
        public string GroupId
        {
            // A value prefixed with $ is read from a workflow variable by GetValue at run time;
            // either way it must end up as a Guid.
            get { return _groupId; }
            set { _groupId = value; }
        }

        /// <summary>
        /// Gets or sets the id of the role which is assigned to the group.
        /// You can use a global variable by using the $ sign as a prefix.
        /// </summary>
        /// <value>The id of the role.</value>
        public string RoleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Creates a new instance of VGWorkFlowNodeAssignRoleToGroup.
        /// </summary>
        public VGWorkFlowNodeAssignRoleToGroup()
        {
        }

        /// <summary>
        /// Executes the node by assigning a role to a group.
        /// </summary>
        /// <param name="context">The context of the current workflow.</param>
        /// <param name="transition">The current transition.</param>
        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            // Any failure, including validation, is wrapped, and the original exception is kept as
            // the inner exception.
            try
            {
                // Validation runs first, so nothing is looked up with empty ids.
                ValidateNode(context);

                AssignRoleToGroup(context);

                // A null NextSequence hands control back without pointing to a follow-up sequence.
                transition.NextSequence = null;
                return transition;
            }
            catch (Exception e)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeAssignRoleToGroup.", e);
            }
        }

        /// <summary>
        /// Checks the node info validity. 
        /// </summary>
        /// <param name="context">The context of the current workflow.</param>
        protected override void ValidateNode(VGWorkFlowContext context)
        {
            base.ValidateNode(context);

            // Checks the validity of the group id.
            VGArgumentValidation.CheckForEmptyString(GroupId, "GroupId");

            // Checks the validity of the role id.
            VGArgumentValidation.CheckForEmptyString(RoleId, "RoleId");
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Assigns a role to a group.
        /// </summary>
        /// <param name="context">The context the current context.</param>
        void AssignRoleToGroup(VGWorkFlowContext context)
        {
            // Both ids are resolved as Guids, so a value that is not a Guid fails here before any
            // lookup.
            Guid roleId = GetValue<Guid>(context, RoleId);
            Guid groupId = GetValue<Guid>(context, GroupId);

            VGRole role = null;
            VGGroup group = null;

            // Gets the role.
            role = context.Runtime.Roles.GetRole(roleId);

            // Role and group are both checked before the assignment, so a missing one leaves
            // nothing changed.
            if (null == role)
                throw new VGInvalidOperationException(String.Format("Could not find role for: {0}", roleId));

            // Gets the group.
            group = context.Runtime.Groups.GetGroup(groupId);

            if (null == group)
                throw new VGInvalidOperationException(String.Format("Could not find group for: {0}", groupId));

            // Assigns the role to the group.
            context.Runtime.Groups.AddRoleToGroup(role, group);
        }

        #endregion

        #region Public constructors

        /// <summary>
        /// Initializes a new instance of the VGWorkFlowNodeAssignRoleToGroup class using serialized data.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        private VGWorkFlowNodeAssignRoleToGroup(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Keys are optional; absent ones leave the fields null, which ValidateNode then
            // rejects at execution.
            if (_serializationValues.ContainsKey("groupId"))
            {
                this._groupId = this._serializationValues.GetValue<System.String>("groupId");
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
            // Base node data is placed in the store first; the load into info comes last so it
            // includes every value.
            this.GetObjectData(info, context);
            this._serializationValues.SetValue("groupId", this._groupId);
            this._serializationValues.SetValue("roleId", this._roleId);
            this._serializationValues.LoadSerializationInfo(info);
        }


        #region Private fields.

        /// <summary>
        /// Each holds either a literal id or a $-prefixed variable reference.
        /// </summary>
        string _groupId;
        string _roleId;

        #endregion
    }
}
