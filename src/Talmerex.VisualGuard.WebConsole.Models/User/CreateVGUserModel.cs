/*
 * Adds the fields of a new user account to the creation base. These are the names, email, password
 * and its confirmation, the recovery question and answer, and flags for a password change at next
 * logon and a unique email.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.User
{
    public class CreateVGUserModel :  CreateUserBaseModel
    {
        #region Properties 
        public string UserName { get; set; }

        public string EmailAddress { get; set; }

        public string Password { get; set; }

        public string ConfirmPassword { get; set; }

        public bool MustChangePasswordAtNextLogon { get; set; }

        public string PasswordQuestion { get; set; }

        public string PasswordAnswer { get; set; }

        public bool RequiresUniqueEmail { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }
        #endregion

        public CreateVGUserModel() : base()
        {
            
        }
    }
}
