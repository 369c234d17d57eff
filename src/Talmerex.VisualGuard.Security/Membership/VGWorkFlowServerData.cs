/*
 * Wraps a work flow server's record in two copies. Update keeps the record it receives as the
 * original and a clone as the working copy. ServerName and StartTime read and write the clone, and
 * LastModification reads the clone's time stamp, so the original keeps the values it had at the
 * last Update. The public parameterless constructor leaves both copies null, so these properties
 * need Update to have run first.
 */
using System;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// This class provide infirmation of work flow server.
    /// </summary>
    [Serializable]
    public sealed class VGWorkFlowServerData
    {
        /// <summary>
        /// The instance passed to Update, stored without copying and exposed internally alongside
        /// the edited clone.
        /// </summary>
        private VGWorkFlowServerDataInformation _vgWorkFlowServerDataOriginal;
        private VGWorkFlowServerDataInformation _vgWorkFlowServerDataUpdate;

        internal VGWorkFlowServerDataInformation VGWorkFlowServerDataOriginal
        {
            get
            {
                return _vgWorkFlowServerDataOriginal;
            }
        }

        internal VGWorkFlowServerDataInformation VGWorkFlowServerDataUpdate
        {
            get
            {
                return _vgWorkFlowServerDataUpdate;
            }
        }

        /// <summary>
        /// Get or set the work flow server name.
        /// </summary>
        public string ServerName
        {
            get
            {
                return _vgWorkFlowServerDataUpdate.ServerName;
            }
            set
            {
                _vgWorkFlowServerDataUpdate.ServerName = value;
            }
        }

        /// <summary>
        /// Get or set the server starting time.
        /// </summary>
        public DateTime StartTime
        {
            get
            {
                return _vgWorkFlowServerDataUpdate.StartTime;
            }
            set
            {
                _vgWorkFlowServerDataUpdate.StartTime = value;
            }
        }

        /// <summary>
        /// Get the last modification timestamp
        /// </summary>
        public DateTime LastModification
        {
            get
            {
                return _vgWorkFlowServerDataUpdate.TimeStamp;
            }
        }


        /// <summary>
        /// Get the Last Modification in Local Time.
        /// </summary>
        public DateTime LastModificationLT
        {
            get
            {
                // When the runtime cache is null, the stored time stamp is returned without
                // conversion.
                if (VGSecurityManager.Runtime.Cache != null)
                    return VGSecurityManager.Runtime.Cache.GetLocalTime(LastModification);
                else
                    return LastModification;
            }
        }

        private DateTime _lastModificationLocalTime = DateTime.MinValue;

        internal VGWorkFlowServerData(VGWorkFlowServerDataInformation vgWorkFlowServerDataInfo)
        {
            Update(vgWorkFlowServerDataInfo);
        }

        public VGWorkFlowServerData()
        {
        }

        internal void Update(VGWorkFlowServerDataInformation vgWorkFlowServerDataInfo)
        {
            _vgWorkFlowServerDataOriginal = vgWorkFlowServerDataInfo;
            // Clone's result is cast back to VGWorkFlowServerDataInformation. The public setters
            // change only this copy.
            _vgWorkFlowServerDataUpdate = (VGWorkFlowServerDataInformation)vgWorkFlowServerDataInfo.Clone();
        }
    }
}
