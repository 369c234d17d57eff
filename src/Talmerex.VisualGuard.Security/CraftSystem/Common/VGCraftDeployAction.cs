using System;
using Talmerex.VisualGuard.Security.CraftSystem;

namespace Talmerex.VisualGuard.Security.CraftSystem.Common
{
    /// <summary>
    /// Internal data structure to pass message and data to an action.
    /// </summary>
    [Serializable()]
    class VGCraftDeployAction
    {
        /// <summary>
        /// The action type is fixed at construction and cannot be set afterwards.
        /// </summary>
        private VGDeployAction _actionType = VGDeployAction.None;
        /// <summary>
        /// Gets the type of this action.
        /// </summary>
        public VGDeployAction ActionType
        {
            get { return _actionType; }
        }

        private VGCraftDeployActionStatus _status;

        /// <summary>
        /// Gets or sets the status of this action.
        /// </summary>
        public VGCraftDeployActionStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Set when server-side execution failed, so the caller can see the error with the returned
        /// action.
        /// </summary>
        private Exception _exception = null;
        /// <summary>
        /// Gets or sets a thrown exception if the execution of this action failled on the server.
        /// </summary>
        public Exception Exception
        {
            get { return _exception; }
            set { _exception = value; }
        }

        private VGCraftFinderParams< VGCraftFinderParamType > _internalParamsEntry = null;

        /// <summary>
        /// Gets the data collection to give as input to an action.
        /// </summary>
        public VGCraftFinderParams<VGCraftFinderParamType> ParamsEntry
        {
            get { return _internalParamsEntry; }
        }

        private VGCraftFinderParams<VGCraftFinderParamType> _internalParamsReturn = null;

        /// <summary>
        /// Gets or sets the data collection to retrieve from an action.
        /// </summary>
        public VGCraftFinderParams<VGCraftFinderParamType> ParamsReturn
        {
            get { return _internalParamsReturn; }
            set { _internalParamsReturn = value; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="actionType">Type of the action.</param>
        /// <param name="internalParams">Input data of the action.</param>
        internal VGCraftDeployAction(VGDeployAction actionType, VGCraftFinderParams<VGCraftFinderParamType> internalParams)
        {
            _actionType = actionType;
            _internalParamsEntry = internalParams;
            // The return collection always starts empty with the Custom type, so callers can add
            // results without a null check.
            _internalParamsReturn = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
        }
    }
}
