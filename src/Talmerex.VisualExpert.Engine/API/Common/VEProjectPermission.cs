/*
 * Holds one user's access to one project as five notifying boolean flags, the packed integer
 * Rights, and a few plain descriptive properties. SetRightsFlag packs the flags into Rights, and
 * SetRights unpacks Rights into the flags. Rights must therefore be filled before calling
 * SetRights, and the flags set before calling SetRightsFlag. Flag setters raise PropertyChanged
 * through the base class so bound views update.
 */
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    public class VEProjectPermission : CommonModelBase
    {
        private bool canOpen;
        private bool canEdit;
        private bool canAnalyze;
        private bool canExport;
        private bool canManageRights;
        private bool isAnonymousUser;
        public int ProjectId { get; set; }
        public string ProjectName { get; set; }
        public string UserName { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// Only the five flag bits are read or written here; CanGrantRightsToOther, IsOwner and the
        /// other plain properties are not stored in it.
        /// </summary>
        public int Rights { get; set; }
        /// <summary>
        /// CanOpen notifies on every assignment, even when the value is unchanged; the other four
        /// flags notify only on a real change.
        /// </summary>
        public bool CanOpen
        {
            get { return canOpen; }
            set
            {
                canOpen = value;
                OnPropertyChanged(nameof(CanOpen));
            }
        }
        public bool CanEdit
        {
            get { return canEdit; }
            set
            {
                if (canEdit != value)
                {
                    canEdit = value;
                    OnPropertyChanged(nameof(CanEdit));
                }
            }
        }
        public bool CanAnalyze
        {
            get { return canAnalyze; }
            set
            {
                if (canAnalyze != value)
                {
                    canAnalyze = value;
                    OnPropertyChanged(nameof(CanAnalyze));
                }
            }
        }
        public bool CanExport
        {
            get { return canExport; }
            set
            {
                if (canExport != value)
                {
                    canExport = value;
                    OnPropertyChanged(nameof(CanExport));
                }
            }
        }
        public bool CanManageRights
        {
            get { return canManageRights; }
            set
            {
                if (canManageRights != value)
                {
                    canManageRights = value;
                    OnPropertyChanged(nameof(CanManageRights));
                }
            }
        }
        public bool CanGrantRightsToOther { get; set; }
        public bool CanGrantRightsToOtherAndAnonymous { get; set; }
        public bool IsOwner { get; set; }
        public bool IsCurrentUser { get; set; }
        public VEUserType UserType { get; set; }
        /// <summary>
        /// Derived from UserType on each read; no change notification is raised for it.
        /// </summary>
        public bool IsAnonymousUser => UserType == VEUserType.Anonymous;

        public bool IsUserWithFullAccessControl { get; internal set; }

        /// <summary>
        /// Example: CanOpen and CanAnalyze true and the rest false give CanOpen | CanAnalyze, which
        /// is stored in Rights as its integer value and also returned. Any other bits previously
        /// held in Rights are dropped.
        /// </summary>
        public VEAPIPermission SetRightsFlag()
        {
            VEAPIPermission right = VEAPIPermission.None;

            if (CanOpen)
                right |= VEAPIPermission.CanOpen;
            if (CanEdit)
                right |= VEAPIPermission.CanEdit;
            if (CanExport)
                right |= VEAPIPermission.CanExport;
            if (CanManageRights)
                right |= VEAPIPermission.CanManageRights;
            if (CanAnalyze)
                right |= VEAPIPermission.CanAnalyze;

            Rights = (int)right;

            return right;
        }

        /// <summary>
        /// Bits in Rights outside the five flags are ignored, and each flag setter may raise
        /// PropertyChanged.
        /// </summary>
        public void SetRights()
        {
            VEAPIPermission right = (VEAPIPermission)Rights;

            CanOpen = right.HasFlag(VEAPIPermission.CanOpen);
            CanEdit = right.HasFlag(VEAPIPermission.CanEdit);
            CanExport = right.HasFlag(VEAPIPermission.CanExport);
            CanManageRights = right.HasFlag(VEAPIPermission.CanManageRights);
            CanAnalyze = right.HasFlag(VEAPIPermission.CanAnalyze);
        }
    }
}
