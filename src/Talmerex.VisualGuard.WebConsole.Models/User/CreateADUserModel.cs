/*
 * Adds directory-domain choices to the user creation base: a selected domain id with its option
 * list, and a selected location with its option list. Both lists start empty.
 */
using Microsoft.AspNetCore.Mvc.Rendering;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.WebConsole.Models.User
{
    public class CreateADUserModel:CreateUserBaseModel
    {
        private List<SelectListItem> _domains = new List<SelectListItem>();
        public Guid SelectedDomain { get; set; }
        public List<SelectListItem> Domains { get { return _domains; } set { _domains = value; } }

        public string SelectedLocation { get; set; }
        private List<SelectListItem> _domainLocations = new List<SelectListItem>();
        public List<SelectListItem> DomainLocations { get { return _domainLocations; } set { _domainLocations = value; } }

        public CreateADUserModel():base()
        {
            
        }
    }
}
