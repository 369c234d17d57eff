namespace Talmerex.PACS.Runtime.Model {

    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Key request sent to the server as XML. Property names are the element names, so renaming one
    /// changes what is sent.
    /// </summary>
    public class KeyRequest : PACSModelBase {

        // Automatically filled out by a geo IP web service
        public int AutoCountryId { get; set; }

        /// <summary>
        /// Automatically filled out by the application
        /// </summary>
        public String Build { get; set; }

        /// <summary>
        /// Anything
        /// </summary>
        public String Comments { get; set; }

        /// <summary>
        /// Company name (if User Entreprise or Reseller)
        /// </summary>
        public String CompanyName { get; set; }

        /// <summary>
        /// Automatically filled out by the application, may be overriden if requiered
        /// </summary>
        public String ComputerId { get; set; }

        /// <summary>
        /// Country Id, use Repository.Countries to get the list
        /// </summary>
        public int CountryId { get; set; }

        /// <summary>
        /// Anything
        /// </summary>
        public String CustomData { get; set; }

        /// <summary>
        /// Mandatory.
        /// </summary>
        public String EmailAddress { get; set; }

        /// <summary>
        /// Automatically filled out by the application.
        /// </summary>
        public String FirstName { get; set; }

        public String GeoIPAddress { get; set; }

        public int Id { get; set; }

        /// <summary>
        /// Automatically filled out by the application. It indicates if the current environment is a virtual machine.
        /// </summary>
        public Boolean? IsVirtualMachine { get; set; }

        public String LastName { get; set; }

        public String LicenseProcessName { get; set; }

        /// <summary>
        /// The enum is not serialized directly; the server receives its integer form through
        /// LicenseProcessTypeValue.
        /// </summary>
        [XmlIgnore]
        public LicenseProcessType LicenseProcessType { get; set; }

        /// <summary>
        /// Hidden from designers and IntelliSense; it exists only so the XML carries the number.
        /// Any integer is accepted, even one with no named member.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public int LicenseProcessTypeValue {
            get { return (int)this.LicenseProcessType; }
            set { this.LicenseProcessType = (LicenseProcessType)value; }
        }

        public String OS { get; set; }

        public String PhoneNumber { get; set; }

        /// <summary>
        /// Name of the product
        /// </summary>
        public String ProductIdentityName { get; set; }

        public String RepositoryId { get; set; }

        public String RequestIdentifier { get; set; }

        public String RequestMode { get; set; }

        /// <summary>
        /// Linked to CountryId
        /// </summary>
        public String State { get; set; }

        public String Vendor { get; set; }

        /// <summary>
        /// Automatically filled out by the application
        /// </summary>
        public String Version { get; set; }

        /// <summary>
        /// ToString gives the serialized XML, not a short description.
        /// </summary>
        public override String ToString() {

            return (String)this;
        }

        public static explicit operator String(KeyRequest request) {

            return KeyRequest.Serialize<KeyRequest>(request);
        }

        public static explicit operator KeyRequest(String request) {
            return KeyRequest.Deserialize<KeyRequest>(request);
        }
    }
}
