namespace Talmerex.VisualGuard.Security.Helpers
{
    using System;

    /// <summary>
    /// Represents supported license version attribute.
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Assembly, Inherited = false)]
    [System.Runtime.InteropServices.ComVisible(true)]
    internal sealed class VGSupportedLicenseVersionAttribute : Attribute
    {
        /// <summary>
        /// The minimum version.
        /// </summary>
        private Version minimumVersion;

        /// <summary>
        /// Initializes a new instance of <see cref="VGSupportedLicenseVersionAttribute"/> class.
        /// </summary>
        /// <param name="minimumVersion">The minimum license version.</param>
        internal VGSupportedLicenseVersionAttribute(string minimumVersion)
        {
            if (minimumVersion == null)
                throw new ArgumentNullException("minimumVersion");

            this.minimumVersion = new Version(minimumVersion);
        }

        /// <summary>
        /// Gets a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for the current <see cref="VGSupportedLicenseVersionAttribute"/> instance.</returns>
        public override int GetHashCode()
        {
            return this.minimumVersion.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current instance.
        /// </summary>
        /// <param name="obj">
        /// The object to compare with the current object.
        /// </param>
        /// <returns>
        /// True if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }

            VGSupportedLicenseVersionAttribute other = obj as VGSupportedLicenseVersionAttribute;
            if (other != null)
            {
                return other.MinimumVersion == this.MinimumVersion;
            }

            return false;
        }

        /// <summary>
        /// Gets the license minimum version.
        /// </summary>
        public Version MinimumVersion
        {
            get { return this.minimumVersion; }
        }
    }
}
