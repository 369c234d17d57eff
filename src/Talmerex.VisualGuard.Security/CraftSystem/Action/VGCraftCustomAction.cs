#region

using System;

#endregion

namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    /// <summary>
    /// Custom action implémenting VGICraftCustomAction{T}
    /// </summary>
    /// <remarks>
    /// This class must not be used.
    /// </remarks>
    [Serializable()]
    class VGCraftCustomAction<T> : VGICraftCustomAction<T>
    {
        #region Fields

        private T _actionType; // Internal custom action type 
        private VGCraftFinderParams<VGCraftFinderParamType> _internalParamsEntry; // Internal parameters coming from the UI
        private VGCraftFinderParams<VGCraftFinderParamType> _internalParamsReturn; // Internal params to replace the entry ones

        #endregion

        #region Constructor

        /// <summary>
        /// Internal constructor.
        /// </summary>        
        internal VGCraftCustomAction(T actionType)
            : this(actionType, new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom))
        {
            
        }

        internal VGCraftCustomAction(T actionType, VGCraftFinderParams<VGCraftFinderParamType> internalParams)
        {
            _actionType = actionType;
            _internalParamsEntry = internalParams;
            // Valeur retournée en fonction des paramètres 
            _internalParamsReturn = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);            
        }

        #endregion

        #region VGICraftCustomAction<T> Implementation

        /// <see cref="Talmerex.VisualGuard.Security.CraftSystem.Action.VGICraftCustomAction.ActionType"/>
        public T ActionType
        {
            get { return _actionType; }
        }

        /// <see cref="Talmerex.VisualGuard.Security.CraftSystem.Action.VGICraftCustomAction.ParamsEntry"/>
        public VGCraftFinderParams<VGCraftFinderParamType> ParamsEntry
        {
            get { return _internalParamsEntry; }
        }

        /// <see cref="Talmerex.VisualGuard.Security.CraftSystem.Action.VGICraftCustomAction.ParamsReturn"/>
        public VGCraftFinderParams<VGCraftFinderParamType> ParamsReturn
        {
            get { return _internalParamsReturn; }
            set { _internalParamsReturn = value; }
        }

        #endregion
    }
}
