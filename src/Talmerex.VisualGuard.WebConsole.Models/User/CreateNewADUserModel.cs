/*
 * Models creating a new directory user, with a user name, a password and its confirmation, an
 * email address, and first and last names.
 */
using System.ComponentModel.DataAnnotations;

namespace Talmerex.VisualGuard.WebConsole.Models.User
{
    public class CreateNewADUserModel : CreateADUserModel
    {
        public CreateNewADUserModel()
        {

        }

        /// <summary>
        /// Copies only the domains, groups and the two permission flags. The source's selected
        /// domain, location and duplication settings are not carried over.
        /// </summary>
        public CreateNewADUserModel(CreateADUserModel baseModel) : base()
        {
            this.Domains = baseModel.Domains;
            this.Groups = baseModel.Groups;
            this.CanCreateUser = baseModel.CanCreateUser;
            this.CanCreateUserWithGroup = baseModel.CanCreateUserWithGroup;
        }

        # region Users properties
        public string Username { get; set; }
        [DataType(DataType.Password)]
        public string Password { get; set; }
        [DataType(DataType.Password)]
        public string ConfirmPassword { get; set; }

        public string EmailAddress { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        #endregion
    }
}
