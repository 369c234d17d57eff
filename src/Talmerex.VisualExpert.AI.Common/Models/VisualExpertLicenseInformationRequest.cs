/*
 * Customer and product details sent for a license, checked with DataAnnotations validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VisualExpertLicenseInformationRequest 
    {
        /// <summary>
        /// By default [Required] rejects null, empty and whitespace-only strings, so ProductKey,
        /// RepositoryID, CustomerEmail, FirstName and LastName must each hold text.
        /// </summary>
        [Required]
        public string ProductKey { get; set; }

        [Required]
        public string RepositoryID { get; set; }

        public string ProductEdition { get; set; }

        public string LicenseType { get; set; }

        /// <summary>
        /// [EmailAddress] also checks the format of the address.
        /// </summary>
        [Required]
        [EmailAddress]
        public string CustomerEmail { get; set; }

        public string CompanyName { get; set; }

        [Required]
        public string FirstName { get; set; }

        [Required]
        public string LastName { get; set; }

        public string PhoneNumber { get; set; }

        public string CountryName { get; set; }
    }
}
