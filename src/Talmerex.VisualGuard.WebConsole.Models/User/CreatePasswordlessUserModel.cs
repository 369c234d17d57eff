/*
 * Adds a user name, email address and phone number to the user creation base for a passwordless
 * account.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.User
{
    public class CreatePasswordlessUserModel :CreateUserBaseModel
    {
        public string UserName { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNumber { get; set; }
        
        public CreatePasswordlessUserModel() : base()
        {
            
        }
    }
}
