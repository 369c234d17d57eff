/*
 * Models adding existing directory users or groups, with a name filter, a search type and two
 * object-type switches that both default to true. DuplicateUser hides the base property with new.
 * The two are separate values, and code that reads through a base-typed reference sees the base
 * one.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Rendering;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Membership;
using System;

namespace Talmerex.VisualGuard.WebConsole.Models.User
{
    public class CreateExistingADUserModel : CreateADUserModel
    {
        #region Filter member variables
        public string Name { get; set; }
        public ADSearchType SearchType { get; set; }
        #endregion

        #region Object types

        public bool ObjectTypeUser { get; set; } = true;
        public bool ObjectTypeGroup { get; set; } = true;
        #endregion

       
        public CreateExistingADUserModel():base()
        {
            DuplicateUser = new DuplicateUserModel();
        }

        /// <summary>
        /// Copies only the domains, groups and the two permission flags from the source.
        /// DuplicateUser is copied only when it is set, and baseModel must not be null.
        /// </summary>
        public CreateExistingADUserModel(CreateADUserModel baseModel):base()
        {
            this.Domains = baseModel.Domains;
            this.Groups = baseModel.Groups;
            this.CanCreateUser = baseModel.CanCreateUser;
            this.CanCreateUserWithGroup = baseModel.CanCreateUserWithGroup;
            if (baseModel.DuplicateUser != null)
            {
                this.DuplicateUser = baseModel.DuplicateUser;
            }
        }

        public new DuplicateUserModel DuplicateUser { get; set; }
    }
}
