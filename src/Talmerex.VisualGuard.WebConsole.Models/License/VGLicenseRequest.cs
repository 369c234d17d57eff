using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Membership;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Talmerex.VisualGuard.WebConsole.Models.License
{
    /// <summary>
    /// Class VGLicenseRequest.
    /// </summary>
    public class VGLicenseRequest
    {
        /// <summary>
        /// Gets or sets the email address.
        /// </summary>
        /// <value>
        /// The email address.
        /// </value>
        public String EmailAddress { get; set; }

        /// <summary>
        /// Gets or sets the first name.
        /// </summary>
        /// <value>
        /// The first name.
        /// </value>
        public String FirstName { get; set; }

        /// <summary>
        /// Gets or sets the last name.
        /// </summary>
        /// <value>
        /// The last name.
        /// </value>
        public String LastName { get; set; }

        /// <summary>
        /// Gets or sets the name of the company.
        /// </summary>
        /// <value>
        /// The name of the company.
        /// </value>
        public String CompanyName { get; set; }

        /// <summary>
        /// Gets or sets the phone number.
        /// </summary>
        /// <value>
        /// The phone number.
        /// </value>
        public String PhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the country identifier.
        /// </summary>
        /// <value>
        /// The country identifier.
        /// </value>
        public Int32 CountryId { get; set; }

        /// <summary>
        /// Starts empty, so Countries is non-null unless the setter assigns null. No property in
        /// this class carries a validation attribute, so binding does not require any of them.
        /// CountryId and LimitedToUsers default to 0, the flags default to false, and the text
        /// fields default to null.
        /// </summary>
        private List<SelectListItem> _countries = new List<SelectListItem>();

        /// <summary>
        /// Gets or sets the countries.
        /// </summary>
        /// <value>
        /// The countries.
        /// </value>
        public List<SelectListItem> Countries { get => _countries; set => _countries = value; }

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>
        /// The state.
        /// </value>
        public String State { get; set; }

        /// <summary>
        /// Gets or sets a boolean indicating if the license is unlimited.
        /// </summary>
        /// <value>
        ///  A boolean indicating if the license is unlimited.
        /// </value>
        public bool IsUnlimited { get; set; }

        /// <summary>
        /// Gets or sets a boolean indicating if the license is maximum license allowed.
        /// </summary>
        /// <value>
        ///  A boolean indicating if the license is maximum license allowed.
        /// </value>
        public Int32 IsMaximumLicenseAllowed { get; set; }

        /// <summary>
        /// Gets or sets a boolean indicating if the license is limited to user.
        /// </summary>
        /// <value>
        ///  A boolean indicating if the license is limited to user.
        /// </value>
        public bool IsLimitedToUser { get; set; }

        /// <summary>
        /// Gets or sets the limited to users value.
        /// </summary>
        /// <value>
        /// The limited to users value.
        /// </value>
        public Int32 LimitedToUsers { get; set; }

        /// <summary>
        /// Gets or sets a boolean indicating if the license is express edition.
        /// </summary>
        /// <value>
        ///  A boolean indicating if the license is express edition.
        /// </value>
        public bool IsExpressEdition { get; set; }

        /// <summary>
        /// Gets or sets the additional information.
        /// </summary>
        /// <value>
        /// The additional information.
        /// </value>
        public String AdditionalInformation { get; set; }
    }
}
