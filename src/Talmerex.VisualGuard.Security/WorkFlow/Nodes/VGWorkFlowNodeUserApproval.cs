using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Workflow node that sets a user's approved flag to the configured value and saves the user.
    /// </summary>
    [Serializable()]
    public sealed class VGWorkFlowNodeUserApproval : VGWorkFlowNode, ISerializable
    {
        #region Variables
        string _userId;
        /// <summary>
        /// Defaults to false, so a node that never sets IsApproved, or one loaded without the key,
        /// marks the user unapproved.
        /// </summary>
        bool _isApproved;
        #endregion Variables

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public VGWorkFlowNodeUserApproval() { }

        #endregion Constructor

        #region Properties

        [VGWorkflowDataMember()]
        public string UserId
        {
            get { return this._userId; }
            set { this._userId = value; }
        }

        [VGWorkflowDataMember()]
        public bool IsApproved
        {
            get { return _isApproved; }
            set { _isApproved = value; }
        }

        #endregion Properties

        #region Constructor
        /// <summary>
        /// This constructor is required for Serializable object. 
        /// Therefore it must not be private, in order to allow derivation.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        private VGWorkFlowNodeUserApproval(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (this._serializationValues.ContainsKey("userId"))
            {
                this._userId = this._serializationValues.GetValue<string>("userId");
            }
            // A missing key leaves IsApproved false instead of keeping the user's current state.
            if (this._serializationValues.ContainsKey("isApproved"))
            {
                this._isApproved = this._serializationValues.GetValue<bool>("isApproved");
            }
        }
        #endregion VGWorkFlowNodeUserApproval

        #region Serialization

        #region ISerializable
        /// <summary>
        /// Populates a System.Runtime.Serialization.SerializationInfo 
        /// with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The information and data needed to serialize or deserialize an object.</param>
        /// <param name="context">The streaming context for the serialization.</param>
        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base state is written first, then this node's two keys are added to the shared
            // values before they are loaded into info.
            base.GetObjectData(info, context);

            this._serializationValues.SetValue<string>("userId", this._userId);
            this._serializationValues.SetValue<bool>("isApproved", this._isApproved);
            this._serializationValues.LoadSerializationInfo(info);
        }

        #endregion ISerializable

        #endregion Serialization

        #region Overrides

        /// <summary>
        /// Validates workflow node.
        /// </summary>
        /// <param name="context">The workflow context.</param>
        protected override void ValidateNode(VGWorkFlowContext context)
        {
            base.ValidateNode(context);
            // Only UserId is checked; IsApproved is a bool and always has a value.
            VGArgumentValidation.CheckForEmptyString(this.UserId, "UserId");
        }

        /// <summary>
        /// Executes the workflow node.
        /// </summary>
        /// <param name="context">The workflow context.</param>
        /// <param name="transition">The workflow transition.</param>
        /// <returns>The current transition.</returns>
        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            try
            {
                this.ValidateNode(context);
                this.MarkUserApproval(context, transition);
                transition.NextSequence = null;
                return transition;
            }
            catch (Exception ex)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeUserApproval.", ex);
            }
        }

        #endregion Overrides

        #region Methods

        /// <summary>
        /// Mark user approval to the user account.
        /// </summary>
        /// <param name="context">The workflow context.</param>
        /// <param name="transition">The node transition.</param>
        private void MarkUserApproval(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            // Get user
            var userId = this.GetValue<string>(context, this.UserId);
            VGMembershipUser user = null;
            // The id is resolved through the context before the lookup; a missing user throws
            // before anything is changed.
            user = context.Runtime.Membership.GetUser(userId);
            if (user == null)
                throw new VGInvalidOperationException($"Could not find user for: {userId}");

            // The flag is only changed in memory until UpdateUser saves it.
            user.IsApproved = this.IsApproved;

            context.Runtime.Membership.UpdateUser(user);

            // The log shows the user's RepositoryId, which may differ from the id the node was
            // given.
            transition.Log = $"Node VGWorkFlowNodeUserApproval '{this.Name}' completed to mark Approval status for userid '{user.RepositoryId}'";
        }

        #endregion Methods

    }
}
