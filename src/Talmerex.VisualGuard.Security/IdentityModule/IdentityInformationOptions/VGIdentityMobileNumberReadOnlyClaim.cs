using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Represent a read-only identity claim
    /// </summary>
    [Serializable]
    public class VGIdentityMobileNumberReadOnlyClaim : VGIdentityClaim
    {
        internal const string MobileNumberId = "VG_MobileNumber";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityMobileNumberReadOnlyClaim"/> class.
        /// </summary>
        public VGIdentityMobileNumberReadOnlyClaim() : base(true, MobileNumberId)
        {
            LastValidationDate = DateTime.MinValue;
            LastModificationDate = DateTime.MinValue;
        }
        /// <summary>
        /// The mobile number of the user.
        /// </summary>
        public string MobileNumber
        {
            get;
            private set;
        }

        /// <summary>
        /// Set the value of the mobile phone. 
        /// </summary>
        /// <param name="mobilephone">The mobile phone number.</param>
        /// <param name="vgRepositoryDate">The modification date.</param>
        internal void SetMobilePhone(string mobilephone, DateTime vgRepositoryDate)
        {
            MobileNumber = mobilephone;
            LastModificationDate = vgRepositoryDate;
        }

        /// <summary>
        /// Sets the date at which the mobile phone was validated.
        /// </summary>
        /// <param name="vgRepositoryDate">The validation date.</param>
        internal void SetValidateDate(DateTime vgRepositoryDate)
        {
            LastValidationDate = vgRepositoryDate;
        }

        /// <summary>
        /// The last date at which the validation of the mobile phone was done.
        /// </summary>
        public DateTime LastValidationDate
        {
            get;
            internal set;
        }

        /// <summary>
        /// The last date the mobile number was modified.
        /// </summary>
        public DateTime LastModificationDate
        {
            get;
            internal set;
        }

        /// <summary>
        /// Checks if the mobile number is validated.
        /// </summary>
        public bool IsValidated
        {
            get { return LastModificationDate < LastValidationDate; }
        }
    }
}
