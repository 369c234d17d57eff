/*
 * Holds what every user creation form shares: the target group id with its option list, which
 * starts empty, and two creation permission flags. It also holds the duplication switch and its
 * settings, which stay null until assigned.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Rendering;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.WebConsole.Models.User
{
    public class CreateUserBaseModel
    {
        public Guid GroupId
        {
            get; set;
        }
        private List<SelectListItem> _groups = new List<SelectListItem>();
        public List<SelectListItem> Groups { get { return _groups; } set { _groups = value; } }

        public bool CanCreateUser { get; set; }
        public bool CanCreateUserWithGroup { get; set; }


        #region User duplication
        public bool IsDuplicateUserAction { get; set; }
        public DuplicateUserModel DuplicateUser {get;set ;}
        #endregion
        public CreateUserBaseModel()
        {
            
        }
    }
}
