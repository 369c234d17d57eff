using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Node to mark a user as locked/unlocked
    /// </summary>
    [System.Serializable()]  
    public sealed class VGWorkFlowNodeUserLocking : VGWorkFlowNode, System.Runtime.Serialization.ISerializable
    {
       
        /// <summary>
        /// Gets or sets the name of the user
        /// </summary>
        [VGWorkflowDataMember()]
        public string UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary>
        /// Gets or sets the value true if the user is locked out.
        /// </summary>
        [VGWorkflowDataMember()]
        public bool IsLockedOut
        {
            get { return _isLockedOut; }
            set { _isLockedOut = value; }
        }
        
        private string _userId;

        private bool _isLockedOut;
     

        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowNodeUserLocking"/> class.
        /// </summary>
        public VGWorkFlowNodeUserLocking()
        {
          
        }

        private VGWorkFlowNodeUserLocking(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            if (_serializationValues.ContainsKey("userId"))
            {
                _userId = _serializationValues.GetValue<string>("userId");
            }

            if (_serializationValues.ContainsKey("isLockedOut"))
            {
                _isLockedOut = _serializationValues.GetValue<bool>("isLockedOut");
            }

        }

        [System.Security.SecurityCriticalAttribute()]
        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            _serializationValues.SetValue("userId", _userId);
            _serializationValues.SetValue("isLockedOut", _isLockedOut);
            _serializationValues.LoadSerializationInfo(info);

        }

        /// <summary>
        /// Validates the node. If the node is not valid, an exception must be thrown.
        /// </summary>
        /// <param name="context">The context of the current workflow.</param>
        protected override void ValidateNode(VGWorkFlowContext context)
        {
            base.ValidateNode(context);
            VGArgumentValidation.CheckForEmptyString(UserId, "UserId");
        }

        /// <summary>
        /// Executes the node with the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="transition">The transition to execute.</param>
        /// <returns>The transition</returns>
        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            try
            {
                ValidateNode(context);
                MarkUserLocking(context, transition);
                transition.NextSequence = null;
                return transition;
            }
            catch (System.Exception e)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeUserLocking.", e);
            }
        }

        private void MarkUserLocking(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            string userId = GetValue<string>(context, UserId);

            Membership.VGMembershipUser vgUser = null;
            vgUser = context.Runtime.Membership.GetUser(userId);
            if (vgUser == null)
                throw new VGInvalidOperationException(string.Format("Could not find user for: {0}", userId));

            vgUser.IsLockedOut = IsLockedOut;
            context.Runtime.Membership.UpdateUser(vgUser);
            transition.Log = string.Format("Node VGWorkFlowNodeUserLocking '{0}' completed to mark Locking status for userid '{1}'", Name, vgUser.RepositoryId);
        }
    }
}
