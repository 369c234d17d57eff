using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Represents "Activity Date" identity claim.
    /// </summary>
    [Serializable]
    public class VGIdentityActivityDateClaim : VGIdentityClaim
    {
        /// <summary>
        /// Key of this claim in the claims collection.
        /// </summary>
        internal const string Id = "VG_ActivityDate";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityActivityDateClaim"/> class.
        /// </summary>
        public VGIdentityActivityDateClaim()
            : base(true, Id)
        {
            // The defaults span the whole DateTime range, so a new claim limits no dates until
            // they are set.
            StartDate = DateTime.MinValue;
            EndDate = DateTime.MaxValue;
        }        

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>The start date.</value>
        public DateTime StartDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>The end date.</value>
        public DateTime EndDate
        {
            get;
            set;
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // Whatever the base treats as equal is accepted first; otherwise the claim is matched
            // by its dates.
            if (base.Equals(obj))
                return true;

            if (obj is VGIdentityActivityDateClaim)
            {
                VGIdentityActivityDateClaim claim = (VGIdentityActivityDateClaim)obj;
                // The comparison is exact, ticks included. GetHashCode is not overridden along
                // with Equals.
                return (StartDate == claim.StartDate) && (EndDate == claim.EndDate);
            }

            return false;
        }
    }
}
