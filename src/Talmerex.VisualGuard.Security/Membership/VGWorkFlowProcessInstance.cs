using System;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.WorkFlow.Nodes;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// This class provides the properties for process instance of the work flow.
    /// </summary>
    [Serializable]
    public sealed class VGWorkFlowProcessInstance : VGIMembershipObject
    {
        /// <summary>
        /// Holds the record exactly as passed to Update; every public getter reads the clone in the
        /// next field instead.
        /// </summary>
        private VGWorkFlowProcessInstanceInformation _workFlowProcessInstanceOriginal;
        /// <summary>
        /// Clone of the original taken in Update, so later changes to the passed record do not show
        /// through the public getters.
        /// </summary>
        private VGWorkFlowProcessInstanceInformation _workFlowProcessInstanceBeforeUpdate;

        internal VGWorkFlowProcessInstanceInformation VGWorkFlowProcessInstanceOriginal
        {
            get { return _workFlowProcessInstanceOriginal; }
        }

        internal VGWorkFlowProcessInstanceInformation VGWorkFlowProcessInstanceBeforeSaving
        {
            get { return _workFlowProcessInstanceBeforeUpdate; }
        }

        private DateTime _lastModificationLocalTime = DateTime.MinValue;

        /// <summary>
        /// The record must not be null, because Update clones it at once.
        /// </summary>
        internal VGWorkFlowProcessInstance(VGWorkFlowProcessInstanceInformation processInstanceInfo)
        {
            Update(processInstanceInfo);
        }

        /// <summary>
        /// Replaces both snapshots: the original reference is kept and a fresh clone becomes the
        /// view that the getters read.
        /// </summary>
        internal void Update(VGWorkFlowProcessInstanceInformation processInstanceInfo)
        {

            _workFlowProcessInstanceOriginal = processInstanceInfo;
            // Cloning must follow the assignment, since the clone is taken from the field that was
            // just set.
            _workFlowProcessInstanceBeforeUpdate = _workFlowProcessInstanceOriginal.Clone();

        }

        /// <summary>
        /// Explicit interface member that exposes the Guid Id as a string for the membership object
        /// contract.
        /// </summary>
        string VGIMembershipObject.Id
        {
            get { return Id.ToString(); }
        }


        /// <summary>
        /// Get Id of the process instance.
        /// </summary>
        public Guid Id
        {
            get { return _workFlowProcessInstanceBeforeUpdate.Id; }
        }

        /// <summary>
        /// Get the last modification timestamp
        /// </summary>
        public DateTime LastModification
        {
            get { return _workFlowProcessInstanceBeforeUpdate.TimeStamp; }
        }

        /// <summary>
        /// Get Last Modification of the process instance in Local Time.
        /// </summary>
        public DateTime LastModificationLT
        {
            // Falls back to the stored timestamp unconverted when the runtime has no cache, so
            // callers then get the stored value rather than local time.
            get
            {
                if (VGSecurityManager.Runtime.Cache != null)
                    return VGSecurityManager.Runtime.Cache.GetLocalTime(LastModification);
                else
                    return LastModification;
            }
        }

        /// <summary>
        /// Get the current node in the process instance.
        /// </summary>
        public VGWorkFlowNode CurrentNode
        {
            get { return _workFlowProcessInstanceBeforeUpdate.CurrentNode; }
        }

        /// <summary>
        /// Get the work flow process for the process instance.
        /// </summary>
        public VGWorkFlowProcessInformation VGWorkFlowProcess
        {
            get { return _workFlowProcessInstanceBeforeUpdate.VGWorkFlowProcess; }
        }

        /// <summary>
        /// Get Start Date of the process instance.
        /// </summary>
        public DateTime StartDate
        {
            get { return _workFlowProcessInstanceBeforeUpdate.StartDate; }
        }

        /// <summary>
        /// Get Process Instance next move on date.
        /// </summary>
        public DateTime NextMoveOn
        {
            get { return _workFlowProcessInstanceBeforeUpdate.NextMoveOn; }
        }

        /// <summary>
        /// Get Log of the process instance.
        /// </summary>
        public string Log
        {
            get { return _workFlowProcessInstanceBeforeUpdate.Log; }
        }

        /// <summary>
        /// Get Status of the process instance.
        /// </summary>
        public VGWorkFlowProcessStatus Status
        {
            get { return _workFlowProcessInstanceBeforeUpdate.Status; }
        }
    }
}
