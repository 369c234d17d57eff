/*
 * Email claim stored under VG_Email that keeps the address together with repository dates for its
 * last change and last validation. Both dates start at DateTime.MinValue. IsValidated is true only
 * when the modification date is strictly earlier than the validation date, so a new claim is not
 * validated.
 */
using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions {
    [Serializable]
    internal class VGIdentityEmailReadOnlyClaim : VGIdentityClaim {
        internal const string Id = "VG_Email";
        internal VGIdentityEmailReadOnlyClaim() : base(true, VGIdentityEmailReadOnlyClaim.Id) {
            LastValidationDate = DateTime.MinValue;
            LastModificationDate = DateTime.MinValue;
        }

        public string Email { get; private set; }

        /// <summary>
        /// Changing the address resets validation: if validation happened at t1 and the address
        /// changes at a later t2, IsValidated becomes false.
        /// </summary>
        internal void SetEmailAddress(string emailAddress, DateTime vgRepositoryDate) {
            Email = emailAddress;
            LastModificationDate = vgRepositoryDate;
        }

        internal void SetValidateDate(DateTime vgRepositoryDate) {
            LastValidationDate = vgRepositoryDate;
        }

        public DateTime LastValidationDate { get; internal set; }

        /// <summary>
        /// Date in vg database
        /// </summary>
        public DateTime LastModificationDate { get; internal set; }

        /// <summary>
        /// last modification date earlier than last validate date.
        /// </summary>
        public bool IsValidated { get { return LastModificationDate < LastValidationDate; } }
    }
}
