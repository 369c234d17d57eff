using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Workflow node that flags a user to change password at next logon; it only ever sets the flag
    /// and never clears it.
    /// </summary>
    [Serializable()]
    public sealed class VGWorkFlowNodeUserChangePasswordNextLogon : VGWorkFlowNode, ISerializable
    {
        #region Variables
        string _userId;
        #endregion Variables

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public VGWorkFlowNodeUserChangePasswordNextLogon() { }

        #endregion Constructor

        #region Properties

        [VGWorkflowDataMember()]
        public string UserId
        {
            get { return this._userId; }
            set { this._userId = value; }
        }

        #endregion Properties

        #region Constructor
        /// <summary>
        /// This constructor is required for Serializable object. 
        /// Therefore it must not be private, in order to allow derivation.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        private VGWorkFlowNodeUserChangePasswordNextLogon(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // A missing key leaves UserId null, which ValidateNode rejects when the node runs.
            if (this._serializationValues.ContainsKey("userId"))
            {
                this._userId = this._serializationValues.GetValue<string>("userId");
            }
        }
        #endregion VGWorkFlowNodeUserChangePasswordNextLogon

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
            // Base state first, then userId, then one load into info.
            base.GetObjectData(info, context);

            this._serializationValues.SetValue<string>("userId", this._userId);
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
            // The user id must be non-empty before it is resolved through the context.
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
                this.MarkUserChangePasswordNextLogon(context, transition);
                transition.NextSequence = null;
                return transition;
            }
            catch (Exception ex)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeUserChangePasswordNextLogon.", ex);
            }
        }

        #endregion Overrides

        #region Methods

        /// <summary>
        /// Mark user must change password at next logon.
        /// </summary>
        /// <param name="context">The workflow context.</param>
        /// <param name="transition">The node transition.</param>
        private void MarkUserChangePasswordNextLogon(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            // Get user
            var userId = this.GetValue<string>(context, this.UserId);
            VGMembershipUser user = null;
            // A missing user throws before any change, so nothing is saved.
            user = context.Runtime.Membership.GetUser(userId);
            if (user == null)
                throw new VGInvalidOperationException($"Could not find user for: {userId}");

            // Always true; this node never clears the flag.
            user.MustChangePasswordAtNextLogon = true;

            // The flag takes effect only once UpdateUser saves it.
            context.Runtime.Membership.UpdateUser(user);

            transition.Log = $"Node VGWorkFlowNodeUserChangePasswordNextLogon '{this.Name}' completed to mark change password at next logon status for userid '{user.RepositoryId}'";
        }

        #endregion Methods

    }
}
